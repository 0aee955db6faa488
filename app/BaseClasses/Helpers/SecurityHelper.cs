using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// AES encryption of a text under a pass phrase; the result is Base64 of salt, IV and cipher
    /// text, so each call gives another text for the same input.
    /// </summary>
    public static class SecurityHelper
    {
        private const int SaltSize = 16;
        private const int Iterations = 10000;

        public static string EncryptString(string passPhrase, string text)
        {
            var salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (var aes = CreateAes(passPhrase, salt))
            using (var output = new MemoryStream())
            {
                aes.GenerateIV();
                output.Write(salt, 0, salt.Length);
                output.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var data = Encoding.UTF8.GetBytes(text);
                    crypto.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static string DecryptString(string passPhrase, string encrypted)
        {
            var data = Convert.FromBase64String(encrypted);
            var salt = new byte[SaltSize];
            Array.Copy(data, salt, SaltSize);
            using (var aes = CreateAes(passPhrase, salt))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                var offset = SaltSize + iv.Length;
                using (var input = new MemoryStream(data, offset, data.Length - offset))
                using (var crypto = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (var reader = new StreamReader(crypto, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        private static Aes CreateAes(string passPhrase, byte[] salt)
        {
            var aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
            {
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }
    }
}
