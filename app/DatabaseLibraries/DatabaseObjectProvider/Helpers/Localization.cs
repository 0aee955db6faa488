namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Message texts of the extra-field helpers.
    /// </summary>
    internal static class Localization
    {
        public const string PolaDodatkowoweNieznanyTyp = "Nieznany typ pola dodatkowego: {0}";
    }
}
