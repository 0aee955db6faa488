/*
 * Matches local materials and PrestaShop products by EAN code in both directions.
 * MatchDalbenoProduct looks up one material by the EAN in the options. MatchPrestaShopProducts
 * queries the shop once for products whose Ean13 appears among the given materials' EAN codes, and
 * pairs each product with a material. References are read and written through OznaczenieKodowe,
 * separately from the EAN used for matching.
 */
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using System.Linq;
using Sklepy.PrestaShop.DataAccess;
using BaseClasses.Database;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class EanToEanProductMatchingStrategy : IProductMatchingStrategy
    {
        private readonly PrestaShopClient m_PrestaShopClient;
        private readonly TowarRepository m_TowarRepository;

        public EanToEanProductMatchingStrategy(PrestaShopClient prestaShopClient, TowarRepository towarRepository)
        {
            m_PrestaShopClient = prestaShopClient;
            m_TowarRepository = towarRepository;
        }

        #region Dalbeno

        public DalbenoProductMatch MatchDalbenoProduct(MatchDalbenoProductOptions options)
        {
            // When no material has this EAN, Material is null and IsMatch is false.
            var material = m_TowarRepository.FindMaterialByEan(options.Ean);

            return new DalbenoProductMatch()
            {
                Material = material,
                NameOfFieldToMatch = this.NameOfFieldToMatch,
                ValueOfFieldToMatch = options.Ean
            };
        }

        public void SetReference(CMaterial target, string reference)
        {
            target.OznaczenieKodowe = reference;
        }

        public string GetReference(CMaterial target)
        {
            return target.OznaczenieKodowe;
        }
        #endregion

        #region PrestaShop

        public PrestaShopProductsMatch MatchPrestaShopProducts(MatchPrestaShopProductsOptions options)
        {
            var eans = options.Materials.Select(x => x.KodEAN).ToList();

            // One query covers all EANs, so materials with no shop product simply have no entry in
            // Matches.
            var products = m_PrestaShopClient
                .Products
                .With(p => p.Ean13)
                .In(eans)
                .Display(RequiredProperties.Product)
                .ToList();

            return new PrestaShopProductsMatch
            {
                Matches = products.Select(p => new PrestaShopProductMatch
                {
                    Material = options.Materials.FirstOrDefault(x => x.KodEAN == p.Ean13),
                    Product = p,
                    ValueOfFieldToMatch = p.Ean13
                }).ToList(),
                NameOfFieldToMatch = NameOfFieldToMatch
            };
        }

        public string GetValueOfFieldToMatch(CMaterial material)
        {
            return material.KodEAN;
        }

        /// <summary>
        /// Reported as the matched field name in both kinds of result.
        /// </summary>
        public string NameOfFieldToMatch => "EAN";
        #endregion
    }
}
