namespace Registry
{
    /// <summary>
    /// Registry names shared by the screens.
    /// </summary>
    public static class RegistryCommon
    {
        /// <summary>The folder the EDI (PEF) invoice files were last saved to.</summary>
        public const string FaktKatalogPEF = "FaktKatalogPEF";
    }
}
