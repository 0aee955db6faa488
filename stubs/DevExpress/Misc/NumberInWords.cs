// Stand-in for DevExpress.Docs.Text (DevExpress Office File API, not served): number spelling handed on to Humanizer.
using System.Globalization;
using Humanizer;

namespace DevExpress.Docs.Text
{
    public enum NumberCulture { English, German, French, Italian, Spanish, Russian, Ukrainian, Portuguese, Turkish, Greek, Swedish, Hindi, Thai, Indonesian }

    public static class NumberInWords
    {
        public static NumberInWordsConverter Cardinal { get; } = new NumberInWordsConverter();
    }

    public class NumberInWordsConverter
    {
        static readonly string[] cultures = { "en", "de", "fr", "it", "es", "ru", "uk", "pt", "tr", "el", "sv", "hi", "th", "id" };
        public string ConvertToText(long value) => ConvertToText(value, NumberCulture.English);
        public string ConvertToText(long value, NumberCulture culture) => value.ToWords(new CultureInfo(cultures[(int)culture]));
        public string ConvertToText(double value, NumberCulture culture) => ConvertToText((long)value, culture);
    }
}
