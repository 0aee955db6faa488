namespace DatabaseLibraries
{
    /// <summary>
    /// Fixed codes the documents fall back to.
    /// </summary>
    public static class CodeBook
    {
        /// <summary>
        /// The home currency (the first row of Waluty).
        /// </summary>
        public const string ZU = "PLN";
    }
}
