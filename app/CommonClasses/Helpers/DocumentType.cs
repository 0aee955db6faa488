namespace CommonClasses.Helpers
{
    /// <summary>
    /// The document names the change history (IAuditor.SaveHistory) records a document's deletion
    /// under.
    /// </summary>
    public static class DocumentType
    {
        public const string PW = "PW";
    }
}
