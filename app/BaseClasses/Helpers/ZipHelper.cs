using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// GZip compression of texts and files; a compressed text travels as Base64.
    /// </summary>
    public static class ZipHelper
    {
        public static byte[] ZipToBytes(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var gzip = new GZipStream(output, CompressionMode.Compress))
                {
                    gzip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] UnzipToBytes(byte[] data)
        {
            using (var input = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }

        public static byte[] UnzipToBytes(string base64)
        {
            return UnzipToBytes(Convert.FromBase64String(base64));
        }

        public static string ZipToString(string text)
        {
            return Convert.ToBase64String(ZipToBytes(Encoding.UTF8.GetBytes(text)));
        }

        public static string ZipToString(byte[] data)
        {
            return Convert.ToBase64String(ZipToBytes(data));
        }

        public static string UnzipToString(string base64)
        {
            return Encoding.UTF8.GetString(UnzipToBytes(base64));
        }

        public static byte[] ZipToBytes(string text)
        {
            return text == null ? null : ZipToBytes(Encoding.UTF8.GetBytes(text));
        }

        public static string UnzipToString(byte[] data)
        {
            return data == null ? null : Encoding.UTF8.GetString(UnzipToBytes(data));
        }
    }
}
