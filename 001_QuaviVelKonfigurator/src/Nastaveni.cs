/*
 * Keeps the application's settings in one shared instance that is loaded from and saved to an XML
 * file, and exchanges server-side settings with the server through a web service proxy. A new
 * instance starts from Properties.Settings values plus folders under a fixed base path, and
 * XmlSerializer then overwrites whatever the file contains. NastaveniAplikace loads lazily,
 * NacistNastaveni replaces the shared instance, and UlozitNastaveni writes it back. Passwords
 * reach the file encrypted with the machine's DPAPI key through paired properties. Interval
 * strings become milliseconds in their setters.
 */
namespace QuaviVel.Konfigurator
{
    using QuaviVel.Klient.Server;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml.Serialization;
    using Server = QuaviVel.Klient.Server;

    public class Nastaveni
    {
        /// <summary>
        /// Base folder for the upload, archive, download and log paths set in the constructor.
        /// </summary>
        private static string appAdr = (@"C:\MediDat\");
        private static string configAdr = (@"C:\MediDat\");
        private string adresaServeru;
        private bool vyberPripojeni;
        /// <summary>
        /// This is the shared instance returned by NastaveniAplikace, and every load replaces it as
        /// a whole.
        /// </summary>
        private static Nastaveni nastaveni = null;
        /// <summary>
        /// All server calls share this client. It is assigned in the instance constructor, so it
        /// stays null until a Nastaveni has been created, and each new instance replaces it.
        /// </summary>
        private static Server.Server proxy;
        /// <summary>
        /// Starts as an empty object and is replaced only by a non-null server reply, so
        /// ServerNastaveni never returns null.
        /// </summary>
        private static Server.ServerNastaveni serverNastaveni = new Server.ServerNastaveni();
        /// <summary>
        /// This is computed when the type is initialized, which also creates the settings folder.
        /// An exception here shows up as TypeInitializationException on first use of the class. It
        /// depends on configAdr being declared above it, because static initializers run in textual
        /// order.
        /// </summary>
        private static string souborSNastavenim = DefaultCestaSouboruNastaveni();

        private string uzivatelskeJmeno;
        private string idUzivatele;
        private string heslo;

        private bool service;

        // INTERVALY
        private int intervalOdchozi;
        private int intervalPrichozi;

        // PROXY
        private bool nastavitProxy;
        private string proxyServer;
        private string proxyUzivatelskeJmeno;
        private string proxyHeslo;
        private int proxyPort;
        private string odeslaniSlozkaOdeslani;
        private bool odeslaniPouzitPripony;
        private string odeslaniPripony;
        private bool odeslaniPouzitArchovat;
        private string odeslaniSlozkaArchivace;
        private bool odeslaniIndexovat;
        private string prijemSlozkaPrijem;
        private bool prijemNevytvaretPodslozku;
        private bool prijemUkladatSouboryDlePripony;
        private bool prijemPouzitPrioritu;
        private string prijemPripony;
        private bool prijemIndexovat;
        private bool logVytvaretLogProvozu;
        private bool logVytvaretLogPripojeni;
        private bool logVytvaretDebugLog;
        private string logSlozkaLogu;
        private bool logMazatStareSoubory;
        private short logMazatPoDnech;
        private List<AdresatSeznam> seznamAdresatu;
        private string intervalOdchoziStr;
        private string intervalPrichoziStr;
        private bool archivVytvaredPodslozky;
        private int jazyk;
        private bool zobrazitNotifikaci;

        /// <summary>
        /// Private, so instances come only from the load path and from XmlSerializer, which builds
        /// the object this way before applying the file's values. Every run replaces the static
        /// proxy.
        /// </summary>
        private Nastaveni()
        {
            this.jazyk = Properties.Settings.Default.Jazyk;
            this.zobrazitNotifikaci = Properties.Settings.Default.ZobrazitNotifikaci;

            this.adresaServeru = Properties.Settings.Default.AdresaServeru;
            this.vyberPripojeni = Properties.Settings.Default.VyberPripojeni;
            
            this.uzivatelskeJmeno = Properties.Settings.Default.UzivatelskeJmeno;
            this.idUzivatele = Properties.Settings.Default.IdUzivatele;
            this.heslo = Properties.Settings.Default.Heslo;

            // Both int intervals take the setting value as is, and the string forms take its text.
            // The Str setters, which convert to milliseconds, are not run here.
            this.intervalOdchozi = Properties.Settings.Default.IntervalPripojeni;
            this.intervalPrichozi = Properties.Settings.Default.IntervalPripojeni;
            this.intervalOdchoziStr = Properties.Settings.Default.IntervalPripojeni.ToString();
            this.intervalPrichoziStr = Properties.Settings.Default.IntervalPripojeni.ToString();

            this.nastavitProxy = Properties.Settings.Default.NastavitProxy;
            this.proxyServer = Properties.Settings.Default.ProxyServer;
            this.proxyUzivatelskeJmeno = Properties.Settings.Default.ProxyUzivatelskeJmeno;
            this.proxyHeslo = Properties.Settings.Default.ProxyHeslo;
            this.proxyPort = Properties.Settings.Default.ProxyPort;

            // Folder paths are always built from appAdr, not read from Properties.Settings. A
            // loaded file can still override them because they are public read/write properties.
            this.odeslaniSlozkaOdeslani = appAdr + "Upload";
            this.odeslaniPouzitPripony = Properties.Settings.Default.OdeslaniPouzitPripony;
            this.odeslaniPripony = Properties.Settings.Default.OdeslaniPripony;
            this.odeslaniPouzitArchovat = Properties.Settings.Default.OdeslaniPouzitArchovat;
            this.odeslaniSlozkaArchivace = appAdr + "Archiv";
            this.odeslaniIndexovat = Properties.Settings.Default.PrijemIndexovat;

            this.prijemSlozkaPrijem = appAdr + "Download";
            this.prijemNevytvaretPodslozku = Properties.Settings.Default.PrijemNevytvaretPodslozku;
            this.prijemUkladatSouboryDlePripony = Properties.Settings.Default.PrijemUkladatSouboryDlePripony;
            this.prijemPouzitPrioritu = Properties.Settings.Default.PrijemPouzitPrioritu;
            this.prijemPripony = Properties.Settings.Default.PrijemPripony;
            this.prijemIndexovat = Properties.Settings.Default.PrijemIndexovat;

            this.logVytvaretLogProvozu = Properties.Settings.Default.LogVytvaretLogProvozu;
            this.logVytvaretLogPripojeni = Properties.Settings.Default.LogVytvaretLogPripojeni;
            this.logVytvaretDebugLog = Properties.Settings.Default.LogVytvaretDebugLog;
            this.logSlozkaLogu = appAdr + "Log";
            this.logMazatStareSoubory = Properties.Settings.Default.LogMazatStareSoubory;
            this.logMazatPoDnech = Properties.Settings.Default.LogMazatPoDnech;

            this.archivVytvaredPodslozky = Properties.Settings.Default.ArchivPouzitPodslozky;
            
            // Starts empty so that a newly written settings file has an empty recipient list.
            this.seznamAdresatu = new List<AdresatSeznam>();
            
            proxy = new QuaviVel.Klient.Server.Server();
        }

        /// <summary>
        /// Creates the settings folder when it is absent and returns the path of nastaveni.xml
        /// inside it. A creation failure is rethrown as a plain Exception that carries only the
        /// original message.
        /// </summary>
        private static string DefaultCestaSouboruNastaveni()
        {
            if (!Directory.Exists(configAdr))
            {
                try
                {
                    Directory.CreateDirectory(configAdr);
                }
                catch (Exception err)
                {
                    throw new Exception(err.Message);
                }
            }
            return configAdr + "nastaveni.xml";
        }

        /// <summary>
        /// Serializes the shared instance, not necessarily this one, into the current settings file
        /// and overwrites its content. IO and access errors come back as plain Exception with the
        /// original message, while other serializer errors propagate unchanged.
        /// </summary>
        public void UlozitNastaveni()
        {
            try
            {
                using (StreamWriter ws = new StreamWriter(souborSNastavenim))
                {
                    XmlSerializer xs = new XmlSerializer(typeof(Nastaveni));
                    xs.Serialize(ws, nastaveni);
                }
            }
            catch (IOException io)
            {
                throw new Exception(io.Message);
            }
            catch (UnauthorizedAccessException ua)
            {
                throw new Exception(ua.Message);
            }
        }
        
        /// <summary>
        /// Rereads the current settings file into a new shared instance. References held to the
        /// previous instance keep their old values.
        /// </summary>
        public void ObnovitNastaveni()
        {
            Nastaveni.NacistNastaveni();
        }

        /// <summary>
        /// A non-empty path must name an existing file, or the resource error text is thrown and
        /// the current path stays. Null or empty falls back to the default path and creates its
        /// folder. The chosen path remains in effect for later saves and reloads.
        /// </summary>
        public static void NacistNastaveni(string cestaKNastaveni)
        {
            if (!string.IsNullOrEmpty(cestaKNastaveni))
            {
                if (!File.Exists(cestaKNastaveni))
                {
                    throw new Exception(Properties.Resources.chybaConfigSouborNenalezen);
                }
                souborSNastavenim = cestaKNastaveni;
            }
            else
            {
                souborSNastavenim = DefaultCestaSouboruNastaveni();
            }

            NacistNastaveni();
        }

        public static void NacistNastaveni()
        {
            // Constructing this object also replaces the static proxy. Its defaults become the
            // file content when no file exists yet.
            Nastaveni nast = new Nastaveni();

            XmlSerializer xs = new XmlSerializer(typeof(Nastaveni));

            // When no file exists, the defaults are written first. The code then still reads that
            // file back below, so the shared instance normally comes from deserialization. If that
            // read fails, the defaults assigned here remain the shared instance.
            if (!File.Exists(souborSNastavenim))
            {
                try
                {
                    using (StreamWriter ws = new StreamWriter(souborSNastavenim))
                    {
                        xs.Serialize(ws, nast);
                    }
                }
                catch (Exception objExc)
                {
                    throw new Exception(objExc.Message);
                }
                nastaveni = nast;
            }

            // The reader is closed in finally so that the file is released even when
            // deserialization throws. Errors are rethrown as a plain Exception carrying the
            // message, and the shared instance is left unchanged in that case.
            StreamReader rs = null;
            try
            {
                rs = new StreamReader(souborSNastavenim);
                nast = (Nastaveni)xs.Deserialize(rs);
            }
            catch (Exception objExc)
            {
                throw new Exception(objExc.Message);
            }
            finally
            {
                if (rs != null)
                {
                    rs.Close();
                }
            }
            nastaveni = nast;
        }

        /// <summary>
        /// Sends the credentials and server address from the shared settings, then keeps the
        /// returned server settings. A null reply leaves the previous values in place. Any failure
        /// is wrapped with the connection-error resource text and keeps the original as the inner
        /// exception.
        /// </summary>
        public static void NacistServerNastaveni()
        {
            try
            {
                // The header is rebuilt on every call, so changed login, password or user ID
                // values take effect. The proxy exists only after a Nastaveni has been
                // constructed.
                proxy.AuthHeaderValue = new AuthHeader();
                proxy.AuthHeaderValue.Login = NastaveniAplikace.UzivatelskeJmeno;
                proxy.AuthHeaderValue.Heslo = NastaveniAplikace.Heslo;
                proxy.AuthHeaderValue.UserId = NastaveniAplikace.IdUzivatele;
                proxy.Url = NastaveniAplikace.AdresaServeru;

                Server.ServerNastaveni prijateNastaveni = proxy.VratNastaveni();
                if (prijateNastaveni != null)
                {
                    serverNastaveni = prijateNastaveni;
                }
            }
            catch (Exception err)
            {
                throw new Exception(Properties.Resources.chybaNavazaniSpojeniSeServerem, err);
            }
        }

        /// <summary>
        /// Uploads the shared server settings with freshly built credentials. The URL is not set
        /// here, so the proxy keeps whatever URL it already has, as last assigned by
        /// NacistServerNastaveni or PrepisUrlProxy.
        /// </summary>
        public static void UlozServerNastaveni()
        {
            try
            {
                proxy.AuthHeaderValue = new AuthHeader();
                proxy.AuthHeaderValue.Login = NastaveniAplikace.UzivatelskeJmeno;
                proxy.AuthHeaderValue.Heslo = NastaveniAplikace.Heslo;
                proxy.AuthHeaderValue.UserId = NastaveniAplikace.idUzivatele;

                proxy.UlozNastaveni(serverNastaveni);
            }
            catch (Exception err)
            {
                throw new Exception(Properties.Resources.chybaNavazaniSpojeniSeServerem, err);
            }
        }

        /// <summary>
        /// Points the proxy at the current server address without contacting the server, for
        /// example after AdresaServeru has changed.
        /// </summary>
        public static void PrepisUrlProxy()
        {
            proxy.Url = NastaveniAplikace.AdresaServeru;
        }

        /// <summary>
        /// Zašifruje heslo pro tento počítač (DPAPI), aby v souboru s nastavením nestálo čitelně.
        /// </summary>
        private static string Zasifruj(string heslo)
        {
            // Null and empty pass through unchanged, so an absent password stays absent in the
            // file. Otherwise the UTF-8 bytes are protected with the machine-wide key and
            // Base64-encoded, so only this computer can decrypt the text.
            if (string.IsNullOrEmpty(heslo))
            {
                return heslo;
            }
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(heslo), null, DataProtectionScope.LocalMachine));
        }

