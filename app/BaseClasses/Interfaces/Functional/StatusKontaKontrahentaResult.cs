namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// The answer of the VAT white list about one bank account of a contractor.
    /// </summary>
    public class StatusKontaKontrahentaResult
    {
        public string Result { get; set; }

        public string RequestID { get; set; }

        public string AccountAssigned { get; set; }
    }
}
