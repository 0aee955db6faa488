using System.IO;
using System.IO.Compression;
using System.Text;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Reads single files out of a zip archive held in memory (024's profiles are zip archives
    /// kept as resources).
    /// </summary>
    public static class ZipArchiveHelper
    {
        /// <summary>
        /// The text of the entry fileName in the archive; archiveName only names the archive when
        /// the entry is missing.
        /// </summary>
        public static string ReadZipEntryToString(byte[] archive, string archiveName, string fileName)
        {
            using (var zip = new ZipArchive(new MemoryStream(archive), ZipArchiveMode.Read))
            {
                var entry = zip.GetEntry(fileName);
                if (entry == null)
                    throw new FileNotFoundException($"Archiwum {archiveName} nie zawiera pliku {fileName}.", fileName);

                using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}
