/*
 * Groups a local material with a PrestaShop combination, its product and the CPowiazanyMaterial
 * link record as one item.
 */
using Dalbeno.PrestaShop.Client.ApiClient;

namespace Sklepy.PrestaShop.Exports
{
    public class CombinationToUpdate
    {
        public BaseClasses.Database.CMaterial Material { get; set; }
        public CombinationModel Combination { get; set; }
        public ProductModel Product { get; set; }
        public DatabaseLibraries.DatabaseObjectProvider.SklepPS.CPowiazanyMaterial Association { get; set; }
    }
}
