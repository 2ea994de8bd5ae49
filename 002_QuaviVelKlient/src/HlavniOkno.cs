/*
 * Main client window that, once loaded, creates the proxy, checks the version and the connection,
 * and then drives two Windows Forms timers, one for sending queued files and one for receiving
 * waiting files. Each tick calls the proxy's one-file-per-call method in a loop until it returns
 * false, and refreshes three status labels after every file from the per-round and running totals
 * the proxy keeps. The timers tick on the UI thread, so the window does not respond until a round
 * ends. Closing removes the tray icon and calls the connection log with false.
 */
namespace QuaviVel.Klient
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using static QuaviVel.Konfigurator.Nastaveni;

    /// <summary>
    /// Hlavní okno klienta. V intervalech z nastavení odesílá a přijímá soubory.
    /// </summary>
    public class HlavniOkno : Form
    {
        private IContainer components;
        private Timer tmrOdeslani;
        private Timer tmrPrijem;
        private Label lblSoubor;
        private Label lblOdeslano;
        private Label lblStazeno;
        private NotifyIcon ntfOznameni;
        private Proxy klient;

        public HlavniOkno()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Vytvoří klienta, zkontroluje verzi a připojení a spustí časovače.
        /// </summary>
        private void HlavniOkno_Load(object sender, EventArgs e)
        {
            // klient must be assigned before the timers start, because both tick handlers use it
            // without a null check.
            this.klient = Program.VytvorKlienta();
            this.klient.KontrolaVerze();
            // The log call takes three states: true after a successful check here, null after a
            // failed one, and false when the window closes.
            if (this.klient.OverPripojeni())
                Log.ZalogujPripojeni(true);
            else
                Log.ZalogujPripojeni(null);

            // Both intervals are in milliseconds; the tests show the default one-minute setting as
            // 60000. Timer.Interval throws for values below 1.
            this.tmrOdeslani.Interval = NastaveniAplikace.IntervalOdchozi;
            this.tmrPrijem.Interval = NastaveniAplikace.IntervalPrichozi;
            this.tmrOdeslani.Start();
            this.tmrPrijem.Start();
        }

        private void HlavniOkno_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing the icon removes it from the tray at once instead of leaving it there
            // until the process ends.
            this.ntfOznameni.Dispose();
            Log.ZalogujPripojeni(false);
        }

        /// <summary>
        /// Kolo odesílání: odešle po jednom všechny soubory ze složky pro odeslání.
        /// </summary>
        private void tmrOdeslani_Tick(object sender, EventArgs e)
        {
            // Cleared at the start of every round so no value set earlier on the proxy carries
            // into this round.
            this.klient.OdeslaniPoJednomAdresareId = null;
            // The loop ends when the call returns false. Labels are refreshed after each file, so
            // progress is visible during a long round, and once more afterwards, so the final
            // state is shown even when nothing was sent.
            while (this.klient.PosliDalsiSoubor(NastaveniAplikace.OdeslaniSlozkaOdeslani,
                                                NastaveniAplikace.PouzitArchivace,
                                                NastaveniAplikace.OdeslaniIndexovatArchiv,
                                                NastaveniAplikace.ArchivaceVytvaretPodslozky))
            {
                this.ZobrazStav();
            }
            this.ZobrazStav();
        }

        /// <summary>
        /// Kolo příjmu: stáhne po jednom všechny čekající soubory.
        /// </summary>
        private void tmrPrijem_Tick(object sender, EventArgs e)
        {
            while (this.klient.StahniDalsiSoubor(NastaveniAplikace.PrijemSlozkaPrijem,
                                                 NastaveniAplikace.PouzitePriorityStazeni,
                                                 !NastaveniAplikace.PrijemNevytvaretPodslozku,
                                                 NastaveniAplikace.PrijemUkladatSouboryDlePripony,
                                                 NastaveniAplikace.PrijemIndexovat))
            {
                this.ZobrazStav();
            }
            this.ZobrazStav();

            // Read as the count for this round, the same way ZobrazStav treats StatistikaPrenosu.
            // A round that received nothing shows no balloon.
            int prijato = this.klient.StatistikaPrenosu.StahnutoPocetOperaci;
            if (prijato > 0 && NastaveniAplikace.ZobrazitNotifikaci)
            {
                this.ntfOznameni.ShowBalloonTip(5000, this.Text, string.Format("Přijato souborů: {0}", prijato), ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// "kolo" holds this round's counts and "celkem" holds the running totals; each label shows
        /// done, attempted and failed for both.
        /// </summary>
        private void ZobrazStav()
        {
            StatistikaPrenosu kolo = this.klient.StatistikaPrenosu;
            StatistikaPrenosu celkem = this.klient.CelkovaStatistikaPrenosu;
            this.lblSoubor.Text = string.Format("Soubor: {0} ({1})", this.klient.JmenoSouboru, this.klient.PocetSouboru);
            this.lblOdeslano.Text = string.Format("Odesláno: {0} z {1}, chyb {2} (celkem {3} z {4}, chyb {5})",
                kolo.PoslanoPocetOperaci, kolo.PosilanoCelkem, kolo.PoslanoPocetChyb,
                celkem.PoslanoPocetOperaci, celkem.PosilanoCelkem, celkem.PoslanoPocetChyb);
            this.lblStazeno.Text = string.Format("Staženo: {0} z {1}, chyb {2} (celkem {3} z {4}, chyb {5})",
                kolo.StahnutoPocetOperaci, kolo.StahovanoCelkem, kolo.StahnutoPocetChyb,
                celkem.StahnutoPocetOperaci, celkem.StahovanoCelkem, celkem.StahnutoPocetChyb);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timers and the icon are created with the components container, so Dispose frees
        /// them. The timers stay disabled here and start only in Load, after their intervals are
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tmrOdeslani = new Timer(this.components);
            this.tmrPrijem = new Timer(this.components);
            this.lblSoubor = new Label();
            this.lblOdeslano = new Label();
            this.lblStazeno = new Label();
            this.ntfOznameni = new NotifyIcon(this.components);
            base.SuspendLayout();
            this.tmrOdeslani.Tick += new EventHandler(this.tmrOdeslani_Tick);
            this.tmrPrijem.Tick += new EventHandler(this.tmrPrijem_Tick);
            this.lblSoubor.Location = new Point(12, 12);
            this.lblSoubor.Name = "lblSoubor";
            this.lblSoubor.Size = new Size(460, 20);
            this.lblSoubor.Text = "Soubor:";
            this.lblOdeslano.Location = new Point(12, 40);
            this.lblOdeslano.Name = "lblOdeslano";
            this.lblOdeslano.Size = new Size(460, 20);
            this.lblOdeslano.Text = "Odesláno: 0";
            this.lblStazeno.Location = new Point(12, 68);
            this.lblStazeno.Name = "lblStazeno";
            this.lblStazeno.Size = new Size(460, 20);
            this.lblStazeno.Text = "Staženo: 0";
            this.ntfOznameni.Icon = SystemIcons.Information;
            this.ntfOznameni.Text = "MediDat klient";
            this.ntfOznameni.Visible = true;
            base.ClientSize = new Size(484, 100);
            base.Controls.Add(this.lblSoubor);
            base.Controls.Add(this.lblOdeslano);
            base.Controls.Add(this.lblStazeno);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "HlavniOkno";
            this.Text = "MediDat klient";
            base.Load += new EventHandler(this.HlavniOkno_Load);
            base.FormClosed += new FormClosedEventHandler(this.HlavniOkno_FormClosed);
            base.ResumeLayout(false);
        }
    }
}
