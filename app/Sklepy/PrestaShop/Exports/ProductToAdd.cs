/*
 * Pairs a local material with a PrestaShop product model as one item.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Exports
{
    public class ProductToAdd
    {
        public BaseClasses.Database.CMaterial Material { get; set; }
        public ProductModel Product { get; set; }
    }
}
