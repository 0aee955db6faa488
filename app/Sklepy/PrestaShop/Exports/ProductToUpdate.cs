/*
 * Pairs a local material with its PrestaShop product model and the CPowiazanyMaterial record
 * linking the two.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Exports
{
    public class ProductToUpdate
    {
        public BaseClasses.Database.CMaterial Material { get; set; }
        public ProductModel Product { get; set; }
        public DatabaseLibraries.DatabaseObjectProvider.SklepPS.CPowiazanyMaterial Association { get; set; }
    }
}
