/*
 * Matches products by name in both directions between a BaseLinker order, the local Towar records
 * and BaseLinker stores. MatchDalbenoProduct passes the order-side name to
 * MaterialyHelper.FindProductByName. The three MatchBaseLinker methods send the material's Nazwa
 * as FilterName to the old storage, the inventory catalogue or an external storage. Those methods
 * return an id only for a single hit, and a warning when several products share the name. SKU
 * handling is the same as in the EAN strategy: SKUs are written to and read from OznaczenieKodowe.
 */
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;

namespace Sklepy.BaseLinker.ProductMatching
{
    /// <summary>
    /// Strategia dopasowywania produktów na podstawie nazwy.
    /// </summary>
    public class NameToNameProductMatchStrategy : IProductMatchStrategy
    {
        /// <summary>
        /// Stored as MatchMode in every DalbenoProductMatchResult this strategy builds and returned
        /// by GetMatchMode.
        /// </summary>
        public const string MatchMode = "Nazwa";


        /// <inheritdoc />
        public DalbenoProductMatchResult MatchDalbenoProduct(DalbenoProductMatchOptions options)
        {
            // A null or empty name returns a non-match without a lookup, and MatchValue keeps the
            // original null or "".
            if (string.IsNullOrEmpty(options.Name))
            {
                return new DalbenoProductMatchResult
                {
                    Towar = null,
                    MatchValue = options.Name,
                    MatchMode = MatchMode,
                };
            }

            // A null result from FindProductByName yields IsMatch false, the same outcome as an
            // empty name.
            Towar foundProduct = MaterialyHelper.FindProductByName(options.Name);

            return new DalbenoProductMatchResult
            {
                Towar = foundProduct,
                MatchValue = options.Name,
                MatchMode = MatchMode,
            };
        }

        /// <inheritdoc />
        public BaseLinkerProductMatchResult MatchBaseLinkerOldStorageProduct(BaseLinkerOldStorageProductMatchOptions options)
        {
            IWarehouse warehouse = options.Warehouse;
            string storageId = options.StorageId;
            var material = options.Material;

            // Nazwa is sent as FilterName with no empty check. How the service compares names is
            // not decided here.
            GetProductsListParameters parameters = new GetProductsListParameters
            {
                StorageId = storageId,
                FilterName = material.Nazwa,
            };
            GetProductsListResponse response = warehouse.GetProductsList(parameters);
            // No product with that name means no id and no warning.
            if (response.Products.Count == 0)
            {
                return new BaseLinkerProductMatchResult { BaseLinkerProductId = null, Warning = null };
            }
            else if (response.Products.Count > 1)
            {
                // Two or more products with the same name leave the id null. Warning then carries
                // the material Id, the quoted Nazwa and the hit count; for example, two hits give
                // "liczba produktów w sklepie:  2".
                return new BaseLinkerProductMatchResult
                {
                    BaseLinkerProductId = null,
                    Warning = $"Błąd podczas aktualizacji towaru. ID={material.Id}: " +
                                  "W sklepie istnieje wiele produktów o tej samej nazwie. " +
                                  $"Nazwa produktu: \"{material.Nazwa}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // Exactly one hit remains at this point, so First() is that product and its ProductId
            // is returned.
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

            // The inventory variant applies the same zero/one/many rule, filtered by name within
            // the integer InventoryId.
            GetInventoryProductsListParameters parameters = new GetInventoryProductsListParameters
            {
                InventoryId = inventoryId,
                FilterName = material.Nazwa,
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
                                  "W sklepie istnieje wiele produktów o tej samej nazwie. " +
                                  $"Nazwa produktu: \"{material.Nazwa}\", liczba produktów w sklepie:  {response.Products.Count}",
                };
            }

            // Inventory entries carry the product id in Key, and that Key is used as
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

            // The external-storage variant matches the old storage apart from the client and
            // parameter types, including the same warning wording.
            GetExternalStorageProductsListParameters parameters = new GetExternalStorageProductsListParameters
            {
                StorageId = storageId,
                FilterName = material.Nazwa,
            };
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
                                  "W sklepie istnieje wiele produktów o tej samej nazwie. " +
                                  $"Nazwa produktu: \"{material.Nazwa}\", liczba produktów w sklepie:  {response.Products.Count}",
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
            // Only StorageId and Name from the filter are used. The filter's Ean and Sku play no
            // part in name matching.
            return MaterialyHelper.FindAssociationByProductName(filter.StorageId, filter.Name);
        }

        /// <inheritdoc />
        public void SetSku(string sku, CPozycjaZamowieniaBL target)
        {
            // The SKU is copied onto the order item even when it is null or empty.
            target.KodTowaru = sku;
        }

        /// <inheritdoc />
        public void SetSku(string sku, BaseClasses.Database.CMaterial target)
        {
            // A null or empty SKU leaves OznaczenieKodowe unchanged instead of blanking it.
            if (string.IsNullOrEmpty(sku))
                return;

            // SKUs go to OznaczenieKodowe, the column GetSku returns, so a value set here is read
            // back unchanged.
            target.OznaczenieKodowe = sku;
        }

        /// <inheritdoc />
        public string GetSku(BaseClasses.Database.CMaterial towar)
        {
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
            // The order product's Name is the value this mode looks up, labelled "Nazwa" by
            // GetMatchMode.
            return product.Name;
        }
    }
}
