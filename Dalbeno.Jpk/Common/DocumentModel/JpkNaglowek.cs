/*
 * Name of the header section and the keys of its fields, as string constants for lookups in the
 * document model.
 */
namespace Dalbeno.Jpk.Common.DocumentModel
{
    public static class JpkNaglowek
    {
        public const string SectionName = "Naglowek";

        public static class FieldNames
        {
            /// <summary>
            /// Slash-separated keys are paths: kodSystemowy and wersjaSchemy are attributes of the
            /// KodFormularza element, whose own text value is keyed by plain KodFormularza below.
            /// </summary>
            public const string KodSystemowy = "KodFormularza/kodSystemowy";
            public const string WersjaSchemy = "KodFormularza/wersjaSchemy";
            public const string WariantFormularza = "WariantFormularza";
            public const string CelZlozenia = "CelZlozenia";
            public const string KodFormularza = "KodFormularza";
            public const string DataWytworzeniaJpk = "DataWytworzeniaJPK";
            public const string DataOd = "DataOd";
            public const string DataDo = "DataDo";
            public const string DomyslnyKodWaluty = "DomyslnyKodWaluty";
            public const string KodUrzedu = "KodUrzedu";
        }
    }
}
