/*
 * Matches local materials to PrestaShop products by comparing the material's OznaczenieKodowe with
 * the product's Reference. It does this both for single repository lookups by code and for batch
 * queries against PrestaShop. OznaczenieKodowe is also where a reference is stored and read back,
 * so writing a reference changes what later matches.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Sklepy.PrestaShop.DataAccess;
using System.Linq;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class ReferenceToCodeProductMatchingStrategy : IProductMatchingStrategy
    {
        private readonly PrestaShopClient m_PrestaShopClient;
        private readonly TowarRepository m_TowarRepository;

        public ReferenceToCodeProductMatchingStrategy(
            PrestaShopClient prestaShopClient,
            TowarRepository towarRepository)
        {
            m_PrestaShopClient = prestaShopClient;
            m_TowarRepository = towarRepository;
        }

        public DalbenoProductMatch MatchDalbenoProduct(MatchDalbenoProductOptions options)
        {
            // options.Reference is searched as a code and returned unchanged as
            // ValueOfFieldToMatch.
            var material = m_TowarRepository.FindMaterialByCode(options.Reference);

            return new DalbenoProductMatch
            {
                Material = material,
                NameOfFieldToMatch = NameOfFieldToMatch,
                ValueOfFieldToMatch = options.Reference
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
            var materialReferences = options.Materials.Select(x => x.OznaczenieKodowe).ToList();

            var products = m_PrestaShopClient.Products
                .With(p => p.Reference)
                .In(materialReferences)
                .Display(RequiredProperties.Product)
                .ToList();

            // Builds one match per returned product, paired with the first material whose
            // OznaczenieKodowe equals the product's Reference. With duplicate codes only the first
            // material is paired, and Material is null when none is equal. Example: a material
            // coded "A-10" and a shop product with Reference "A-10" form one match valued "A-10";
            // materials absent from the shop produce no entry.
            var n = products.Select(p => new PrestaShopProductMatch
            {
                Material = options.Materials.FirstOrDefault(x => x.OznaczenieKodowe == p.Reference),
                Product = p,
                ValueOfFieldToMatch = p.Reference,
            }).ToList();

            return new PrestaShopProductsMatch
            {
                Matches = n,
                NameOfFieldToMatch = NameOfFieldToMatch
            };
        }

        public string GetValueOfFieldToMatch(BaseClasses.Database.CMaterial material)
        {
            return material.OznaczenieKodowe;
        }

        public string NameOfFieldToMatch => "Indeks (kod)";
    }
}
