using System;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;

namespace WellaNor.Tools.PrereqChecker
{
    /// <summary>
    /// This class represents the main program of this application.
    /// </summary>
    static class PrereqCheckerApp
    {
        /// <summary>
        /// The main application entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before any form is created; calling
            // them after a window exists throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SkinManager.EnableFormSkins();
            BonusSkins.Register();
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            Application.Run(new PrereqCheckerMainForm());
        }
    }
}
