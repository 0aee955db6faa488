namespace Dalbeno.Jpk.Vat3.DocumentModel
{
    /// <summary>
    /// The names of the JPK_VAT(3) document, its groups and sections (the designer class of a
    /// resource file the first commit lacks): a section the document builds under a schema name
    /// holds that name, the rest their own names.
    /// </summary>
    public static class StrRef
    {
        public const string JpkVat3Document = nameof(JpkVat3Document);
        public const string DesVat3 = nameof(DesVat3);
        public const string Deklaracja = nameof(Deklaracja);
        public const string Pouczenie = nameof(Pouczenie);
        public const string SkrotEwidencji = nameof(SkrotEwidencji);
        public const string SkrotWartosci = nameof(SkrotWartosci);
        public const string SkrotNaglowek = nameof(SkrotNaglowek);
        public const string SkrotPodmiot = "Podmiot1";
        public const string VATS = "SprzedazWiersz";
        public const string VATG = "ZakupWiersz";
    }
}
