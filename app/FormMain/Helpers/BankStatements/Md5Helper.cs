/*
 * Returns the MD5 hash of a string as 32 uppercase hexadecimal characters, two per hash byte.
 */
using System.Security.Cryptography;
using System.Text;

namespace FormMain.Helpers.BankStatements
{
    public static class Md5Helper
    {
        #region Public methods

        public static string Compute(string text)
        {
            var hash = new MD5CryptoServiceProvider();
            // ASCII encoding turns non-ASCII characters, such as Polish letters, into '?', so
            // texts differing only there hash alike.
            hash.ComputeHash(Encoding.ASCII.GetBytes(text));

            var hashedBytes = hash.Hash;
            var sb = new StringBuilder();
            foreach (var i in hashedBytes)
            {
                sb.Append(i.ToString("X2"));
            }
            return sb.ToString();
        }

        #endregion
    }
}
