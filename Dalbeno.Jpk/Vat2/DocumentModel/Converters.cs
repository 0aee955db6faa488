namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    /// <summary>
    /// The radio choices of the JPK_VAT(2) declaration part: the chosen option's index becomes the
    /// type code its schema member holds, null when nothing is chosen.
    /// </summary>
    public class RodzajJednostkiConverter
    {
        public string Convert(int? value) => value?.ToString();
    }

    public class CzyLiczycPrzed12022Converter
    {
        public string Convert(int? value) => value?.ToString();
    }

    public class PodstawaLiczeniaZeZwrotemConverter
    {
        public string Convert(int? value) => value?.ToString();
    }

    public class RodzajKorektyConverter
    {
        public string Convert(int? value) => value?.ToString();
    }
}
