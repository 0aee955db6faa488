/*
 * Settings for an order import: date range, order IDs to retry, product matching and flags for
 * adding or updating products, plus three internal callbacks that PrestaShopConnector.ImportOrders
 * always overwrites with its own event raisers.
 */
using System;
using System.Collections.Generic;
using Sklepy.PrestaShop.Exports;
using Sklepy.PrestaShop.ProductsMatching;

namespace Sklepy.PrestaShop
{
    public class ImportOrdersOptions
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }

        public List<int> OrdersToRetry { get; set; }

        public ProductMatching ProductMatching { get; set; }
        /// <summary>
        /// Left at the bool default of false here, unlike ImportProductsOptions, which sets it to
        /// true.
        /// </summary>
        public bool ImportNewProducts { get; set; }
        public bool UpdateNames { get; set; }
        public bool UpdateSalesPrices { get; set; }
        public bool UpdatePurchasePrices { get; set; }

        internal Action<ItemProcessedEventArgs> OnImportKontrahentaProcessed { get; set; }
        internal Action<ItemProcessedEventArgs> OnImportTowaruProcessed { get; set; }
        internal Action<ItemProcessedEventArgs> OnImportZamowieniaProcessed { get; set; }

        public ImportOrdersOptions()
        {
            OrdersToRetry = new List<int>();
        }
    }
}
