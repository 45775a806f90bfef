// Stand-in for the product's other modules whose namespaces the program imports but of which it
// uses nothing: each namespace only has to exist, so each holds one empty internal marker.

namespace MelvinixCore.Inventories { internal static class Marker { } }
namespace MelvinixFA.Classes { internal static class Marker { } }
namespace MelvinixLayBy.Classes { internal static class Marker { } }
namespace MelvinixLodge { internal static class Marker { } }
namespace MelvinixProductionN.Classes { internal static class Marker { } }
namespace MelvinixSearch { internal static class Marker { } }
namespace MelvinixInvMan.Forms { internal static class Marker { } }
namespace MelvinixWBG { internal static class Marker { } }
