namespace Wydruki.RaportyPDF
{
    /// <summary>
    /// One currency's totals under an invoice statement (XrZestawienieFakturZakupu, ZestawienieKontrahent).
    /// </summary>
    public class Podsumowanie
    {
        public string Waluta { get; set; }

        public double SumaNetto { get; set; }

        public double SumaBrutto { get; set; }

        public double SumaDoZaplaty { get; set; }

        /// <summary>
        /// The tax in the totals: gross less net.
        /// </summary>
        public double SumaVat => System.Math.Round(SumaBrutto - SumaNetto, 4);

        public double SumaKoszt { get; set; }

        public string Uwagi { get; set; }
    }
}
