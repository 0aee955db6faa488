namespace DialogsMenu
{
    /// <summary>
    /// Where FMagazyn keeps the warehouse last chosen by the user.
    /// </summary>
    internal static class UserKeys
    {
        internal const string LastRowUserMagazyn = "LastRowUserMagazyn";
    }

    /// <summary>
    /// The texts of FMagazyn's warehouse questions.
    /// </summary>
    internal static class Messages
    {
        internal const string MagazynNieMoznaUsunacJeden = "Magazynu głównego nie można usunąć.";
        internal const string MagazynPytanie = "Czy na pewno usunąć wybrany magazyn?";
        internal const string MagazynTen = "Magazyn {0} jest teraz magazynem domyślnym.";
    }
}
