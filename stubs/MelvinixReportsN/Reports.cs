// Stand-ins for the windows of the reports module MelvinixReportsN: plain windows that show the
// values they were given. They live in an assembly of that name, which ReportingOnlyLock keys on.
using MelvinixModules;

namespace MelvinixReportsN
{
    public class frmReportsMainN : ModuleWindow { }
}

namespace MelvinixReportsN.Sales
{
    public class frmGeneralSalesN : ModuleWindow { }
}

// Namespaces of this module that the program imports but of which it uses nothing.
namespace MelvinixReportsN.Inventory { internal static class Marker { } }
