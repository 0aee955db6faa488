/*
 * Holds all matches from one query plus the label of the compared field.
 */
using System.Collections.Generic;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class PrestaShopProductsMatch
    {
        public List<PrestaShopProductMatch> Matches { get; set; }
        public string NameOfFieldToMatch { get; set; }
    }
}
