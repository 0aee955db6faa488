/*
 * Gzips UTF-8 text and returns it as Base64, and reverses the process. Decompress relies on
 * StreamHelper to turn the Base64 string into a stream, to read all the gzip output and to turn
 * the bytes back into a string.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BaseClasses.Helpers
{
    public static class CompressionHelper
    {
        #region Methods

        public static string Compress(string contentToCompress)
        {
            using (MemoryStream compressedDs = new MemoryStream())
            using (GZipStream gzip = new GZipStream(compressedDs, CompressionMode.Compress))
            {
                var rawData = Encoding.UTF8.GetBytes(contentToCompress);
                gzip.Write(rawData, 0, rawData.Length);
                // Closing the gzip stream before ToArray flushes the final compressed block and
                // the gzip footer. MemoryStream.ToArray still works after the stream is closed.
                gzip.Close();
                return Convert.ToBase64String(compressedDs.ToArray());
            }
        }

        public static string Decompress(string compressedBase64String)
        {
            // The whole decompressed payload is read into a byte array before any string
            // conversion. The text encoding used on the way back is whatever
            // StreamHelper.StreamToString applies.
            using (var base64DataStream = StreamHelper.Base64StringToStream(compressedBase64String))
            using (var gzip = new GZipStream(base64DataStream, CompressionMode.Decompress))
            using (var decompressedString = new MemoryStream(StreamHelper.ReadAllBytes(gzip)))
            {
                return StreamHelper.StreamToString(decompressedString);
            }
        }

        #endregion Methods
    }
}
