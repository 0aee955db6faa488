namespace DokumentyPEF
{
    /// <summary>
    /// The comment a PEF correction carries in its first UBL extension.
    /// </summary>
    public static class PEFCommentType
    {
        public const string KOMENTARZ = "Faktura korygująca";
    }
}
