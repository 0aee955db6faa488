/*
 * Matches local materials to PrestaShop products by equal name. Single lookups go through the
 * repository by name, and batch matching asks PrestaShop for products whose name is among the
 * materials' names. The reference this strategy reads and writes is kept in OznaczenieKodowe,
 * separate from the name used for matching.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Sklepy.PrestaShop.DataAccess;
using System.Linq;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class NameToNameProductMatchingStrategy : IProductMatchingStrategy
    {
        private readonly PrestaShopClient m_PrestaShopClient;
        private readonly TowarRepository m_TowarRepository;

        public NameToNameProductMatchingStrategy(
            PrestaShopClient prestaShopClient,
            TowarRepository towarRepository)
        {
            m_PrestaShopClient = prestaShopClient;
            m_TowarRepository = towarRepository;
        }

        public DalbenoProductMatch MatchDalbenoProduct(MatchDalbenoProductOptions options)
        {
            // The searched name is returned as ValueOfFieldToMatch, alongside whatever material
            // the repository found.
            var material = m_TowarRepository.FindMaterialByName(options.Name);

            return new DalbenoProductMatch
            {
                Material = material,
                NameOfFieldToMatch = NameOfFieldToMatch,
                ValueOfFieldToMatch = options.Name
            };
        }

        public void SetReference(BaseClasses.Database.CMaterial target, string reference)
        {
            target.OznaczenieKodowe = reference;
        }

        public string GetReference(BaseClasses.Database.CMaterial target)
        {
            return target.OznaczenieKodowe;
        }

        public PrestaShopProductsMatch MatchPrestaShopProducts(MatchPrestaShopProductsOptions options)
        {
            var materialNames = options.Materials.Select(x => x.Nazwa);

            var products = m_PrestaShopClient.Products
                .With(p => p.Name)
                .In(materialNames)
                .Display(RequiredProperties.Product)
                .ToList();

            // Builds one match per returned product, paired with the first material whose Nazwa
            // equals the product's name exactly. If two materials share a name only the first is
            // paired, and Material is null when none is equal. Example: with materials "Kubek" and
            // "Talerz" and only "Kubek" in the shop, the result is a single match valued "Kubek";
            // "Talerz" gets no entry.
            return new PrestaShopProductsMatch
            {
                Matches = products.Select(p => new PrestaShopProductMatch
                {
                    Material = options.Materials.FirstOrDefault(x => x.Nazwa == p.Name()),
                    Product = p,
                    ValueOfFieldToMatch = p.Name(),
                }).ToList(),
                NameOfFieldToMatch = NameOfFieldToMatch,
            };
        }

        public string GetValueOfFieldToMatch(BaseClasses.Database.CMaterial material)
        {
            return material.Nazwa;
        }

        public string NameOfFieldToMatch => "Nazwa";
    }
}
