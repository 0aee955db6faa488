namespace CommonClasses.PolaDodatkowe.Consts
{
    /// <summary>
    /// Grupuje typy kontrolek zdefiniowanych w strukturze pól dodatkowych.
    /// </summary>
    public static class ControlInfoTypes
    {
        /// <summary>
        /// Edytor
        /// </summary>
        public const string EditorInfo = "Editor";

        /// <summary>
        /// Panel cen
        /// </summary>
        public const string PricingPanelInfo = "PricingPanel";

        /// <summary>
        /// Tabela
        /// </summary>
        public const string TableInfo = "Table";

        /// <summary>
        /// Zakładkowa kontrolka
        /// </summary>
        public const string TabControlInfo = "TabControl";

        /// <summary>
        /// Zakładka
        /// </summary>
        public const string TabPageInfo = "TabPage";

        /// <summary>
        /// Referencja
        /// </summary>
        public const string ReferenceInfo = "Reference";

        /// <summary>
        /// Zasób
        /// </summary>
        public const string ResourceInfo = "Resource";

        /// <summary>
        /// Obraz
        /// </summary>
        public const string ImageInfo = "Image";

        /// <summary>
        /// Separator
        /// </summary>
        public const string SeparatorInfo = "Separator";

        /// <summary>
        /// Email
        /// </summary>
        public const string EmailInfo = "Email";

        /// <summary>
        /// Załącznik
        /// </summary>
        public const string AttachmentInfo = "Attachment";

        /// <summary>
        /// Odnośnik
        /// </summary>
        public const string FileLinkInfo = "FileLink";
    }
}
