/*
 * One matching result: a PrestaShop product, the local material paired with it (null when none)
 * and the compared value.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class PrestaShopProductMatch
    {
        public ProductModel Product { get; set; }
        public BaseClasses.Database.CMaterial Material { get; set; }
        public string ValueOfFieldToMatch { get; set; }
    }
}
