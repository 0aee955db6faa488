namespace DialogsCommon
{
    /// <summary>
    /// The access-right keys the partner dialog checks; "KartaKontrahenta" is the key the invoice
    /// editors check for editing a partner.
    /// </summary>
    internal static class UserPermissions
    {
        internal const string AccessToKontrahent = "KartaKontrahenta";
        internal const string KontrahentDelete = "KontrahentDelete";
    }

    /// <summary>
    /// The access-right keys of the service dialog's add and edit buttons.
    /// </summary>
    internal static class TypDokumentu
    {
        internal static class WydanieZewnetrzneUslugUprawnienia
        {
            internal const string Dodaj = "WydanieZewnetrzneUslug.Dodaj";
            internal const string Edytuj = "WydanieZewnetrzneUslug.Edytuj";
        }
    }

    /// <summary>
    /// The permanent filter of the service list: no permission level narrows it, so it is empty
    /// and the list keeps the warehouse filter alone.
    /// </summary>
    internal static class SystemConst
    {
        internal static class Uprawnienia
        {
            internal static class Uslugi
            {
                internal const string PoziomFiltraSzarego = "";
            }
        }
    }
}
