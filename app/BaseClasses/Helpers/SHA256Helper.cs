using System.Security.Cryptography;
using System.Text;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Produces a lowercase hex SHA-256 digest of UTF-8 text.
    /// </summary>
    public static class SHA256Helper
    {

        /// <summary>
        /// Liczy skrót SHA256 dla tekstu wejściowego.
        /// </summary>
        /// <param name="text">Tekst z wejścia.</param>
        /// <returns>Łańcuch znaków reprezentujący skrót SHA256 dostarczonego tekstu.</returns>
        public static string Hash(string text)
        {
            // Null is hashed as the empty string, so null and "" give the same digest.
            if (text == null)
            {
                text = string.Empty;
            }

            using (var sha256 = SHA256.Create())
            {
                var textBytes = Encoding.UTF8.GetBytes(text);
                var hashBytes = sha256.ComputeHash(textBytes);

                // 32 hash bytes become 64 hex characters.
                return Bytes2Base16(hashBytes);
            }
        }

        /// <summary>
        ///   Konwertuje łańcuch bajtów na ciąg znaków base16 zapisany małymi literami (tj. 0-9/a-f).
        /// </summary>
        /// <param name="a"> Łańcuch bajtów do przekonwertowania.</param>
        /// <returns>Zkonwertowane znaki base16</returns>
        private static string Bytes2Base16(byte[] a)
        {
            var sb = new StringBuilder();
            foreach (var b in a)
            {
                // "x2" keeps the leading zero, e.g. byte 10 gives "0a", so every byte is exactly
                // two characters.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
