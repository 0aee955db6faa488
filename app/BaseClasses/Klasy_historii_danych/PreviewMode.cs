namespace BaseClasses.Klasy_historii_danych
{
    /// <summary>
    /// The preview tab of a document's model XML (Ctrl+NumPad5 in an edit form).
    /// </summary>
    public static class PreviewMode
    {
        public const string TabPageName = "tabPagePreviewMode";

        /// <summary>
        /// The XML declaration, left out of the preview text.
        /// </summary>
        public const string RemoveRootTagValue = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";
    }
}
