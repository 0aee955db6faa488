using Dalbeno.Jpk.Common.DocumentModel;

namespace Dalbeno.Jpk.Common.Model.Common
{
    /// <summary>
    /// The header and subject field keys a document's mapper names, the keys of the sections
    /// JpkSection.NewNaglowek and NewPodmiot build.
    /// </summary>
    public static class FieldNames
    {
        public const string KodSystemowy = JpkNaglowek.FieldNames.KodSystemowy;
        public const string WersjaSchemy = JpkNaglowek.FieldNames.WersjaSchemy;
        public const string WariantFormularza = JpkNaglowek.FieldNames.WariantFormularza;
        public const string CelZlozenia = JpkNaglowek.FieldNames.CelZlozenia;
        public const string KodFormularza = JpkNaglowek.FieldNames.KodFormularza;
        public const string DataWytworzeniaJpk = JpkNaglowek.FieldNames.DataWytworzeniaJpk;
        public const string DataOd = JpkNaglowek.FieldNames.DataOd;
        public const string DataDo = JpkNaglowek.FieldNames.DataDo;
        public const string DomyslnyKodWaluty = JpkNaglowek.FieldNames.DomyslnyKodWaluty;
        public const string UrzadSkarbowy = JpkNaglowek.FieldNames.KodUrzedu;

        public const string PodmiotNip = JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip;
        public const string PodmiotPelnaNazwa = JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa;
        public const string PodmiotRegon = JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon;
        public const string PodmiotKodKraju = JpkPodmiot1.FieldNames.AdresPodmiotu_KodKraju;
        public const string PodmiotWojewodztwo = JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo;
        public const string PodmiotPowiat = JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat;
        public const string PodmiotGmina = JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina;
        public const string PodmiotUlica = JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica;
        public const string PodmiotNrDomu = JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu;
        public const string PodmiotNrLokalu = JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu;
        public const string PodmiotMiejscowosc = JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc;
        public const string PodmiotKodPocztowy = JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy;
        public const string PodmiotPoczta = JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta;
    }
}
