/*
 * Matches local materials to PrestaShop products by comparing the material's Format with the
 * product's Reference. It does this both for single repository lookups by symbol and for batch
 * queries against PrestaShop. Format is also the field where a reference is stored and read back,
 * so writing a reference changes what later matches.
 */
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Sklepy.PrestaShop.DataAccess;
using System.Linq;

namespace Sklepy.PrestaShop.ProductsMatching
{
    internal class ReferenceToSymbolProductMatchingStrategy : IProductMatchingStrategy
    {
        private readonly PrestaShopClient m_PrestaShopClient;
        private readonly TowarRepository m_TowarRepository;

        public ReferenceToSymbolProductMatchingStrategy(
            PrestaShopClient prestaShopClient,
            TowarRepository towarRepository)
        {
            m_PrestaShopClient = prestaShopClient;
            m_TowarRepository = towarRepository;
        }

        public DalbenoProductMatch MatchDalbenoProduct(MatchDalbenoProductOptions options)
        {
            // options.Reference is passed to FindMaterialBySymbol and returned unchanged as
            // ValueOfFieldToMatch.
            var material = m_TowarRepository.FindMaterialBySymbol(options.Reference);

            return new DalbenoProductMatch
            {
                Material = material,
                NameOfFieldToMatch = NameOfFieldToMatch,
                ValueOfFieldToMatch = options.Reference
            };
        }

        public void SetReference(BaseClasses.Database.CMaterial target, string reference)
        {
            target.Format = reference;
        }

        public string GetReference(BaseClasses.Database.CMaterial target)
        {
            return target.Format;
        }

        public PrestaShopProductsMatch MatchPrestaShopProducts(MatchPrestaShopProductsOptions options)
        {
            var materialReferences = options.Materials.Select(x => x.Format).ToList();

            var products = m_PrestaShopClient.Products
                .With(p => p.Reference)
                .In(materialReferences)
                .Display(RequiredProperties.Product)
                .ToList();

            // Builds one match per returned product, paired with the first material whose Format
            // equals the product's Reference. With duplicate Format values only the first material
            // is paired, and Material is null when none is equal. Example: a material with Format
            // "X1" and a shop product with Reference "X1" form one match valued "X1"; materials
            // absent from the shop produce no entry.
            return new PrestaShopProductsMatch
            {
                Matches = products.Select(p => new PrestaShopProductMatch
                {
                    Material = options.Materials.FirstOrDefault(x => x.Format == p.Reference),
                    Product = p,
                    ValueOfFieldToMatch = p.Reference,
                }).ToList(),
                NameOfFieldToMatch = NameOfFieldToMatch
            };
        }

        public string GetValueOfFieldToMatch(BaseClasses.Database.CMaterial material)
        {
            return material.Format;
        }

        public string NameOfFieldToMatch => "Indeks (symbol)";
    }
}
