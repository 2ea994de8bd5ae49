using System;
using System.Threading;
using System.Windows.Forms;
using QuaviVel.Konfigurator;
using static QuaviVel.Konfigurator.Nastaveni;

namespace QuaviVel.Klient
{
  static class Program
  {
    /// <summary>
    /// Hlavní vstupní bod pro aplikaci.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
#if !DEBUG
        if(args != null && args.Length > 0)
        {
            bool odeslat = false;
            bool stahnout = false;
            try
            {
                for(int i = 0; i < args.Length; i++)
                {
                    if (args[i].ToLower() == "-c")
                    {
                        i++;
                        Nastaveni.NacistNastaveni(args[i]);
                    }

                    if (args[i].ToLower() == "-s")
                    {
                        odeslat = true;
                    }


                    if (args[i].ToLower() == "-r")
                    {
                        stahnout = true;
                    }
                }

                if(odeslat || stahnout )
                {
                    Proxy klient = VytvorKlienta();

                    if (odeslat)
                    {
                        klient.PosliVsechnySoubory(NastaveniAplikace.OdeslaniSlozkaOdeslani,
                                                                        NastaveniAplikace.PouzitArchivace,
                                                                        NastaveniAplikace.OdeslaniIndexovatArchiv,
                                                                        NastaveniAplikace.ArchivaceVytvaretPodslozky);
                    }

                    if (stahnout)
                    {
                        klient.StahniVsechnySoubory(NastaveniAplikace.PrijemSlozkaPrijem, 
                            NastaveniAplikace.PouzitePriorityStazeni,
                            !NastaveniAplikace.PrijemNevytvaretPodslozku,
                            NastaveniAplikace.PrijemUkladatSouboryDlePripony,
                            NastaveniAplikace.PrijemIndexovat);
                    }

                    return;
                }
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
                Environment.Exit(1);
            }
        }
#endif
        if (NastaveniAplikace.Jazyk == (int)JazykVyber.SK)
        {
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("sk-SK");
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new HlavniOkno());
    }

    /// <summary>
    /// Vytvoří klienta web služby dle nastavení aplikace.
    /// </summary>
    internal static Proxy VytvorKlienta()
    {
        if (NastaveniAplikace.NastavitProxy)
        {
            return new Proxy(NastaveniAplikace.UzivatelskeJmeno,
                                            NastaveniAplikace.Heslo,
                                            NastaveniAplikace.AdresaServeru,
                                            NastaveniAplikace.ProxyUzivatelskeJmeno,
                                            NastaveniAplikace.ProxyHeslo,
                                            NastaveniAplikace.ProxyPort,
                                            NastaveniAplikace.ProxyServer,
                                            NastaveniAplikace.IdUzivatele);
        }
        else
        {
            return new Proxy(NastaveniAplikace.UzivatelskeJmeno,
                                             NastaveniAplikace.Heslo,
                                             NastaveniAplikace.AdresaServeru,
                                             NastaveniAplikace.IdUzivatele);
        }
    }
  }
}
