/*
 * Appends timestamped lines to three daily log files (operation, connection and error) in the log
 * folder from the application settings; each write happens only when its setting is on and the
 * folder exists. Each file has its own write lock, so threads append whole entries one at a time.
 * A failed write to the operation or connection log goes to the error log, and a failed write to
 * the error log goes once to the Windows event log. Logging a connection first deletes old logs
 * while holding all three locks.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using static QuaviVel.Konfigurator.Nastaveni;

namespace QuaviVel.Klient
{
    public static class Log
    {
        #region ========== KONSTANTY A PROMĚNNÉ ==========

        /// <summary>
        /// Jméno aplikace
        /// </summary>
        private static string appName = "MediDat";

        /// <summary>
        /// Proměnná udává, zda není možné zapisovat do logů
        /// </summary>
        private static bool NelzeZapisovatZalogovano = false;

        /// <summary>
        /// Each lock guards one log file. NoRecursion makes a thread that re-enters a lock it
        /// already holds throw, so the error path takes the separate error lock and never one it
        /// already holds.
        /// </summary>
        private static ReaderWriterLockSlim rwlChyby = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        private static ReaderWriterLockSlim rwlPripojeni = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        private static ReaderWriterLockSlim rwlProvoz = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

        private static string slozka;

        private static string pripona;
        
        #endregion ========== KONSTANTY A PROMĚNNÉ ==========

        #region ========== GET ==========
        
        /// <summary>
        /// Metoda vrací datum ve formátu YYYYMMDD
        /// </summary>
        private static string Datum
        {
            // Month 3 and day 7 become 03 and 07, so the name is the four-digit year followed by
            // 0307; the file changes when the local date does.
            get { return string.Format("{0}{1:00}{2:00}", DateTime.Now.Year, DateTime.Now.Date.Month, DateTime.Now.Day); }
        }

        /// <summary>
        /// Metoda vrací cestu k logu provozu
        /// </summary>
        public static string CestaKLoguProvozu
        {
            get
            {

                // The folder is read from the settings on every call, so a changed folder takes
                // effect with the next entry.
                return Path.Combine(NastaveniAplikace.LogSlozkaLogu, Datum + ".log");
            }
        }

        /// <summary>
        /// Metoda vrací cestu k logu připojení
        /// </summary>
        public static string CestaKLoguPripojeni
        {
            get
            {

                return Path.Combine(NastaveniAplikace.LogSlozkaLogu, Datum + "_Control.log");
            }
        }

        /// <summary>
        /// Metoda vrací cestu k logu chyb
        /// </summary>
        public static string CestaKLoguChyb
        {
            get
            {
                return Path.Combine(NastaveniAplikace.LogSlozkaLogu, Datum + "_ErrorLog.log");
            }
        }

        public static string Slozka
        {
            get { return slozka; }
            set { slozka = value; }
        }

        public static string Pripona
        {
            get { return pripona; }
            set { pripona = value; }
        }

        #endregion ========== GET ==========

        #region ========== METODY ==========

        /// <summary>
        /// Metoda vrací TRUE pokud soubor je log
        /// </summary>
        private static bool JeLog(string cestaSouboru)
        {
            // The folder is compared as plain text, so a file counts only if its directory string
            // equals the setting exactly; the extension check ignores case.
            if (Path.GetDirectoryName(cestaSouboru) == NastaveniAplikace.LogSlozkaLogu &&
                Path.GetExtension(cestaSouboru).ToLower() == ".log")
            {
                int temp;
                string nazev = Path.GetFileNameWithoutExtension(cestaSouboru);
                // The first eight characters must parse as an int, which matches the Datum prefix
                // of all three log names; a file named notes.log is shorter than eight and is
                // never deleted.
                return nazev.Length >= 8 && int.TryParse(nazev.Substring(0, 8), out temp);
            }
            return false;
        }

        /// <summary>
        /// Metoda uloží chybu do logu chyb
        /// </summary>
        public static void UlozChybu(Exception message)
        {
            if (NastaveniAplikace.LogVytvaretDebugLog)
            {
                if (Directory.Exists(NastaveniAplikace.LogSlozkaLogu))
                {
                    try
                    {
                        rwlChyby.EnterWriteLock();
                        // The SOAP exception prefix is removed from the text, and each entry ends
                        // with a blank line to separate multi-line stack traces.
                        File.AppendAllText(CestaKLoguChyb,
                            DateTime.Now.ToString() + " - " + message.ToString().Replace("System.Web.Services.Protocols.SoapException:", "") +
                            Environment.NewLine + Environment.NewLine);
                    }
                    catch (Exception ex)
                    {
                        // Writing to the error log failed, so nothing is written to a file here;
                        // the failure goes to the event log instead.
                        ZalogujNelzeZapsatError(ex);
                    }
                    finally
                    {
                        rwlChyby.ExitWriteLock();
                    }
                        
                }
            }
        }

        /// <summary>
        /// Metoda zapíše do loggu oznámení o připojení
        /// </summary>
        public static void ZalogujPripojeni(bool? pripojeno)
        {
            bool oznamovatPripojeni = true;

            // smakání starých logů
            SmazStareLogy();

            if (NastaveniAplikace.LogVytvaretLogPripojeni && Directory.Exists(NastaveniAplikace.LogSlozkaLogu))
            {
                string message = string.Empty;
                // Null means the connection could not be made, false means it ended, and true
                // means it was made.
                if(pripojeno.HasValue)
                {
                    if(!pripojeno.Value)
                    {
                        message = Properties.Resources.logSpojeniUkonceno;
                    }
                    else if(pripojeno.Value == oznamovatPripojeni)
                    {
                        message = Properties.Resources.logNavazanoSpojeni;
                    }
                }
                else
                {
                    message = Properties.Resources.logSpojeniNelzeNavazat;
                }

                try
                {
                    rwlPripojeni.EnterWriteLock();
                    File.AppendAllText(CestaKLoguPripojeni, DateTime.Now.ToString() + " - " + message + Environment.NewLine);
                }
                catch(Exception e)
                {
                    // Only rwlPripojeni is held here, so UlozChybu can take the separate error
                    // lock without recursion.
                    UlozChybu(e);
                }
                finally
                {
                    rwlPripojeni.ExitWriteLock();
                }

            }
        }

        /// <summary>
        /// Metoda přidá novou zprávu to logu provozu
        /// </summary>
        public static void ZalogujProvoz(string message)
        {
            if (NastaveniAplikace.LogVytvaretLogProvozu && Directory.Exists(NastaveniAplikace.LogSlozkaLogu))
            {
                try
                {
                    rwlProvoz.EnterWriteLock();
                    File.AppendAllText(CestaKLoguProvozu, DateTime.Now.ToString() + " - " + message + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    // As in ZalogujPripojeni, only the operation lock is held, so the error log
                    // can be entered.
                    UlozChybu(ex);
                }
                finally
                {
                    rwlProvoz.ExitWriteLock();
                }
            }
        }

        private static void ZalogujNelzeZapsatError(Exception ex)
        {
            if (!NelzeZapisovatZalogovano)
            {
                // The source name is set to appName before the entry is written, so the entry
                // appears under that name.
                EventLog logger = new EventLog();
                logger.Source = appName;
                logger.WriteEntry(Properties.Resources.chybaNelzeZalogovat);

                NelzeZapisovatZalogovano = true;
            }
        }

        #endregion ========== METODY ==========

        #region ========== POMOCNÉ METODY ==========

        /// <summary>
        /// Metoda smaže staré soubory z loggů
        /// </summary>
        private static void SmazStareLogy()
        {
            Exception chyba = null;
            try
            {
                // All three write locks are taken, in this order, so that no log file is appended
                // to while files are being deleted. The error lock comes last, as in ZalogujPripojeni
                // and ZalogujProvoz, whose failed writes enter it while holding their own lock.
                rwlPripojeni.EnterWriteLock();
                rwlProvoz.EnterWriteLock();
                rwlChyby.EnterWriteLock();

                // Deletion needs the setting turned on and a positive day count; zero or a
                // negative value keeps every file.
                if (NastaveniAplikace.LogMazatStareSoubory && NastaveniAplikace.LogMazatPoDnech > 0 && Directory.Exists(NastaveniAplikace.LogSlozkaLogu))
                {
                    string[] cestySouboru = Directory.GetFileSystemEntries(NastaveniAplikace.LogSlozkaLogu);

                    foreach (string cestaSouboru in cestySouboru)
                    {
                        // Days is the number of whole days since creation, counted in UTC. With a
                        // limit of 7, a file 6 days 23 hours old gives 6 and is kept, while one 7
                        // days 1 hour old gives 7 and is deleted. Files that are not logs are left
                        // alone.
                        if( JeLog(cestaSouboru) && 
                            (DateTime.UtcNow - File.GetCreationTimeUtc(cestaSouboru)).Days >= NastaveniAplikace.LogMazatPoDnech)
                        {
                            File.Delete(cestaSouboru);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                chyba = ex;
            }
            finally
            {
                rwlChyby.ExitWriteLock();
                rwlPripojeni.ExitWriteLock();
                rwlProvoz.ExitWriteLock();
            }

            // The error is logged only after the finally block has released every lock, since
            // UlozChybu takes rwlChyby, which this thread would still hold inside the try.
            if (chyba != null)
            {
                UlozChybu(chyba);
            }
        }

        #endregion ========== POMOCNÉ METODY ==========
    }
}
