using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace BaseClasses.Helpers
{
  /// <summary>
  /// Packs a text into a zip archive of one entry and gives the archive as URL-safe Base64, for
  /// texts carried in a link's query string.
  /// </summary>
  public class StringCompressor
  {
    private static readonly StringCompressor instance = new StringCompressor();

    public static StringCompressor Get() => instance;

    /// <summary>
    /// The text is written as UTF-8 under entryName, through a buffer of bufferSize bytes.
    /// </summary>
    public string CompressString(string text, int bufferSize, string entryName)
    {
      using (var output = new MemoryStream())
      {
        using (var archive = new ZipArchive(output, ZipArchiveMode.Create, true))
        using (var entry = new BufferedStream(archive.CreateEntry(entryName, CompressionLevel.Optimal).Open(), bufferSize))
        {
          var bytes = Encoding.UTF8.GetBytes(text);
          entry.Write(bytes, 0, bytes.Length);
        }
        return Convert.ToBase64String(output.ToArray()).TrimEnd('=').Replace('+', '-').Replace('/', '_');
      }
    }
  }
}
