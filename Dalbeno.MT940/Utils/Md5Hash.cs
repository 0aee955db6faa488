/*
 * Hashes text with MD5 into lowercase hex.
 */
using System.Security.Cryptography;
using System.Text;

namespace Dalbeno.MT940.Utils
{
	public static class Md5Hash
	{
		public static string Compute(string text)
		{
			var md5 = new MD5CryptoServiceProvider();
			md5.ComputeHash(ASCIIEncoding.ASCII.GetBytes(text));
			byte[] result = md5.Hash;

			StringBuilder strBuilder = new StringBuilder();
			for (int i = 0; i < result.Length; i++)
			{
				// Two hex digits per byte give 32 characters.
				strBuilder.Append(result[i].ToString("x2"));
			}

			return strBuilder.ToString();
		}
		public static string Compute(string[] texts)
		{
			// Joined with no separator, so ["ab","c"] and ["a","bc"] hash alike.
			return Compute(string.Join(string.Empty, texts));
		}
	}
}
