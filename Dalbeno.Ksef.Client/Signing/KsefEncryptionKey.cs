/*
 * Carries one session's symmetric key and IV, that key encrypted under the service's RSA public
 * key, and Base64 forms for request bodies.
 */
using System;

namespace Dalbeno.Ksef.Client.Signing
{
    internal class KsefEncryptionKey
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;
        private readonly byte[] _encryptedKey;

        internal KsefEncryptionKey(byte[] key, byte[] iv, byte[] encryptedKey)
        {
            _key = key;
            _iv = iv;
            _encryptedKey = encryptedKey;
        }

        internal byte[] Key => _key;

        internal byte[] IV => _iv;

        internal byte[] EncryptedKey => _encryptedKey;

        /// <summary>
        /// A 16-byte IV becomes a 24-character Base64 string.
        /// </summary>
        internal string IVBase64 => Base64Encode(IV);

        internal string EncryptedKeyBase64 => Base64Encode(EncryptedKey);

        private string Base64Encode(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }
}
