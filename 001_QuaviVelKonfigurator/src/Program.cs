/*
 * Program entry point: loads the settings, switches the UI to Slovak when configured, then runs
 * the settings window.
 */
namespace QuaviVel.Konfigurator
{
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // This first access loads the settings. The culture must be set before the window is
            // created so that its resources load in Slovak.
            if (Nastaveni.NastaveniAplikace.Jazyk == (int)JazykVyber.SK)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("sk-SK");
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new OknoNastaveni());
        }
    }
}
