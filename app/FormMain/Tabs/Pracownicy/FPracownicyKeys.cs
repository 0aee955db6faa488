namespace FormMain.Tabs.Pracownicy
{
    /// <summary>
    /// The access-right keys of the employee list's buttons.
    /// </summary>
    internal static class AccessRights
    {
        internal const string AccessPracownicyNew = "Pracownicy_Dodaj";
        internal const string AccessPracownicyEdit = "Pracownicy_Edytuj";
        internal const string AccessPracownicyDelete = "Pracownicy_Usun";
        internal const string AccessPracownicyExportToXlsx = "Pracownicy_EksportXlsx";
    }
}
