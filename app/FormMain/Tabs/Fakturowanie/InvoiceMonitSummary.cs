/*
 * Data holder for a string Mail, a double Suma and a string Waluta; the constructor leaves Waluta
 * null.
 */
namespace FormMain.Tabs.Fakturowanie
{
    public class InvoiceMonitSummary
    {     
        
        public InvoiceMonitSummary()
        {
            Mail = string.Empty;
            Suma = 0;
        }
        public string Mail { get; set; }

        public double Suma { get; set; }
        
        public string Waluta { get; set; }

    }
}
