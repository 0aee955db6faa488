namespace CommonClasses
{
    /// <summary>
    /// Whether the electronic invoices to public bodies (PEF) are offered, as KSeF.Enabled is for
    /// KSeF: the sales invoices register shows its send-to-PEF link by it.
    /// </summary>
    public static class PEF
    {
        private static bool enabled = true;

        public static bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }
    }
}
