/*
 * Client tests: the CRC-32 of the ASCII digits 1 to 9 must equal the known check value, and a send
 * run against a closed port must leave the queued file in place and write a WebException to the
 * error log.
 */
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
            // Port 1 on the loopback address is used as an address that refuses connections, so
            // the send is expected to fail.
            string slozka = Pomocnik.Uzivatel("anna", "heslo-a", "A1", "AdresaServeru", "http://127.0.0.1:1/Server.asmx");
            string soubor = Pomocnik.Soubor(slozka, "up/42/a.txt", Encoding.ASCII.GetBytes("ahoj"));

            Pomocnik.Klient("-c", Path.Combine(slozka, "nastaveni.xml"), "-s");

            Assert.True(File.Exists(soubor));
            Assert.Contains("WebException", File.ReadAllText(Pomocnik.CestaLogu(slozka, "_ErrorLog.log")));
        }
    }
}
