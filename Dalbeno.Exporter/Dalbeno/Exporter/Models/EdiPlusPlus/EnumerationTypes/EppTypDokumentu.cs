/*
 * String-coded document kinds, the only enumeration here keyed by text rather than a number. The
 * private constructor confines the set to the twenty-five static members, each pairing a short
 * code with a Polish description.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppTypDokumentu : EnumerationType<string, EppTypDokumentu>
    {
        private EppTypDokumentu(string value, string description)
            : base(value, description)
        {
        }

        public static readonly EppTypDokumentu FakturaZakupu = new EppTypDokumentu("FZ", "Faktura zakupu");
        /// <summary>
        /// Codes may contain a space, as in "FZ RR", so it is the whole string, not its first word,
        /// that tells this code apart from "FS" and "FZ".
        /// </summary>
        public static readonly EppTypDokumentu FakturaZakupuRr = new EppTypDokumentu("FZ RR", "Faktura zakupu RR");
        public static readonly EppTypDokumentu FakturaSprzedazy = new EppTypDokumentu("FS", "Faktura sprzedaży");
        public static readonly EppTypDokumentu RachunekZakupu = new EppTypDokumentu("RZ", "Rachunek zakupu");
        public static readonly EppTypDokumentu RachunekSprzedazy = new EppTypDokumentu("RS", "Rachunek sprzedaży");
        /// <summary>
        /// Correction codes put a K in front of the code of the document they correct: KFZ for FZ
        /// and KFS for FS. KRZ, KRS, KFV-N and KFV-S follow the same pattern.
        /// </summary>
        public static readonly EppTypDokumentu KorektaFakturyZakupu = new EppTypDokumentu("KFZ", "Korekta faktury zakupu");
        public static readonly EppTypDokumentu KorektaFakturySprzedazy = new EppTypDokumentu("KFS", "Korekta faktury sprzedaży");
        public static readonly EppTypDokumentu KorektaRachunkuZakupu = new EppTypDokumentu("KRZ", "Korekta rachunku zakupu");
        public static readonly EppTypDokumentu KorektaRachunkuSprzedazy = new EppTypDokumentu("KRS", "Korekta rachunku sprzedaży");
        public static readonly EppTypDokumentu PrzesuniecieMiedzymagazynowe = new EppTypDokumentu("MM", "Przesunięcie międzymagazynowe");
        public static readonly EppTypDokumentu PrzyjecieZewnetrzne = new EppTypDokumentu("PZ", "Przyjęcie zewnetrzne");
        public static readonly EppTypDokumentu WydanieZewnetrzne = new EppTypDokumentu("WZ", "Wydanie zewnętrzne");
        /// <summary>
        /// "PZ VAT" and "WZ VAT" extend PZ and WZ with a space and VAT. At six characters, these
        /// two are the longest codes in the set.
        /// </summary>
        public static readonly EppTypDokumentu PzZVat = new EppTypDokumentu("PZ VAT", "PZ z VAT");
        public static readonly EppTypDokumentu WzZVat = new EppTypDokumentu("WZ VAT", "WZ z VAT");
        public static readonly EppTypDokumentu PrzychodWewnetrzny = new EppTypDokumentu("PW", "Przychód wewnętrzny");
        public static readonly EppTypDokumentu RozchodWewnetrzny = new EppTypDokumentu("RW", "Rozchód wewnętrzny");
        public static readonly EppTypDokumentu ZwrotZeSprzedDetal = new EppTypDokumentu("ZW", "Zwrot ze sprzedaży detalicznej");
        public static readonly EppTypDokumentu ZamowienieDoDostawcy = new EppTypDokumentu("ZD", "Zamówienie do dostawcy");
        public static readonly EppTypDokumentu ZamowienieOdKlienta = new EppTypDokumentu("ZO", "Zamówienie od klienta");
        public static readonly EppTypDokumentu Paragon = new EppTypDokumentu("PAR", "Paragon");
        /// <summary>
        /// FV-N and FV-S differ only in their last letter, so any comparison has to cover the full
        /// string.
        /// </summary>
        public static readonly EppTypDokumentu FakturaWewnetrznaPodatkuNaleznego = new EppTypDokumentu("FV-N", "Faktura wewnętrzna podatku należnego");
        public static readonly EppTypDokumentu FakturaWewnetrznaPodatkuNaliczonego = new EppTypDokumentu("FV-S", "Faktura wewnętrzna podatku naliczonego");
        public static readonly EppTypDokumentu KorektaFaktWewnPodatkuNaleznego = new EppTypDokumentu("KFV-N", "Korekta faktury wewnętrznej podatku należnego");
        public static readonly EppTypDokumentu KorektaFaktWewnPodatkuNaliczonego = new EppTypDokumentu("KFV-S", "Korekta faktury wewnętrznej podatku naliczonego");
        /// <summary>
        /// The last member; no code here is longer than six characters.
        /// </summary>
        public static readonly EppTypDokumentu FakturaMarza = new EppTypDokumentu("FM", "Faktura marża");
    }
}
