/*
 * Integration tests that drive the client from end to end against a running web service. Each test
 * creates per-user folders and settings through Pomocnik and puts random files into the upload
 * tree. It then runs the client with the -s or -r switch, or calls Log, HlavniOkno or Program
 * directly after Nastaveni.NacistNastaveni has loaded a user's settings. Finally it checks the
 * upload, archive and download folders and the log files. Random payloads make every byte-equality
 * assertion prove an exact transfer.
 */
namespace QuaviVel.Testy
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using QuaviVel.Klient;
    using QuaviVel.Klient.Server;
    using QuaviVel.Konfigurator;
    using QuaviVel.Utils;
    using Xunit;
    using Zpravy = QuaviVel.Klient.Properties.Resources;

    /// <summary>
    /// Úlohy klienta proti stand-inu web služby (spouští jej .ci/run).
    /// </summary>
    public class ServerTesty : CeskyTest
    {
        /// <summary>
        /// Shared by every call to Data, so successive payloads within one test differ.
        /// </summary>
        private static readonly Random nahoda = new Random();

        /// <summary>
        /// Returns delka random bytes; a length of zero gives an empty array.
        /// </summary>
        private static byte[] Data(int delka)
        {
            byte[] data = new byte[delka];
            nahoda.NextBytes(data);
            return data;
        }

        [Fact]
        public void OdeslaniAPrijemSPrioritouAArchivaci()
        {
            string anna = Pomocnik.Uzivatel("anna", "heslo-a", "A1", "OdeslaniPouzitArchovat", "true");
            string bohous = Pomocnik.Uzivatel("bohous", "heslo-b", "B2", "PrijemPouzitPrioritu", "true", "PrijemPripony", "PDF;");
            // Distinct random contents make it detectable if the two files were swapped or
            // truncated in transit.
            byte[] xml = Data(3000), pdf = Data(2000);

            // XML odchází první, PDF má přesto přednost při stažení.
            Pomocnik.Soubor(anna, "up/B2/zprava.xml", xml);
            // The sends are two separate runs, so zprava.xml reaches the server before
            // vysledek.pdf exists; bohous's receive must still take the PDF first because his
            // settings prioritise the PDF suffix.
            Pomocnik.Klient("-c", Path.Combine(anna, "nastaveni.xml"), "-s");
            Pomocnik.Soubor(anna, "up/B2/vysledek.pdf", pdf);
            Pomocnik.Klient("-c", Path.Combine(anna, "nastaveni.xml"), "-s");
            Pomocnik.Klient("-c", Path.Combine(bohous, "nastaveni.xml"), "-r");

            // After both sends the outgoing folder is empty and each file sits unchanged under
            // arch/B2, because anna has archiving enabled.
            Assert.Empty(Directory.GetFiles(Path.Combine(anna, "up", "B2")));
            Assert.Equal(xml, File.ReadAllBytes(Path.Combine(anna, "arch", "B2", "zprava.xml")));
            Assert.Equal(pdf, File.ReadAllBytes(Path.Combine(anna, "arch", "B2", "vysledek.pdf")));
            Assert.Equal(xml, File.ReadAllBytes(Path.Combine(bohous, "down", "A1", "zprava.xml")));
            Assert.Equal(pdf, File.ReadAllBytes(Path.Combine(bohous, "down", "A1", "vysledek.pdf")));
            string provoz = File.ReadAllText(Pomocnik.CestaLogu(bohous, ".log"));
            // Download order is read from bohous's traffic log, where the PDF's name must appear
            // before the XML's.
            Assert.True(provoz.IndexOf("vysledek.pdf") < provoz.IndexOf("zprava.xml"));
        }

        [Fact]
        public void OdeslaniVynechaTmpOdmitneVelkySouborAIndexujeArchiv()
        {
            string cyril = Pomocnik.Uzivatel("cyril", "heslo-c", "C3", "OdeslaniPouzitArchovat", "true", "OdeslaniIndexovatArchiv", "true");
            string tmp = Pomocnik.Soubor(cyril, "up/C3/rozpracovany.TMP", Data(10));
            // velky.bin must stay in up/C3 and be reported as too large in both the traffic log
            // and the error log; the .TMP file must also stay in place.
            string velky = Pomocnik.Soubor(cyril, "up/C3/velky.bin", Data(5242881));
            Pomocnik.Soubor(cyril, "up/C3/a.txt", Data(10));
            Pomocnik.Soubor(cyril, "arch/C3/a.txt", Data(1));
            // With a.txt and a_01 to a_98 already archived (i runs 1..98, formatted as two
            // digits), archiving the new a.txt must choose a_99.txt instead of overwriting an
            // existing name.
            for (int i = 1; i < 99; i++)
            {
                Pomocnik.Soubor(cyril, string.Format("arch/C3/a_{0:00}.txt", i), Data(1));
            }

            Pomocnik.Klient("-c", Path.Combine(cyril, "nastaveni.xml"), "-s");

            Assert.True(File.Exists(tmp));
            Assert.True(File.Exists(velky));
            Assert.Contains(string.Format(Zpravy.logPrilizVelkySoubor, "velky.bin"), File.ReadAllText(Pomocnik.CestaLogu(cyril, ".log")));
            Assert.Contains(string.Format(Zpravy.logPrilizVelkySoubor, "velky.bin"), File.ReadAllText(Pomocnik.CestaLogu(cyril, "_ErrorLog.log")));
            Assert.True(File.Exists(Path.Combine(cyril, "arch", "C3", "a_99.txt")));
            // The ordinary file was sent, so only it leaves the upload folder.
            Assert.False(File.Exists(Path.Combine(cyril, "up", "C3", "a.txt")));
        }

        [Fact]
        public void PrijemOdmitneChybneCrcAJmenoMimoSlozku()
        {
            string cyril = Pomocnik.Uzivatel("cyril", "heslo-c", "C3");
            Server server = Pomocnik.Server("cyril", "heslo-c", "C3");
            byte[] data = Data(100);
            // The CRC is one higher than the real checksum, so the client must reject this
            // payload.
            server.PosliSoubor("C3", new Soubor { Jmeno = "poskozeny.txt", Data = data, Velikost = data.Length, Crc = Crc32.Spocitej(data) + 1 });
            // Resolved under down/C3, this name climbs two levels to cyril's own folder, which is
            // where the assertion below looks for it.
            server.PosliSoubor("C3", new Soubor { Jmeno = "../../unik.txt", Data = data, Velikost = data.Length, Crc = Crc32.Spocitej(data) });

            Pomocnik.Klient("-c", Path.Combine(cyril, "nastaveni.xml"), "-r");

            Assert.False(File.Exists(Path.Combine(cyril, "down", "C3", "poskozeny.txt")));
            Assert.False(File.Exists(Path.Combine(cyril, "unik.txt")));
            string chyby = File.ReadAllText(Pomocnik.CestaLogu(cyril, "_ErrorLog.log"));
            Assert.Contains(string.Format(Zpravy.chybaNesouhlasiCrc, "poskozeny.txt"), chyby);
            Assert.Contains("mimo cílový adresář", chyby);
            // Both rejected files must still be waiting on the server after the receive run.
            string[] cekajici = server.VratSeznamKeStazeni("").Select(p => p.Soubor.Jmeno).ToArray();
            Assert.Contains("poskozeny.txt", cekajici);
            Assert.Contains("../../unik.txt", cekajici);
        }

        [Fact]
        public void ChybneHesloOdmitneServerSeZpravouVLogu()
        {
            // The password in this user's settings is wrong, so the server refuses the login.
            string anna = Pomocnik.Uzivatel("anna", "spatne-heslo", "A1");
            string soubor = Pomocnik.Soubor(anna, "up/B2/odmitnuty.txt", Data(10));

            Pomocnik.Klient("-c", Path.Combine(anna, "nastaveni.xml"), "-s");

            // The refused send leaves the file in the upload folder.
            Assert.True(File.Exists(soubor));
            Assert.Contains("Neplatné přihlašovací údaje uživatele anna.", File.ReadAllText(Pomocnik.CestaLogu(anna, "_ErrorLog.log")));
        }

        [Fact]
        public void LogyPodleNastaveniAMazaniStarych()
        {
            // Traffic log off, connection log on, and old logs deleted after 3 days.
            string emil = Pomocnik.Uzivatel("emil", "heslo-e", "E5", "LogVytvaretLogProvozu", "false", "LogVytvaretLogPripojeni", "true",
                "LogMazatStareSoubory", "true", "LogMazatPoDnech", "3");
            // stary and jiny are both dated five days back, beyond the 3-day limit, yet only stary
            // must be deleted; jiny's survival shows that the deletion also filters by name, and
            // cerstvy keeps its fresh write time.
            string stary = Pomocnik.Soubor(emil, "log/20200101.log", Data(1));
            string cerstvy = Pomocnik.Soubor(emil, "log/20200102_Control.log", Data(1));
            string jiny = Pomocnik.Soubor(emil, "log/poznamky.log", Data(1));
            File.SetLastWriteTimeUtc(stary, DateTime.UtcNow.AddDays(-5));
            File.SetLastWriteTimeUtc(jiny, DateTime.UtcNow.AddDays(-5));
            Nastaveni.NacistNastaveni(Path.Combine(emil, "nastaveni.xml"));

            // Deletion is checked only after these writes, so it must happen as part of logging
            // once the settings are loaded.
            Log.ZalogujPripojeni(true);
            Log.ZalogujProvoz("provoz");

            Assert.False(File.Exists(stary));
            Assert.True(File.Exists(cerstvy));
            Assert.True(File.Exists(jiny));
            Assert.Contains(Zpravy.logNavazanoSpojeni, File.ReadAllText(Pomocnik.CestaLogu(emil, "_Control.log")));
            // Because the traffic log is disabled, the write through ZalogujProvoz creates no .log
            // file.
            Assert.False(File.Exists(Pomocnik.CestaLogu(emil, ".log")));

            // Zápisy do logu připojení a provozu selžou (místo souborů jsou složky) souběžně s mazáním starých logů: nic neuvázne.
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4", "LogVytvaretLogPripojeni", "true");
            // Folders placed at the log file paths make every write to them fail, and the
            // resulting exception must be recorded in the error log.
            Directory.CreateDirectory(Pomocnik.CestaLogu(dana, "_Control.log"));
            Directory.CreateDirectory(Pomocnik.CestaLogu(dana, ".log"));
            Nastaveni.NacistNastaveni(Path.Combine(dana, "nastaveni.xml"));
            Action pripojeni = () => { for (int i = 0; i < 200; i++) Log.ZalogujPripojeni(true); };
            Action provoz = () => { for (int i = 0; i < 200; i++) Log.ZalogujProvoz("provoz"); };
            // Two connection writers and one traffic writer each make 200 writes; WaitAll returns
            // false if any task is still running after 30000 ms, which fails the test.
            Assert.True(Task.WaitAll(new[] { Task.Run(pripojeni), Task.Run(pripojeni), Task.Run(provoz) }, 30000));
            Assert.Contains("UnauthorizedAccessException", File.ReadAllText(Pomocnik.CestaLogu(dana, "_ErrorLog.log")));
        }

        [Fact]
        public void HlavniOknoOdesilaAPrijimaVIntervalech()
        {
            // Sending every second and receiving every two seconds lets one file make the full
            // round trip well within the 30-second wait.
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4", "IntervalOdchoziStr", "1s", "IntervalPrichoziStr", "2s",
                "LogVytvaretLogPripojeni", "true");
            byte[] data = Data(500);
            Pomocnik.Soubor(dana, "up/D4/okno.txt", data);
            string stazeny = Path.Combine(dana, "down", "D4", "okno.txt");
            Nastaveni.NacistNastaveni(Path.Combine(dana, "nastaveni.xml"));

            using (HlavniOkno okno = new HlavniOkno())
            {
                okno.Show();
                // A shown form gets no events without a message loop, so the test pumps them with
                // DoEvents until the downloaded file appears or 30 seconds pass.
                DateTime konec = DateTime.Now.AddSeconds(30);
                while (!File.Exists(stazeny) && DateTime.Now < konec)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // The label must report one download out of one with no errors, both for this run
                // and in total.
                Assert.Equal("Staženo: 1 z 1, chyb 0 (celkem 1 z 1, chyb 0)", okno.Controls["lblStazeno"].Text);
                okno.Close();
            }

            Assert.Equal(data, File.ReadAllBytes(stazeny));
            Assert.False(File.Exists(Path.Combine(dana, "up", "D4", "okno.txt")));
            string pripojeni = File.ReadAllText(Pomocnik.CestaLogu(dana, "_Control.log"));
            Assert.Contains(Zpravy.logNavazanoSpojeni, pripojeni);
            Assert.Contains(Zpravy.logSpojeniUkonceno, pripojeni);
        }

        [Fact]
        public void VerzeStejnaNicNedelaNovaSeStahneASpusti()
        {
            string emil = Pomocnik.Uzivatel("emil", "heslo-e", "E5");
            Nastaveni.NacistNastaveni(Path.Combine(emil, "nastaveni.xml"));
            // The proxy is built from emil's settings, which were just loaded.
            Proxy klient = QuaviVel.Klient.Program.VytvorKlienta();

            klient.KontrolaVerze();
            string cesta = klient.StahniNovouVerzi();

            // With the version unchanged, KontrolaVerze must write nothing to the error log.
            Assert.False(File.Exists(Pomocnik.CestaLogu(emil, "_ErrorLog.log")));
            // The new version is saved beside the running executable, not in emil's folder.
            Assert.Equal(Path.Combine(Application.StartupPath, "QuaviVelKlient.novy.txt"), cesta);
            Assert.Equal("nova verze klienta\n", File.ReadAllText(cesta));

            // The script creates spusteno through a relative path, so the marker lands in novy
            // only if SpustNovouVerzi starts the script with its own folder as the working
            // directory.
            string program = Pomocnik.Soubor(emil, "novy/spust.sh", Encoding.ASCII.GetBytes("#!/bin/sh\ntouch spusteno\n"));
            // Without the execute bit the shell script could not be started as a program.
            Process.Start("chmod", "+x " + program).WaitForExit();
            klient.SpustNovouVerzi(program);
            string znacka = Path.Combine(emil, "novy", "spusteno");
            // The process runs on its own, so the test polls for the marker up to 100 times at 50
            // ms, about 5 seconds in all.
            for (int i = 0; i < 100 && !File.Exists(znacka); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(znacka));
        }
    }
}
