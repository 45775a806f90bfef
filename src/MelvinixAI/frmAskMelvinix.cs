// Stand-in for the "Ask Ben" assistant (a web service of its own module): a plain module window
// showing whether the user may ask and teach it.
namespace MelvinixAI
{
    public class frmAskMelvinix : MelvinixModules.ModuleWindow
    {
        public bool Ask { get; set; }
        public bool Teach { get; set; }

        public static void ShowAskMelvinix(bool ask, bool teach)
        {
            new frmAskMelvinix { Ask = ask, Teach = teach }.Show();
        }
    }
}
