/*
 * Gathers the PrestaShop data needed to export a set of materials and holds it as lookup tables.
 * Create reads the material-to-product association rows from the local database and keeps only
 * those for the materials in the options. It then fetches products, combinations and Polish tax
 * rules in three parallel tasks. When all three finish, it builds the context from their results.
 * The Get methods then resolve associations, products, combinations and tax groups by id,
 * returning null or zero when an id is not present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Dalbeno.PrestaShop.Client.FluentQueries;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.PrestaShop.Exports
{
    /// <summary>
    /// Read-only after construction: all dictionaries are filled once in the constructor and never
    /// changed afterwards.
    /// </summary>
    public class MaterialsExportContext
    {
        private readonly Dictionary<int, ProductModel> m_ProductsById;
        private readonly Dictionary<int, CombinationModel> m_CombinationsById;
        /// <summary>
        /// Maps a VAT rate to the PrestaShop tax rules group id for Poland.
        /// </summary>
        private readonly Dictionary<decimal, uint> m_TaxRulesGroups;
        private readonly Dictionary<int, CPowiazanyMaterial> m_AssociationsByMaterialId;

        public ExportProductsOptions Options { get; }
        public List<CMaterial> Materials => Options.Materials;

        internal MaterialsExportContext(List<CombinationModel> combinations, List<ProductModel> products, Dictionary<decimal, uint> taxRulesGroups,
            List<CPowiazanyMaterial> powiazania, ExportProductsOptions options)
        {
            Options = options;

            // The API ids are cast to int so they match the int ids stored in the association
            // rows; duplicate ids keep the first item.
            m_CombinationsById = SafeToDictionary(combinations, x => (int) x.Id.Value);
            m_ProductsById = SafeToDictionary(products, x => (int) x.Id.Value);
            m_TaxRulesGroups = taxRulesGroups;
            m_AssociationsByMaterialId = SafeToDictionary(powiazania, x => x.IDMaterialu);
        }

        /// <summary>
        /// Utworzenie kontextu i pobranie produktów oraz kombinacji.
        /// </summary>
        /// <param name="prestaShop">Obiekt komunikacji z API PrestaShop.</param>
        /// <param name="options">Opcje eksportu.</param>
        /// <param name="status">Raport postępu.</param>
        public static Task<MaterialsExportContext> Create(PrestaShopClient prestaShop, ExportProductsOptions options, ExportStatus status)
        {
            // Distinct so that a material listed twice in the options does not affect the Contains
            // filter below.
            var towaryId = options.Materials.Select(t => t.Id).Distinct().ToList();

            var powiazania = GetPowiazania().Where(p => towaryId.Contains(p.IDMaterialu)).ToList();
            var productIds = powiazania.Select(t => t.IDProduct).Distinct().ToList();
            // Associations without a combination id refer to the product itself, so they add no
            // combination to fetch.
            var combinationIds = powiazania.Where(t => t.IDCombination.HasValue).Select(t => t.IDCombination.Value).Distinct().ToList();

            // These locals are assigned inside the parallel lambdas and read by the continuation
            // after all three tasks have finished.
            var products = default(List<ProductModel>);
            var combinations = default(List<CombinationModel>);
            var taxRulesGroups = new Dictionary<decimal, uint>();

            return Task.Factory
                .WhenAll(
                    Task.Factory.StartNewOnDefaultScheduler(() => { products = SearchProducts(prestaShop, status, productIds); }),
                    Task.Factory.StartNewOnDefaultScheduler(() =>
                    {
                        combinations = prestaShop.Combinations
                            .With(c => c.Id)
                            .In(combinationIds)
                            .OnChunkCompleted(chunk =>
                            {
                                // The float cast avoids integer division, which would stay at 0
                                // until the last chunk; chunk 3 of 4 gives 75.
                                var progress = (int) ((float) chunk.ChunkNumber / chunk.TotalChunks * 100);
                                status.Message = $"Pobieranie wariantów towarów do aktualizacji {progress}%";
                            })
                            .ToList();
                    }),
                    Task.Factory.StartNewOnDefaultScheduler(() =>
                    {
                        var poland = prestaShop.CountryId(CountryIsoCode.Poland);

                        var taxRules = prestaShop.TaxRules.With(r => r.IdCountry).In(poland).ToList();

                        var taxIds = prestaShop.Taxes.GetIdList();

                        // All taxes are loaded by their full id list so that each tax rule can be
                        // matched to its rate in memory.
                        var taxes = prestaShop.Taxes
                            .With(t => t.Id)
                            .In(taxIds.Select(x => x.Id))
                            .ToList();

                        // Tax rules whose tax id has no matching tax are dropped. When several
                        // groups share one rate, the first one listed keeps it.
                        foreach (var item in taxRules
                            .Select(tr =>
                            {
                                var tax = taxes.FirstOrDefault(t => t.Id.Value == tr.IdTax.Value);
                                return tax != null ? new {Rate = tax.Rate.Value, IdTaxRulesGroup = tr.IdTaxRulesGroup.Value} : null;
                            })
                            .Where(x => x != null)
                            .ToList())
                        {
                            if (!taxRulesGroups.ContainsKey(item.Rate))
                            {
                                taxRulesGroups.Add(item.Rate, item.IdTaxRulesGroup);
                            }
                        }
                    })
                )
                .IfCompletedContinueWith(task => new MaterialsExportContext(combinations, products, taxRulesGroups, powiazania, options));
        }

        /// <summary>
        /// Returns null when the product was not fetched, for example because it failed or did not
        /// match the State filter.
        /// </summary>
        public ProductModel GetProduct(CPowiazanyMaterial towar)
        {
            m_ProductsById.TryGetValue(towar.IDProduct, out var product);
            return product;
        }

        public ProductModel GetProduct(int idProduct)
        {
            m_ProductsById.TryGetValue(idProduct, out var product);
            return product;
        }

        /// <summary>
        /// Returns null both when the association has no combination and when the combination was
        /// not fetched.
        /// </summary>
        public CombinationModel GetCombination(CPowiazanyMaterial towar)
        {
            if (!towar.IDCombination.HasValue)
            {
                return null;
            }

            m_CombinationsById.TryGetValue(towar.IDCombination.Value, out var combination);
            return combination;
        }

        /// <summary>Zwraca Id grupy reguł dla danego procentu VAT (towary eksportowane tylko do Polski)</summary>
        public uint GetTaxRulesGroupId(int vatRate)
        {
            // The int rate is widened to the decimal key, so 23 matches a rate of 23.00. A missing
            // rate yields 0, since TryGetValue leaves the uint default.
            m_TaxRulesGroups.TryGetValue(vatRate, out var idTaxRulesGroup);
            return idTaxRulesGroup;
        }

        public bool MaterialAssociationExists(int materialId)
        {
            return m_AssociationsByMaterialId.ContainsKey(materialId);
        }

        public CPowiazanyMaterial GetMaterialAssociation(int materialId)
        {
            m_AssociationsByMaterialId.TryGetValue(materialId, out var association);
            return association;
        }

        private static List<CPowiazanyMaterial> GetPowiazania()
        {
            // Only the rows of the first page are mapped, each through UtworzDokument; the
            // connection object is disposed on leaving the block.
            using (var db = new NavBDSklepPSPowiazaneMaterialy())
            {
                return db.FirstPage().Rows.Cast<System.Data.DataRow>().Select(CPowiazanyMaterial.UtworzDokument).ToList();
            }
        }

        private static List<ProductModel> SearchProducts(PrestaShopClient prestaShop, ExportStatus status, List<int> productIds)
        {
            try
            {
                // A single id is fetched directly with Get, without the State filter applied to
                // the batch query.
                if (productIds.Count == 1)
                {
                    var productId = (uint) productIds.First();
                    return new List<ProductModel> {prestaShop.Products.Get(productId)};
                }

                // Batch query: products whose id is in the list and whose State is 1, fetched in
                // chunks that report progress to status.
                var products = prestaShop.Products
                    .With(p => p.Id)
                    .In(productIds)
                    .AndWith(p => p.State)
                    .In(1)
                    .OnChunkCompleted(chunk =>
                    {
                        var progress = (int) ((float) chunk.ChunkNumber / chunk.TotalChunks * 100);
                        status.Message = $"Pobieranie towarów do aktualizacji {progress}%";
                    })
                    .ToList();

                return products;
            }
            catch (Exception e)
            {
                // On failure the id list is halved and each half is retried recursively. Bad ids
                // are narrowed down until single-id calls report them and return an empty list,
                // while the rest still load.
                var result = new List<ProductModel>();

                if (productIds.Count == 1)
                {
                    var productId = productIds.First();
                    status.ReportProductError("Błąd pobierania towaru", e, null, productId);
                    return new List<ProductModel>();
                }

                // Groups of Count / 2 ids; for 6 ids that gives groups of 3, each searched
                // separately and merged into result.
                foreach (var j in productIds.InSetsOf(productIds.Count / 2))
                {
                    var products = SearchProducts(prestaShop, status, j.ToList());
                    result.AddRange(products);
                }

                return result;
            }
        }

        /// <summary>
        /// Equality compares both ids by value, so two separate instances with the same pair are
        /// equal.
        /// </summary>
        private class ProductCombinationKey : IEquatable<ProductCombinationKey>
        {
            public int ProductId { get; set; }
            public int CombinationId { get; set; }

            public bool Equals(ProductCombinationKey other)
            {
                if (other == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, other))
                {
                    return true;
                }

                return ProductId == other.ProductId && CombinationId == other.CombinationId;
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, obj))
                {
                    return true;
                }

                if (obj.GetType() != GetType())
                {
                    return false;
                }

                return Equals((ProductCombinationKey) obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // Multiplication binds tighter than XOR, and unchecked lets it wrap on
                    // overflow instead of throwing; ProductId 1 and CombinationId 2 give 397 ^ 2 =
                    // 399.
                    return ProductId * 397 ^ CombinationId;
                }
            }
        }

        /// <summary>
        /// Unlike ToDictionary, duplicate keys do not throw: the first item with a key is kept and
        /// later ones are skipped.
        /// </summary>
        private static Dictionary<int, T> SafeToDictionary<T>(List<T> list, Func<T, int> keySelector)
        {
            var dictionary = new Dictionary<int, T>();

            foreach (var keyValuePair in list)
            {
                var key = keySelector(keyValuePair);
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, keyValuePair);
                }
            }

            return dictionary;
        }
    }
}
