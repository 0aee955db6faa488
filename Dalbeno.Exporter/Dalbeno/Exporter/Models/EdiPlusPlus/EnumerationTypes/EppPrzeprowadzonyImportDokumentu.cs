/*
 * Byte-coded states that say whether a document was imported, and into what. The constructor is
 * private, so the three static members are the only instances.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppPrzeprowadzonyImportDokumentu : EnumerationType<byte, EppPrzeprowadzonyImportDokumentu>
    {
        private EppPrzeprowadzonyImportDokumentu(byte value, string description)
            : base(value, description)
        {
        }

        /// <summary>
        /// The codes run 0, 1 and 2 with no gaps. Each code is paired with a Polish description.
        /// </summary>
        public static readonly EppPrzeprowadzonyImportDokumentu NiePrzeprowadzony = new EppPrzeprowadzonyImportDokumentu(0, "Nie przeprowadzony");
        public static readonly EppPrzeprowadzonyImportDokumentu ZaimportowanyDoKsiegi = new EppPrzeprowadzonyImportDokumentu(1, "Zaimportowany do księgi");
        public static readonly EppPrzeprowadzonyImportDokumentu ZaimportowanyDoEwidVat = new EppPrzeprowadzonyImportDokumentu(2, "Zaimportowany do ewidencji VAT");
    }
}
