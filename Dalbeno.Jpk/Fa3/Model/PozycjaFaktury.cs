namespace Dalbeno.Jpk.Fa3.Model
{
    /// <summary>
    /// An invoice line (FakturaWiersz) of the FA(3) model, filled by the JPK_FA(3) editor.
    /// </summary>
    public class PozycjaFaktury
    {
        public string DalbenoID { get; set; }

        /// <summary>
        /// The number of the invoice the line belongs to; JpkFa3.WierszeFaktur stamps it.
        /// </summary>
        public string NrFaktury { get; set; }

        public string NazwaTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaBrutto { get; set; }

        public decimal KwotaRabatu { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// The rate as the schema's P_12 writes it ("23", "8", "zw" ...).
        /// </summary>
        public string StawkaPodatku { get; set; }

        /// <summary>
        /// Rates of a line that no P_12 value of the schema names.
        /// </summary>
        public static class StawkiPodatku
        {
            public const string MarzaDlaBiurPodrózy = "marża dla biur podróży";
        }
    }
}
