namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Parts of the document bar codes the lists register for: an action code before the
    /// document's five-digit number and the main code after it. The resolver keeps only digits,
    /// capitals and spaces, so both are made of those.
    /// </summary>
    public static class BarCodeTypesHelper
    {
        public const string KodAkcjiFakturyRR = "RR";
        public const string KodGlowny = "F";
    }
}
