/*
 * Extension strings, without a dot, that format attributes and descriptions refer to.
 */
namespace Dalbeno.Exporter
{
    public static class FileExtensions
    {
        public const string Epp = "epp";
        public const string Txt = "txt";
        public const string Csv = "csv";
        public const string Xml = "xml";
    }
}
