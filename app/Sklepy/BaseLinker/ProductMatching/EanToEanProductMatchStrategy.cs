/*
 * Matches products by EAN in both directions: from a BaseLinker order to a local Towar, and from a
 * local material to a BaseLinker product. MatchDalbenoProduct asks MaterialyHelper for a Towar
 * with the given EAN. The three MatchBaseLinker methods query the old storage, the inventory
 * catalogue or an external storage, using the material's KodEAN as the filter. A BaseLinker id is
 * accepted only when exactly one product comes back. The remaining members supply the EAN-specific
 * association lookup, SKU storage and match labels. The class has no fields apart from the
 * MatchMode constant.
 */
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Strategia dopasowywania produktów na podstawie EAN-u.
    /// </summary>
    public class EanToEanProductMatchStrategy : IProductMatchStrategy
    {
        /// <summary>
        /// Stored as MatchMode in every DalbenoProductMatchResult this strategy builds and returned
        /// by GetMatchMode, so a change here changes the mode text callers receive.
        /// </summary>
        public const string MatchMode = "EAN";


        /// <inheritdoc />
        public DalbenoProductMatchResult MatchDalbenoProduct(DalbenoProductMatchOptions options)
        {
            // A null or empty EAN returns a non-match at once, without calling the helper.
            // MatchValue still holds the value that was passed in, null or "".
            if (string.IsNullOrEmpty(options.Ean))
            {
                return new DalbenoProductMatchResult
                {
                    Towar = null,
                    MatchValue = options.Ean,
                    MatchMode = MatchMode,
                };
            }

            // Whatever FindProductByEan returns becomes Towar. A null return makes IsMatch false,
            // so "not found" has the same shape as the empty-EAN case.
            Towar foundProduct = MaterialyHelper.FindProductByEan(options.Ean);
            return new DalbenoProductMatchResult
            {
                Towar = foundProduct,
                MatchValue = options.Ean,
                MatchMode = MatchMode,
            };
        }

        /// <inheritdoc />
        public BaseLinkerProductMatchResult MatchBaseLinkerOldStorageProduct(BaseLinkerOldStorageProductMatchOptions options)
        {
            IWarehouse warehouse = options.Warehouse;
            string storageId = options.StorageId;
            var material = options.Material;

            // KodEAN goes into FilterEan as it stands, with no empty check here, unlike
            // MatchDalbenoProduct.
            GetProductsListParameters parameters = new GetProductsListParameters
            {
                StorageId = storageId,
                FilterEan = material.KodEAN,
            };
            GetProductsListResponse response = warehouse.GetProductsList(parameters);
            // Zero hits is a plain non-match: no id and no warning.
            if (response.Products.Count == 0)
            {
                return new BaseLinkerProductMatchResult { BaseLinkerProductId = null, Warning = null };
            }
            else if (response.Products.Count > 1)
            {
                // Several products sharing the EAN are ambiguous, so no id is chosen. Warning
                // names the material Id, its EAN and the hit count; for example, three hits end
                // the text with "liczba produktów w sklepie:  3".
                return new BaseLinkerProductMatchResult
                {
                    BaseLinkerProductId = null,
                    Warning = $"Błąd podczas aktualizacji towaru. ID={material.Id}: " +
                                  "W sklepie istnieje wiele produktów o tym samym EAN. " +
                                  $"EAN produktu: \"{material.KodEAN}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // This is reached only with exactly one hit, so First() has an element. Its ProductId
            // becomes the result and Warning is left unset.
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

            // Applies the same zero/one/many rule as the old-storage method, but addresses the
            // inventory by its integer InventoryId instead of a storage id string.
            GetInventoryProductsListParameters parameters = new GetInventoryProductsListParameters
            {
                InventoryId = inventoryId,
                FilterEan = material.KodEAN,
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
                                  "W sklepie istnieje wiele produktów o tym samym EAN. " +
                                  $"EAN produktu: \"{material.KodEAN}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // Inventory entries expose the product id through Key rather than through a ProductId
            // property.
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
                FilterEan = material.KodEAN,
            };
            // External storages follow the old-storage pattern, with the same result shape and
            // warning text.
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
                                  "W sklepie istnieje wiele produktów o tym samym EAN. " +
                                  $"EAN produktu: \"{material.KodEAN}\", liczba produktów w sklepie:  {response.Products.Count}",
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
            // Only the filter's StorageId and Ean are used; its Sku and Name are ignored by this
            // strategy.
            return MaterialyHelper.FindAssociationByEan(filter.StorageId, filter.Ean);
        }

        /// <inheritdoc />
        public void SetSku(string sku, CPozycjaZamowieniaBL target)
        {
            // The order item receives the SKU unconditionally, so a null or empty value overwrites
            // KodTowaru.
            target.KodTowaru = sku;
        }

        /// <inheritdoc />
        public void SetSku(string sku, BaseClasses.Database.CMaterial target)
        {
            // A null or empty SKU leaves OznaczenieKodowe untouched, so a missing SKU never clears
            // a code already stored on the material.
            if (string.IsNullOrEmpty(sku))
                return;

            target.OznaczenieKodowe = sku;
        }

        /// <inheritdoc />
        public string GetSku(BaseClasses.Database.CMaterial towar)
        {
            // Reads back the same column SetSku writes, even though this strategy matches by EAN.
            return towar.OznaczenieKodowe;
        }

        /// <inheritdoc />
        public string GetMatchMode()
        {
            return MatchMode;
        }

        /// <inheritdoc />
        public string GetMatchValue(GetOrders_Product product)
        {
            // The order product's Ean is the value looked up in this mode, pairing with the "EAN"
            // label from GetMatchMode.
            return product.Ean;
        }
    }
}
