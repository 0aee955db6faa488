/*
 * Carries the date range, the customer IDs to retry (empty by default) and a per-item callback
 * that PrestaShopConnector fills in before it imports customers.
 */
using System;
using System.Collections.Generic;
using Sklepy.PrestaShop.Exports;

namespace Sklepy.PrestaShop
{
    public class ImportCustomersOptions
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }

        public List<int> CustomersToRetry { get; set; }

        internal Action<ItemProcessedEventArgs> OnImportKontrahentaProcessed { get; set; }

        public ImportCustomersOptions()
        {
            CustomersToRetry = new List<int>();
        }
    }
}
