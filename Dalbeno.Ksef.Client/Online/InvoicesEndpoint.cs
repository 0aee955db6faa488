/*
 * Sends, downloads and checks the status of single invoices within an online session. Send
 * serializes a Faktura to a memory stream and records the plain size and SHA-256 hash. It then
 * sends either the raw bytes or, when a session key is present, the bytes encrypted with
 * KsefEncryptor together with their own size and hash. Get deserializes the returned stream back
 * into a Faktura. Every remote call goes through CaptureRequestInApiException on the shared
 * InvoiceClient.
 */
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.Client.Signing;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Dalbeno.Ksef.Client.Online
{
    /// <summary>
    /// All dependencies are set once in the constructor; a null encryption key switches Send to
    /// plain payloads.
    /// </summary>
    public class InvoicesEndpoint : IInvoicesEndpoint
    {
        private readonly InvoiceClient _invoiceClient;
        private readonly KsefEncryptor _encryptor;
        private readonly Serializer _serializer;
        private readonly KsefEncryptionKey _ksefEncryptionKey;
        private readonly Hasher _hasher;

        internal InvoicesEndpoint(InvoiceClient invoiceClient, KsefEncryptor encryptor, Serializer serializer,
            KsefEncryptionKey ksefEncryptionKey, Hasher hasher)
        {
            _invoiceClient = invoiceClient;
            _encryptor = encryptor;
            _serializer = serializer;
            _ksefEncryptionKey = ksefEncryptionKey;
            _hasher = hasher;
        }

        /// <summary>
        /// The returned wrapper carries both the service response and the Base64 form of the hash
        /// computed over the plain serialized invoice.
        /// </summary>
        public async Task<SendInvoiceResponseWrapper> Send(Faktura faktura)
        {
            using (var plainTextStream = _serializer.SerializeToStream(faktura))
            {
                // The stream is rewound before its bytes and hash are taken, so they cover the
                // whole serialized invoice.
                plainTextStream.Position = 0;
                var plainTextBytes = plainTextStream.ToArray();

                // Both branches receive the same serialized content; only the encrypted branch
                // hands the stream on to the encryptor.
                var invoicePayloadType = _ksefEncryptionKey == null
                        ? CreateInvoicePayloadPlain(plainTextBytes)
                        : CreateInvoicePayloadEncrypted(plainTextStream);

                // FileSize and the hash describe the unencrypted invoice even when the payload is
                // encrypted.
                var request = new SendInvoiceRequest
                {
                    InvoiceHash = new File1MBHashType
                    {
                        FileSize = plainTextBytes.Length,
                        HashSHA = new HashSHAType
                        {
                            Algorithm = "SHA-256",
                            Encoding = "Base64",
                            Value = _hasher.ComputeSha256Hash(plainTextStream)
                        }
                    },
                    InvoicePayload = invoicePayloadType
                };

                // HashSHA.Value holds raw bytes, so it is Base64-encoded for the wrapper.
                var response = new SendInvoiceResponseWrapper
                {
                    SendInvoiceResponse = await _invoiceClient.CaptureRequestInApiException(c => c.SendAsync(request)),
                    InvoiceHash = Convert.ToBase64String(request.InvoiceHash.HashSHA.Value)
                };

                return response;
            }
        }

        /// <summary>
        /// Fetches the invoice by its KSeF reference number and parses the response stream as
        /// Faktura.
        /// </summary>
        public async Task<Faktura> Get(string ksefReferenceNumber)
        {
            var invoice = await _invoiceClient.CaptureRequestInApiException(c => c.GetAsync(ksefReferenceNumber));

            return _serializer.Deserialize<Faktura>(invoice.Stream);
        }

        /// <summary>
        /// Returns the service's status response unchanged.
        /// </summary>
        public async Task<StatusInvoiceResponse> GetStatus(string elementReferenceNumber)
        {
            return await _invoiceClient.CaptureRequestInApiException(c => c.StatusAsync(elementReferenceNumber));
        }



        /// <summary>
        /// The plain payload embeds the serialized bytes directly.
        /// </summary>
        private InvoicePayloadType CreateInvoicePayloadPlain(byte[] plainTextBytes)
        {
            return new InvoicePayloadPlainType
            {
                InvoiceBody = plainTextBytes
            };
        }

        /// <summary>
        /// Produces the encrypted body plus a separate size and SHA-256 hash of the ciphertext,
        /// alongside the plain hash that Send sets.
        /// </summary>
        private InvoicePayloadType CreateInvoicePayloadEncrypted(MemoryStream plainTextStream)
        {
            var encryptedStream = _encryptor.EncryptStream(plainTextStream, _ksefEncryptionKey);
            // Rewound so the ciphertext bytes and hash cover the whole encrypted stream.
            encryptedStream.Position = 0;
            var encryptedBytes = encryptedStream.ToArray();

            return new InvoicePayloadEncryptedType
            {
                EncryptedInvoiceBody = encryptedBytes,
                EncryptedInvoiceHash = new File2MBHashType()
                {
                    FileSize = encryptedBytes.Length,
                    HashSHA = new HashSHAType
                    {
                        Algorithm = "SHA-256",
                        Encoding = "Base64",
                        Value = _hasher.ComputeSha256Hash(encryptedStream)
                    }
                }
            };
        }
    }
}
