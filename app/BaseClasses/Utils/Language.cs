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

        /// <summary>
        /// A text kept by number; the first commit holds no table of numbered texts, so the
        /// number stands as its own key.
        /// </summary>
        public static string Tlumaczenie(int numer)
        {
            return GetString(numer.ToString());
        }
    }
}
