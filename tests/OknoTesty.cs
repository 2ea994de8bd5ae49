/*
 * UI tests for the settings dialog OknoNastaveni. Each test opens the dialog on a folder prepared
 * by Pomocnik, finds controls by name, calls private event handlers through reflection, and
 * compares the texts of the message boxes they show. Server-side settings are seeded and read back
 * through Pomocnik.Server, so a web service must answer at Pomocnik.AdresaServeru. The tests cover
 * loading, saving with OK and Pouzit, folder checks, the connection check, language switching, the
 * extension list, field validation and the proxy, notification and service check boxes.
 */
namespace QuaviVel.Testy
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using QuaviVel.Klient.Server;
    using QuaviVel.Konfigurator;
    using Xunit;
    using Zpravy = QuaviVel.Konfigurator.Properties.Resources;

    /// <summary>
    /// Úlohy dialogu nastavení pod Xvfb, se stand-inem web služby (spouští jej .ci/run).
    /// </summary>
    public class OknoTesty : CeskyTest
    {
        /// <summary>
        /// Loads the folder's settings into the static Nastaveni before building the dialog, so the
        /// field values asserted later come from that folder. Any message box raised by Show fails
        /// the test here.
        /// </summary>
        private static OknoNastaveni Otevri(string slozka)
        {
            Nastaveni.NacistNastaveni(Path.Combine(slozka, "nastaveni.xml"));
            OknoNastaveni okno = new OknoNastaveni();
            Assert.Empty(Pomocnik.Zpravy(() => okno.Show()));
            return okno;
        }

        /// <summary>
        /// Find with true also searches nested containers such as tab pages. Single throws when the
        /// name is missing or repeated, so a renamed control fails at lookup.
        /// </summary>
        private static T Prvek<T>(Form okno, string jmeno) where T : Control
        {
            return (T)okno.Controls.Find(jmeno, true).Single();
        }

        /// <summary>
        /// Zavolá obsluhu události okna, jak ji volá Windows Forms; vrátí texty ukázaných MessageBoxů.
        /// </summary>
        private static System.Collections.Generic.List<string> Udalost(Form okno, string obsluha, object odesilatel = null, EventArgs e = null)
        {
            // The handler must be a private instance method of OknoNastaveni. For an unknown name
            // GetMethod returns null and Invoke then throws. Exceptions thrown inside the handler
            // arrive wrapped in TargetInvocationException.
            MethodInfo metoda = typeof(OknoNastaveni).GetMethod(obsluha, BindingFlags.NonPublic | BindingFlags.Instance);
            // A missing EventArgs becomes EventArgs.Empty. A caller that passes its own
            // CancelEventArgs can read Cancel afterwards, as the validation test does.
            return Pomocnik.Zpravy(() => metoda.Invoke(okno, new[] { odesilatel, e ?? EventArgs.Empty }));
        }

        [Fact]
        public void StartUkazeNastaveniAServerovaNastaveni()
        {
            // The trailing arguments come in name/value pairs that end up in the folder's settings
            // file, as the asserts on the interval fields show.
            string emil = Pomocnik.Uzivatel("emil", "heslo-e", "E5", "IntervalOdchoziStr", "15s", "IntervalPrichoziStr", "2", "PrijemPripony", "PDF;XML;");
            // Server-side settings are stored before the dialog opens, so loading must fill the
            // e-mail fields from the server.
            Pomocnik.Server("emil", "heslo-e", "E5").UlozNastaveni(new ServerNastaveni { PosliMail = true, DobaPoslani = 6, MailZakaznika = "emil@example.org" });

            using (OknoNastaveni okno = Otevri(emil))
            {
                Assert.Equal(Path.Combine(emil, "up"), Prvek<TextBox>(okno, "txtOdeslaniSlozkaProOdeslani").Text);
                Assert.Equal("emil", Prvek<TextBox>(okno, "txtUzivJmeno").Text);
                Assert.Equal("15s", Prvek<TextBox>(okno, "txtIntervalOdeslat").Text);
                Assert.True(Prvek<TextBox>(okno, "txtIntervalPrijmout").Visible);
                // The stored "PDF;XML;" ends with a semicolon, yet only two items appear, so the
                // empty part after it adds no item.
                Assert.Equal(new[] { "PDF", "XML" }, Prvek<ListView>(okno, "lvwPrijemPripony").Items.Cast<ListViewItem>().Select(p => p.Text));
                Assert.Equal("emil@example.org", Prvek<TextBox>(okno, "txtEmailAdresa").Text);
                Assert.Equal("6", Prvek<TextBox>(okno, "txtEmailInterval").Text);
                Assert.Equal("MediDat klient 1.0.0 - Nastavení aplikace", okno.Text);
            }
            using (Adresat adresat = new Adresat())
            {
                adresat.Show();
                Assert.Equal("Jméno:", Prvek<Label>(adresat, "label1").Text);
            }
        }

        [Fact]
        public void OkUlozSouborIServerovaNastaveniAZavre()
        {
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4");
            OknoNastaveni okno = Otevri(dana);
            Prvek<TextBox>(okno, "txtLogPocetDnu").Text = "9";
            Prvek<CheckBox>(okno, "chbxEmailZapnout").Checked = true;
            Prvek<TextBox>(okno, "txtEmailAdresa").Text = "dana@example.org";
            Prvek<TextBox>(okno, "txtEmailInterval").Text = "3";
            Prvek<CheckBox>(okno, "chbxPrijemPouzitPriponu").Checked = true;

            // No using block is needed here, because OK must close and dispose the dialog itself,
            // which the next assert checks.
            Assert.Empty(Udalost(okno, "btnOk_Click"));

            Assert.True(okno.IsDisposed);
            Nastaveni.NacistNastaveni(Path.Combine(dana, "nastaveni.xml"));
            Assert.Equal(9, Nastaveni.NastaveniAplikace.LogMazatPoDnech);
            // The extension check box is saved as PrijemPouzitPrioritu, so it is that setting that
            // is read back.
            Assert.True(Nastaveni.NastaveniAplikace.PrijemPouzitPrioritu);
            ServerNastaveni naServeru = Pomocnik.Server("dana", "heslo-d", "D4").VratNastaveni();
            Assert.True(naServeru.PosliMail);
            Assert.Equal(3, naServeru.DobaPoslani);
            Assert.Equal("dana@example.org", naServeru.MailZakaznika);
        }

        [Fact]
        public void UlozeniOdmitneChybejiciSlozky()
        {
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4");
            using (OknoNastaveni okno = Otevri(dana))
            {
                TextBox archiv = Prvek<TextBox>(okno, "txtOdeslaniSlozkaArchivace");
                TextBox odeslani = Prvek<TextBox>(okno, "txtOdeslaniSlozkaProOdeslani");
                archiv.Text = Path.Combine(dana, "neni");

                // Archiv je vypnutý (jen ke čtení), jeho složka se nekontroluje.
                Assert.Empty(Udalost(okno, "btnPouzit_Click"));
                Prvek<CheckBox>(okno, "chbxOdeslaniArchivovat").Checked = true;
                // Once archiving is on, the archive folder is checked. Its message appears alone
                // because the send folder still exists.
                Assert.Equal(new[] { Zpravy.chybaSlozkaArchivNeexistuje }, Udalost(okno, "btnPouzit_Click"));
                odeslani.Text = Path.Combine(dana, "neni");
                // With both folders missing, only the send-folder message appears, so that check
                // runs first and stops the save before the archive folder is checked.
                Assert.Equal(new[] { Zpravy.chybaSlozkaNeexistuje }, Udalost(okno, "btnPouzit_Click"));
            }
        }

        [Fact]
        public void OveritPripojeniNactePosta_ChybneHesloOdmitne()
        {
            // The server values are seeded before the dialog opens; the test expects them to reach
            // the e-mail fields only through the explicit connection check.
            Pomocnik.Server("emil", "heslo-e", "E5").UlozNastaveni(new ServerNastaveni { DobaPoslani = 4, MailZakaznika = "overeni@example.org" });
            // Bez hesla v nastavení se při otevření nic neověřuje.
            using (OknoNastaveni okno = Otevri(Pomocnik.Uzivatel("emil", "", "E5")))
            {
                Prvek<TextBox>(okno, "txtUzivJmeno").Text = "emil";
                Prvek<TextBox>(okno, "txtHeslo").Text = "heslo-e";
                Prvek<TextBox>(okno, "txtIdUzivatele").Text = "E5";
                Prvek<TextBox>(okno, "txtAdresaServeru").Text = Pomocnik.AdresaServeru;

                // A successful check shows one confirmation and loads the server's mail address
                // and interval into the fields.
                Assert.Equal(new[] { Zpravy.uspesneOvereni }, Udalost(okno, "btnOveritPripojeni_Click"));
                Assert.Equal("overeni@example.org", Prvek<TextBox>(okno, "txtEmailAdresa").Text);
                Assert.Equal("4", Prvek<TextBox>(okno, "txtEmailInterval").Text);

                Prvek<TextBox>(okno, "txtHeslo").Text = "spatne";
                // A wrong password shows two boxes in this order, a connection error and then an
                // authentication error, and leaves the e-mail address field disabled.
                Assert.Equal(new[] { Zpravy.chybaNavazaniSpojeniSeServerem, Zpravy.chybaAutentizace }, Udalost(okno, "btnOveritPripojeni_Click"));
                Assert.False(Prvek<TextBox>(okno, "txtEmailAdresa").Enabled);
            }
        }

        [Fact]
        public void AnglictinaPrejmenujeDialogIZpravyAPlatiPriDalsimStartu()
        {
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4");
            using (OknoNastaveni okno = Otevri(dana))
            {
                // Choosing English relabels the dialog immediately, before anything is saved.
                Prvek<ComboBox>(okno, "cmbJazyk").SelectedIndex = (int)JazykVyber.EN;

                Assert.Equal("Cancel", Prvek<Button>(okno, "btnStorno").Text);
                Assert.Equal("MediDat client 1.0.0 - Application Settings", okno.Text);
                Assert.Empty(Udalost(okno, "btnPouzit_Click"));
            }
            // The second opening starts in English, so Pouzit has stored the language in the
            // settings file.
            using (OknoNastaveni okno = Otevri(dana))
            {
                Assert.Equal("Cancel", Prvek<Button>(okno, "btnStorno").Text);
                // An empty receive folder is reported as missing, and the message already uses the
                // English text.
                Prvek<TextBox>(okno, "txtPrijemSlozkaPrijem").Text = "";
                Assert.Equal(new[] { "The folder to receive into does not exist." }, Udalost(okno, "btnPouzit_Click"));
            }
        }

        [Fact]
        public void PriponyPridatUpravitSmazatDuplicitaAUlozeni()
        {
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4");
            using (OknoNastaveni okno = Otevri(dana))
            {
                TextBox pripona = Prvek<TextBox>(okno, "txtPrijemPripony");
                ListView seznam = Prvek<ListView>(okno, "lvwPrijemPripony");
                Prvek<TabControl>(okno, "tbcHlavni").SelectedIndex = 2;
                Prvek<CheckBox>(okno, "chbxPrijemPouzitPriponu").Checked = true;
                foreach (string text in new[] { "pdf", "xml", "doc" })
                {
                    pripona.Text = text;
                    Udalost(okno, "btnPrijemPridat_Click");
                }
                // "Pdf" is rejected as a duplicate of "pdf": entries are stored upper-case and the
                // comparison ignores case.
                pripona.Text = "Pdf";
                Assert.Equal(new[] { Zpravy.chybaPriponyJizZadana }, Udalost(okno, "btnPrijemPridat_Click"));

                // Bez vybrané položky se nic neupraví.
                pripona.Text = "txt";
                Udalost(okno, "btnPrijemUpravit_Click");
                Assert.Equal(new[] { "PDF", "XML", "DOC" }, seznam.Items.Cast<ListViewItem>().Select(p => p.Text));

                ListViewItem posledni = seznam.Items[2];
                // Upravit replaces the focused item, not a selected one, so "DOC" becomes "TXT".
                seznam.FocusedItem = posledni;
                Udalost(okno, "btnPrijemUpravit_Click");
                Assert.Equal("TXT", posledni.Text);
                // Selecting an item copies its text into the text box.
                posledni.Selected = true;
                Assert.Equal("TXT", pripona.Text);
                // Deleting the selected "TXT" leaves PDF and XML, which are saved with a trailing
                // semicolon, as the assert after the dialog closes checks.
                Udalost(okno, "btnPrijemSmazat_Click");

                Assert.Empty(Udalost(okno, "btnPouzit_Click"));
            }
            Assert.Contains("<PrijemPripony>PDF;XML;</PrijemPripony>", File.ReadAllText(Path.Combine(dana, "nastaveni.xml")));
        }

        [Fact]
        public void KontrolaIntervaluAPoctuDnu()
        {
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4");
            using (OknoNastaveni okno = Otevri(dana))
            {
                TextBox interval = Prvek<TextBox>(okno, "txtIntervalOdeslat");
                // One CancelEventArgs is reused: Cancel stays false after the valid "15s" and
                // becomes true after "x", which in Windows Forms keeps focus in the box.
                CancelEventArgs e = new CancelEventArgs();
                interval.Text = "15s";
                Assert.Empty(Udalost(okno, "txtIntevalOdeslAPrijem_Validating", interval, e));
                Assert.False(e.Cancel);
                Assert.Equal("15s", interval.Text);

                interval.Text = "x";
                Assert.Equal(new[] { "Zadejte počet minut celým číslem." }, Udalost(okno, "txtIntevalOdeslAPrijem_Validating", interval, e));
                Assert.True(e.Cancel);
                // "1.5" is rejected as not a whole number of hours, and "-1" shows that negative
                // day counts are rejected too.
                Prvek<TextBox>(okno, "txtEmailInterval").Text = "1.5";
                Assert.Equal(new[] { "Zadejte počet hodin celým číslem." }, Udalost(okno, "txtEmailInterval_Validating", null, new CancelEventArgs()));
                Prvek<TextBox>(okno, "txtLogPocetDnu").Text = "-1";
                Assert.Equal(new[] { "Zadejte počet dnů celým číslem." }, Udalost(okno, "txtLogPocetDnu_Validating", null, new CancelEventArgs()));
            }
        }

        [Fact]
        public void ZaskrtavatkaProxyUpozorneniASluzba()
        {
            // The extra "Service" pair set to true is what this test relies on for the service
            // check box to be enabled.
            string dana = Pomocnik.Uzivatel("dana", "heslo-d", "D4", "Service", "true");
            using (OknoNastaveni okno = Otevri(dana))
            {
                Prvek<CheckBox>(okno, "chbxNastavitProxy").Checked = true;
                // Checking the proxy box makes the proxy server field editable.
                Assert.False(Prvek<TextBox>(okno, "txtProxyServer").ReadOnly);

                Prvek<CheckBox>(okno, "chbx_zobrazNotifikaci_nastaveniVseobec").Checked = true;
                // The notification box writes the settings file at once, without a Pouzit click.
                Assert.Contains("<ZobrazitNotifikaci>true</ZobrazitNotifikaci>", File.ReadAllText(Path.Combine(dana, "nastaveni.xml")));

                // Mono nemá správce služeb: spuštění selže s vlastní zprávou a zaškrtnutí se vrátí.
                CheckBox sluzba = Prvek<CheckBox>(okno, "chbxNastavitJakoSluzbu");
                Assert.True(sluzba.Enabled);
                sluzba.Checked = true;
                // Checking the box alone shows nothing; the failure comes only when Pouzit applies
                // the setting, and the box is then cleared.
                Assert.Equal(new[] { Zpravy.sluzbaSpustenaChyba }, Udalost(okno, "btnPouzit_Click"));
                Assert.False(sluzba.Checked);
            }
        }
    }
}
