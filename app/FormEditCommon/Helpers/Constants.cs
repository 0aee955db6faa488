namespace DocumentLibrariesVat.Helpers
{
    /// <summary>
    /// Texts the document forms share: the description of the empty entry of a flag picker.
    /// </summary>
    public static class Constants
    {
        public const string EmptyItemDescription = "Brak";

        // The texts StawkiVATHelper.ToActualString shows for the special rates 255, 254, 253 and
        // 251, so that a rate shown in a grid and typed back gives the same code.
        public const string BrakPodatku = "0%";

        public const string PoleD = "NP";

        public const string NP = "ZW";

        public const string OO = "OO";
    }
}
