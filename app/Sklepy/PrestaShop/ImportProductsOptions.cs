/*
 * Settings for a product import: modification date range, product and combination IDs to retry,
 * matching and update flags, and a callback that PrestaShopConnector.ImportProducts replaces
 * before each run.
 */
using System;
using System.Collections.Generic;
using Sklepy.PrestaShop.Exports;
using Sklepy.PrestaShop.ProductsMatching;

namespace Sklepy.PrestaShop
{
    public class ImportProductsOptions
    {
        public DateTime? UpdatedFrom { get; set; }
        public DateTime? UpdatedTo { get; set; }
        public List<int> ProductsToRetry { get; set; }
        public List<int> CombinationsToRetry { get; set; }
        public ProductMatching ProductMatching { get; set; }
        public bool UpdateNames { get; set; }
        public bool UpdateSalesPrices { get; set; }
        public bool UpdatePurchasePrices { get; set; }

        internal Action<ItemProcessedEventArgs> OnImportTowaruProcessed { get; set; }

        public bool ImportNewProducts { get; set; }

        public ImportProductsOptions()
        {
            ProductsToRetry = new List<int>();
            CombinationsToRetry = new List<int>();

            // New products are imported unless the caller turns this off; order imports leave the
            // same flag at false.
            ImportNewProducts = true;
        }
    }
}
