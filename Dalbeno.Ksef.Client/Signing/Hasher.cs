/*
 * Hashes a whole seekable stream with SHA-256 or MD5 and leaves the stream rewound for its next
 * reader.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Dalbeno.Ksef.Client.Signing
{
    internal class Hasher
    {
        internal byte[] ComputeSha256Hash(Stream stream)
        {
            return ComputeHash(stream, SHA256.Create);
        }

        internal byte[] ComputeMd5Hash(Stream stream)
        {
            return ComputeHash(stream, MD5.Create);
        }

        private byte[] ComputeHash(Stream stream, Func<HashAlgorithm> createHashAlgorithm )
        {
            using (var memoryStream = new MemoryStream())
            {
                // Rewinding before and after the copy means the digest covers the full content
                // wherever the caller left the position; this requires a seekable stream.
                stream.Position = 0;
                stream.CopyTo(memoryStream);
                stream.Position = 0;

                memoryStream.Position = 0;
                using (var hashAlgorithm = createHashAlgorithm())
                {
                    return hashAlgorithm.ComputeHash(memoryStream);
                }
            }
        }
    }
}
