/*
 * Carries the materials to export, the matching mode and four switches named after the fields to
 * update. Every switch defaults to true, so all are on unless cleared.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using Sklepy.PrestaShop.ProductsMatching;
using System.Collections.Generic;

namespace Sklepy.PrestaShop.Exports
{
    public class ExportProductsOptions
    {
        public List<BaseClasses.Database.CMaterial> Materials { get; set; }
        public ProductMatching ProductMatching { get; set; }
        public bool UpdateQuantities { get; set; } = true;
        public bool UpdateNames { get; set; } = true;
        public bool UpdateSalesPrices { get; set; } = true;
        public bool UpdatePurchasePrices { get; set; } = true;
    }
}
