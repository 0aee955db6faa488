/*
 * Input for matching one material, of which this strategy reads only Ean.
 */
namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class MatchDalbenoProductOptions
    {
        public string Name { get; set; }
        public string Ean { get; set; }
        public string Reference { get; set; }
    }
}
