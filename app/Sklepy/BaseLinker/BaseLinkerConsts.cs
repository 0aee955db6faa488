namespace Sklepy.BaseLinker
{
    /// <summary>
    /// The non-breaking space character is held as a char constant, so it can be matched or
    /// replaced in shop text.
    /// </summary>
    public static class BaseLinkerConsts
    {
        public const char NonBreakingSpace = '\u00A0';

        /// <summary>
        /// Domyślna wartość identyfikatora magazynu dla produktu.
        /// </summary>
        public const string NoStorageId = "0";
    }
}
