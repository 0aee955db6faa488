namespace BaseClasses.Utils
{
    /// <summary>
    /// Texts of the user interface by key. The program ships in Polish only, so the key is the
    /// Polish text itself (LanguageStringsHelpers).
    /// </summary>
    public static class Language
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}
