/*
 * Settings tests cover four cases: a default file is created when none exists, a saved change
 * survives a reload, a named file that is missing is rejected, and interval strings are parsed.
 * Parallel runs are turned off for the whole assembly because the tests share the static
 * Nastaveni.NastaveniAplikace and fixed file paths.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviVel.Testy
{
    using System.IO;
    using System.Windows.Forms;
    using QuaviVel.Konfigurator;
    using Xunit;

    public class NastaveniTesty : CeskyTest
    {
        [Fact]
        public void ChybejiciVychoziSouborSeVytvoriSVychozimiHodnotami()
        {
            // Pod Mono je to soubor tohoto jména v pracovní složce.
            string soubor = @"C:\MediDat\nastaveni.xml";
            // Deleting the file first forces the missing-file path. File.Delete does not throw
            // when only the file is absent.
            File.Delete(soubor);

            // A null path selects the default file location, which the asserts below check.
            Nastaveni.NacistNastaveni(null);

            Assert.True(File.Exists(soubor));
            Assert.Equal((int)JazykVyber.CZ, Nastaveni.NastaveniAplikace.Jazyk);
            Assert.Equal(60000, Nastaveni.NastaveniAplikace.IntervalOdchozi);
            Assert.Equal(@"C:\MediDat\Upload", Nastaveni.NastaveniAplikace.OdeslaniSlozkaOdeslani);

            // Pole intervalu e-mailů je při prvním startu prázdné a jen ke čtení; Storno přesto zavře dialog.
            OknoNastaveni okno = new OknoNastaveni();
            // Pomocnik.Zpravy returns the message box texts shown during the action, so an empty
            // result means neither showing the dialog nor Storno raised a message.
            Assert.Empty(Pomocnik.Zpravy(() =>
            {
                okno.Show();
                ((Button)okno.Controls["btnStorno"]).PerformClick();
            }));
            Assert.True(okno.IsDisposed);
        }

        [Fact]
        public void UlozenaZmenaSeZnovuNacte()
        {
            string soubor = Pomocnik.Nastaveni(Pomocnik.NovaSlozka());
            Nastaveni.NacistNastaveni(soubor);
            Nastaveni.NastaveniAplikace.LogMazatPoDnech = 7;
            Nastaveni.NastaveniAplikace.IntervalPrichoziStr = "15s";
            Nastaveni.NastaveniAplikace.Heslo = "tajne-heslo";
            Nastaveni.NastaveniAplikace.ProxyHeslo = "tajne-proxy";
            Nastaveni.NastaveniAplikace.UlozitNastaveni();

            // The passwords must not appear as written in the file, yet the asserts that follow
            // expect them back unchanged after a reload.
            Assert.DoesNotContain("tajne", File.ReadAllText(soubor));
            Nastaveni.NacistNastaveni(soubor);
            Assert.Equal("tajne-heslo", Nastaveni.NastaveniAplikace.Heslo);
            Assert.Equal("tajne-proxy", Nastaveni.NastaveniAplikace.ProxyHeslo);

            Assert.Equal(7, Nastaveni.NastaveniAplikace.LogMazatPoDnech);
            // "15s" is read as 15 seconds, so 15 × 1000 = 15000 ms.
            Assert.Equal(15000, Nastaveni.NastaveniAplikace.IntervalPrichozi);
        }

        [Fact]
        public void ChybejiciSouborSNastavenimOdmitneSeZpravou()
        {
            // Unlike the null path, a named file that does not exist is not created; a plain
            // Exception carries the resource text.
            System.Exception chyba = Assert.Throws<System.Exception>(() => Nastaveni.NacistNastaveni("neexistuje.xml"));

            Assert.Equal(QuaviVel.Konfigurator.Properties.Resources.chybaConfigSouborNenalezen, chyba.Message);
        }

        [Fact]
        public void IntervalJeVSekundachSeS_JinakVMinutach_NeplatnyJeMinuta()
        {
            Nastaveni nastaveni = Nastaveni.NastaveniAplikace;

            // Worked cases: "15s" gives 15 × 1000 = 15000 ms, "2" is read as minutes and gives 2 ×
            // 60000 = 120000, and "x" cannot be parsed and falls back to one minute, 60000.
            nastaveni.IntervalOdchoziStr = "15s";
            Assert.Equal(15000, nastaveni.IntervalOdchozi);
            nastaveni.IntervalOdchoziStr = "2";
            Assert.Equal(120000, nastaveni.IntervalOdchozi);
            nastaveni.IntervalOdchoziStr = "x";
            Assert.Equal(60000, nastaveni.IntervalOdchozi);
        }
    }
}
