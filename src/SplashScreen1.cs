/*
 * A borderless start-up window that centres a large title label over a progress bar docked along
 * its bottom edge. Callers move the bar by sending the SetProgress command with a number, which
 * ProcessCommand clamps to the range 0 to 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace melvinix
{
    /// <summary>The start-up splash: the product name and a progress bar the login moves.</summary>
    public class SplashScreen1 : SplashScreen
    {
        public enum SplashScreenCommand
        {
            SetProgress
        }

        readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 18 };

        public SplashScreen1()
        {
            ClientSize = new Size(420, 160);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(progressBar);
            Controls.Add(new Label { Text = "Melvinix", Font = new Font(Font.FontFamily, 24f), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            // The argument is converted to an int and then clamped, so 150 sets the bar to 100 and
            // -5 sets it to 0. Other commands reach only the base handler.
            if (cmd is SplashScreenCommand && (SplashScreenCommand)cmd == SplashScreenCommand.SetProgress)
                progressBar.Value = Math.Max(0, Math.Min(100, Convert.ToInt32(arg)));
        }
    }
}
