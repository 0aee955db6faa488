namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class RozliczeniePlatnosciWWalucie
    {
        public decimal KwotaDoZaplatyWWalucie { get; set; }         // Kwota do zapłaty na fakturze w walucie obcej.
        public decimal KwotaDokonanejWplatyWWalucie { get; set; }  // Opcjonalne. Kwota wpłacona na poczet faktury w walucie obcej
        /// <summary>
        /// Rate used to convert this payment, which may differ from the invoice's own rate.
        /// </summary>
        public decimal KursWplaty { get; set; }
    }
}
