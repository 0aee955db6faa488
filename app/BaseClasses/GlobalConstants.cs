namespace BaseClasses
{
    /// <summary>
    /// Messages shared by the dictionary editors.
    /// </summary>
    public static class GlobalConstants
    {
        /// <summary>The service editor's message for a service without a name.</summary>
        public const string ERRO_NAZWA_USLUGA = "Należy podać nazwę usługi.";
    }
}
