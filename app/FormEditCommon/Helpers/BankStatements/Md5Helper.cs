/*
 * Returns the MD5 hash of a string as 32 lowercase hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace FormEditCommon.Helpers.BankStatements
{
    public static class Md5Helper
    {
        public static string Compute(string text)
        {
            var md5 = new MD5CryptoServiceProvider();
            // Each character outside ASCII is encoded as '?', so strings that differ only in such
            // characters hash alike.
            md5.ComputeHash(Encoding.ASCII.GetBytes(text));

            var result = md5.Hash;
            var builder = new StringBuilder();

            for (int i = 0; i < result.Length; i++)
            {
                builder.Append(result[i].ToString("x2"));
            }

            return builder.ToString();
        }
    }
}
