/*
 * Maps each resource property type to the Polish label shown for it. The two decimal types show
 * their scale as a sample format, with two or four digits after the point.
 */
using CommonClasses.Zasoby;

namespace PolaDodatkowe.Extensions
{
    public static class ResourcePropertyTypeExtensions
    {
        public static string Description(this ResourcePropertyType type)
        {
            switch (type)
            {
                case ResourcePropertyType.Text:
                    return "Tekst";

                case ResourcePropertyType.Integer:
                    return "Liczba całkowita";

                case ResourcePropertyType.Decimal2Scale:
                    return "Liczba (0.00)";

                case ResourcePropertyType.Decimal4Scale:
                    return "Liczba (0.0000)";

                case ResourcePropertyType.Date:
                    return "Data";

                case ResourcePropertyType.Boolean:
                    return "Wartość logiczna";
            }

            // Any value not matched above, including one outside the named cases, gets the same
            // label as Text.
            return "Tekst";
        }
    }
}
