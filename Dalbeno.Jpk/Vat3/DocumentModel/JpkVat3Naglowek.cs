/*
 * Holds the string keys for the fields of the Naglowek header section.
 */
using System;

namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    public class JpkVat3Naglowek
    {
        public const String SectionName = "Naglowek";

        public static class FieldNames
        {
            /// <summary>
            /// These two keys share the prefix "KodFormularza/", which keeps them distinct from the
            /// plain KodFormularza key.
            /// </summary>
            public const String KodSystemowy = "KodFormularza" + "/" + "kodSystemowy";
            public const String WersjaSchemy = "KodFormularza" + "/" + "wersjaSchemy";
            public const String WariantFormularza = nameof(WariantFormularza);
            public const String CelZlozenia = nameof(CelZlozenia);
            public const String KodFormularza = nameof(KodFormularza);
            /// <summary>
            /// The key ends in uppercase "JPK", unlike the constant's name.
            /// </summary>
            public const String DataWytworzeniaJpk = "DataWytworzeniaJPK";
            public const String DataOd = nameof(DataOd);
            public const String DataDo = nameof(DataDo);
            public const String NazwaSystemu = nameof(NazwaSystemu);
        }
    }
}
