/*
 * Generates and applies the session's symmetric encryption. GenerateKsefEncryptionKey makes a
 * random 256-bit key and IV and wraps the key with RSA public parameters from the provider.
 * EncryptStream encrypts content with that same key and IV. Both configure Rijndael the same way
 * (128-bit block, which matches AES, with CBC and PKCS7), so data is encrypted under the
 * parameters the wrapped key was made for.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Dalbeno.Ksef.Client.Signing
{
    internal class KsefEncryptor
    {
        private readonly IRsaParametersProvider _rsaParametersProvider;

        internal KsefEncryptor(IRsaParametersProvider rsaParametersProvider)
        {
            _rsaParametersProvider = rsaParametersProvider;
        }

        internal KsefEncryptionKey GenerateKsefEncryptionKey()
        {
            using (var symmetricAlgorithm = CreateSymmetricAlgorithm())
            {
                symmetricAlgorithm.KeySize = 256;
                symmetricAlgorithm.BlockSize = 128;
                symmetricAlgorithm.Mode = CipherMode.CBC;
                symmetricAlgorithm.Padding = PaddingMode.PKCS7;

                symmetricAlgorithm.GenerateIV();
                symmetricAlgorithm.GenerateKey();

                // Only the key is wrapped; the IV travels unencrypted inside KsefEncryptionKey.
                var encryptedKey = EncryptWithServiceCertPublicKey(symmetricAlgorithm.Key);

                return new KsefEncryptionKey(symmetricAlgorithm.Key, symmetricAlgorithm.IV, encryptedKey);
            }
        }

        internal MemoryStream EncryptStream(Stream input, KsefEncryptionKey ksefEncryptionKey)
        {
            using (var symmetricAlgorithm = CreateSymmetricAlgorithm())
            {
                symmetricAlgorithm.KeySize = 256;
                symmetricAlgorithm.BlockSize = 128;
                symmetricAlgorithm.Mode = CipherMode.CBC;
                symmetricAlgorithm.Padding = PaddingMode.PKCS7;

                symmetricAlgorithm.Key = ksefEncryptionKey.Key;
                symmetricAlgorithm.IV = ksefEncryptionKey.IV;

                using (var encryptor = symmetricAlgorithm.CreateEncryptor())
                {

                        using (var cypherStream = new MemoryStream())
                        {
                            using (var cryptoStream =
                                new CryptoStream(cypherStream, encryptor, CryptoStreamMode.Write))
                            {
                                int data;
                                // Reads from the input's current position to its end, one byte at
                                // a time.
                                while ((data = input.ReadByte()) != -1)
                                {
                                    cryptoStream.WriteByte((byte) data);
                                }

                                // Writes the final padded block. With PKCS7, a 100-byte input
                                // yields 112 bytes of ciphertext and a 32-byte input yields 48,
                                // because a full padding block is added.
                                cryptoStream.FlushFinalBlock();
                                
                                cypherStream.Flush();
                                cypherStream.Position = 0;

                                // Rewinds the caller's input so it can be read again, which
                                // requires a seekable stream.
                                input.Position = 0;

                                // The ciphertext is copied to a new stream so it survives disposal
                                // of the crypto and cipher streams.
                                var result = new MemoryStream();
                                cypherStream.CopyTo(result);
                                result.Position = 0;
                                return result;

                            }
                        }
                }
            }
        }

        internal byte[] EncryptWithServiceCertPublicKey(byte[] data)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(_rsaParametersProvider.GetRsaParameters());
                // False selects PKCS#1 v1.5 padding. The output is as long as the RSA modulus, so
                // a 2048-bit key turns the 32-byte session key into 256 bytes.
                return rsa.Encrypt(data, false);
            }
        }

        private static SymmetricAlgorithm CreateSymmetricAlgorithm()
        {
            return new RijndaelManaged();
        }
    }
}
