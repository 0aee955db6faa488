/*
 * Matches products by SKU, treating the local Format column as the SKU. MatchDalbenoProduct passes
 * the order SKU to MaterialyHelper.FindProductBySymbol. The BaseLinker methods send the material's
 * Format as FilterSku and accept only a single hit. SetSku and GetSku use Format, keeping stored
 * and searched values in the same column. SetSku for an order item leaves the item unchanged.
 * Association lookups use FindAssociationBySku, the same call as the code-based SKU strategy.
 */
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Strategia dopasowywania produktów na podstawie kodu SKU, przy czym wartość SKU jest odczytywana z kolumny Towar.Format.
    /// </summary>
    public class SkuToSymbolProductMatchStrategy : IProductMatchStrategy
    {
        /// <summary>
        /// Stored as MatchMode in each result this class builds and returned by GetMatchMode.
        /// Editing it changes the mode label callers receive.
        /// </summary>
        public const string MatchMode = "SKU (Symbol)";


        /// <inheritdoc />
        public DalbenoProductMatchResult MatchDalbenoProduct(DalbenoProductMatchOptions options)
        {
            // A null or empty SKU returns a non-match without calling FindProductBySymbol;
            // MatchValue keeps the original value.
            if (string.IsNullOrEmpty(options.Sku))
            {
                return new DalbenoProductMatchResult
                {
                    Towar = null,
                    MatchValue = options.Sku,
                    MatchMode = MatchMode,
                };
            }

            // A null result from FindProductBySymbol means IsMatch is false.
            Towar foundProduct = MaterialyHelper.FindProductBySymbol(options.Sku);
            return new DalbenoProductMatchResult
            {
                Towar = foundProduct,
                MatchValue = options.Sku,
                MatchMode = MatchMode,
            };
        }

        /// <inheritdoc />
        public BaseLinkerProductMatchResult MatchBaseLinkerOldStorageProduct(BaseLinkerOldStorageProductMatchOptions options)
        {
            IWarehouse warehouse = options.Warehouse;
            string storageId = options.StorageId;
            var material = options.Material;

            // Format, not OznaczenieKodowe, is sent as FilterSku, with no empty check.
            GetProductsListParameters parameters = new GetProductsListParameters
            {
                StorageId = storageId,
                FilterSku = material.Format,
            };
            GetProductsListResponse response = warehouse.GetProductsList(parameters);
            // Zero hits gives no id and no warning.
            if (response.Products.Count == 0)
            {
                return new BaseLinkerProductMatchResult { BaseLinkerProductId = null, Warning = null };
            }
            else if (response.Products.Count > 1)
            {
                // Several products with that SKU leave the id null. The warning quotes the
                // material's Format and the count; for example, two hits give "liczba produktów w
                // sklepie:  2".
                return new BaseLinkerProductMatchResult
                {
                    BaseLinkerProductId = null,
                    Warning = $"Błąd podczas aktualizacji towaru. ID={material.Id}: " +
                                  "W sklepie istnieje wiele produktów o tym samym SKU. " +
                                  $"SKU produktu: \"{material.Format}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // Exactly one hit is left here, and its ProductId is returned.
            GetProductsList_Product blProduct = response.Products.First();
            return new BaseLinkerProductMatchResult
            {
                BaseLinkerProductId = blProduct.ProductId,
            };
        }

        /// <inheritdoc />
        public BaseLinkerProductMatchResult MatchBaseLinkerInventoryProduct(BaseLinkerInventoryProductMatchOptions options)
        {
            IProductCatalog productCatalog = options.ProductCatalog;
            int inventoryId = options.InventoryId;
            var material = options.Material;

            // The inventory variant applies the same filter on Format and the same zero/one/many
            // rule, scoped by the integer InventoryId.
            GetInventoryProductsListParameters parameters = new GetInventoryProductsListParameters
            {
                InventoryId = inventoryId,
                FilterSku = material.Format,
            };
            GetInventoryProductsListResponse response = productCatalog.GetInventoryProductsList(parameters);
            if (response.Products.Count == 0)
            {
                return new BaseLinkerProductMatchResult { BaseLinkerProductId = null, Warning = null };
            }
            else if (response.Products.Count > 1)
            {
                return new BaseLinkerProductMatchResult
                {
                    BaseLinkerProductId = null,
                    Warning = $"Błąd podczas aktualizacji towaru. ID={material.Id}: " +
                                  "W sklepie istnieje wiele produktów o tym samym SKU. " +
                                  $"SKU produktu: \"{material.Format}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // Inventory entries expose the product id through Key, which becomes
            // BaseLinkerProductId.
            var blProduct = response.Products.First();
            return new BaseLinkerProductMatchResult
            {
                BaseLinkerProductId = blProduct.Key,
            };
        }

        /// <inheritdoc />
        public BaseLinkerProductMatchResult MatchBaseLinkerExternalStorageProduct(BaseLinkerExternalStorageProductMatchOptions options)
        {
            IExternalStorages externalStorages = options.ExternalStorages;
            string storageId = options.StorageId;
            var material = options.Material;

            GetExternalStorageProductsListParameters parameters = new GetExternalStorageProductsListParameters
            {
                StorageId = storageId,
                FilterSku = material.Format,
            };
            // The external-storage variant matches the old storage in filter, rule and warning
            // text.
            GetExternalStorageProductsListResponse response = externalStorages.GetExternalStorageProductsList(parameters);
            if (response.Products.Count == 0)
            {
                return new BaseLinkerProductMatchResult { BaseLinkerProductId = null, Warning = null };
            }
            else if (response.Products.Count > 1)
            {
                return new BaseLinkerProductMatchResult
                {
                    BaseLinkerProductId = null,
                    Warning = $"Błąd podczas aktualizacji towaru. ID={material.Id}: " +
                                  "W sklepie istnieje wiele produktów o tym samym SKU. " +
                                  $"SKU produktu: \"{material.Format}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            GetExternalStorageProductsList_Product blProduct = response.Products.First();
            return new BaseLinkerProductMatchResult
            {
                BaseLinkerProductId = blProduct.ProductId,
            };
        }

        /// <inheritdoc />
        public CPowiazanyMaterial FindInlineProductAssociation(InlineProductAssociationFilter filter)
        {
            // Only StorageId and Sku from the filter are used.
            return MaterialyHelper.FindAssociationBySku(filter.StorageId, filter.Sku);
        }

        /// <inheritdoc />
        public void SetSku(string sku, CPozycjaZamowieniaBL target)
        {
        }

        /// <inheritdoc />
        public void SetSku(string sku, BaseClasses.Database.CMaterial target)
        {
            // A null or empty SKU leaves Format unchanged, so a stored symbol, which is also the
            // search key here, is not cleared.
            if (string.IsNullOrEmpty(sku))
                return;

            target.Format = sku;
        }

        /// <inheritdoc />
        public string GetSku(BaseClasses.Database.CMaterial towar)
        {
            // Returns Format, the same column SetSku writes and the MatchBaseLinker methods filter
            // by.
            return towar.Format;
        }

        /// <inheritdoc />
        public string GetMatchMode()
        {
            return MatchMode;
        }

        /// <inheritdoc />
        public string GetMatchValue(GetOrders_Product product)
        {
            // The order product's Sku is the value looked up against Format in this mode.
            return product.Sku;
        }
    }
}
