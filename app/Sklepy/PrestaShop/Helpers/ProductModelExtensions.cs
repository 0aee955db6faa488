/*
 * Reports whether a PrestaShop product lists any combinations. A missing Associations,
 * Combinations or Combination list at any level counts as none.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using System.Linq;

namespace Sklepy.PrestaShop.Helpers
{
    public static class ProductModelExtensions
    {
        public static bool HasCombinations(this ProductModel product)
        {
            if (product.Associations?.Combinations?.Combination == null)
            {
                return false;
            }

            return product.Associations.Combinations.Combination.Any();
        }
    }
}
