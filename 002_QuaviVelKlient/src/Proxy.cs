/*
 * Moves files between local folders and a remote web service through the generated Server client,
 * in both directions. Uploads come from subfolders of a source directory; each subfolder's name is
 * used as the target user, and a sent file is archived or deleted. Downloads fetch the server's
 * pending list, order it by preferred extensions, verify each file's CRC, store it under a chosen
 * directory and then mark it as downloaded. Each direction has an all-at-once method and a
 * one-per-call method that keeps its list and position in instance fields between calls. Counters
 * go into two static statistics objects shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Net;
using System.IO;
using System.Diagnostics;
using QuaviVel.Konfigurator;
using static QuaviVel.Konfigurator.Nastaveni;
using QuaviVel.Utils;
using System.Windows.Forms;

namespace QuaviVel.Klient
{
    public class Proxy
    {
        /// <summary>
        /// Web service client created by either constructor; every property and transfer method
        /// goes through it, so it is never null after construction.
        /// </summary>
        QuaviVel.Klient.Server.Server proxy = null;
        /// <summary>
        /// Static, so one per-run counter set is shared by all Proxy instances; the batch methods
        /// zero parts of it at the start of each run.
        /// </summary>
        static private StatistikaPrenosu statistikaPrenosu = new StatistikaPrenosu();
        /// <summary>
        /// Static running totals that are only incremented here and never zeroed, so they add up
        /// over every run in the process.
        /// </summary>
        static private StatistikaPrenosu celkovaStatistikaPrenosu = new StatistikaPrenosu();


        /// <summary>
        /// Download list for StahniDalsiSoubor; null means the next call fetches a fresh list from
        /// the server, and it is set back to null once the list is used up.
        /// </summary>
        Server.Prenos[] keStazeniPoJednom = null;
        int keStazeniPoJednomIndex = 0;

        /// <summary>
        /// Upload list for PosliDalsiSoubor; it is built on the first call and reset only through
        /// OdeslaniPoJednomAdresareId, so after the last file every call returns false until that
        /// property is set to null.
        /// </summary>
        string[] odeslaniPoJednomSoubory = null;
        int odeslaniPoJednomSouboryIndex = 0;

        /// <summary>
        /// Progress value for callers: the one-per-call methods store the position reached before
        /// the current file.
        /// </summary>
        private int pocetSouboru;
        /// <summary>
        /// Name of the file last handled by an upload or a download, kept so callers can show
        /// progress.
        /// </summary>
        private string jmenoSouboru = string.Empty;

        /// <summary>
        /// Login, Heslo and UserId read and write the auth header that the constructors create, so
        /// the header values sent with each service call can change after construction.
        /// </summary>
        public string Login
        {
            get { return proxy.AuthHeaderValue.Login; }
            set { proxy.AuthHeaderValue.Login = value; }
        }

        public string Heslo
        {
            get { return proxy.AuthHeaderValue.Heslo; }
            set { proxy.AuthHeaderValue.Heslo = value; }
        }
        public string UserId
        {
            get { return proxy.AuthHeaderValue.UserId; }
            set { proxy.AuthHeaderValue.UserId = value; }
        }

        /// <summary>
        /// Gives direct access to the one-per-call upload list; assigning null makes the next
        /// PosliDalsiSoubor rebuild it from the source directory.
        /// </summary>
        public string[] OdeslaniPoJednomAdresareId
        {
            get { return odeslaniPoJednomSoubory; }
            set { odeslaniPoJednomSoubory = value; }
        }

        public StatistikaPrenosu StatistikaPrenosu
        {
            get { return statistikaPrenosu; }
        }

        public StatistikaPrenosu CelkovaStatistikaPrenosu
        {
            get { return celkovaStatistikaPrenosu;}
        }

        public string JmenoSouboru
        {
            get { return jmenoSouboru; }
            set { jmenoSouboru = value; }
        }
        public int PocetSouboru
        {
            get { return pocetSouboru; }
            set { pocetSouboru = value; }
        }

        /// <summary>
        /// Dle URI napoji proxy WebService
        /// </summary>
        /// <param name="login">login</param>
        /// <param name="heslo">heslo</param>
        /// <param name="uri">URI web serveru</param>
        /// <param name="proxyLogin">Prihlasovaci jmeno pro proxy.</param>
        /// <param name="proxyHeslo">Prihlasovaci heslo pro proxy.</param>
        /// <param name="proxyPort">Port pro proxy.</param>
        /// <param name="proxyAdress">Adresa proxy serveru.</param>
        /// <param name="userId">ID uzivatele ze Serveru. (Pro Server, je id uzivatele, ktereho si Klient vyresil jaky je, vhodnym sposobem)</param>
        public Proxy(string login, string heslo, string uri, string UserId)
        {
            // Without a well-formed absolute URI this constructor keeps the service's Url
            // unchanged and does not throw, unlike the overload with proxy settings.
            proxy = new Server.Server();

            proxy.AuthHeaderValue = new Server.AuthHeader();
            proxy.AuthHeaderValue.Login = login;
            proxy.AuthHeaderValue.Heslo = heslo;
            proxy.AuthHeaderValue.UserId = UserId;
            if (Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                proxy.Url = uri;
            }
        }

        public Proxy(string login, string heslo, string uri, string proxyLogin, string proxyHeslo, int proxyPort, string ProxyAdress, string UserId)
        {
            proxy = new Server.Server();
            
            proxy.AuthHeaderValue = new Server.AuthHeader();
            proxy.AuthHeaderValue.Login = login;
            proxy.AuthHeaderValue.Heslo = heslo;
            proxy.AuthHeaderValue.UserId = UserId;
            // Service calls go through the given HTTP proxy, which authenticates with its own
            // login and password, separate from the auth header.
            proxy.Proxy = new WebProxy(ProxyAdress, proxyPort);
            proxy.Proxy.Credentials = new NetworkCredential(proxyLogin, proxyHeslo);
            if (Uri.IsWellFormedUriString(uri, UriKind.Absolute))
            {
                proxy.Url = uri;
            }
            else
            {
                // An invalid server address is rejected at once with a localized message, so no
                // instance is left pointing at the wrong URL.
                throw new Exception(QuaviVel.Klient.Properties.Resources.chybaSpatnaAdresaServeru);
            }
        }

        /// <summary>
        /// Hromadne Posle vsechny soubory na server.
        /// </summary>
        /// <param name="adresarOdkud">Cesta k adresari s soubory.</param>
        /// <param name="slozkaArchivu">Slozka archivu.</param>
        /// <param name="indexovatSoubory">Indexovat soubory pro ukladani.</param>
        public void PosliVsechnySoubory(string adresarOdkud, string slozkaArchivu, bool indexovatSoubory, bool pouzitPodslozky)
        {
            // Only the per-run counters are cleared; the totals keep growing, and PosilanoCelkem
            // is set rather than added for this run.
            statistikaPrenosu.Vynuluj();
            try
            {
                string[] seznamKOdeslani = SeznamKOdeslani(adresarOdkud);
                statistikaPrenosu.PosilanoCelkem = seznamKOdeslani.Length;
                CelkovaStatistikaPrenosu.PosilanoCelkem += seznamKOdeslani.Length;

                foreach (string plnaCestaSouboru in seznamKOdeslani)
                {
                    // Each file gets its own error handling, so a failed file is counted and
                    // skipped; only a TimeoutException, rethrown by PosliSouborOsetriChybu, ends
                    // the loop and reaches the catch below.
                    PosliSouborOsetriChybu(slozkaArchivu, indexovatSoubory, plnaCestaSouboru, pouzitPodslozky);
                }
            }
            catch (Exception e)
            {
                Log.UlozChybu(e);
                throw e;
            }
        }

        /// <summary>
        /// Wraps one upload with counting: success increases the operation counters, any failure
        /// increases the error counters in both statistics objects. A timeout is logged as a stop
        /// and rethrown so the caller can end the batch; other errors are logged and swallowed.
        /// </summary>
        private void PosliSouborOsetriChybu(string slozkaArchivu, bool indexovatSoubory, string plnaCestaSouboru, bool pouzitPodslozky)
        {
            try
            {
                PosliJedenSoubor(slozkaArchivu, plnaCestaSouboru, indexovatSoubory, pouzitPodslozky);
                statistikaPrenosu.PoslanoPocetOperaci++;
                CelkovaStatistikaPrenosu.PoslanoPocetOperaci++;
            }
            catch (System.TimeoutException timeoutE)
            {
                Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborChybaPoslaniStop, plnaCestaSouboru));
                StatistikaPrenosu.PoslanoPocetChyb++;
                CelkovaStatistikaPrenosu.PoslanoPocetChyb++;
                throw timeoutE;
            }
            catch (Exception e1)
            {
                Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborNebylOdeslan, plnaCestaSouboru));
                Log.UlozChybu(e1);
                StatistikaPrenosu.PoslanoPocetChyb++;
                CelkovaStatistikaPrenosu.PoslanoPocetChyb++;
            }

        }

        /// <summary>
        /// Každé zavolání funkce odešle jeden soubor.        
        /// </summary>
        /// <param name="adresarOdkud">Adresář, kde se budou posílat soubory.</param>
        /// <param name="slozkaArchivu">Adresář, kam se budou přesouvat a ukládat odeslané soubory.</param>
        public bool PosliDalsiSoubor(string adresarOdkud, string slozkaArchivu, bool indexovatSoubory, bool pouzitPodslozky)
        {
            try
            {
                string plnaCestaSouboru = null;
                // Stores the position before this call's file, so a caller sees 0 while the first
                // file is being sent.
                PocetSouboru = odeslaniPoJednomSouboryIndex;

                // The first call builds the list and sets the totals; later calls reuse it and
                // only move the index forward.
                if (odeslaniPoJednomSoubory == null)
                {
                    odeslaniPoJednomSoubory = SeznamKOdeslani(adresarOdkud);
                    odeslaniPoJednomSouboryIndex = 0;
                    StatistikaPrenosu.VynulujOdeslane();
                    statistikaPrenosu.PosilanoCelkem = odeslaniPoJednomSoubory.Length;
                    CelkovaStatistikaPrenosu.PosilanoCelkem += odeslaniPoJednomSoubory.Length;
                }

                if (odeslaniPoJednomSouboryIndex >= odeslaniPoJednomSoubory.Length)
                {
                    return false;
                }

                // The index is advanced before sending, so a file that fails is not retried on the
                // next call.
                plnaCestaSouboru = odeslaniPoJednomSoubory[odeslaniPoJednomSouboryIndex++];
                PosliSouborOsetriChybu(slozkaArchivu, indexovatSoubory, plnaCestaSouboru, pouzitPodslozky);

                return true;
            }
            catch (Exception e)
            {
                // Any error here, including a rethrown timeout or a failure to list the directory,
                // is logged and reported as false, the same answer as "nothing left".
                Log.UlozChybu(e);
                return false;
            }
        }

        /// <summary>
        /// Vrati zasilany soubory
        /// </summary>
        /// <param name="adresarOdkud">Ozncuke adresar odkud je file zaslan na server.</param>
        /// <returns></returns>
        private string[] SeznamKOdeslani(string adresarOdkud)
        {
            // Collects files only from the direct subfolders of adresarOdkud: files in the folder
            // itself and in deeper levels are never sent. Files with a .tmp extension, in any
            // letter case, are skipped.
            List<string> seznamKOdeslani = new List<string>();

            string[] subDirs = Directory.GetDirectories(adresarOdkud);
            foreach (string dir in subDirs)
            {
                string[] files = Directory.GetFiles(dir);
                foreach (string file in files)
                {
                    if (Path.GetExtension(file).ToUpper() != ".TMP")
                    {
                        seznamKOdeslani.Add(file);
                    }
                }
            }
            
            return seznamKOdeslani.ToArray();
        }

        /// <summary>  
        /// Zavolá serverovou metodu a pošle jí načtený soubor ve formě pole.
        /// </summary>
        private void PosliJedenSoubor(string slozkaArchivu, string plnaCestaSouboru, bool indexovatSoubory, bool pouzitPodslozky)
        {
            // The UI culture picks the language of the resource messages used in logs and
            // exceptions below; any setting other than SK gives Czech here.
            if (NastaveniAplikace.Jazyk == (int)JazykVyber.SK)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("sk-SK");
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ");
            }

            Server.Soubor s = new Server.Soubor();

            // The target user is the name of the file's parent folder; for example a file at
            // <source>\123\a.pdf is sent for user "123".
            string targetUser = Path.GetFileName(Path.GetDirectoryName(plnaCestaSouboru));

            // The whole file is read into memory before its size is checked.
            s.Data = File.ReadAllBytes(plnaCestaSouboru);

            s.Velikost = s.Data.Length;

            // Files larger than 5242880 bytes are logged and rejected with an exception, which
            // PosliSouborOsetriChybu counts as a failed upload.
            if (s.Velikost > 5242880)
            {
                string zprava = string.Format(Properties.Resources.logPrilizVelkySoubor, Path.GetFileName(plnaCestaSouboru));
                Log.ZalogujProvoz(zprava);
                throw new Exception(zprava);
            }
            s.Jmeno = Path.GetFileName(plnaCestaSouboru);
            JmenoSouboru = s.Jmeno;
            // The CRC is sent with the data so the receiver can check it, as StahniJedenSoubor
            // does for downloads.
            s.Crc = Crc32.Spocitej(s.Data);

            // The file is archived or deleted only after this call returns without an exception,
            // so a failed send leaves it in the source folder for a later run.
            proxy.PosliSoubor(targetUser, s);

            Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborOdeslan, Path.GetFileName(plnaCestaSouboru), targetUser));

            // An archiving failure is logged but not rethrown, so the upload still counts as
            // successful.
            try
            {
                ArchivujSmazSoubor(plnaCestaSouboru, slozkaArchivu, targetUser, indexovatSoubory, pouzitPodslozky);
            }
            catch (Exception e)
            {
                Log.ZalogujProvoz(string.Format(Properties.Resources.logSelhaniArchivace, Path.GetFileName(plnaCestaSouboru)));                    
                Log.UlozChybu(e);
            }  
        }

        /// <summary>
        /// Stáhne všechny soubory. Primárně pro stahování přes Service.
        /// </summary>
        /// <param name="adresarKam"></param>
        public void StahniVsechnySoubory(string adresarKam, string prijemPripony, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {
            //Serazení dle priority stahování souborů.
            Server.Prenos[] prvniPrioritaKStazeni = SeradDlePriority(proxy.VratSeznamKeStazeni(prijemPripony), prijemPripony);
            // Only the received counters are reset for this run; if the server list is null,
            // nothing is downloaded and no error is raised.
            statistikaPrenosu.VynulujPrijate();
            try
            {
                if (prvniPrioritaKStazeni != null)
                {
                    foreach (Server.Prenos prenos in prvniPrioritaKStazeni)
                    {
                        // Stazeni souboru
                        StahniSouborOsetriChybu(adresarKam, vytvaretPodslozku, vytvaretSlozkuKoncovky, indexovatSoubory, prenos);
                    }
                }
            }
            catch (Exception e)
            {
                Log.UlozChybu(e);
                throw e;
            }
        }
        /// <summary>
        /// Mirror of PosliSouborOsetriChybu for downloads: success and failure update the download
        /// counters in both statistics objects. A timeout is logged and rethrown to stop the batch;
        /// other errors are logged and the next file continues.
        /// </summary>
        private void StahniSouborOsetriChybu(string adresarKam, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory, Server.Prenos prenos)
        {
            try
            {
                StahniJedenSoubor(adresarKam, prenos, vytvaretPodslozku, vytvaretSlozkuKoncovky, indexovatSoubory);
                statistikaPrenosu.StahnutoPocetOperaci++;
                CelkovaStatistikaPrenosu.StahnutoPocetOperaci++;
            }
            catch (System.TimeoutException timeoutE)
            {
                Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborChybaStazeniStop, prenos.Soubor.Jmeno, prenos.IdOdesilatel));
                StatistikaPrenosu.StahnutoPocetChyb++;
                CelkovaStatistikaPrenosu.StahnutoPocetChyb++;
                throw timeoutE;
            }
            catch (Exception eSoubor)
            {
                Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborChybaStazeni, prenos.Soubor.Jmeno, prenos.IdOdesilatel));
                Log.UlozChybu(eSoubor);
                StatistikaPrenosu.StahnutoPocetChyb++;
                CelkovaStatistikaPrenosu.StahnutoPocetChyb++;
            }

        }

        private void StahniJedenSoubor(string adresarKam, Server.Prenos prenos, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {
            // Unlike the upload path, English is selectable here, and an unknown setting falls
            // back to en-US.
            switch (NastaveniAplikace.Jazyk)
            {
                case (int)JazykVyber.CZ:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ");
                    break;
                case (int)JazykVyber.SK:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("sk-SK");
                    break;
                case (int)JazykVyber.EN: //Angličtina je globální kultura - ale pro jistotu nastavím.
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    break;
                default:
                    System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    break;
            }

            Server.Soubor s = proxy.StahniSoubor(prenos.Soubor.Id);

            // A checksum mismatch throws before anything is written or marked on the server, so
            // the file stays pending and can be fetched again.
            uint contr = Crc32.Spocitej(s.Data);
            if (s.Crc != contr) throw new Exception(string.Format(Properties.Resources.chybaNesouhlasiCrc,s.Jmeno));

            JmenoSouboru = s.Jmeno;

            // Example: adresarKam "D:\in", sender "42", name "faktura.pdf", both flags set gives
            // D:\in\42\PDF\faktura.pdf. The extension folder comes from s.Jmeno and the file name
            // from prenos.Soubor.Jmeno; a name with no extension makes Remove throw, which counts
            // as a failed download.
            string plneJmeno = adresarKam + Path.DirectorySeparatorChar +
                (vytvaretPodslozku == true ? prenos.IdOdesilatel + Path.DirectorySeparatorChar : "") +
                (vytvaretSlozkuKoncovky == true ? Path.GetExtension(s.Jmeno).Remove(0, 1).ToUpper() + Path.DirectorySeparatorChar : "") +      //Odstraní tečku u ".PDF".
                prenos.Soubor.Jmeno;

            // The root is made absolute and given a trailing separator so that a sibling such as
            // "D:\inbox" is not accepted as lying inside "D:\in".
            string korenCile = Path.GetFullPath(adresarKam + Path.DirectorySeparatorChar);
            if (!korenCile.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                korenCile += Path.DirectorySeparatorChar;
            }
            // Any composed path that resolves outside the target root, for example through ".." in
            // the sender id or the file name, is refused before a folder or file is created.
            if (!Path.GetFullPath(plneJmeno).StartsWith(korenCile, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception(string.Format("Cesta souboru {0} směřuje mimo cílový adresář.", s.Jmeno));
            }

            string pathDir = Path.GetDirectoryName(plneJmeno);
            if (!Directory.Exists(pathDir))
            {
                Directory.CreateDirectory(pathDir);
            }

            // Without indexing an existing file is overwritten; with indexing a free numbered name
            // is searched for instead.
            if (indexovatSoubory == false || !File.Exists(plneJmeno))
            {
                File.WriteAllBytes(plneJmeno, s.Data);
            }
            else
            {   // Jinak by se danej soubor prepsal - tzn. nebyl by ulozen.
                int pocitadlo = 1;
                string newPlneJmeno;
                while (true)// Dokud je to potřeba, hledá další index.
                {
                    // Example: for faktura.pdf the names tried are faktura(1).pdf, faktura(2).pdf
                    // and so on, in the same folder.
                    newPlneJmeno = Path.Combine(pathDir, Path.GetFileNameWithoutExtension(plneJmeno) + "(" + pocitadlo + ")" + Path.GetExtension(plneJmeno));
                    
                    if (!File.Exists(newPlneJmeno))
                    {
                        File.WriteAllBytes(newPlneJmeno, s.Data);
                        break;
                    }
                    pocitadlo++;
                    // Nahodou by se mohlo stat, ze by program nasel x vic stejnych souboru, stane se ze by to cyklovalo do uplne nedohledna
                    if (pocitadlo == 99)
                    {
                        // The counter reaches 99 right after faktura(98).pdf was found taken, so
                        // at most 98 numbered names are tried before the download fails.
                        throw new Exception(Properties.Resources.chybaIndexOfNewFileOwerflow);
                    }
                }
            }

            // The server marks the file as downloaded only after it was written, so a failed write
            // leaves it in the server's pending list.
            proxy.OznacSouborStazeny(s.Id);
            Log.ZalogujProvoz(string.Format(Properties.Resources.logSouborStazen, s.Jmeno, prenos.IdOdesilatel));
        }

        /// <summary>
        /// Zavolá funkci serveru, která stáhne jeden soubor.
        /// </summary>
        /// <param name="adresarKam">Kam stažené soubory uložit.</param>
        public bool StahniDalsiSoubor(string adresarKam, string prijemPripony, bool vytvaretPodslozku, bool vytvaretSlozkuKoncovky, bool indexovatSoubory)
        {
            try
            {
                // On the first call, or after a finished list, the pending list is fetched and
                // ordered; the running total grows once per fetched list.
                if (keStazeniPoJednom == null)//Inicializace na pocatku v pripade, ze se jeste nenacetlo ke stahnutí po jednom.
                {
                    keStazeniPoJednom = SeradDlePriority(proxy.VratSeznamKeStazeni(prijemPripony), prijemPripony);

                    keStazeniPoJednomIndex = 0;
                    statistikaPrenosu.VynulujPrijate();
                    if (keStazeniPoJednom != null)
                        CelkovaStatistikaPrenosu.StahovanoCelkem += keStazeniPoJednom.Length;
                }

                if (keStazeniPoJednom == null)
                    // Bud chyba nebo nic ke stazeni.
                    return false;

                if (keStazeniPoJednom != null)
                {
                    statistikaPrenosu.StahovanoCelkem = keStazeniPoJednom.Length;
                    PocetSouboru = keStazeniPoJednomIndex;
                    // At the end the list is dropped, so the next call asks the server again and
                    // can pick up files that arrived meanwhile.
                    if (keStazeniPoJednomIndex >= keStazeniPoJednom.Length)
                    {
                        keStazeniPoJednom = null;
                        return false;
                    }
                    else
                    {
                        // The index moves forward before downloading, so a failed file is not
                        // retried until a new list is fetched.
                        Server.Prenos prenos = keStazeniPoJednom[keStazeniPoJednomIndex++];
                        StahniSouborOsetriChybu(adresarKam, vytvaretPodslozku, vytvaretSlozkuKoncovky, indexovatSoubory, prenos);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // Errors, including a rethrown timeout or a failed list request, are logged and
                // reported as false, the same as having nothing left.
                Log.UlozChybu(e);
                return false;
            }
        }

        /// <summary>
        /// Zkontroluje, jestli je aktivní program nejnovější.
        /// </summary>
        public void KontrolaVerze()
        {
            try
            {
                // Any difference between the two version strings counts, not only an older client;
                // a null answer from the server skips the check.
                string verzeKlienta = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                string verzeServeru = proxy.VratVerzi();
                if (verzeServeru == null) { return; }
                if (verzeKlienta != verzeServeru)
                {
                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath;
                    // On a mismatch the updater is started from the application folder and this
                    // process ends at once with exit code 1, so nothing after this call runs.
                    info.FileName = Path.Combine(Application.StartupPath, "Klient_QuaviVel_Updater.exe");
                    Process.Start(info);
                    System.Environment.Exit(1);
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing updater, is logged as a generic update-check
                // error and the client keeps running.
                Log.UlozChybu(new Exception(Properties.Resources.chybaKontrolyAktualizace));
            }

        }

        /// <summary>
        /// Ověří připojení klienta k serveru.
        /// </summary>
        /// <returns>Vrací true pokud práci s Proxy / Zde s Serverem.</returns>
        public bool OverPripojeni()
        {
            try
            {
                // Any exception from the service is turned into false, so callers cannot tell a
                // network error from a negative answer.
                return proxy.OvereniPripojeni();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Zsadí seznam generických objektů dle toho, jake ma mit prioritu stahování - respektive jak jsou definováný v konfigurátoru v Tabu Stahování v labelu "Prioritní stažení".
        /// </summary>
        /// <param name="PuvodniPrenos">Metoda vraci padle Generickeho objektu. </param>
        /// <param name="TypySouboru">Typy souboru podle priority stahování vkládány do nové pole.</param>
        /// <returns></returns>
        private Server.Prenos[] SeradDlePriority(Server.Prenos[] PuvodniPrenos, string TypySouboru)
        {

            // A null list stays null and an empty priority string keeps the server's order.
            // Otherwise the result first holds all files of the first listed extension, then the
            // second, and so on, with the rest in their original order.
            if (PuvodniPrenos == null)
            {
                return null;
            }
            else if (string.IsNullOrEmpty(TypySouboru))
            {
                return PuvodniPrenos;
            }
            else
            {
                // Example: "pdf;xml" with a.xml, b.pdf, c.txt, d.PDF gives b.pdf, d.PDF, a.xml,
                // c.txt, since the comparison ignores case and the leading dot.
                string[] priorityKStazeni = TypySouboru.Split(';');

                List<Server.Prenos> serazene = new List<Server.Prenos>();

                for (int j = 0; j < priorityKStazeni.Length; j++)
                {
                    for (int i = 0; i < PuvodniPrenos.Length; i++)
                    {
                        if (PuvodniPrenos[i] != null)
                        {
                            if (string.Equals(Path.GetExtension(PuvodniPrenos[i].Soubor.Jmeno).TrimStart('.'), priorityKStazeni[j], StringComparison.OrdinalIgnoreCase))
                            {
                                serazene.Add(PuvodniPrenos[i]);
                                // Matched entries are set to null in the passed array itself, so
                                // each file is taken once even if an extension is listed twice;
                                // the callers pass the array freshly returned by the server.
                                PuvodniPrenos[i] = null;
                            }
                        }
                    }
                }

                foreach (Server.Prenos zbytek in PuvodniPrenos)
                {
                    if (zbytek != null)
                    {
                        serazene.Add(zbytek);
                    }
                }
                return serazene.ToArray();
            }
        }

        private void ArchivujSmazSoubor(string plnaCestaSouboru, string slozkaArchivu, string Targetuser, bool indexovatSoubory, bool pouzitPodslozky)
        {
            // Pokud je slozka archivu vyplnena, tak se soubory odsunou tam, v opacnem pripade se vymazou.
            if (string.IsNullOrEmpty(slozkaArchivu))
            {
                File.Delete(plnaCestaSouboru);
            }
            else
            {
                string novaPlnaCestaSouboru;
                // With subfolders the archive path uses the current date, for example
                // <archive>\2024\05\31\a.pdf; otherwise it is <archive>\<target user>\a.pdf.
                if(pouzitPodslozky) 
                    novaPlnaCestaSouboru = string.Format("{0}{3}{1:yyyy}{3}{1:MM}{3}{1:dd}{3}{2}", slozkaArchivu, DateTime.Now, Path.GetFileName(plnaCestaSouboru), Path.DirectorySeparatorChar);
                else
                    novaPlnaCestaSouboru = Path.Combine(slozkaArchivu, Targetuser, Path.GetFileName(plnaCestaSouboru));

                    // The target folder is created when missing, since File.Move does not create
                    // folders.
                    if (!Directory.Exists(Path.GetDirectoryName(novaPlnaCestaSouboru)))
                        Directory.CreateDirectory(Path.GetDirectoryName(novaPlnaCestaSouboru));

                if (indexovatSoubory)
                {
                    int index = 1;
                    for (; index < 101; index++)
                    {
                        if (!File.Exists(novaPlnaCestaSouboru))
                        {
                            break;
                        }
                        else
                        {
                            // Example: if a.pdf is taken the next name is a_01.pdf, then a_02.pdf,
                            // built from the original name's stem, so suffixes do not stack.
                            novaPlnaCestaSouboru = string.Format("{0}{4}{1}_{2:00}{3}",
                                Path.GetDirectoryName(novaPlnaCestaSouboru),
                                Path.GetFileNameWithoutExtension(plnaCestaSouboru),
                                index,
                                Path.GetExtension(novaPlnaCestaSouboru),
                                Path.DirectorySeparatorChar);
                        }
                    }
                    // When every name up to a_99 is taken the loop ends with index 101 and
                    // archiving fails; PosliJedenSoubor logs that and still treats the upload as
                    // done.
                    if (index > 100)
                    {
                        throw new Exception(Properties.Resources.chybaIndexOfNewFileOwerflow);
                    }
                }
                // Without indexing an existing archived copy is deleted first, because File.Move
                // refuses to overwrite a file.
                if (File.Exists(novaPlnaCestaSouboru)) //Dodatečná kontrola pro neindexování. 
                {
                    File.Delete(novaPlnaCestaSouboru);
                }
                File.Move(plnaCestaSouboru, novaPlnaCestaSouboru);
            }
        }

        public string StahniNovouVerzi()
        {
            Server.SouborAktualizace[] s = null;

            try
            {
                // Every returned file is written into the application folder under its bare file
                // name, replacing files of the same name; the path of the first one is returned
                // for SpustNovouVerzi.
                s = proxy.VratNovouVerzi();
                foreach (Server.SouborAktualizace soubor in s)
                {
                    File.WriteAllBytes(Path.Combine(Application.StartupPath,
                        Path.GetFileName(soubor.PlnyNazev)), soubor.DataSouboru);
                }
                return Path.Combine(Application.StartupPath, Path.GetFileName(s[0].PlnyNazev));
            }
            catch (Exception e)
            {
                // A null or empty answer from the server makes the loop or s[0] throw, and the
                // exception is passed on to the caller.
                throw e;
            }

        }

        public void SpustNovouVerzi(string cesta)
        {
            ProcessStartInfo info = new ProcessStartInfo();
            // The started program runs with its own folder as working directory, so it can find
            // files stored next to it.
            info.WorkingDirectory = Path.GetDirectoryName(cesta);
            info.FileName = cesta;
            Process.Start(info);

        }
    }
}
