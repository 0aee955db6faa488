/*
 * Batch of materials matched against shop products in one call.
 */
using BaseClasses.Database;
using System.Collections.Generic;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class MatchPrestaShopProductsOptions
    {
        public List<CMaterial> Materials { get; set; }
    }
}
