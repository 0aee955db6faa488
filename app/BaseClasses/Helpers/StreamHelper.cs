/*
 * Converts between Base64 text, strings, byte arrays and MemoryStreams, using UTF-8 wherever a
 * string is turned into bytes, so StringToBase64String and Base64StringToString round-trip.
 */
using System;
using System.IO;
using System.Text;

namespace BaseClasses.Helpers
{
    public static class StreamHelper
    {
        public static MemoryStream Base64StringToStream(string base64String)
        {
            // Invalid Base64 throws a FormatException from Convert, and unlike
            // Base64StringToString there is no guard for empty input.
            var decoded = Convert.FromBase64String(base64String);
            return new MemoryStream(decoded);
        }

        public static string Base64StringToString(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return string.Empty;
            }

            var decoded = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(decoded);
        }

        public static byte[] ReadAllBytes(Stream input)
        {
            // Copies in 16 KiB chunks until Read returns 0, which marks the end of the stream, so
            // input of unknown length is read in full.
            var buffer = new byte[16 * 1024];
            using (var ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        public static string StreamToBase64String(MemoryStream stream)
        {
            // ToArray copies only the stream's data up to its Length, so no unused buffer bytes
            // are encoded.
            return Convert.ToBase64String(stream.ToArray());
        }

        public static string StreamToString(Stream stream)
        {
            // Rewinding first means the whole stream is read even right after writing to it; the
            // stream must support seeking, and disposing the StreamReader also closes the stream.
            stream.Seek(0, SeekOrigin.Begin);
            using(var streamReader = new StreamReader(stream))
            {
                return streamReader.ReadToEnd();
            }
        }
        
        public static string StringToBase64String(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(bytes);
        }

        public static MemoryStream StringToStream(string text)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(text));
        }
    }
}
