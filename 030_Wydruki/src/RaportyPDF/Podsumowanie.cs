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

        public double SumaKoszt { get; set; }

        public string Uwagi { get; set; }
    }
}
