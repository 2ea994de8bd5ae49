/*
 * Runs the settings dialog. On load it copies the shared application settings object into the
 * controls, and it keeps dependent controls enabled, read-only or visible in step with their check
 * boxes. On OK or Použít it checks the folders, copies the controls back, saves the server-side
 * and local settings, and starts or stops the service to match its check box. The UI culture is
 * chosen in the constructor before InitializeComponent, so the designer resources load in that
 * language; a later change in the language combo box re-applies resources to the controls in
 * place. Server-side e-mail settings are fetched only when a user name and password are stored,
 * both at load and from the verify button. The list of receive extensions is stored as one
 * semicolon-separated string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using QuaviVel.Konfigurator.Properties;

namespace QuaviVel.Konfigurator
{
    public partial class OknoNastaveni : Form
    {
        /// <summary>
        /// Třída provádějící operace se službou.
        /// </summary>
        ObsluhaSluzby obsluhaSluzby = new ObsluhaSluzby();

        /// <summary>
        /// Whether the service is taken to be running. The constructor sets it from the service
        /// check, and spustitSluzbu updates it after each start or stop. A start or stop is
        /// requested only when the check box differs from this value.
        /// </summary>
        public bool SpustenaSluzba { get; set; }

        public delegate void ZmenaJazyka(); //!< Delegát pro událost změny jazyka.

        /// <summary>
        /// Title suffix placed after the first word of the window title. It is rebuilt from the
        /// language and the product version whenever the language changes.
        /// </summary>
        private string NazevAplikace = string.Empty;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public OknoNastaveni()
        {
            // The stored language index uses the same numbering as JazykVyber and as the items of
            // cmbJazyk, because nacistNastaveni copies it into SelectedIndex and
            // NacteniPrvkuZFormulare stores SelectedIndex back. Any other value falls to the
            // default branch and is shown in US English.
            switch (Nastaveni.NastaveniAplikace.Jazyk)
            {
                case (int)JazykVyber.CZ:
                    // Both cultures are set before InitializeComponent so that ApplyResources
                    // picks up the localized texts and layout. If they were set afterwards, the
                    // controls would keep the strings of the culture that was current at creation.
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("cs-CZ");
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("cs-CZ");
                    NazevAplikace = " klient" + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Nastavení aplikace";
                    break;
                case (int)JazykVyber.SK:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("sk-SK");
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("sk-SK");
                    NazevAplikace = " klient" + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Nastavenia aplikácie";
                    break;
                case (int)JazykVyber.EN:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en-US");
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    NazevAplikace = " client " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Application Settings";
                    break;
                default:
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("en-US");
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    NazevAplikace = " client " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Application Settings";
                    break;
            }

            // Builds every control in the culture chosen above. The code below touches controls,
            // so it has to run after this call.
            InitializeComponent();
            // The title is a fixed first word plus the suffix. ChangeLanguage relies on the text
            // before the first space staying that first word.
            this.Text = "MediDat" + NazevAplikace;
            this.Icon = Resources.MediDatKonf_Final;
            // The service state is read only here. If the service is started or stopped outside
            // this dialog while it is open, SpustenaSluzba does not reflect that.
            if (obsluhaSluzby.KontrolaSluzby())
            {
                SpustenaSluzba = true;
                chbxNastavitJakoSluzbu.Checked = true;
            }
            else
            {
                SpustenaSluzba = false;
                chbxNastavitJakoSluzbu.Checked = false;
            }

            // If this changes the box's value, its CheckedChanged handler runs, writes the flag
            // and saves the settings file at once. nacistNastaveni later assigns the same value,
            // which raises nothing.
            if (Nastaveni.NastaveniAplikace.ZobrazitNotifikaci)
                chbx_zobrazNotifikaci_nastaveniVseobec.Checked = true;
            else
                chbx_zobrazNotifikaci_nastaveniVseobec.Checked = false;
        }
        #region udalosti
        /// <summary>
        /// Událost při načtení formuláře.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OknoNastaveni_Load(object sender, EventArgs e)
        {
            try
            {
                // The recipients page is detached from the tab control, so it is never shown and
                // is also outside the control tree that RecursiveLoading walks.
                tbcHlavni.TabPages.Remove(tabAdresati);
                // Loading can throw, e.g. when the stored language index is outside the combo's
                // items. The catch below then shows the message and leaves the dialog open with
                // whatever had been filled in up to that point.
                nacistNastaveni();
                // The separate receive interval box is shown only when the two stored intervals
                // differ. Otherwise it stays hidden, and saving copies the send interval into
                // both.
                if(Nastaveni.NastaveniAplikace.IntervalPrichozi != Nastaveni.NastaveniAplikace.IntervalOdchozi)
                {
                    txtIntervalPrijmout.Visible = true;
                    lblIntervalPrijmoutMin.Visible = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Událost při stisknutí tlačítka storno.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            // Closes without copying the form back or saving. Effects already caused by the
            // notification box, the language combo or the verify button are not undone.
            this.Close();
        }

        /// <summary>
        /// Událost při stisknutí tlačítka potvrdit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The folder check runs first, so a missing folder leaves the settings, the server and
            // the service untouched.
            if (zkontrolovatSlozky())
            {
                try
                {
                    // Copies the controls into the settings objects and, at its end, starts or
                    // stops the service. An exception part way through leaves the earlier fields
                    // changed in memory, nothing is saved, and the dialog stays open.
                    NacteniPrvkuZFormulare();
                    // This call reports its own errors and does not rethrow, so a failed server
                    // write is shown and the local save below still runs.
                    UlozeniServerovehoNastaveni();
                    // Writes the local settings file. The dialog closes only if every step before
                    // this one completed without an exception.
                    Nastaveni.NastaveniAplikace.UlozitNastaveni();
                    this.Close();
                }
                catch (Exception chyba)
                {
                    MessageBox.Show(chyba.Message, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Událost při stisknutí tlačítka použít.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPouzit_Click(object sender, EventArgs e)
        {
            // Same sequence as OK, except that the dialog stays open for further edits.
            if (zkontrolovatSlozky())
            {
                try
                {
                    NacteniPrvkuZFormulare();
                    UlozeniServerovehoNastaveni();
                    Nastaveni.NastaveniAplikace.UlozitNastaveni();
                }
                catch (Exception chyba)
                {
                    MessageBox.Show(chyba.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Povolení nebo zakázání textových polí pro parametry proxy serveru.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxNastavitProxy_CheckStateChanged(object sender, EventArgs e)
        {
            txtProxyServer.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerHeslo.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerPort.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerUzivatelskeJmeno.ReadOnly = !chbxNastavitProxy.Checked;
        }

        /// <summary>
        /// Povolení nebo zakázání položek při volbě archivace.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxOdeslaniArchivovat_CheckedChanged(object sender, EventArgs e)
        {
            // The archive folder box, its picker, the index option, the subfolder option and both
            // status icons follow this check box. zkontrolovatSlozky checks the archive folder
            // only while its box is editable.
            txtOdeslaniSlozkaArchivace.ReadOnly = !chbxOdeslaniArchivovat.Checked;
            btnOdeslaniSlozkaArchivace.Enabled = chbxOdeslaniArchivovat.Checked;
            chbxOdeslaniIndexovatArchiv.Enabled = chbxOdeslaniArchivovat.Checked;
            pbOdeslaniSlozkaArchivaceNO.Visible = chbxOdeslaniArchivovat.Checked;
            pbOdeslaniSlozkaArchivaceOK.Visible = chbxOdeslaniArchivovat.Checked;
            this.chbOdeslaniPodslozky.Enabled = this.chbxOdeslaniArchivovat.Checked;
        }

        /// <summary>
        /// Povolení nebo zakázání položky pro určení maximálního počtu dnů u uchovávání souborů o provozu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxLogMazatStareSoubory_CheckedChanged(object sender, EventArgs e)
        {
            // The day-count box becomes editable only while deleting old log files is enabled.
            txtLogPocetDnu.ReadOnly = !chbxLogMazatStareSoubory.Checked;
        }

        /// <summary>
        /// Povolení nebo zakázání položek pro tvorbu souborů dle přípon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxPrijemPouzitPriponu_CheckedChanged(object sender, EventArgs e)
        {
            // The extension edit box, the list and its three buttons follow this check box, so
            // extensions can be added, edited or removed only while it is checked.
            txtPrijemPripony.ReadOnly = !chbxPrijemPouzitPriponu.Checked;
            lvwPrijemPripony.Enabled = chbxPrijemPouzitPriponu.Checked;
            btnPrijemPridat.Enabled = chbxPrijemPouzitPriponu.Checked;
            btnPrijemSmazat.Enabled = chbxPrijemPouzitPriponu.Checked;
            btnPrijemUpravit.Enabled = chbxPrijemPouzitPriponu.Checked;
        }

        /// <summary>
        /// Povolení nebo zakázání položek u notifikací omocí emailu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxEmailZapnout_CheckedChanged(object sender, EventArgs e)
        {
            // The e-mail interval and address become editable with this check box. The interval's
            // validator checks its value only while the box is editable.
            txtEmailInterval.ReadOnly = !chbxEmailZapnout.Checked;
            txtEmailAdresa.ReadOnly = !chbxEmailZapnout.Checked;
        }

        /// <summary>
        /// Povolení nebo zakázání položek pro vytvoření logu provozu služby.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxLogVytvaretLogProvozu_CheckedChanged(object sender, EventArgs e)
        {
                // Each of the three log check boxes calls ZapnutiLogu, which looks at all three
                // together.
                ZapnutiLogu();
        }

        /// <summary>
        /// Povolení nebo zakázání položek pro vytvoření logu propojovacích informací.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxLogVytvaretLogPripojeni_CheckedChanged(object sender, EventArgs e)
        {
            ZapnutiLogu();
        }
        /// <summary>
        /// Funkce pro zapnutí a vypnutí konfiguračních komponent pro logování.
        /// </summary>
        private void ZapnutiLogu()
        {
            // The log folder settings stay usable while at least one kind of log is on. For
            // example, unchecking the debug log while the connection log is still checked changes
            // nothing. Only with all three off do they become read-only, disabled and hidden, and
            // zkontrolovatSlozky then skips the log folder because its box is read-only.
            if (chbxLogVytvaretDebugLog.CheckState == CheckState.Checked || chbxLogVytvaretLogPripojeni.CheckState == CheckState.Checked || chbxLogVytvaretLogProvozu.CheckState == CheckState.Checked)
            {
                txtLogSlozkaLogu.ReadOnly = false;
                chbxLogMazatStareSoubory.Enabled = true;
                btnLogVyberSlozku.Enabled = true;
                pbLogSlozkaLogu.Visible = true;
                pbLogSlozkaLoguOK.Visible = true;
            }
            else
            {
                txtLogSlozkaLogu.ReadOnly = true;
                chbxLogMazatStareSoubory.Enabled = false;
                btnLogVyberSlozku.Enabled = false;
                pbLogSlozkaLogu.Visible = false;
                pbLogSlozkaLoguOK.Visible = false;
            }
        }

        /// <summary>
        /// Povolení nebo zakázání položek pro uchovávání softwarových chyb.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxLogVytvaretDebugLog_CheckedChanged(object sender, EventArgs e)
        {
            ZapnutiLogu();
        }
        #endregion
        #region funkce
        /// <summary>
        /// Načtení hodnot z konfiguračního souboru nastavení aplikace.
        /// </summary>
        private void nacistNastaveni()
        {
            //nastavení hodnot z načteného konfiguračního souboru
            this.cmbJazyk.SelectedIndex = Nastaveni.NastaveniAplikace.Jazyk;
            // Assigning Checked and Text here raises the controls' change handlers when a value
            // actually changes, so the dependent read-only, enabled and icon states follow the
            // loaded values. Assigning a value equal to the current one raises nothing and keeps
            // the designer state.
            this.chbx_zobrazNotifikaci_nastaveniVseobec.Checked = Nastaveni.NastaveniAplikace.ZobrazitNotifikaci;
            this.txtAdresaServeru.Text = Nastaveni.NastaveniAplikace.AdresaServeru;
            this.txtHeslo.Text = Nastaveni.NastaveniAplikace.Heslo;
            this.txtIdUzivatele.Text = Nastaveni.NastaveniAplikace.IdUzivatele;
            this.txtIntervalOdeslat.Text = Nastaveni.NastaveniAplikace.IntervalOdchoziStr;
            this.txtIntervalPrijmout.Text = Nastaveni.NastaveniAplikace.IntervalPrichoziStr;
            this.txtLogPocetDnu.Text = Nastaveni.NastaveniAplikace.LogMazatPoDnech.ToString();
            // Setting a folder path raises its TextChanged handler, which shows the OK or the NO
            // icon depending on whether the folder exists.
            this.txtLogSlozkaLogu.Text = Nastaveni.NastaveniAplikace.LogSlozkaLogu;
            this.txtOdeslaniSlozkaArchivace.Text = Nastaveni.NastaveniAplikace.OdeslaniSlozkaArchivace;
            this.txtOdeslaniSlozkaProOdeslani.Text = Nastaveni.NastaveniAplikace.OdeslaniSlozkaOdeslani;
            this.txtPrijemSlozkaPrijem.Text = Nastaveni.NastaveniAplikace.PrijemSlozkaPrijem;
            this.txtProxyServer.Text = Nastaveni.NastaveniAplikace.ProxyServer;
            // The proxy password is copied unchanged into the masked box and back into ProxyHeslo
            // on save.
            this.txtProxyServerHeslo.Text = Nastaveni.NastaveniAplikace.ProxyHeslo;
            // The port is shown as text and read back with Convert.ToInt32, which throws on empty
            // or non-numeric text.
            this.txtProxyServerPort.Text = Nastaveni.NastaveniAplikace.ProxyPort.ToString();
            this.txtProxyServerUzivatelskeJmeno.Text = Nastaveni.NastaveniAplikace.ProxyUzivatelskeJmeno;
            this.txtUzivJmeno.Text = Nastaveni.NastaveniAplikace.UzivatelskeJmeno;
            // The three log boxes are set one after another, and each change runs ZapnutiLogu. The
            // last call decides the log folder state from all three.
            this.chbxLogMazatStareSoubory.Checked = Nastaveni.NastaveniAplikace.LogMazatStareSoubory;
            this.chbxLogVytvaretDebugLog.Checked = Nastaveni.NastaveniAplikace.LogVytvaretDebugLog;
            this.chbxLogVytvaretLogPripojeni.Checked = Nastaveni.NastaveniAplikace.LogVytvaretLogPripojeni;
            this.chbxLogVytvaretLogProvozu.Checked = Nastaveni.NastaveniAplikace.LogVytvaretLogProvozu;
            // Set after the proxy texts. When the stored flag is true, the handler makes the four
            // proxy fields editable.
            this.chbxNastavitProxy.Checked = Nastaveni.NastaveniAplikace.NastavitProxy;
            this.chbxOdeslaniArchivovat.Checked = Nastaveni.NastaveniAplikace.OdeslaniPouzitArchovat;
            this.chbxOdeslaniIndexovatArchiv.Checked = Nastaveni.NastaveniAplikace.OdeslaniIndexovatArchiv;
            this.chbxPrijemPouzitPriponu.Checked = Nastaveni.NastaveniAplikace.PrijemPouzitPrioritu;
            this.chbxPrijemIndexovat.Checked = Nastaveni.NastaveniAplikace.PrijemIndexovat;
            this.chbxPrijemUkladaniSouboruDlePripony.Checked = Nastaveni.NastaveniAplikace.PrijemUkladatSouboryDlePripony;
            this.chbxPrijemNevytvaretPodslozku.Checked = Nastaveni.NastaveniAplikace.PrijemNevytvaretPodslozku;
            this.chbOdeslaniPodslozky.Checked = Nastaveni.NastaveniAplikace.ArchivaceVytvaretPodslozky;
            // True selects the local connection button and false selects the other one.
            // NacteniPrvkuZFormulare writes the same mapping back.
            if (Nastaveni.NastaveniAplikace.VyberPripojeni)
                this.rbtnMistniPripojeni.Checked = true;
            else
                this.rbtnNastaveniZIE.Checked = true;
            // The service check box and its label are enabled only when Service is set in the
            // application settings. The box's checked state still comes from the service check in
            // the constructor.
            this.chbxNastavitJakoSluzbu.Enabled = Nastaveni.NastaveniAplikace.Service;
            this.lblService.Enabled = Nastaveni.NastaveniAplikace.Service;

            //naplnění seznamu přípon
            string priponyValue = Nastaveni.NastaveniAplikace.PrijemPripony;
            // For example, "PDF;XML;" splits into "PDF", "XML" and "". The empty piece is skipped,
            // as are the empty pieces produced by doubled separators.
            string[] rozdeleniPripon = priponyValue.Split(';');

            foreach (string pripona in rozdeleniPripon)
            {
                if (pripona != "")
                    lvwPrijemPripony.Items.Add(pripona);
            }

            // The server part is loaded last, after the local credentials are already in the
            // settings object. Its true or false result is not used here.
            this.ZobrazServerNastaveni();
        }

        /// <summary>
        /// Ověření na serveru a načtení server nastavení aplikace.
        /// </summary>
        /// <returns></returns>
        private bool ZobrazServerNastaveni()
        {
            try
            {
                // Without both a stored user name and a stored password, nothing is requested and
                // false is returned. The e-mail controls are left as they are.
                if (!String.IsNullOrEmpty(Nastaveni.NastaveniAplikace.UzivatelskeJmeno) && !String.IsNullOrEmpty(Nastaveni.NastaveniAplikace.Heslo))
                {
                    // Fetches into Nastaveni.ServerNastaveni, which the lines below read and which
                    // NacteniPrvkuZFormulare later writes to.
                    Nastaveni.NacistServerNastaveni();
                    chbxEmailZapnout.Enabled = true;
                    txtEmailInterval.Enabled = true;
                    txtEmailAdresa.Enabled = true;
                    chbxEmailZasilatDorucenky.Enabled = true;

                    chbxEmailZapnout.Checked = Nastaveni.ServerNastaveni.PosliMail;
                    // DobaPoslani is nullable. Value throws when it holds no value, which lands in
                    // the catch below and disables the e-mail controls.
                    txtEmailInterval.Text = Nastaveni.ServerNastaveni.DobaPoslani.Value.ToString();
                    txtEmailAdresa.Text = Nastaveni.ServerNastaveni.MailZakaznika;
                    chbxEmailZasilatDorucenky.Checked = Nastaveni.ServerNastaveni.ZasilatDorucenky;
                    return true;
                }
                else
                    return false;
            }
            catch (Exception chyba)
            {
                // A failure of the request or of filling the fields disables the four e-mail
                // controls and shows the message; the caller receives false.
                chbxEmailZapnout.Enabled = false;
                txtEmailInterval.Enabled = false;
                txtEmailAdresa.Enabled = false;
                chbxEmailZasilatDorucenky.Enabled = false;
                MessageBox.Show(chyba.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Spuštění služby.
        /// </summary>
        private void spustitSluzbu()
        {
            // spuštění služby
            if (chbxNastavitJakoSluzbu.Checked)
            {
                // The service is started only when the box is checked and the service is not
                // already running. It is stopped only when the box is unchecked and the service is
                // running. When the two match, nothing happens.
                if (!this.SpustenaSluzba)
                {
                    if (obsluhaSluzby.SpustitSluzbu())
                    {
                        // SpustenaSluzba changes only on success, so the next save compares the
                        // box against the actual outcome.
                        this.SpustenaSluzba = true;
                        MessageBox.Show(Resources.sluzbaSpustena, Resources.sluzbaSpusteno, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(Resources.sluzbaSpustenaChyba, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.SpustenaSluzba = false;
                        // After a failed start the box is unchecked again to show the actual
                        // state. A later save does not retry the start unless the box is checked
                        // again.
                        chbxNastavitJakoSluzbu.CheckState = CheckState.Unchecked;
                    }
                }
            }
            else if (this.SpustenaSluzba)
            {
                if (obsluhaSluzby.ZastavitSluzbu())
                {
                    this.SpustenaSluzba = false;
                    MessageBox.Show(Resources.sluzbaZastavit, Resources.sluzbaZastaveno, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    SpustenaSluzba = true;
                    MessageBox.Show(Resources.sluzbaZastavitChyba, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // After a failed stop the box is checked again and SpustenaSluzba stays true,
                    // so a later save with the box cleared tries the stop again.
                    chbxNastavitJakoSluzbu.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Vyčištění pamětových a datových prvků.
        /// </summary>
        private void vycistitString()
        {
            Nastaveni.NastaveniAplikace.PrijemPripony = String.Empty;
            Nastaveni.NastaveniAplikace.OdeslaniPripony = String.Empty;
        }

        /// <summary>
        /// Načtení hodnot z komponent formuláře do nastavení aplikace.
        /// </summary>
        private void NacteniPrvkuZFormulare()
        {
            //nastavení hodnot z formuláře
            Nastaveni.NastaveniAplikace.Jazyk = cmbJazyk.SelectedIndex;
            // Int16.Parse accepts only -32768 to 32767; the validator lets through only day counts
            // from 0 to 32767. Any exception leaves the fields assigned above already changed in
            // the settings object.
            Nastaveni.NastaveniAplikace.LogMazatPoDnech = Int16.Parse(this.txtLogPocetDnu.Text);
            Nastaveni.NastaveniAplikace.ZobrazitNotifikaci = this.chbx_zobrazNotifikaci_nastaveniVseobec.Checked;
            Nastaveni.NastaveniAplikace.AdresaServeru = this.txtAdresaServeru.Text;
            // Server-side values go into Nastaveni.ServerNastaveni and reach the server only
            // through UlozeniServerovehoNastaveni; the other values go into the local settings
            // object.
            Nastaveni.ServerNastaveni.MailZakaznika = this.txtEmailAdresa.Text;
            Nastaveni.NastaveniAplikace.Heslo = this.txtHeslo.Text;
            Nastaveni.NastaveniAplikace.IdUzivatele = this.txtIdUzivatele.Text;
            Nastaveni.NastaveniAplikace.LogSlozkaLogu = this.txtLogSlozkaLogu.Text;
            Nastaveni.NastaveniAplikace.OdeslaniSlozkaArchivace = this.txtOdeslaniSlozkaArchivace.Text;
            Nastaveni.NastaveniAplikace.OdeslaniSlozkaOdeslani = this.txtOdeslaniSlozkaProOdeslani.Text;
            Nastaveni.NastaveniAplikace.PrijemSlozkaPrijem = this.txtPrijemSlozkaPrijem.Text;
            Nastaveni.NastaveniAplikace.ProxyServer = this.txtProxyServer.Text;
            Nastaveni.NastaveniAplikace.ProxyHeslo = this.txtProxyServerHeslo.Text;
            // Empty or non-numeric port text throws here, and the caller's catch reports it.
            Nastaveni.NastaveniAplikace.ProxyPort = Convert.ToInt32(this.txtProxyServerPort.Text);
            Nastaveni.NastaveniAplikace.ProxyUzivatelskeJmeno = this.txtProxyServerUzivatelskeJmeno.Text;
            Nastaveni.NastaveniAplikace.UzivatelskeJmeno = this.txtUzivJmeno.Text;
            Nastaveni.ServerNastaveni.PosliMail = this.chbxEmailZapnout.Checked;
            Nastaveni.ServerNastaveni.ZasilatDorucenky = this.chbxEmailZasilatDorucenky.Checked;
            Nastaveni.NastaveniAplikace.LogMazatStareSoubory = this.chbxLogMazatStareSoubory.Checked;
            Nastaveni.NastaveniAplikace.LogVytvaretDebugLog = this.chbxLogVytvaretDebugLog.Checked;
            Nastaveni.NastaveniAplikace.LogVytvaretLogPripojeni = this.chbxLogVytvaretLogPripojeni.Checked;
            Nastaveni.NastaveniAplikace.LogVytvaretLogProvozu = this.chbxLogVytvaretLogProvozu.Checked;
            Nastaveni.NastaveniAplikace.NastavitProxy = this.chbxNastavitProxy.Checked;
            Nastaveni.NastaveniAplikace.OdeslaniPouzitArchovat = this.chbxOdeslaniArchivovat.Checked;
            Nastaveni.NastaveniAplikace.OdeslaniIndexovatArchiv = this.chbxOdeslaniIndexovatArchiv.Checked;
            Nastaveni.NastaveniAplikace.PrijemPouzitPrioritu = this.chbxPrijemPouzitPriponu.Checked;
            Nastaveni.NastaveniAplikace.PrijemIndexovat = this.chbxPrijemIndexovat.Checked;
            Nastaveni.NastaveniAplikace.PrijemUkladatSouboryDlePripony = this.chbxPrijemUkladaniSouboruDlePripony.Checked;
            Nastaveni.NastaveniAplikace.PrijemNevytvaretPodslozku = this.chbxPrijemNevytvaretPodslozku.Checked;
            Nastaveni.NastaveniAplikace.ArchivaceVytvaretPodslozky = this.chbOdeslaniPodslozky.Checked;
            Nastaveni.NastaveniAplikace.IntervalOdchoziStr = this.txtIntervalOdeslat.Text;
            // When the receive box is hidden, the send interval is stored for both. For example,
            // send "15" with the receive box hidden stores "15" as both intervals.
            Nastaveni.NastaveniAplikace.IntervalPrichoziStr = this.txtIntervalPrijmout.Visible == true ? this.txtIntervalPrijmout.Text : this.txtIntervalOdeslat.Text ;


            // An empty e-mail interval keeps the previous server value. The box is then refilled
            // from DobaPoslani: empty text with a stored 24 shows "24" again, and a DobaPoslani
            // without a value shows an empty box.
            if (!string.IsNullOrEmpty(this.txtEmailInterval.Text))
                Nastaveni.ServerNastaveni.DobaPoslani = int.Parse(this.txtEmailInterval.Text);
            this.txtEmailInterval.Text = Nastaveni.ServerNastaveni.DobaPoslani.ToString();
            if (this.rbtnMistniPripojeni.Checked)
                Nastaveni.NastaveniAplikace.VyberPripojeni = true;
            else
                Nastaveni.NastaveniAplikace.VyberPripojeni = false;

            // The extension string is rebuilt from scratch and each item gets a trailing
            // separator. For example, items PDF and XML give "PDF;XML;", which nacistNastaveni
            // splits back into the list.
            Nastaveni.NastaveniAplikace.PrijemPripony = String.Empty;
            foreach (ListViewItem pripona in lvwPrijemPripony.Items)
            {
                Nastaveni.NastaveniAplikace.PrijemPripony += pripona.Text + ";";
            }

            // Runs after the proxy fields above have been assigned.
            Nastaveni.PrepisUrlProxy();
            // Starting or stopping the service is part of copying the form. OK, Použít and the
            // verify button all apply the service check box; the verify button does so without
            // saving the settings file.
            spustitSluzbu();
        }

        /// <summary>
        /// Funkce zapisující server nastavení.
        /// </summary>
        private static void UlozeniServerovehoNastaveni()
        {
            try
            {
                Nastaveni.UlozServerNastaveni();
            }
            catch (Exception chyba)
            {
                MessageBox.Show(chyba.Message, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Výběr adresáře dialogovým oknem.
        /// </summary>
        /// <param name="puvodniCesta">Slouží k předání cesty, která je aktuální.</param>
        /// <returns>V případě výběru nového adresáře se vrací cesta s novým adresářem.</returns>
        private string vyberSlozky(string puvodniCesta)
        {
            FolderBrowserDialog vyberSlozky = new FolderBrowserDialog();
            // If the dialog is cancelled, the path passed in is returned, so the text box keeps
            // its current value.
            if (vyberSlozky.ShowDialog() == DialogResult.OK)
                return vyberSlozky.SelectedPath;
            else
                return puvodniCesta;
        }
        #endregion
        #region události
        /// <summary>
        /// Událost při stisknutí tlačítka pro výběru adresáře.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOdeslaniVyberSlozku_Click(object sender, EventArgs e)
        {
            // The chosen path goes through the text box, whose TextChanged handler updates the
            // folder icons.
            txtOdeslaniSlozkaProOdeslani.Text = vyberSlozky(txtOdeslaniSlozkaProOdeslani.Text);
        }

        /// <summary>
        /// Událost při stisknutí tlačítka pro výběr adresáře.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOdeslaniSlozkaArchivace_Click(object sender, EventArgs e)
        {
            txtOdeslaniSlozkaArchivace.Text = vyberSlozky(txtOdeslaniSlozkaArchivace.Text);
        }

        /// <summary>
        /// Událost při stisknutí tlačítka pro výběr adresáře.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrijemVyberSlozku_Click(object sender, EventArgs e)
        {
            txtPrijemSlozkaPrijem.Text = vyberSlozky(txtPrijemSlozkaPrijem.Text);
        }

        /// <summary>
        /// Událost při stisknutí tlačítka pro výběr adresáře.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogVyberSlozku_Click(object sender, EventArgs e)
        {
            txtLogSlozkaLogu.Text = vyberSlozky(txtLogSlozkaLogu.Text);
        }

        /// <summary>
        /// Kontrola vybraných adresářů, adresář pro log a archivaci se kontroluje jen při povoleném zápisu do textového pole.
        /// </summary>
        /// <returns>Vrací false v případě, pokud adresář neexistuje a true pokud adresář existuje nebo je povolení pro zápis do textového okna zakázáno.</returns>
        private bool zkontrolovatSlozky()
        {
            // The send and receive folders are always required. Empty text counts as missing,
            // because Directory.Exists returns false for it.
            if (!(Directory.Exists(txtOdeslaniSlozkaProOdeslani.Text)))
            {
                MessageBox.Show(Resources.chybaSlozkaNeexistuje, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The archive and log folders are checked only while their boxes are editable, which
            // their check box handlers tie to archiving and to at least one log being enabled. The
            // first failing check shows its message and returns, so the folders after it are not
            // checked.
            if (!(Directory.Exists(txtOdeslaniSlozkaArchivace.Text)) && !(txtOdeslaniSlozkaArchivace.ReadOnly))
            {
                MessageBox.Show(Resources.chybaSlozkaArchivNeexistuje, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!(Directory.Exists(txtLogSlozkaLogu.Text)) && !(txtLogSlozkaLogu.ReadOnly))
            {
                MessageBox.Show(Resources.chybaSlozkaLogNeexistuje, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!(Directory.Exists(txtPrijemSlozkaPrijem.Text)))
            {
                MessageBox.Show(Resources.chybaSlozkaPrijemNeexistuje, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Textové pole pro odeslání při změně textu (jestli existuje složka nebo ne).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOdeslaniSlozkaProOdeslani_TextChanged(object sender, EventArgs e)
        {
            // Exactly one of the two icons is shown for the current path. The archive, receive and
            // log folder handlers below follow the same pattern.
            if(!Directory.Exists(txtOdeslaniSlozkaProOdeslani.Text))
            {
                pbOdeslaniSlozkaOdeslaniNO.Visible = true;
                pbOdeslaniSlozkaOdeslaniOK.Visible = false;
            }
            else
            {
                pbOdeslaniSlozkaOdeslaniOK.Visible = true;
                pbOdeslaniSlozkaOdeslaniNO.Visible = false;
            }
        }

        /// <summary>
        /// Textové pole pro archivaci při změně textu (jestli existuje složka nebo ne).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOdeslaniSlozkaArchivace_TextChanged(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtOdeslaniSlozkaArchivace.Text))
            {
                pbOdeslaniSlozkaArchivaceNO.Visible = true;
                pbOdeslaniSlozkaArchivaceOK.Visible = false;
            }
            else
            {
                pbOdeslaniSlozkaArchivaceOK.Visible = true;
                pbOdeslaniSlozkaArchivaceNO.Visible = false;
            }
        }

        /// <summary>
        /// Textové pole pro příjem při změně textu (jestli existuje složka nebo ne).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrijemSlozkaPrijem_TextChanged(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtPrijemSlozkaPrijem.Text))
            {
                pbPrijemSlozkaPrijemNO.Visible = true;
                pbPrijemSlozkaPrijemOK.Visible = false;
            }
            else
            {
                pbPrijemSlozkaPrijemOK.Visible = true;
                pbPrijemSlozkaPrijemNO.Visible = false;
            }
        }

        /// <summary>
        /// Textové pole pro logy při změně textu (jestli existuje složka nebo ne).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLogSlozkaLogu_TextChanged(object sender, EventArgs e)
        {
            if (!Directory.Exists(txtLogSlozkaLogu.Text))
            {
                pbLogSlozkaLogu.Visible = true;
                pbLogSlozkaLoguOK.Visible = false;
            }
            else
            {
                pbLogSlozkaLoguOK.Visible = true;
                pbLogSlozkaLogu.Visible = false;
            }
        }

        /// <summary>
        /// Událost vyvolaná stisknutím tlačítka přidat v seznamu adresátů.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdresatPridat_Click(object sender, EventArgs e)
        {
            Adresat prvek = new Adresat();
            prvek.ShowDialog();
            string[] radek = { prvek.Jmeno, prvek.Id, prvek.CertSn, prvek.Sign, prvek.Encrypt};
            var polozka = new ListViewItem(radek, 0);
            
            lvwSeznamAdresatu.Items.Add(polozka);
        }

        /// <summary>
        /// Událost vyvolaná stiknutím DELETE v seznamu adresátů.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwSeznamAdresatu_KeyUp(object sender, KeyEventArgs e)
        {
            if ((lvwSeznamAdresatu.FocusedItem == null)) return;
            if (e.KeyCode == Keys.Delete)
            {
                foreach (ListViewItem prvek in lvwSeznamAdresatu.SelectedItems)
                {
                    lvwSeznamAdresatu.Items.Remove(prvek);
                }
            }
        }

        /// <summary>
        /// Událost vyvolaná dvojklikem v seznamu adresátů.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwSeznamAdresatu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lvwSeznamAdresatu.FocusedItem.Text != null && lvwSeznamAdresatu.Focused)
            {
                Adresat prvek = new Adresat(lvwSeznamAdresatu.FocusedItem.SubItems[0].Text,
                    lvwSeznamAdresatu.FocusedItem.SubItems[1].Text,
                    lvwSeznamAdresatu.FocusedItem.SubItems[2].Text,
                    lvwSeznamAdresatu.FocusedItem.SubItems[3].Text, 
                    lvwSeznamAdresatu.FocusedItem.SubItems[4].Text);
                prvek.ShowDialog();
                lvwSeznamAdresatu.FocusedItem.SubItems[0].Text = prvek.Jmeno;
                lvwSeznamAdresatu.FocusedItem.SubItems[1].Text = prvek.Id;
                lvwSeznamAdresatu.FocusedItem.SubItems[2].Text = prvek.CertSn;
                lvwSeznamAdresatu.FocusedItem.SubItems[3].Text = prvek.Sign;
                lvwSeznamAdresatu.FocusedItem.SubItems[4].Text = prvek.Encrypt;
            }
        }

        /// <summary>
        /// Událost vyvolaná stisknutím levého tlačítka v seznamu adresátů.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwSeznamAdresatu_MouseClick(object sender, MouseEventArgs e)
        {
            if (lvwSeznamAdresatu.FocusedItem.Text != null && lvwSeznamAdresatu.Focused)
            {
                btnAdresatUpravit.Enabled = true;
                btnAdresatVymazat.Enabled = true;
            }
            else
            {
                btnAdresatUpravit.Enabled = false;
                btnAdresatVymazat.Enabled = false;
            }
        }

        /// <summary>
        /// Událost vyvolaná stisknutím tlačítka upravit.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdresatUpravit_Click(object sender, EventArgs e)
        {
            if (lvwSeznamAdresatu.FocusedItem.Text != null && lvwSeznamAdresatu.Focused)
            {
                Adresat prvek = new Adresat(lvwSeznamAdresatu.FocusedItem.SubItems[0].Text, lvwSeznamAdresatu.FocusedItem.SubItems[1].Text, lvwSeznamAdresatu.FocusedItem.SubItems[2].Text, lvwSeznamAdresatu.FocusedItem.SubItems[3].Text, lvwSeznamAdresatu.FocusedItem.SubItems[4].Text);
                prvek.ShowDialog();
                lvwSeznamAdresatu.FocusedItem.SubItems[0].Text = prvek.Jmeno;
                lvwSeznamAdresatu.FocusedItem.SubItems[1].Text = prvek.Id;
                lvwSeznamAdresatu.FocusedItem.SubItems[2].Text = prvek.CertSn;
                lvwSeznamAdresatu.FocusedItem.SubItems[3].Text = prvek.Sign;
                lvwSeznamAdresatu.FocusedItem.SubItems[4].Text = prvek.Encrypt;
            }
        }

        /// <summary>
        /// Událost vyvolaná stisknutím tlačítka vymazat.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdresatVymazat_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem prvek in lvwSeznamAdresatu.SelectedItems)
            {
                lvwSeznamAdresatu.Items.Remove(prvek);
            }
        }

        /// <summary>
        /// Kontrola, jestli je přípona již v seznamu.
        /// </summary>
        /// <param name="pripona">Slouží k předání přípony a kontrole jejího obsahu.</param>
        /// <param name="lvw">Slouží k předani seznamu pro prohledání.</param>
        /// <returns></returns>
        private bool kontrolaPripon(string pripona, ListView lvw)
        {
            // Compares the upper-cased input with each item's text exactly. Items added or edited
            // here are stored upper-cased, so "pdf" matches an existing "PDF". Items loaded from
            // the settings are compared as they were stored.
            foreach (ListViewItem prvek in lvw.Items)
            {
                if (pripona.ToUpper() == prvek.Text )
                {
                    // A duplicate is reported here before false is returned, so callers show no
                    // message of their own.
                    MessageBox.Show(Resources.chybaPriponyJizZadana, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Událost pro změnu výběru v seznamu přijímacích přípon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwPrijemPripony_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Copies the focused item's text into the edit box so that Upravit starts from it.
            if(lvwPrijemPripony.SelectedItems != null)
                txtPrijemPripony.Text = lvwPrijemPripony.FocusedItem.Text;
        }

        /// <summary>
        /// Událost pro vložení přípony do seznamu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrijemPridat_Click(object sender, EventArgs e)
        {
            // Empty text is ignored. Accepted text is stored upper-cased and the box is cleared.
            if (txtPrijemPripony.Text.Length > 0 && kontrolaPripon(txtPrijemPripony.Text, lvwPrijemPripony))
            {
                lvwPrijemPripony.Items.Add(txtPrijemPripony.Text.ToUpper());
                txtPrijemPripony.Clear();
            }
        }

        /// <summary>
        /// Událost pro smazání položky ze seznamu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrijemSmazat_Click(object sender, EventArgs e)
        {
            // Removes every selected item and empties the edit box.
            if (lvwPrijemPripony.SelectedItems != null)
            {
                foreach (ListViewItem prvek in lvwPrijemPripony.SelectedItems)
                {
                    lvwPrijemPripony.Items.Remove(prvek);
                }
                txtPrijemPripony.Clear();
            }
        }

        /// <summary>
        /// Událost pro úpravu prvku v seznamu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrijemUpravit_Click(object sender, EventArgs e)
        {
            // The duplicate check covers the item being edited too, so saving it unchanged is
            // reported as already entered. The change goes to the focused item; with none, nothing changes.
            if (txtPrijemPripony.Text.Length > 0 && kontrolaPripon(txtPrijemPripony.Text, lvwPrijemPripony) && lvwPrijemPripony.Items.Count > 0 && lvwPrijemPripony.FocusedItem != null)
            {
                lvwPrijemPripony.FocusedItem.Text = txtPrijemPripony.Text.ToUpper();
                txtPrijemPripony.Clear();
            }
        }

        /// <summary>
        /// Událost pro ověření pripojení se serverem.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOveritPripojeni_Click(object sender, EventArgs e)
        {
            try
            {
                // Every field, including the typed credentials, is first copied into the settings
                // objects, because ZobrazServerNastaveni reads the stored credentials rather than
                // the text boxes. This also starts or stops the service to match its box, but
                // nothing is written to the settings file.
                NacteniPrvkuZFormulare();
                // False covers both missing credentials and a failed request. When the request
                // fails, ZobrazServerNastaveni has already shown its own message, so the
                // authentication error appears as a second message.
                if (ZobrazServerNastaveni())
                    MessageBox.Show(Resources.uspesneOvereni, Resources.oznameni, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(Resources.chybaAutentizace, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception chyba)
            {
                MessageBox.Show(chyba.Message, Resources.sluzbaChyba, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Událost pro změnu zaškrtnutí zapnutí proxy serveru.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbxNastavitProxy_CheckedChanged(object sender, EventArgs e)
        {
            // This is the handler wired to the proxy check box; the four proxy fields are editable
            // only while the box is checked.
            txtProxyServer.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerHeslo.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerPort.ReadOnly = !chbxNastavitProxy.Checked;
            txtProxyServerUzivatelskeJmeno.ReadOnly = !chbxNastavitProxy.Checked;
        }

        /// <summary>
        /// Validace políčka intervalu odeslat a příjem.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtIntevalOdeslAPrijem_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared by the send and receive interval boxes, so the box being validated is taken
            // from sender.
            TextBox pole = (TextBox)sender;
            // One trailing 's' or 'S' (seconds) is left out of the parsing, e.g. "15s" is checked as
            // "15" and stays "15s". Zero is accepted; negatives and non-numbers are not.
            string cislo = pole.Text;
            if (cislo.Length > 0 && Char.ToLower(cislo[cislo.Length - 1]) == 's')
                cislo = cislo.Substring(0, cislo.Length - 1);
            int hodnota;
            if (!int.TryParse(cislo, out hodnota) || hodnota < 0)
            {
                // Cancel keeps focus in the box until its text passes. The message is chosen by
                // the UI culture name; any other culture gets the cancel without a message.
                e.Cancel = true;
                if (Thread.CurrentThread.CurrentUICulture.Name == "cs-CZ")
                    MessageBox.Show("Zadejte počet minut celým číslem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "sk-SK")
                    MessageBox.Show("Zadajte počet minút celým číslom.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    MessageBox.Show("ENG.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validace políčka interval emailu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmailInterval_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int i;
            // The e-mail interval follows the same rule of whole numbers from zero up, without the
            // trailing-letter stripping. Only a box that can be typed into is checked: Mono validates
            // every control on closing, and the read-only or disabled box, empty on first start,
            // must not keep Storno or the close button from closing the dialog.
            if (this.txtEmailInterval.Enabled && !this.txtEmailInterval.ReadOnly &&
                (!int.TryParse(this.txtEmailInterval.Text, out i) || i < 0))
            {
                e.Cancel = true;
                if (Thread.CurrentThread.CurrentUICulture.Name == "cs-CZ")
                    MessageBox.Show("Zadejte počet hodin celým číslem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "sk-SK")
                    MessageBox.Show("Zadajte počet hodín celým číslom.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    MessageBox.Show("ENG", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validace políčka maximální doby.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLogPocetDnu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            short i;
            // Any non-negative Int16 passes here, as the save step parses this text as Int16.
            if (!short.TryParse(this.txtLogPocetDnu.Text, out i) ||
                i < 0)
            {
                e.Cancel = true;
                if (Thread.CurrentThread.CurrentUICulture.Name == "cs-CZ")
                    MessageBox.Show("Zadejte počet dnů celým číslem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "sk-SK")
                    MessageBox.Show("Zadajte počet dní celým číslom.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
                    MessageBox.Show("ENG.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Událost pro výběr jazyka.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbJazyk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs both when nacistNastaveni sets the stored index and when the user picks a
            // language, so the loaded language is applied to the controls at load as well. The
            // choice itself is stored as Jazyk only when the form is saved.
            switch (cmbJazyk.SelectedIndex)
            {
                case (int)JazykVyber.CZ:
                    this.NazevAplikace = " klient " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Nastavení aplikace";
                    this.ChangeLanguage("cs-CZ");
                    // Setting the same index again raises no further event. In the default branch,
                    // e.g. for index -1, the combo is switched to the English item, which raises
                    // the event once more and runs the EN branch.
                    this.cmbJazyk.SelectedIndex = (int)JazykVyber.CZ;
                    break;
                case (int)JazykVyber.SK:
                    this.NazevAplikace = " klient " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Nastavenia aplikácie";
                    this.ChangeLanguage("sk-SK");
                    this.cmbJazyk.SelectedIndex = (int)JazykVyber.SK;
                    break;
                case (int)JazykVyber.EN:
                    this.NazevAplikace = " client " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Application Settings";
                    this.ChangeLanguage("en-US");
                    this.cmbJazyk.SelectedIndex = (int)JazykVyber.EN;
                    break;
                default:
                    this.NazevAplikace = " client " + System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2) + " - Application Settings";
                    this.ChangeLanguage("en-US");
                    this.cmbJazyk.SelectedIndex = (int)JazykVyber.EN;
                    break;
            }
        }

        private void ChangeLanguage(string lang)
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoNastaveni));
            // Only the UI culture changes here. The CurrentCulture set in the constructor stays as
            // it was.
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture(lang);
            RecursiveLoading(this, Thread.CurrentThread.CurrentUICulture, resources);
            // The title keeps the word before its first space and gets the new suffix, which
            // begins with a space, e.g. "X" + " client 2.3.1 - Application Settings".
            this.Text = this.Text.Split(' ')[0] + this.NazevAplikace;
        }

        private void RecursiveLoading(Control parent, System.Globalization.CultureInfo cultureInfo, ComponentResourceManager resources)
        {
            // Walks the control tree depth first and re-applies each control's resources under its
            // Name, which the designer also used as the resource key. Column headers and image
            // lists are not controls and are left as they are, and the form's own entries are not
            // re-applied.
            foreach (Control control in parent.Controls)
            {
                // Reaching the language combo returns from the current level. The combo is the
                // last control added to its group box, so only the combo is skipped and it keeps
                // its items and selection.
                if (control == this.cmbJazyk)
                    return;
                resources.ApplyResources(control, control.Name, System.Threading.Thread.CurrentThread.CurrentUICulture);
                if (control.Controls.Count > 0)
                    RecursiveLoading(control, System.Threading.Thread.CurrentThread.CurrentUICulture, resources);
            }
        }

        private void chbx_zobrazNotifikaci_nastaveniVseobec_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is saved to the settings file on every toggle without waiting for OK,
            // together with everything else the settings object holds at that moment.
            if (this.chbx_zobrazNotifikaci_nastaveniVseobec.Checked)
                Nastaveni.NastaveniAplikace.ZobrazitNotifikaci = true;
            else
                Nastaveni.NastaveniAplikace.ZobrazitNotifikaci = false;

            Nastaveni.NastaveniAplikace.UlozitNastaveni();
        }

        #endregion

    }
}
