/*
 * Holds the settings for an orders import: the product-match strategy, flags for which product
 * fields to update, a warehouse id, a starting log id or date, a list of order ids to retry, and
 * two callbacks. The constructor creates OrdersToRetry as an empty list, so it is not null unless
 * a caller assigns null.
 */
using Sklepy.BaseLinker.ProductMatching;
using System;
using System.Collections.Generic;

namespace Sklepy.BaseLinker.Imports
{
    public class OrdersImportOptions
    {
        public IProductMatchStrategy ProductMatchStrategy { get; set; }

        public bool UpdateNames { get; set; }
        public bool UpdateSku { get; set; }
        public bool UpdateEan { get; set; }
        public bool UpdatePurchasePrices { get; set; }
        public bool UpdateSalesPrices { get; set; }
        public bool UpdateWeight { get; set; }
        /// <summary>
        /// Defaults to true, while every other flag starts false.
        /// </summary>
        public bool ImportCategories { get; set; } = true;
        public bool UseMaterialNameInsteadOfProductNameFromOrder { get; set; }

        public int IdMagazynu { get; set; }
        public long LastLogId { get; set; }
        public DateTime From { get; set; }
        public List<int> OrdersToRetry { get; set; }

        /// <summary>
        /// For example, -1 gives false and 0 gives true; because long defaults to 0, a new instance
        /// counts as automatic until LastLogId is set negative.
        /// </summary>
        public bool IsAutomaticImport => LastLogId >= 0;

        public Action<ItemProcessedEventArgs> OnImportZamowieniaProcessed { get; set; }
        public Action<MessageReportedEventArgs> OnMessageReported { get; set; }
        public ImportNewProductsMode ImportNewProductsMode { get; set; }

        public OrdersImportOptions()
        {
            OrdersToRetry = new List<int>();
        }
    }
}
