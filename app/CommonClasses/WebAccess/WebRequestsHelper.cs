/*
 * Sends HTTP requests through WebRequest, reads the responses and unpacks hybrid-encrypted
 * replies. An RSA private key given as XML unwraps an AES key, and that key then decrypts the rest
 * of the payload. GetResponse throws WebException for error status codes, so callers of the send
 * methods get either a response or an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Newtonsoft.Json;

namespace CommonClasses.WebAccess
{
    public static class WebRequestsHelper
    {
        public static HttpWebResponse PostText(string url, string message)
        {
            var request = WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/plain";
            // ASCIIEncoding turns any character outside ASCII into '?', so such characters are
            // sent as '?'. ContentLength is taken from the encoded byte count.
            var byteMessage = new ASCIIEncoding().GetBytes(message);
            request.ContentLength = byteMessage.Length;

            request.GetRequestStream().Write(byteMessage, 0, byteMessage.Length);
            return (HttpWebResponse) request.GetResponse();
        }

        public static HttpWebResponse PostObject(string url, object obj)
        {
            string message = JsonConvert.SerializeObject(obj);

            var request = WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";

            // Disposing the StreamWriter flushes the UTF-8 body and closes the request stream, and
            // this has to happen before GetResponse sends the request.
            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(message);
            }

            return (HttpWebResponse) request.GetResponse();
        }

        public static HttpWebResponse Post(string url, string message)
        {
            var request = WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            // The string is itself serialized as JSON, so a message abc is sent as the quoted JSON
            // string "abc", with quotes and escapes added, and then ASCII-encoded.
            var byteMessage = new ASCIIEncoding().GetBytes(JsonConvert.SerializeObject(message));
            request.ContentLength = byteMessage.Length;

            request.GetRequestStream().Write(byteMessage, 0, byteMessage.Length);
            return (HttpWebResponse) request.GetResponse();
        }

        public static HttpWebResponse Get(string url)
        {
            var request = WebRequest.Create(url);
            request.Method = "get";
            request.ContentType = "application/json";

            return (HttpWebResponse) request.GetResponse();
        }

        public static string ReadContent(HttpWebResponse response)
        {
            // Disposing the reader also closes the response stream, while the response object
            // itself stays with the caller.
            using (var messageStream = new StreamReader(response.GetResponseStream()))
            {
                return messageStream.ReadToEnd();
            }
        }

        public static string ReadAndDecryptContent(HttpWebResponse response, string key)
        {
            return Decrypt(ReadContent(response), key);
        }

        public static Guid XmlToGuid(string xml)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
            // The first element named Guid anywhere in the document is used. With none, Guid.Empty
            // comes back, and text that is not a GUID makes the Guid constructor throw
            // FormatException. The null XmlResolver set above keeps LoadXml from fetching external
            // DTDs or entities.
            var nodeList = xmlDoc.GetElementsByTagName("Guid");
            if (nodeList.Count < 1)
            {
                return Guid.Empty;
            }

            return new Guid(nodeList[0].InnerText);
        }
        public static string Base64ToUrlBase64(string text)
        {
            // Makes standard Base64 URL-safe by swapping '+' for '-' and '/' for '_' and dropping
            // the '=' padding; for example, a+b/c== becomes a-b_c.
            return text.Replace('+', '-').Replace('/', '_').Replace("=", string.Empty);
        }

        /// <summary>
        /// privateKey is an RSA key in the XML format FromXmlString reads, and text is Base64; the
        /// decrypted bytes are read back as UTF-8.
        /// </summary>
        public static string Decrypt(string text, string privateKey)
        {
            using (var provider = new RSACryptoServiceProvider())
            {
                provider.FromXmlString(privateKey);
                var result = Decrypt(provider, Convert.FromBase64String(text));
                return Encoding.UTF8.GetString(result);
            }
        }

        /// <summary>
        /// Expects the message as the PKCS#1-wrapped AES key filling KeySize/8 bytes, then the IV,
        /// then the AES ciphertext. With a 2048-bit key and AES's 16-byte IV, bytes 0 to 255 hold
        /// the wrapped key and bytes 256 to 271 the IV. Everything from byte 272 on is decrypted
        /// with the Aes.Create defaults of CBC mode and PKCS7 padding.
        /// </summary>
        private static byte[] Decrypt(RSA rsa, byte[] messageBytes)
        {
            var aesManaged = Aes.Create();

            var rsaEncryptedAesKeyData = new byte[rsa.KeySize >> 3];
            Buffer.BlockCopy(messageBytes, 0, rsaEncryptedAesKeyData, 0, rsaEncryptedAesKeyData.Length);
            var deformatter = new RSAPKCS1KeyExchangeDeformatter(rsa);
            var aesKey = deformatter.DecryptKeyExchange(rsaEncryptedAesKeyData);

            var iv = new byte[aesManaged.IV.Length];
            Buffer.BlockCopy(messageBytes, rsaEncryptedAesKeyData.Length, iv, 0, iv.Length);

            byte[] decryptedMessage;
            using (var cTransform =
                aesManaged.CreateDecryptor(aesKey, iv))
                decryptedMessage = cTransform.TransformFinalBlock(messageBytes,
                    rsaEncryptedAesKeyData.Length + iv.Length,
                    messageBytes.Length - (rsaEncryptedAesKeyData.Length + iv.Length));

            return decryptedMessage;
        }
    }
}
