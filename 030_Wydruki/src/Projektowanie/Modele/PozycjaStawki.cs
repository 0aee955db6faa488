namespace Wydruki.Projektowanie.Modele
{
    /// <summary>
    /// One VAT rate's line under a document (Stawki), its amounts already formatted for the print.
    /// </summary>
    public class PozycjaStawki
    {
        public string Stawka { get; set; }

        public string Netto { get; set; }

        public string Brutto { get; set; }

        public string Podatek { get; set; }
    }
}
