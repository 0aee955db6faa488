/*
 * Builds the XML init-session request for token-based authorisation. The token and the challenge
 * timestamp are joined and encrypted with the service certificate's public key through
 * KsefEncryptor. The result is then packed with the challenge, the NIP identifier and a fixed FA
 * (2) form code. When a session encryption key is supplied, an Encryption block describes its
 * encrypted AES key and IV; otherwise that block stays null. The finished request object is
 * serialized to a string, either by XmlSchemaInfoSerializationHelper or by a plain XmlSerializer.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dalbeno.Ksef.Client.Online.Models;
using Dalbeno.Ksef.Client.Services;
using Dalbeno.Ksef.Client.Services.Online;
using Dalbeno.Ksef.Client.Signing;
using Dalbeno.Ksef.DocumentModel.Helpers;
using Dalbeno.Ksef.DocumentModel.Models;
using DocumentTypeType = Dalbeno.Ksef.Client.Batch.Models.DocumentTypeType;
using FormCodeType = Dalbeno.Ksef.Client.Batch.Models.FormCodeType;
using ServiceType = Dalbeno.Ksef.Client.Batch.Models.ServiceType;
using SubjectIdentifierByCompanyType = Dalbeno.Ksef.Client.Online.Models.SubjectIdentifierByCompanyType;

namespace Dalbeno.Ksef.Client.Online
{
    public class InitSessionTokenRequestProvider : IInitSessionRequestProvider
    {
        public string Nip { get; }

        public string Token { get; }

        /// <summary>
        /// Both values are stored as given with no checks; Nip becomes the subject identifier and
        /// Token the secret that gets encrypted.
        /// </summary>
        public InitSessionTokenRequestProvider(string nip, string token)
        {
            Nip = nip;
            Token = token;
        }

        /// <summary>
        /// Reachable only through IInitSessionRequestProvider. challenge must not be null because
        /// its Timestamp and Challenge are read, while encryptionKey may be null to request an
        /// unencrypted session.
        /// </summary>
        string IInitSessionRequestProvider.CreateInitSessionRequest(AuthorisationChallengeResponse challenge, KsefEncryptor encryptor, KsefEncryptionKey encryptionKey)
        {
            var initSessionTokenRequest = new InitSessionTokenRequest();

            // The timestamp is written as Unix milliseconds after a pipe, so a token "abc" with a
            // timestamp one second after the epoch gives "abc|1000".
            var tokenText = $"{Token}|{challenge.Timestamp.ToUnixTimeMilliseconds()}";
            // The UTF-8 bytes are encrypted rather than the string itself; the resulting bytes are
            // Base64-encoded into Context.Token below.
            var encryptedTokenBytes = encryptor.EncryptWithServiceCertPublicKey(Encoding.UTF8.GetBytes(tokenText));

            // Only the encrypted key and IV come from encryptionKey; the 256-bit size, 16-byte IV
            // length and algorithm names are fixed here.
            var encryption = encryptionKey == null ? null : new EncryptionType
            {
                EncryptionKey = new EncryptionKeyType
                {
                    Algorithm = "AES",
                    Encoding = "Base64",
                    Size = 256,
                    Value = encryptionKey.EncryptedKeyBase64
                },
                EncryptionInitializationVector = new EncryptionInitializationVectorType
                {
                    Encoding = "Base64",
                    Bytes = 16,
                    Value = encryptionKey.IVBase64
                },
                EncryptionAlgorithmKey = new EncryptionAlgorithmKeyType
                {
                    Algorithm = "RSA",
                    Mode = "ECB",
                    Padding = "PKCS#1"
                },
                EncryptionAlgorithmData = new EncryptionAlgorithmDataType
                {
                    Algorithm = "AES",
                    Mode = "CBC",
                    Padding = "PKCS#7"
                }
            };

            initSessionTokenRequest.Context = new AuthorisationContextTokenType
            {
                Challenge = challenge.Challenge,
                DocumentType = new DocumentTypeType
                {
                    Service = ServiceType.KSeF,
                    FormCode = new FormCodeType
                    {
                        SystemCode = "FA (2)",
                        SchemaVersion = "1-0E",
                        Value = "FA",
                        TargetNamespace = "http://crd.gov.pl/wzor/2023/06/29/12648/"
                    }
                },
                Identifier = new SubjectIdentifierByCompanyType
                {
                    Identifier = Nip
                },
                Token = Convert.ToBase64String(encryptedTokenBytes),
                Encryption = encryption
            };

            return Serialize(initSessionTokenRequest);
        }

        /// <summary>
        /// Takes object so that any request type can be passed.
        /// </summary>
        private static string Serialize(object obj)
        {
            // Types implementing IXmlSchemaInfo go through the shared helper instead of the
            // default serializer.
            if (obj is IXmlSchemaInfo serializable)
            {
                return XmlSchemaInfoSerializationHelper.Serialize(serializable);
            }

            // The serializer is built for the runtime type on every call, and the output is the
            // whole StringWriter text.
            var serializer = new XmlSerializer(obj.GetType());
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, obj);
                return writer.ToString();
            }
        }
    }
}
