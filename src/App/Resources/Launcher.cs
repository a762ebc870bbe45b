/*
 * Starts the Windows Forms application by enabling visual styles, building the main form, keeping
 * it in MainForm and running the message loop on it. A failure in building or running the form is
 * logged as fatal before the application exits, and a failure outside that also shows the
 * exception message in a box.
 */
using GIFmicro;
using System;
using System.Windows.Forms;
using VXNFramework.Logging;

namespace App.Resources
{
    internal static class Launcher
    {
        public static GIFmicroForm MainForm;

        [STAThread]
        public static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // Windows Forms throws if this setting is changed after the first window has been
                // created, so it must run before the form is built.
                Application.SetCompatibleTextRenderingDefault(false);
                try
                {
                    MainForm = new GIFmicroForm();
                    Application.Run(MainForm);
                }
                catch (Exception ex)
                {
                    VXNLog.Fatal(ex, ResourceBootstrap.GetCachedString(33444));
                    Application.ExitThread();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                VXNLog.Fatal(ex, ResourceBootstrap.GetCachedString(33444));
                MessageBox.Show(ex.Message);
                Application.ExitThread();
                Application.Exit();
            }
        }
    }
}
