namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    /// <summary>
    /// Names of the JPK_FA(4) configurator's sections; the header section's name is the one
    /// JpkDocument.Naglowek reads.
    /// </summary>
    internal static class JpkFa4GroupName
    {
        public const string JPK_NAGLOWEK = "Naglowek";
    }

    /// <summary>
    /// Captions of the JPK_FA(4) configurator's sections.
    /// </summary>
    internal static class JpkFa4ConstGroupLabel
    {
        public const string JPK_NAGLOWEK = "Nagłówek pliku i dane podmiotu";
    }

    /// <summary>
    /// The JPK_FA(4) field messages, with the tokens JpkField fills in.
    /// </summary>
    internal static class JpkFa4Message
    {
        public const string ValueIsBlank = "Pole {field_caption} w zakładce {parent_path_caption} nie może być puste {row_number}";
    }

    /// <summary>
    /// The file's header type: N a normal file, K a correction.
    /// </summary>
    internal enum TNaglownekTyp
    {
        N,
        K,
    }
}
