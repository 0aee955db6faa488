namespace BaseClasses.Licencje
{
    /// <summary>
    /// One stored licence entry: a payer's tax number and the licence number held for it (null
    /// when none is stored).
    /// </summary>
    public class LicenceClient
    {
        public LicenceClient(string taxID, string licenceNumber)
        {
            TaxID = taxID;
            LicenceNumber = licenceNumber;
        }

        public string TaxID { get; }

        public string LicenceNumber { get; }
    }
}
