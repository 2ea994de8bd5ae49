namespace QuaviVel.Testy
{
    using System.IO;
    using System.Text;
    using QuaviVel.Utils;
    using Xunit;

    public class KlientTesty : CeskyTest
    {
        [Fact]
        public void Crc32DavaKontrolniHodnotu()
        {
            Assert.Equal(0xCBF43926u, Crc32.Spocitej(Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void OdeslaniNaZavrenyPortNechaSouborAZapiseChybu()
        {
            string slozka = Pomocnik.NovaSlozka("up/42", "log");
            string soubor = Path.Combine(slozka, "up", "42", "a.txt");
            File.WriteAllText(soubor, "ahoj");
            string nastaveni = Pomocnik.Nastaveni(slozka,
                "AdresaServeru", "http://127.0.0.1:1/Server.asmx",
                "OdeslaniSlozkaOdeslani", Path.Combine(slozka, "up"),
                "LogVytvaretDebugLog", "true",
                "LogSlozkaLogu", Path.Combine(slozka, "log"));

            Pomocnik.Klient("-c", nastaveni, "-s");

            Assert.True(File.Exists(soubor));
            string[] logy = Directory.GetFiles(Path.Combine(slozka, "log"), "*_ErrorLog.log");
            Assert.Contains("WebException", File.ReadAllText(Assert.Single(logy)));
        }
    }
}
