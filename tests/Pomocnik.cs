namespace QuaviVel.Testy
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using QuaviVel.Klient;

    /// <summary>
    /// Každý test začíná v češtině, výchozím jazyce programů, ať je jazyk stroje jakýkoli.
    /// </summary>
    public abstract class CeskyTest
    {
        protected CeskyTest()
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("cs-CZ");
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("cs-CZ");
        }
    }

    /// <summary>
    /// Společné kroky testů: dočasné složky, soubor s nastavením a spuštění klienta jako uživatel.
    /// </summary>
    internal static class Pomocnik
    {
        /// <summary>
        /// Adresa stand-inu web služby, který spouští .ci/run (viz README).
        /// </summary>
        public const string AdresaServeru = "http://127.0.0.1:8097/Server.asmx";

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
        /// Složka uživatele stand-inu (up, down, arch, log) s nastaveni.xml, které na ni ukazuje; dvojice přidají nebo přepíší prvky.
        /// </summary>
        public static string Uzivatel(string login, string heslo, string id, params string[] dvojice)
        {
            string slozka = NovaSlozka("up", "down", "arch", "log");
            // Dvojice stojí první: XmlSerializer bere z opakovaného prvku ten první.
            Nastaveni(slozka, dvojice.Concat(new[]
            {
                "AdresaServeru", AdresaServeru, "UzivatelskeJmeno", login, "Heslo", heslo, "IdUzivatele", id,
                "OdeslaniSlozkaOdeslani", Path.Combine(slozka, "up"), "PrijemSlozkaPrijem", Path.Combine(slozka, "down"),
                "OdeslaniSlozkaArchivace", Path.Combine(slozka, "arch"), "LogSlozkaLogu", Path.Combine(slozka, "log"),
                "LogVytvaretDebugLog", "true", "LogVytvaretLogProvozu", "true"
            }).ToArray());
            return slozka;
        }

        /// <summary>
        /// Vygenerovaný proxy web služby, přihlášený ke stand-inu jako daný uživatel.
        /// </summary>
        public static QuaviVel.Klient.Server.Server Server(string login, string heslo, string id)
        {
            QuaviVel.Klient.Server.Server server = new QuaviVel.Klient.Server.Server();
            server.Url = AdresaServeru;
            server.AuthHeaderValue = new QuaviVel.Klient.Server.AuthHeader { Login = login, Heslo = heslo, UserId = id };
            return server;
        }

        /// <summary>
        /// Dnešní log uživatele: ".log" provoz, "_Control.log" připojení, "_ErrorLog.log" chyby.
        /// </summary>
        public static string CestaLogu(string slozka, string konec)
        {
            return Path.Combine(slozka, "log", DateTime.Now.ToString("yyyyMMdd") + konec);
        }

        /// <summary>
        /// Zapíše soubor (i se složkami) a vrátí jeho cestu.
        /// </summary>
        public static string Soubor(string slozka, string relativniCesta, byte[] data)
        {
            string cesta = Path.Combine(slozka, relativniCesta);
            Directory.CreateDirectory(Path.GetDirectoryName(cesta));
            File.WriteAllBytes(cesta, data);
            return cesta;
        }

        /// <summary>
        /// Provede akci a vrátí texty všech MessageBoxů, které ukázala; každý hned zavře (MessageBox pod Mono).
        /// </summary>
        public static List<string> Zpravy(Action akce)
        {
            List<string> zpravy = new List<string>();
            using (System.Windows.Forms.Timer casovac = new System.Windows.Forms.Timer())
            {
                casovac.Interval = 100;
                casovac.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    {
                        zpravy.Add((string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                        okno.Close();
                    }
                };
                casovac.Start();
                akce();
            }
            return zpravy;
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
