using CommonClasses.Zasoby;

namespace PolaDodatkowe.Extensions
{
    public static class ResourcePropertyTypeExtensions
    {
        /// <summary>
        /// Gives the Polish display label for each property type.
        /// </summary>
        public static string Description(this ResourcePropertyType type)
        {
            switch (type)
            {
                case ResourcePropertyType.Tekst:
                    return "Tekst";

                case ResourcePropertyType.LiczbaCalkowita:
                    return "Liczba całkowita";

                case ResourcePropertyType.Liczba2Miejsca:
                    return "Liczba (0.00)";

                case ResourcePropertyType.Liczba4Miejsca:
                    return "Liczba (0.0000)";

                case ResourcePropertyType.Data:
                    return "Data";

                case ResourcePropertyType.WartoscLogiczna:
                    return "Wartość logiczna";
            }

            // Any unlisted value is shown as text, the same as Tekst.
            return "Tekst";
        }
    }
}
