/*
 * Builds BaseLinker client options from saved settings and holds the settings for a products
 * import. The Options extension maps ApiUrl to Uri and ApiKey to Token, and adds a fixed developer
 * id. ProductsImportOptions gets every setting from its single constructor. The match strategy,
 * warehouse and name/SKU/EAN flags are get-only, so they stay fixed after construction, while the
 * other flags and Storage remain settable.
 */
using CommonClasses;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.ProductMatching;
using System;

namespace Sklepy.BaseLinker.Imports
{
    public static class UstawieniaBaseLinkerExtensions
    {
        /// <summary>
        /// Creates a new options object on each call, reading ApiUrl and ApiKey as they are at that
        /// moment.
        /// </summary>
        public static BaseLinkerOptions Options(this UstawieniaBaseLinker ustawienia)
        {
            return new BaseLinkerOptions
            {
                Uri = ustawienia.ApiUrl,
                Token = ustawienia.ApiKey,
                DeveloperId = "YOUR_DEVELOPER_ID"
            };
        }
    }

    public class ProductsImportOptions
    {
        public Storage Storage { get; set; }

        public IProductMatchStrategy ProductMatchStrategy { get; }

        public bool UpdateNames { get; }
        public bool UpdateSku { get; }
        public bool UpdateEan { get; }
        public bool UpdatePurchasePrices { get; set; }
        public bool UpdateSalesPrices { get; set; }
        public bool UpdateWeight { get; set; }
        public bool ImportNewProducts { get; set; }
        public bool ImportCategories { get;set; } = true;
        public int IdMagazynu { get; }
        public string NazwaMagazynu { get; }
        /// <summary>
        /// Only code in this assembly can assign these callbacks, so outside callers cannot set
        /// them and they stay null until the assembly sets them.
        /// </summary>
        public Action<ItemProcessedEventArgs> OnImportTowaruProcessed { get; internal set; }
        public Action<MessageReportedEventArgs> OnMessageReported { get; internal set; }

        /// <summary>
        /// The parameter order differs from the property order: sales prices come before purchase
        /// prices, and SKU and EAN come after both, so positional arguments must follow this list.
        /// </summary>
        public ProductsImportOptions(
            Storage storage,
            IProductMatchStrategy productMatchStrategy,
            int idMagazynu,
            string nazwaMagazynu,
            bool updateNames,
            bool updateSalesPrices,
            bool updatePurchasePrices,
            bool updateSku,
            bool updateEan,
            bool updateWeight,
            bool importNewProducts,
            bool importCategories)
        {
            Storage = storage;
            ProductMatchStrategy = productMatchStrategy;
            UpdateNames = updateNames;
            UpdateSalesPrices = updateSalesPrices;
            UpdatePurchasePrices = updatePurchasePrices;
            UpdateSku = updateSku;
            UpdateEan = updateEan;
            UpdateWeight = updateWeight;
            ImportNewProducts = importNewProducts;
            ImportCategories = importCategories;
            IdMagazynu = idMagazynu;
            NazwaMagazynu = nazwaMagazynu;
        }
    }
}
