/*
 * Returns a restriction message for custom-field data types that are switched off in
 * CCommonSettings, so callers can block the type and ask whether to open an information page.
 */
using BaseClasses;
using PolaDodatkowe.Models;

namespace PolaDodatkowe.Helpers
{
    public static class RestrictionsHelper
    {
        public static string GetRestrictionMessage(CustomFieldDataType value)
        {
            // Only three data types are checked, each against its own CCommonSettings flag; the
            // first rule that matches decides the message.
            if (value == CustomFieldDataType.CustomResource && !CCommonSettings.PolaDodatkoweDostepneZasoby)
                return "Funkcjonalność pól zasobów dostępna jest tylko w wersji DALBENO Firma Premium.\r\n\r\nCzy chcesz otworzyć stronę po więcej informacji?";

            if (value == CustomFieldDataType.Employee && !CCommonSettings.PolaDodatkoweDostepnePracownicy)
                return "Funkcjonalność pól pracowników dostępna jest tylko w wersji DALBENO Firma Premium.\r\n\r\nCzy chcesz otworzyć stronę po więcej informacji?";

            if (value == CustomFieldDataType.Customer && !CCommonSettings.PolaDodatkoweDostepneKontrahenci)
                return "Funkcjonalność pól kontrahentów dostępna jest tylko w wersji DALBENO Firma Premium.\r\n\r\nCzy chcesz otworzyć stronę po więcej informacji?";

            // Null means the type is allowed, either because its flag is on or because it is not
            // one of the three restricted types.
            return null;
        }
    }
}