        /// <summary>
        /// Dešifruje heslo ze souboru s nastavením; heslo zapsané čitelně vrátí, jak je.
        /// </summary>
        private static string Desifruj(string heslo)
        {
            // Any failure returns the input unchanged, whether the text is not Base64 or cannot be
            // unprotected on this machine. Null also ends up here and comes back as null. A plain
            // password entered in the file therefore works and is written back encrypted on the
            // next save.
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(heslo), null, DataProtectionScope.LocalMachine));
            }
            catch (Exception)
            {
                return heslo;
            }
        }

        public static Server.ServerNastaveni ServerNastaveni
        {
            get
            {
                // A missing DobaPoslani is filled with 0 in the shared object itself, so the
                // change persists and later callers always see a value.
                if (!serverNastaveni.DobaPoslani.HasValue)
                {
                    serverNastaveni.DobaPoslani = 0;
                }
                return serverNastaveni;
            }
        }

        public static Nastaveni NastaveniAplikace
        {
            get
            {
                // The first access loads the settings, and a load failure propagates to the
                // caller. Unless that load had already assigned defaults, nastaveni stays null and
                // the next access tries again.
                if (nastaveni == null)
                {
                    Nastaveni.NacistNastaveni();
                }
                return nastaveni;
            }
        }

        public string AdresaServeru
        {
            [DebuggerNonUserCode]
            get { return this.adresaServeru; }
            [DebuggerNonUserCode]
            set { this.adresaServeru = value; }
        }

        public bool VyberPripojeni
        {
            [DebuggerNonUserCode]
            get { return this.vyberPripojeni; }
            [DebuggerNonUserCode]
            set { this.vyberPripojeni = value; }
        }

        public string UzivatelskeJmeno
        {
            [DebuggerNonUserCode]
            get { return this.uzivatelskeJmeno; }
            [DebuggerNonUserCode]
            set { this.uzivatelskeJmeno = value; }
        }

        public string IdUzivatele
        {
            [DebuggerNonUserCode]
            get { return this.idUzivatele; }
            [DebuggerNonUserCode]
            set { this.idUzivatele = value; }
        }

        /// <summary>
        /// Excluded from the XML. The password is stored only through HesloZasifrovane under the
        /// element name Heslo.
        /// </summary>
        [XmlIgnore]
        public string Heslo
        {
            [DebuggerNonUserCode]
            get { return this.heslo; }
            [DebuggerNonUserCode]
            set { this.heslo = value; }
        }

        /// <summary>
        /// Heslo v souboru s nastavením, zašifrované pro tento počítač.
        /// </summary>
        [XmlElement("Heslo")]
        public string HesloZasifrovane
        {
            // XmlSerializer reads the getter on save, so only ciphertext is written. It calls the
            // setter on load, so heslo holds the decrypted text afterwards.
            get { return Zasifruj(this.heslo); }
            set { this.heslo = Desifruj(value); }
        }

        public bool Service
        {
            [DebuggerNonUserCode]
            get { return this.service; }
            [DebuggerNonUserCode]
            set { this.service = value; }
        }

        /// <summary>
        /// These millisecond values are not saved. Only the string forms are, and their setters
        /// recompute these values after load.
        /// </summary>
        [XmlIgnore]
        public int IntervalOdchozi
        {
            [DebuggerNonUserCode]
            get { return this.intervalOdchozi; }
            [DebuggerNonUserCode]
            set { this.intervalOdchozi = value; }
        }

        [XmlIgnore]
        public int IntervalPrichozi
        {
            [DebuggerNonUserCode]
            get { return this.intervalPrichozi; }
            [DebuggerNonUserCode]
            set { this.intervalPrichozi = value; }
        }

        public string IntervalOdchoziStr
        {
            [DebuggerNonUserCode]
            get { return this.intervalOdchoziStr; }
            [DebuggerNonUserCode]
            set
            {
                // "30s" gives 30 × 1000 = 30000 ms, and "5" gives 5 × 60000 = 300000 ms; the 's'
                // check ignores case. Empty, null or non-numeric text, or a number too large for
                // int, lands in the catch and gives 60000 ms. The string itself is kept exactly as
                // given.
                this.intervalOdchoziStr = value;
                try
                {
                    if (char.ToLower(this.intervalOdchoziStr[this.intervalOdchoziStr.Length - 1]) == 's')
                    {
                        this.intervalOdchozi = int.Parse(this.intervalOdchoziStr.Substring(0, (this.intervalOdchoziStr.Length - 1))) * 1000;
                    }
                    else
                    {
                        this.intervalOdchozi = int.Parse(this.intervalOdchoziStr) * 60000;
                    }
                }
                catch
                {
                    this.intervalOdchozi = 60000;
                }
            }
        }

        public string IntervalPrichoziStr
        {
            [DebuggerNonUserCode]
            get { return this.intervalPrichoziStr; }
            [DebuggerNonUserCode]
            set
            {
                // Same rules as IntervalOdchoziStr: "2S" gives 2000 ms, and "abc" gives the 60000
                // ms fallback.
                this.intervalPrichoziStr = value;
                try
                {
                    if (char.ToLower(this.intervalPrichoziStr[this.intervalPrichoziStr.Length - 1]) == 's')
                    {
                        this.intervalPrichozi = int.Parse(this.intervalPrichoziStr.Substring(0, (this.intervalPrichoziStr.Length - 1))) * 1000;
                    }
                    else
                    {
                        this.intervalPrichozi = int.Parse(this.intervalPrichoziStr) * 60000;
                    }
                }
                catch
                {
                    this.intervalPrichozi = 60000;
                }
            }
        }

        public bool NastavitProxy
        {
            [DebuggerNonUserCode]
            get { return this.nastavitProxy; }
            [DebuggerNonUserCode]
            set { this.nastavitProxy = value; }
        }

        public string ProxyServer
        {
            [DebuggerNonUserCode]
            get { return this.proxyServer; }
            [DebuggerNonUserCode]
            set { this.proxyServer = value; }
        }

        public string ProxyUzivatelskeJmeno
        {
            [DebuggerNonUserCode]
            get { return this.proxyUzivatelskeJmeno; }
            [DebuggerNonUserCode]
            set { this.proxyUzivatelskeJmeno = value; }
        }

        /// <summary>
        /// Like Heslo, this is kept out of the XML and saved encrypted through
        /// ProxyHesloZasifrovane under the element name ProxyHeslo.
        /// </summary>
        [XmlIgnore]
        public string ProxyHeslo
        {
            [DebuggerNonUserCode]
            get { return this.proxyHeslo; }
            [DebuggerNonUserCode]
            set { this.proxyHeslo = value; }
        }

        /// <summary>
        /// Heslo proxy serveru v souboru s nastavením, zašifrované pro tento počítač.
        /// </summary>
        [XmlElement("ProxyHeslo")]
        public string ProxyHesloZasifrovane
        {
            get { return Zasifruj(this.proxyHeslo); }
            set { this.proxyHeslo = Desifruj(value); }
        }

        public int ProxyPort
        {
            [DebuggerNonUserCode]
            get { return this.proxyPort; }
            [DebuggerNonUserCode]
            set { this.proxyPort = value; }
        }

        public string OdeslaniSlozkaOdeslani
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniSlozkaOdeslani; }
            [DebuggerNonUserCode]
            set { this.odeslaniSlozkaOdeslani = value; }
        }

        public bool OdeslaniPouzitPripony
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniPouzitPripony; }
            [DebuggerNonUserCode]
            set { this.odeslaniPouzitPripony = value; }
        }

        public string OdeslaniPripony
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniPripony; }
            [DebuggerNonUserCode]
            set { this.odeslaniPripony = value; }
        }

        public bool OdeslaniPouzitArchovat
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniPouzitArchovat; }
            [DebuggerNonUserCode]
            set { this.odeslaniPouzitArchovat = value; }
        }

        public string OdeslaniSlozkaArchivace
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniSlozkaArchivace; }
            [DebuggerNonUserCode]
            set { this.odeslaniSlozkaArchivace = value; }
        }

        public bool OdeslaniIndexovatArchiv
        {
            [DebuggerNonUserCode]
            get { return this.odeslaniIndexovat; }
            [DebuggerNonUserCode]
            set { this.odeslaniIndexovat = value; }
        }

        public string PrijemSlozkaPrijem
        {
            [DebuggerNonUserCode]
            get { return this.prijemSlozkaPrijem; }
            [DebuggerNonUserCode]
            set { this.prijemSlozkaPrijem = value; }
        }

        public bool PrijemNevytvaretPodslozku
        {
            [DebuggerNonUserCode]
            get { return this.prijemNevytvaretPodslozku; }
            [DebuggerNonUserCode]
            set { this.prijemNevytvaretPodslozku = value; }
        }

        public bool PrijemPouzitPrioritu
        {
            [DebuggerNonUserCode]
            get { return this.prijemPouzitPrioritu; }
            [DebuggerNonUserCode]
            set { this.prijemPouzitPrioritu = value; }
        }

        public bool PrijemUkladatSouboryDlePripony
        {
            [DebuggerNonUserCode]
            get { return this.prijemUkladatSouboryDlePripony; }
            [DebuggerNonUserCode]
            set { this.prijemUkladatSouboryDlePripony = value; }
        }

        public string PrijemPripony
        {
            [DebuggerNonUserCode]
            get { return this.prijemPripony; }
            [DebuggerNonUserCode]
            set { this.prijemPripony = value; }
        }

        public bool PrijemIndexovat
        {
            [DebuggerNonUserCode]
            get { return this.prijemIndexovat; }
            [DebuggerNonUserCode]
            set { this.prijemIndexovat = value; }
        }

        public bool LogVytvaretLogProvozu
        {
            [DebuggerNonUserCode]
            get { return this.logVytvaretLogProvozu; }
            [DebuggerNonUserCode]
            set { this.logVytvaretLogProvozu = value; }
        }

        public bool LogVytvaretLogPripojeni
        {
            [DebuggerNonUserCode]
            get { return this.logVytvaretLogPripojeni; }
            [DebuggerNonUserCode]
            set { this.logVytvaretLogPripojeni = value; }
        }

        public bool LogVytvaretDebugLog
        {
            [DebuggerNonUserCode]
            get { return this.logVytvaretDebugLog; }
            [DebuggerNonUserCode]
            set { this.logVytvaretDebugLog = value; }
        }

        public string LogSlozkaLogu
        {
            [DebuggerNonUserCode]
            get { return this.logSlozkaLogu; }
            [DebuggerNonUserCode]
            set { this.logSlozkaLogu = value; }
        }

        public bool LogMazatStareSoubory
        {
            [DebuggerNonUserCode]
            get { return this.logMazatStareSoubory; }
            [DebuggerNonUserCode]
            set { this.logMazatStareSoubory = value; }
        }

        public short LogMazatPoDnech
        {
            [DebuggerNonUserCode]
            get { return this.logMazatPoDnech; }
            [DebuggerNonUserCode]
            set { this.logMazatPoDnech = value; }
        }

        /// <summary>
        /// Serialized together with the settings, one AdresatSeznam element per recipient.
        /// </summary>
        public List<AdresatSeznam> AdresatiSeznam
        {
            [DebuggerNonUserCode]
            get { return this.seznamAdresatu; }
            [DebuggerNonUserCode]
            set { this.seznamAdresatu = value; }
        }

        public bool ArchivaceVytvaretPodslozky
        {
            [DebuggerNonUserCode]
            get { return this.archivVytvaredPodslozky; }
            [DebuggerNonUserCode]
            set { this.archivVytvaredPodslozky = value; }
        }

        /// <summary>
        /// Get-only, so XmlSerializer skips it. It reads the shared instance rather than this
        /// object, so on any other instance it can disagree with that instance's own fields. It
        /// returns the download extensions only when priority is on, otherwise an empty string.
        /// </summary>
        public string PouzitePriorityStazeni
        {
            [DebuggerNonUserCode]
            get
            {
                if (NastaveniAplikace.PrijemPouzitPrioritu)
                {
                    return NastaveniAplikace.PrijemPripony;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Follows the same pattern: it returns the shared instance's archive folder when archiving
        /// is on and an empty string otherwise. It is not serialized because it has no setter.
        /// </summary>
        public string PouzitArchivace
        {
            [DebuggerNonUserCode]
            get
            {
                if (NastaveniAplikace.OdeslaniPouzitArchovat)
                {
                    return NastaveniAplikace.OdeslaniSlozkaArchivace.ToString();
                }
                return string.Empty;
            }
        }

        public int Jazyk
        {
            [DebuggerNonUserCode]
            get { return this.jazyk; }
            [DebuggerNonUserCode]
            set { this.jazyk = value; }
        }

        public bool ZobrazitNotifikaci
        {
            [DebuggerNonUserCode]
            get { return this.zobrazitNotifikaci; }
            [DebuggerNonUserCode]
            set { this.zobrazitNotifikaci = value; }
        }

        /// <summary>
        /// Recipient entry holding the same five values the Adresat dialog edits. Its public fields
        /// are written as child elements of each list item.
        /// </summary>
        public class AdresatSeznam
        {
            public string Jmeno;
            public string Id;
            public string CertSn;
            public string Sign;
            public string Encrypt;

            private AdresatSeznam() { }

            public AdresatSeznam(string jmeno, string id, string certSn, string sign, string encrypt)
            {
                this.Jmeno = jmeno;
                this.Id = id;
                this.CertSn = certSn;
                this.Sign = sign;
                this.Encrypt = encrypt;
            }
        }
    }


}
