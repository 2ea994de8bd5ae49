/*
 * Computes a table-driven CRC-32: the 256-entry table is built once, and each input byte then
 * indexes it with the low byte of the running value XOR that byte.
 */
namespace QuaviVel.Utils
{
    /// <summary>
    /// Kontrolní součet CRC-32 (polynom 0xEDB88320, jako u ZIP).
    /// </summary>
    public static class Crc32
    {
        private static readonly uint[] tabulka = VytvorTabulku();

        private static uint[] VytvorTabulku()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                t[i] = c;
            }
            return t;
        }

        /// <summary>
        /// Spočítá CRC-32 dat.
        /// </summary>
        public static uint Spocitej(byte[] data)
        {
            // The value starts at all ones and is inverted at the end. An empty array therefore
            // gives 0xFFFFFFFF ^ 0xFFFFFFFF = 0, and a null array throws when the foreach begins.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc = tabulka[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFF;
        }
    }
}
