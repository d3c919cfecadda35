/*
 * Sets up visual styles and text rendering, loads the start path, the settings and the format list
 * in that order, and runs the main window until it closes. Exceptions raised on the UI thread
 * while it runs are passed to the shared exception manager.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace PELBEDOR.SubtitlesMakerProfessional.Core
{
    //////////////////////////—>> Program
    #region Program

    public static class Program
    {
        /// <summary>
        /// The start: paths, settings and formats are loaded before the main window is made.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // This call must come before any window is created, so it stays ahead of building the
            // main form.
            Application.SetCompatibleTextRenderingDefault(false);
            PELBEDOR.SubtitlesMakerProfessional.Core.Main.LoadApplicationStartUpPath();
            PELBEDOR.SubtitlesMakerProfessional.Core.Main.Setting.Load();
            PELBEDOR.SubtitlesMakerProfessional.Core.Main.LoadFormatList();
            // The handler only sees exceptions thrown while Application.Run pumps messages on this
            // thread, not ones thrown earlier in Main.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            PELBEDOR.SubtitlesMakerProfessional.Core.Main.MainForm = new Frm_Main();
            // Blocks until the main window closes.
            Application.Run(PELBEDOR.SubtitlesMakerProfessional.Core.Main.MainForm);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            PELBEDOR.SubtitlesMakerProfessional.Core.Main.ExManager.HandleException(e.Exception);
        }
    }

    #endregion
}
