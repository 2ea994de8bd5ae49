namespace QuaviVel.Testy
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using QuaviVel.Klient;

    /// <summary>
    /// Společné kroky testů: dočasné složky, soubor s nastavením a spuštění klienta jako uživatel.
    /// </summary>
    internal static class Pomocnik
    {
        public static string NovaSlozka(params string[] podslozky)
        {
            string slozka = Path.Combine(Path.GetTempPath(), "quavivel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(slozka);
            foreach (string podslozka in podslozky)
            {
                Directory.CreateDirectory(Path.Combine(slozka, podslozka));
            }
            return slozka;
        }

        /// <summary>
        /// Zapíše nastaveni.xml z dvojic jméno prvku, hodnota.
        /// </summary>
        public static string Nastaveni(string slozka, params string[] dvojice)
        {
            StringBuilder xml = new StringBuilder("<Nastaveni>");
            for (int i = 0; i < dvojice.Length; i += 2)
            {
                xml.AppendFormat("<{0}>{1}</{0}>", dvojice[i], dvojice[i + 1]);
            }
            string soubor = Path.Combine(slozka, "nastaveni.xml");
            File.WriteAllText(soubor, xml.Append("</Nastaveni>").ToString());
            return soubor;
        }

        /// <summary>
        /// Spustí QuaviVelKlient.exe pod Mono a vrátí jeho výstup.
        /// </summary>
        public static string Klient(params string[] argumenty)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono",
                string.Join(" ", new[] { typeof(Proxy).Assembly.Location }.Concat(argumenty).Select(a => "\"" + a + "\"")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // Bez displeje se po chybě na příkazové řádce neotevře hlavní okno.
            info.EnvironmentVariables.Remove("DISPLAY");
            using (Process proces = Process.Start(info))
            {
                string vystup = proces.StandardOutput.ReadToEnd();
                proces.WaitForExit();
                return vystup;
            }
        }
    }
}
