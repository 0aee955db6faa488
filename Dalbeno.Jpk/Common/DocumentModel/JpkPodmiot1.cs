/*
 * Name of the Podmiot1 section and the path-style keys of its fields, grouped by the parent
 * element named before the slash.
 */
namespace Dalbeno.Jpk.Common.DocumentModel
{
    public static class JpkPodmiot1
    {
        public const string SectionName = "Podmiot1";

        public static class FieldNames
        {
            /// <summary>
            /// IdentyfikatorPodmiotu keys point to the NIP, PelnaNazwa and REGON children of the
            /// TIdentyfikatorOsobyNiefizycznej value held by JPKPodmiot1.
            /// </summary>
            public const string IdentyfikatorPodmiotu_Nip = "IdentyfikatorPodmiotu/NIP";
            public const string IdentyfikatorPodmiotu_PelnaNazwa = "IdentyfikatorPodmiotu/PelnaNazwa";
            public const string IdentyfikatorPodmiotu_Regon = "IdentyfikatorPodmiotu/REGON";
            /// <summary>
            /// AdresPodmiotu keys follow the TAdresPolski members in order, from KodKraju, which
            /// that type defaults to PL, through Poczta.
            /// </summary>
            public const string AdresPodmiotu_KodKraju = "AdresPodmiotu/KodKraju";
            public const string AdresPodmiotu_Wojewodztwo = "AdresPodmiotu/Wojewodztwo";
            public const string AdresPodmiotu_Powiat = "AdresPodmiotu/Powiat";
            public const string AdresPodmiotu_Gmina = "AdresPodmiotu/Gmina";
            public const string AdresPodmiotu_Ulica = "AdresPodmiotu/Ulica";
            public const string AdresPodmiotu_NrDomu = "AdresPodmiotu/NrDomu";
            public const string AdresPodmiotu_NrLokalu = "AdresPodmiotu/NrLokalu";
            public const string AdresPodmiotu_Miejscowosc = "AdresPodmiotu/Miejscowosc";
            public const string AdresPodmiotu_KodPocztowy = "AdresPodmiotu/KodPocztowy";
            public const string AdresPodmiotu_Poczta = "AdresPodmiotu/Poczta";
        }
    }
}
