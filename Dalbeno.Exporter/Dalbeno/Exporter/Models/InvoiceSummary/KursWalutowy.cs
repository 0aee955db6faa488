using System;

namespace Dalbeno.Exporter.Models.InvoiceSummary
{
    public class KursWalutowy
    {
        public KursWalutowy()
        {
        }

        /// <summary>
        /// Taki jaki podał sprzedawca.
        /// </summary>
        public decimal Kurs { get; set; }
        public DateTime DataTabeliKursowej { get; set; }
        /// <summary>
        /// Applies to the transaction rate only, so KursWalutowyVat may leave it empty.
        /// </summary>
        public string NumerTabeliKursowej { get; set; }             // Dotyczy tylko kursu waluty transakcji.
    }

}
