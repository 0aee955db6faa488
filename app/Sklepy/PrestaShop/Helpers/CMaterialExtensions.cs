/*
 * Reads and writes a material's reference by delegating to the given matching strategy, which
 * picks the field; the shown strategies use OznaczenieKodowe or Format.
 */
using BaseClasses.Database;

namespace Sklepy.PrestaShop.Helpers
{
    internal static class CMaterialExtensions
    {
        public static void SetReference(this CMaterial material, string reference, ProductsMatching.IProductMatchingStrategy productMatching)
        {
            productMatching.SetReference(material, reference);
        }

        public static string GetReference(this CMaterial material, ProductsMatching.IProductMatchingStrategy productMatching)
        {
            return productMatching.GetReference(material);
        }
    }
}
