/*
 * Imports a BaseLinker inventory into the local database: the storage list, the category tree,
 * products and product variants. Each public entry point fetches product ids and then product data
 * in batches of 100 through the injected catalogue client. It hands every item to ImportProduct or
 * ImportProductVariant and gathers their per-item results into one ImportResult. Those two methods
 * match or create a local item, map its fields, save it and link it to the storage. For items
 * created in the run they also add opening quantities to a shared list, which AddDokumentPW books
 * afterwards. Manufacturers, price groups and the storage list are cached on the importer
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;

using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;

using CommonClasses;

using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.AccessRights;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.RodzajeCen;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;

using Dalbeno.BaseLinker.Client;

using Newtonsoft.Json;

using Sklepy.BaseLinker.Exports;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.ProductMatching;

namespace Sklepy.BaseLinker.Imports
{
    /// <summary>
    /// Holds the catalogue client, logger and settings for its whole life, plus three cached lists.
    /// Manufacturers and price groups load lazily on first use, and the storage list fills on the
    /// first GetStorages call. A long-lived instance therefore keeps serving the same lists until
    /// it is recreated or, for storages only, until ResetStorageCache is called.
    /// </summary>
    public class InventoryImporter
    {
        /// <summary>
        /// The settings object supplies the price-type Guids that pick the sale and purchase price
        /// rows on each item. Nothing is fetched here, so building an importer makes no catalogue
        /// calls.
        /// </summary>
        public InventoryImporter(IProductCatalog productCatalog, IBLLogger logger, UstawieniaBaseLinker ustawienia)
        {
            m_ProductCatalog = productCatalog;
            m_Logger = logger;
            m_Ustawienia = ustawienia;

            // Manufacturers and price groups are fetched once per importer, on first use, and then
            // reused for all items.
            m_Manufacturers = new Lazy<List<GetInventoryManufacturers_Manufacturer>>(LoadManufacturers);
            m_PriceGroups = new Lazy<List<GetInventoryPriceGroups_PriceGroup>>(LoadPriceGroups);
        }

        /// <summary>
        /// Pobiera listę magazynów z BaseLinker
        /// </summary>
        public Storage[] GetStorages()
        {
            // The region is disposed when the block exits, including on the early return of the
            // cached list.
            using (var l = m_Logger.Region("Pobieranie listy magazynów wewnętrznych"))
            {
                // The storage list is cached until ResetStorageCache is called, and a failed
                // request is cached as an empty list.
                if (this.m_Storages != null)
                {
                    // ToArray returns a new array, so callers can reorder or replace entries
                    // without touching the cached list.
                    return this.m_Storages.ToArray();
                }

                l.Log("Rozpoczęto pobieranie listy magazynów.");

                var storages = new List<Storage>();

                // Both lists are requested before either status is checked, so the call always
                // costs two catalogue requests when nothing is cached.
                var warehousesResponse = this.m_ProductCatalog.GetInventoryWarehouses();
                l.LogResponse(warehousesResponse);

                var inventoriesResponse = this.m_ProductCatalog.GetInventories();
                l.LogResponse(inventoriesResponse);


                // Status is compared to the literal "SUCCESS". If either response has any other
                // status, no storages are built, and the empty list is still cached below.
                if (warehousesResponse.Status == "SUCCESS" && inventoriesResponse.Status == "SUCCESS")
                {
                    // One storage is produced per inventory and warehouse pair. A warehouse shared
                    // by two inventories yields two storages, and a warehouse listed by no
                    // inventory yields none.
                    foreach (var inventory in inventoriesResponse.Inventories)
                    {
                        foreach (var warehouseId in inventory.Warehouses)
                        {
                            // Inventories name warehouses as "type_id", so the same key is built
                            // here to match them.
                            var warehouse = warehousesResponse.Warehouses.FirstOrDefault(x => string.Format("{0}_{1}", x.WarehouseType, x.WarehouseId) == warehouseId);
                            // An inventory entry whose key matches no returned warehouse is
                            // skipped without a log line.
                            if (warehouse != null)
                            {
                                // When the warehouse has no name, the "type_id" key is shown
                                // instead, so the label is never blank.
                                var warehouseName = warehouse.Name ?? warehouseId;


                                // The storage records the warehouse type and id, the inventory id
                                // and the inventory default flag. The product import methods later
                                // read InventoryId and WarehouseId from it.
                                Storage storage = Storage.CreateInternalInventoryStorage($"Katalog: {inventory.Name}, Magazyn: {warehouseName}", warehouse.WarehouseType, warehouse.WarehouseId, inventory.InventoryId, inventory.IsDefault);
                                // Whether stock may be written back follows the warehouse
                                // StockEdition flag returned by the catalogue.
                                storage.CanUpdateStocks = warehouse.StockEdition;

                                storages.Add(storage);
                            }
                        }
                    }
                }

                l.Log("Zakończono pobieranie listy magazynów (inventories).");

                // The list is stored even when it is empty, so a failed fetch is not retried until
                // the cache is reset.
                this.m_Storages = storages;
                return storages.ToArray();
            }
        }

        /// <summary>
        /// Importuje towary na podstawie danych zamówienia.
        /// </summary>
        public ImportResult ImportProducts(List<GetOrders_Product> productsFromOrder, ProductsImportOptions options, List<StanTowaru> stany)
        {
            // options.Storage is read before the try block, so a null storage throws straight to
            // the caller instead of becoming an error result.
            using (var l = m_Logger.Region("Import towarów z zamówień z " + options.Storage.Id))
            {
                try
                {
                    var storage = options.Storage;
                    // Per-item results are added to this object as each product is handled. The
                    // catch below replaces it entirely, so a failure drops the results gathered so
                    // far.
                    var importResult = new ImportResult();
                    // Orders without a product id are skipped; duplicate ids are fetched once.
                    var ids = productsFromOrder.Where(x => !string.IsNullOrEmpty(x.ProductId)).Select(x => x.ProductId).Distinct().ToList();

                    l.Log($"Rozpoczęto pobieranie towarów. Storage = \"{storage}\"");

                    // Keys are product ids. If a later batch returns an id again, its data
                    // replaces the earlier entry.
                    var products = new Dictionary<string, GetInventoryProductsData_Product>();
                    // Ids are requested in batches of 100, and a failed batch aborts the whole
                    // import.
                    foreach (var group in ids.InSetsOf(100))
                    {
                        // storage.InventoryId.Value throws when the storage has no inventory id.
                        // That exception is caught below and returned as the import result.
                        var response = m_ProductCatalog.GetInventoryProductsData(new GetInventoryProductsDataParameters { InventoryId = storage.InventoryId.Value, Products = group.ToList() });
                        l.LogResponse(response);

                        // One failed batch throws, so products from batches already fetched are
                        // not imported either.
                        if (response.Failed())
                        {
                            throw new ApplicationException("Błąd pobierania towarów: " + response.ErrorCode + " - " + response.ErrorMessage);
                        }

                        l.Log($"Pobrano towary: {response.Products.Count}. Storage = \"{storage}\"");

                        foreach (var kvp in response.Products)
                        {
                            products[kvp.Key] = kvp.Value;
                        }
                    }

                    // A 1-based counter for the progress text. With 3 fetched products the
                    // messages run from (1/3) to (3/3).
                    var current = 1;

                    // Only products the catalogue returned are imported. An ordered id missing
                    // from every response is dropped silently.
                    foreach (var kvp in products)
                    {
                        var productId = kvp.Key;
                        var value = kvp.Value;

                        // Missing SKU or EAN is filled in from the first order line with the same
                        // product id, so matching by those codes can still succeed.
                        if (string.IsNullOrEmpty(value.Sku) || string.IsNullOrEmpty(value.Ean))
                        {
                            // If no order line matches the id, null is passed and an empty SKU or
                            // EAN becomes null. A SKU of "" with an order SKU of "A1" becomes
                            // "A1", and a filled EAN is left alone.
                            CopyPropertiesFromOrderIfEmpty(value, productsFromOrder.FirstOrDefault(x => x.ProductId == productId));
                        }

                        // ImportProduct catches its own failures inside its try block, so one bad
                        // product normally adds a failed item result rather than ending the loop.
                        var itemResult = ImportProduct(productId, value, options, stany);

                        importResult.Add(itemResult);

                        // OnMessageReported is called through options once per product, after the
                        // product's result has been added.
                        options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import towarów ({current}/{products.Count})" });

                        current++;
                    }

                    return importResult;
                }
                catch (Exception ex)
                {
                    // Any exception that reaches here, from a fetch or from a step outside an
                    // item's own try, is saved, logged and returned as a result that carries only
                    // the exception.
                    ErrorHelper.SaveErrorInformation(ex);
                    l.Log($"Bład importu towarów: {Environment.NewLine}{ex}");

                    return new ImportResult
                    {
                        Exception = ex
                    };
                }
            }

        }

        /// <summary>
        /// Importuje warianty towarów na podstawie danych zamówienia.
        /// </summary>
        public ImportResult ImportProductVariants(List<GetOrders_Product> productVariantsFromOrder, ProductsImportOptions options, List<StanTowaru> stany)
        {
            // As in the other order import, options.Storage is read outside the try, so a null
            // storage throws to the caller.
            using (var l = m_Logger.Region("Import wariantów z zamówień z " + options.Storage.Id))
            {
                try
                {
                    var importResult = new ImportResult();
                    var storage = options.Storage;

                    // Every variant line must carry a product id; one missing id fails the whole
                    // call before anything is fetched.
                    if (productVariantsFromOrder.Any(x => string.IsNullOrWhiteSpace(x.ProductId)))
                    {
                        // First finds the same line that Any detected, so it cannot throw here.
                        var product = productVariantsFromOrder.First(x => string.IsNullOrWhiteSpace(x.ProductId));

                        // The name and EAN go into the message because the line has no product id
                        // to show.
                        throw new ApplicationException($"Missing product_id for product variant: name=\"{product.Name}\", ean=\"{product.Ean}\"");
                    }

                    var ids = productVariantsFromOrder.Where(x => !string.IsNullOrEmpty(x.ProductId)).Select(x => x.ProductId).Distinct().ToList();

                    var products = new Dictionary<string, GetInventoryProductsData_Product>();
                    foreach (var group in ids.InSetsOf(100))
                    {
                        // Variant lines carry their parent product id, so the parent products are
                        // fetched and their variants are read from the product data.
                        var parameters = new GetInventoryProductsDataParameters
                        {
                            InventoryId = storage.InventoryId.Value,
                            Products = group.ToList()
                        };

                        var response = m_ProductCatalog.GetInventoryProductsData(parameters);

                        l.LogResponse(response);

                        if (response.Failed())
                        {
                            // The exception from BaseLinkerExceptions is built from both the
                            // response and the request parameters, and it ends the whole call
                            // through the catch below.
                            throw BaseLinkerExceptions.MethodCallFailed(response, parameters);
                        }

                        foreach (var kvp in response.Products)
                        {
                            products[kvp.Key] = kvp.Value;
                        }
                    }

                    // Each ordered variant's product must have been returned, or nothing is
                    // imported.
                    foreach (var variant in productVariantsFromOrder)
                    {
                        // VariantId is not checked here; only the parent product has to be
                        // present.
                        if (!products.ContainsKey(variant.ProductId))
                        {
                            throw new ApplicationException($"Nie znaleziono produktu przypisanego do wariantu: product_id={variant.ProductId}, variant_id={variant.VariantId}");
                        }
                    }

                    var current = 1;

                    foreach (var product in products)
                    {
                        // Every variant of every fetched product is visited, and the filter below
                        // narrows the set to the ordered ones.
                        foreach (var variant in product.Value.Variants)
                        {
                            // TextFields is read as a string-keyed dictionary. The name is used
                            // only in log lines in this method, and a null value under "name"
                            // gives a null name through ?.
                            var textFields = (Dictionary<string, object>)product.Value.TextFields;
                            var productName = textFields.ContainsKey("name") ? textFields["name"]?.ToString() : null;

                            // Only the variants named in the order are imported; other variants of
                            // the same products are skipped.
                            if (productVariantsFromOrder.All(x => x.VariantId != variant.Key))
                            {
                                l.Log($"Wariant zostanie pominnięty: product_name=\"{productName}\", variant_name=\"{variant.Value.Name}\"");
                                continue;
                            }

                            l.Log($"Wariant zostanie zaimportowany: product_name=\"{productName}\", variant_name=\"{variant.Value.Name}\"");

                            var productValue = product.Value;

                            // The order line is matched on both product id and variant id. The
                            // check above guarantees one exists, so the SKU and EAN fallback has a
                            // source.
                            var orderProduct = productVariantsFromOrder.FirstOrDefault(x => x.ProductId == product.Key && x.VariantId == variant.Key);

                            // Only a blank SKU or EAN on the variant is overwritten, using the
                            // values from that order line.
                            CopyPropertiesFromOrderIfEmpty(variant.Value, orderProduct);

                            // The parent product is passed with the variant, because the parent
                            // supplies the name base, description, weight, category, manufacturer,
                            // price and images.
                            var itemResult = ImportProductVariant(product.Key, productValue, variant.Key, variant.Value, options, stany);

                            importResult.Add(itemResult);

                            // The progress total is the number of order lines, so duplicate lines
                            // for one variant keep the counter below the total.
                            options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import wariantów towarów ({current}/{productVariantsFromOrder.Count})" });

                            current++;
                        }
                    }

                    // Variants are reported in the order of the fetched products, not in the order
                    // of the order lines.
                    return importResult;
                }
                catch (Exception ex)
                {
                    // As in ImportProducts, items saved before the exception stay saved but are
                    // missing from the returned result.
                    ErrorHelper.SaveErrorInformation(ex);
                    l.Log($"Bład importu wariantów towarów: {Environment.NewLine}{ex}");

                    return new ImportResult
                    {
                        Exception = ex
                    };
                }
            }
        }

        /// <summary>
        /// Clears only the storage list. The next GetStorages call fetches warehouses and
        /// inventories again, while manufacturers and price groups stay as first loaded.
        /// </summary>
        public void ResetStorageCache()
        {
            m_Storages = null;
        }

        /// <summary>
        /// Import kategorii towarów z BaseLinker
        /// </summary>
        /// <param name="storage">Magazyn</param>
        /// <param name="onKategoriaTowaruProcessed">Callback zgłaszajacy postęp importu</param>
        /// <param name="onMessageReported">Callback przekazujący komunikaty</param>
        /// <returns>Wynik przetwarzania importu</returns>
        public ImportResult ImportCategories(Storage storage, Action<ItemProcessedEventArgs> onKategoriaTowaruProcessed, Action<MessageReportedEventArgs> onMessageReported)
        {
            // Callbacks are called directly without null checks, so callers pass no-op lambdas
            // when they do not need progress, as ImportProducts does.
            using (var l = m_Logger.Region("Import kategorii z " + storage.Id))
            {
                try
                {
                    l.Log("Rozpoczęto import kategorii.");

                    l.Log($"StorageId = \"{storage}\"");

                    onMessageReported(new MessageReportedEventArgs { Message = $"Pobieranie kategorii z BaseLinker..." });

                    // A storage without an inventory id throws here, and the catch turns that into
                    // an error result.
                    var inventoryId = storage.InventoryId.Value;

                    var response = m_ProductCatalog.GetInventoryCategories(new GetInventoryCategoriesParameters
                    {
                        InventoryId = inventoryId
                    });

                    l.LogResponse(response);

                    var importResult = new ImportResult();

                    if (response.Status != "SUCCESS")
                    {
                        throw new ApplicationException("Błąd pobierania kategorii: " + response.ErrorCode + " - " + response.ErrorMessage);
                    }

                    // This builds local category objects with full paths before anything is
                    // written, because matching in ImportCategory uses the path.
                    var allCategories = CreateBaseLinkerCategories(response, storage.Id, l);

                    // Pobieranie kategorii, które mają być usunięte

                    var dalbenoCategories = response.Categories.Select(x => x.CategoryId).ToList();

                    // Associations are chosen for deletion from category ids no longer returned
                    // for this storage; the ids are read before anything is added.
                    var oldCategoriesToDelete = KategorieTowarowHelper.GetCategoryAssociationsToDelete(storage.Id, dalbenoCategories);

                    // Deletions are only counted here; they run after additions so that the
                    // hierarchy update sees every category first.
                    l.Log($"Liczba kategorii do usunięcia: {oldCategoriesToDelete.Count}");

                    // Shared by both loops so the callback reports one continuous count. With 10
                    // categories and 2 deletions, additions report 1 to 10 of 12 and deletions
                    // report 11 and 12.
                    int processed = 0;
                    // The total counts both additions or updates and deletions, so progress
                    // reaches 100 percent only after the delete loop.
                    int total = response.Categories.Count + oldCategoriesToDelete.Count;

                    // Dodawanie/aktualizacja kategorii

                    l.Log("Rozpoczęto dodawanie lub aktualizację kategorii.");
                    // Categories are imported in response order, which is why parent links cannot
                    // be set while saving.
                    foreach (var category in allCategories)
                    {
                        // ImportCategory catches its own errors, so a failing category adds a
                        // failed result and the loop continues.
                        var itemResult = ImportCategory(category, l);

                        importResult.Add(itemResult);

                        processed++;

                        onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = processed, Total = total });
                    }
                    l.Log("Zakończono dodawanie i aktualizację kategorii.");

                    // Aktualizacja hierarchii kategorii
                    onMessageReported(new MessageReportedEventArgs { Message = $"Aktualizacja hierarchii kategorii..." });
                    // Parents are set only after all categories are saved, because a child can
                    // arrive before its parent.
                    KategorieTowarowHelper.SetParents();
                    l.Log("Zakończono aktualizację hierarchii kategorii.");

                    // The cache is reloaded after the hierarchy changes so that later path and id
                    // lookups see the new state.
                    DatabaseCache.Cache.Reload();
                    // Usuwanie powiązań dla nieistniejących kategorii

                    onMessageReported(new MessageReportedEventArgs { Message = $"Usuwanie kategorii..." });

                    l.Log("Rozpoczęto usuwanie kategorii.");

                    foreach (var association in oldCategoriesToDelete)
                    {
                        // Each deletion is wrapped the same way, and a failure is recorded on the
                        // result without stopping the loop.
                        var itemResult = DeleteCategoryAssociation(association, l);

                        importResult.Add(itemResult);

                        processed++;

                        onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = processed, Total = total });
                    }
                    l.Log("Zakończono usuwanie kategorii.");
                    // The second reload makes later lookups, including the product category
                    // matching that follows in ImportProducts, stop seeing removed associations.
                    DatabaseCache.Cache.Reload();

                    return importResult;
                }
                catch (Exception ex)
                {
                    // An exception here comes from the fetch, the path building, SetParents or a
                    // cache reload, since per-item work catches its own errors.
                    ErrorHelper.SaveErrorInformation(ex);
                    l.Log($"Bład importu kategorii: {Environment.NewLine}{ex}");

                    return new ImportResult
                    {
                        Exception = ex
                    };
                }
                finally
                {
                    // This runs on both the normal and the error return, so the closing log line
                    // is always written inside the region.
                    l.Log("Zakończono import kategorii.");
                }
            }
        }

        /// <summary>
        /// Lists every product id page by page, optionally imports categories, fetches product data
        /// in batches of 100 and imports each product or its variants. It then removes associations
        /// of products no longer listed and books opening stock. There is no outer catch, so an
        /// exception outside the per-item try blocks, such as from GetOrAddMagazyn or
        /// AddDokumentPW, reaches the caller.
        /// </summary>
        public ImportResult ImportProducts(ProductsImportOptions options)
        {
            using (var l = m_Logger.Region("Import towarów z " + options.Storage.Id))
            {
                var importResult = new ImportResult();

                l.Log("Rozpoczęto import towarów.");

                l.Log($"StorageId = \"{options.Storage}\"");

                // The page counter starts at 1 and is post-incremented on each request.
                int productPage = 1;
                // Despite its name, this flag keeps the loop running while true and is set to
                // false to end it.
                bool shouldBreak = true;

                var productIds = new List<string>();

                // Every association already stored for this storage. Entries are removed as their
                // items are seen, so whatever is left at the end is deleted.
                var associations = MaterialyHelper.GetAssociationsByStorageId(options.Storage.Id);
                // importPaged is true here, so every request carries a page number and paging runs
                // until an empty page.
                bool importPaged = true;

                var inventoryId = options.Storage.InventoryId.Value;


                // Each pass requests one page. With two full pages and an empty third, requests go
                // to pages 1, 2 and 3, and the third ends the loop.
                do
                {
                    options.OnMessageReported(new MessageReportedEventArgs { Message = $"Pobieranie listy towarów do aktualizacji..." });

                    var request = new GetInventoryProductsListParameters
                    {
                        InventoryId = inventoryId
                    };

                    if (importPaged)
                    {
                        // Post-increment sends the current page and advances the counter for the
                        // next pass.
                        request.Page = productPage++;

                        l.Log($"Pobieranie listy produktów. Strona {request.Page}");
                    }
                    else
                    {
                        l.Log("Pobieranie listy produktów.");
                    }

                    var productsList = m_ProductCatalog.GetInventoryProductsList(request);
                    l.LogResponse(productsList);

                    if (!productsList.Failed())
                    {
                        l.Log($"Liczba produktów na stronie: {productsList.Products.Count}");
                    }
                    else
                    {
                        l.Log("Błąd pobierania listy produktów: " + productsList.ErrorCode + " - " + productsList.ErrorMessage);

                        // A failed page returns at once. No categories or products have been
                        // touched yet, and no associations are deleted.
                        return new ImportResult
                        {
                            Exception = new ApplicationException("Błąd pobierania listy towarów: " + productsList.ErrorCode + " - " + productsList.ErrorMessage)
                        };
                    }

                    // Paging stops at the first empty page. A failed response has already ended
                    // the import above.
                    if (!importPaged || productsList.Products.Count == 0)
                    {
                        shouldBreak = false;
                    }

                    // Ids from every page are gathered first, before any product data is fetched.
                    productIds.AddRange(productsList.Products.Keys);

                }
                while (shouldBreak);

                l.Log($"Pobieranie listy produktów zakończone. Łączna liczba produktów: {productIds.Count}");

                options.OnMessageReported(new MessageReportedEventArgs { Message = $"Aktualizacja kategorii towarów..." });

                // Categories are imported before products so that FindByBaseLinkerId in the item
                // import sees associations for categories added in this run.
                if (options.ImportCategories)
                {
                    // The result of the category import is not merged into the product result, and
                    // errors inside it are only logged and saved there.
                    this.ImportCategories(options.Storage, args => { }, args => { });
                }
                else
                {
                    l.Log("Pominięto import kategorii.");
                }


                // current and total count products, not variants, so the progress callback ends at
                // total even when products have many variants.
                int current = 1;
                int total = productIds.Count;
                // Filled by ImportProduct and ImportProductVariant for items created in this run,
                // and used once by AddDokumentPW at the end.
                var stany = new List<StanTowaru>();

                int counter = 1;
                foreach (var batch in productIds.InSetsOf(100))
                {
                    l.Log($"Pobieranie danych 100 kolejnych produktów ({counter++}).");
                    var productDetails = m_ProductCatalog.GetInventoryProductsData(new GetInventoryProductsDataParameters
                    {
                        InventoryId = inventoryId,
                        Products = batch.ToList()
                    });

                    l.LogResponse(productDetails);

                    if (productDetails.Failed())
                    {
                        var batchIds = batch.ToList();

                        l.Log("Błąd pobierania danych produktów: " + productDetails.ErrorCode + " - " + productDetails.ErrorMessage);

                        // Associations of products in a batch that could not be read are kept.
                        foreach (var kept in associations.Where(x => batchIds.Contains(x.BaseLinkerProductId)).ToList())
                        {
                            associations.Remove(kept);
                        }

                        // One failed result stands for the whole batch, with its ids joined by
                        // commas in BaseLinkerId.
                        importResult.Add(new ItemImportResult
                        {
                            ImportedItemType = ImportedItemType.Towar,
                            OperationType = ImportOperationType.Updated,
                            BaseLinkerId = string.Join(",", batchIds),
                            Exception = new ApplicationException("Błąd pobierania towarów: " + productDetails.ErrorCode + " - " + productDetails.ErrorMessage)
                        });

                        // The remaining batches still run, so one failed batch does not stop the
                        // import.
                        continue;
                    }

                    foreach (var product in productDetails.Products)
                    {
                        // A product with variants is imported only as its variants; no local item
                        // is created or updated for the parent itself.
                        if (product.Value.Variants != null && product.Value.Variants.Any())
                        {
                            foreach (var variant in product.Value.Variants)
                            {
                                // Variant keys are passed as the variant id string, and the
                                // association lookup below compares them with ToString.
                                var itemResult = ImportProductVariant(product.Key, product.Value, variant.Key, variant.Value, options, stany);
                                importResult.Add(itemResult);

                                // Each processed product or variant removes its association from
                                // the list; whatever remains afterwards belongs to items deleted
                                // from the catalogue.
                                var association = associations.FirstOrDefault(x => x.BaseLinkerProductId == product.Key && x.BaseLinkerVariantId == variant.Key.ToString());
                                if (association != null)
                                {
                                    associations.Remove(association);
                                }
                            }
                        }
                        else
                        {
                            var itemResult = ImportProduct(product.Key, product.Value, options, stany);
                            importResult.Add(itemResult);

                            // A plain product matches only associations with no variant id, so
                            // variant links of the same product are not removed here.
                            var association = associations.FirstOrDefault(x => x.BaseLinkerProductId == product.Key && string.IsNullOrWhiteSpace(x.BaseLinkerVariantId));
                            if (association != null)
                            {
                                associations.Remove(association);
                            }
                        }

                        // Called once per product after all its variants, so a product with three
                        // variants advances the counter by one.
                        options.OnImportTowaruProcessed(new ItemProcessedEventArgs { Current = current++, Total = total });
                    }
                }

                // Usuwamy powiązane towary, które zostały usunięte z BaseLinkera

                foreach (var p in associations)
                {
                    // Each leftover association is deleted and reported as a Deleted item, with
                    // its product id and local item id.
                    MaterialyHelper.DeleteAssociation(p);

                    importResult.Add(new ItemImportResult
                    {
                        BaseLinkerId = p.BaseLinkerProductId,
                        DalbenoId = p.IDMaterialu,
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = ImportOperationType.Deleted,
                    });
                }

                // Opening stock for all new items is booked at the end in one receipt document per
                // local warehouse.
                AddDokumentPW(stany);

                l.Log("Zakończono import towarów.");

                return importResult;
            }
        }

        /// <summary>
        /// Turns the collected opening quantities into receipt documents, one per local warehouse,
        /// each with one position per item. It then recalculates stock levels.
        /// </summary>
        private void AddDokumentPW(List<StanTowaru> stany)
        {
            // With no quantities collected, no document is written and stock is not recalculated.
            if (stany.Count == 0)
            {
                return;
            }

            // Dodanie dokumentu PW

            var stanyByMagazyn = stany.GroupBy(stan => stan.IDMagazynu);

            foreach (var stanMagazynu in stanyByMagazyn)
            {
                DokumentPW dokumentPW = new DokumentPW();
                // Each document and position gets a new Guid, so running the import again books
                // new documents rather than replacing old ones.
                dokumentPW.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                // The document date is today, while the creation and modification stamps carry the
                // current time.
                dokumentPW.Dokument.Data = DateTime.Today;
                dokumentPW.Dokument.DataUtworzenia = DateTime.Now;
                dokumentPW.Dokument.Tytul = "Przyjęcie własne towarów przez opcję importu z BaseLinker";
                dokumentPW.Dokument.IDMagazynu = stanMagazynu.Key;
                // Gross-based pricing matches the LiczOdCenBrutto flag that the import sets on
                // each item.
                dokumentPW.Dokument.LiczOdCenBrutto = true;
                dokumentPW.Dokument.DCDate = DateTime.Now;
                // Creator and modifier are taken from the current user profile, which must be set
                // before the import runs.
                dokumentPW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokumentPW.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokumentPW.Dokument.DMDate = DateTime.Now;
                dokumentPW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokumentPW.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                foreach (var stan in stanMagazynu)
                {
                    // The item must be in the cache, which ImportProduct and ImportProductVariant
                    // ensure by calling SetMaterial for every new item.
                    var towarDokument = BaseLinkerCache.GetProductById(stan.IDMaterialu).Dokument;

                    // Positions are priced at the item's stored purchase price and VAT, taken from
                    // the cached item rather than from the catalogue price.
                    var pozycjaPW = new PozycjaPW
                    {
                        IdMaterialu = towarDokument.Id,
                        Guid = GlobalHelper.GetNewGuidAsString(),
                        NazwaTowaru = towarDokument.Nazwa,
                        Jednostka = towarDokument.Jednostka,
                        KodPKWiU = towarDokument.KodPKWiU,
                        KodCN = towarDokument.KodCN,
                        KodTowaru = towarDokument.OznaczenieKodowe,
                        Format = towarDokument.Format,
                        Ilosc = stan.Ilosc,
                        CenaNetto = towarDokument.CenaZakupuNetto,
                        CenaNettoPoRabacie = towarDokument.CenaZakupuNetto,
                        CenaBrutto = towarDokument.CenaZakupuBrutto,
                        CenaBruttoPoRabacie = towarDokument.CenaZakupuBrutto,
                        VAT = towarDokument.CenaZakupuVat,
                        LiczOdCenBrutto = towarDokument.LiczOdCenBrutto,
                        DataUtworzenia = DateTime.Now
                    };

                    dokumentPW.Pozycje.Add(pozycjaPW);
                }

                // Totals are recalculated from the positions before saving.
                dokumentPW.PrzeliczDokument();

                // Each warehouse's document is saved separately, so an exception while saving one
                // leaves earlier documents saved.
                DokumentPW.Zapisz(dokumentPW);
            }
            // Stock levels are recalculated once, after all documents are saved.
            StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Fills only a blank SKU or EAN on the catalogue product. A null order line writes null
        /// into blank fields, and existing values are never replaced.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetInventoryProductsData_Product productValue, GetOrders_Product orderProduct)
        {
            if (string.IsNullOrEmpty(productValue.Sku))
            {
                productValue.Sku = orderProduct?.Sku;
            }

            if (string.IsNullOrEmpty(productValue.Ean))
            {
                productValue.Ean = orderProduct?.Ean;
            }
        }

        /// <summary>
        /// Same rules as the product overload, applied to a single variant.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetInventoryProductsData_Variant variant, GetOrders_Product orderProduct)
        {
            if (string.IsNullOrEmpty(variant.Sku))
            {
                variant.Sku = orderProduct?.Sku;
            }
            if (string.IsNullOrEmpty(variant.Ean))
            {
                variant.Ean = orderProduct?.Ean;
            }
        }

        /// <summary>
        /// Converts the catalogue categories into BaseLinkerCategory objects tagged with the
        /// storage id and gives each its full path. The result keeps the response order and any
        /// duplicate ids.
        /// </summary>
        private List<BaseLinkerCategory> CreateBaseLinkerCategories(GetInventoryCategoriesResponse categories, string storageId, IBLLogger logger)
        {
            logger.Log($"Rozpoczęto budowanie pełnych nazw kategorii.");

            // ParentId is turned into a string so it can be looked up by the string category ids
            // in the dictionary below.
            var entities = categories.Categories.Select(x => new BaseLinkerCategory
            {
                CategoryId = x.CategoryId,
                ParentId = x.ParentId.ToString(),
                Name = x.Name,
                StorageId = storageId
            }).ToList();

            // The whole list is serialized into the log, so large category trees make long log
            // entries.
            logger.Log("Kategorie: " + JsonConvert.SerializeObject(entities));

            // Later duplicates of a category id replace earlier ones in the lookup used to build
            // paths.
            var dict = new Dictionary<string, BaseLinkerCategory>();

            foreach (var entity in entities)
            {
                // The indexer assigns rather than adds, so a repeated id does not throw.
                dict[entity.CategoryId] = entity;
            }

            foreach (var entity in entities)
            {
                // Paths are built only after every category is in the dictionary, so a parent
                // listed after its child is still found.
                entity.SetPath(dict);
            }

            logger.Log($"Zakończono budowanie pełnych nazw kategorii.");

            return entities;
        }

        /// <summary>
        /// Removes one stored category association and reports it as a Deleted category. A failure
        /// is saved and returned on the result instead of being thrown.
        /// </summary>
        private ItemImportResult DeleteCategoryAssociation(CPowiazanaKategoriaTowaru association, IBLLogger l)
        {
            using (l.Region("Usuwanie powiązania kategorii " + association.BaseLinkerId))
            {
                try
                {
                    // association.ID.Value throws when the association has no id, and that
                    // exception is caught below.
                    KategorieTowarowHelper.DeleteCategoryAssociation(association.ID.Value);

                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        OperationType = ImportOperationType.Deleted,
                        BaseLinkerId = association.BaseLinkerId
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);

                    // A failed deletion is still reported with the Deleted operation type; the
                    // Exception field marks it as failed.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        Exception = ex,
                        OperationType = ImportOperationType.Deleted,
                        BaseLinkerId = association.BaseLinkerId
                    };
                }
            }
        }

        /// <summary>
        /// Returns the local warehouse that receives opening stock. A positive id picks an existing
        /// warehouse; otherwise the name picks one, and a new warehouse is added when no active one
        /// matches.
        /// </summary>
        private BaseClasses.Interfaces.Entities.IMagazyn GetOrAddMagazyn(int idMagazynu, string nazwaMagazynu, IBLLogger logger)
        {
            IMagazyn magazynEntity;

            // A positive id must match exactly one cached warehouse, or Single throws. Otherwise
            // an active warehouse is matched by name and created when none is found.
            if (idMagazynu > 0)
            {
                magazynEntity = DatabaseCache.Cache.Magazyny.Single(x => x.ID == idMagazynu);

                logger.Log($"Znaleziono wybrany magazyn DALBENO. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
            }
            else
            {
                // Only active warehouses match by name, so an inactive warehouse of the same name
                // leads to a new one being created.
                magazynEntity = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.Nazwa == nazwaMagazynu && x.Aktywny);

                if (magazynEntity == null)
                {
                    // The saved warehouse is taken from the return value, so the Guid used for
                    // access rights below is the one it was stored with.
                    magazynEntity = Magazyn.ZapiszMagazyn(new Magazyn
                    {
                        Dokument =
                        {
                            DataUtworzenia = DateTime.Now,
                            Aktywny = true,
                            Nazwa = nazwaMagazynu,
                            Opis = "Zaimportowany z BaseLinker"
                        }
                    }).Dokument;

                    logger.Log($"Nie dopasowano magazynu DALBENO wg nazwy magazynu BaseLinker, dodano nowy. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");

                    // Ustawienie uprawnień dla nowo dodanego magazynu

                    CCommonSettings.CurrentUserProfile.PluginAccessLevel[magazynEntity.Guid] = AccessLevel.Full;

                    UserAccesRights.ZapiszUprawnienia(CCommonSettings.CurrentUserProfile.Id, CCommonSettings.CurrentUserProfile.PluginAccessLevel);

                    // Reloading the cache lets the next item find this warehouse by name instead
                    // of creating another.
                    DatabaseCache.Cache.Reload();
                }
                else
                {
                    logger.Log($"Dopasowano magazyn DALBENO wg nazwy magazynu BaseLinker. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
                }
            }

            return magazynEntity;
        }

        /// <summary>
        /// Finds the local category for one catalogue category, first by stored association and
        /// then by full path, or creates one. It updates the name when it differs and stores an
        /// association when none existed.
        /// </summary>
        private ItemImportResult ImportCategory(BaseLinkerCategory baseLinkerCategory, IBLLogger l)
        {
            using (var logger = l.Region("Import kategorii " + baseLinkerCategory.CategoryId))
            {
                // Declared before the try so the catch can still report the local id and operation
                // type reached before a failure.
                CKategoriaTowaru kategoriaTowaru = null;

                bool shouldAdd = false;
                bool shouldAssociate = false;

                try
                {
                    logger.Log("Rozpoczęto import kategorii \"" + baseLinkerCategory.Path + "\": storage_id=" + baseLinkerCategory.StorageId + ", category_id=" + baseLinkerCategory.CategoryId + ".");

                    // The association is looked up by storage id and catalogue category id, so the
                    // same catalogue id in another storage is a separate link.
                    kategoriaTowaru = KategorieTowarowHelper.FindByBaseLinkerId(baseLinkerCategory.StorageId, baseLinkerCategory.CategoryId);

                    if (kategoriaTowaru == null)
                    {
                        // With no stored association, a category is matched by its full path, so
                        // the same name under different parents stays separate.
                        kategoriaTowaru = KategorieTowarowHelper.FindByPath(baseLinkerCategory.Path);

                        if (kategoriaTowaru == null)
                        {
                            logger.Log("Brak powiązania kategorii. Nie odnaleziono istniejącej kategorii \"" + baseLinkerCategory.Path + "\". Zostanie dodana nowa kategoria.");

                            shouldAdd = true;
                            shouldAssociate = true;

                            // A new category starts empty; AddOrUpdate below saves it with only
                            // its name set here.
                            kategoriaTowaru = new CKategoriaTowaru();
                        }
                        else
                        {
                            logger.Log("Brak powiązania kategorii. Odnaleziono istniejącą kategorię \"" + baseLinkerCategory.Path + "\". Istniejąca kategoria zostanie powiązana.");

                            shouldAssociate = true;
                        }
                    }
                    else
                    {
                        logger.Log("Odnaleziono powiązanie kategorii.");
                    }

                    // A category is written only when it is new or its name changed; a matched
                    // category with the same name is just associated.
                    if (shouldAdd || kategoriaTowaru.Nazwa != baseLinkerCategory.Name)
                    {
                        kategoriaTowaru.Nazwa = baseLinkerCategory.Name;

                        // The returned object replaces the local one, so the ID used in the result
                        // is the stored one.
                        kategoriaTowaru = KategorieTowarowHelper.AddOrUpdate(kategoriaTowaru);

                        logger.Log("Dodano lub zaktualizowano kategorię.");
                    }
                    else
                    {
                        logger.Log("Pominięto aktualizację kategorii z powodu braku zmian.");
                    }

                    if (shouldAssociate)
                    {
                        // This runs after the add or update, so a new category already has its id
                        // when it is linked.
                        KategorieTowarowHelper.AddAssociation(kategoriaTowaru, baseLinkerCategory);

                        logger.Log("Dodano powiązanie kategorii.");
                    }

                    logger.Log("Zakończono import kategorii \"" + baseLinkerCategory.Path + "\": storage_id=" + baseLinkerCategory.StorageId + ", category_id=" + baseLinkerCategory.CategoryId + ".");

                    // Added is used only for categories created in this call; associating an
                    // existing category counts as Updated.
                    return new ItemImportResult
                    {
                        BaseLinkerId = baseLinkerCategory.CategoryId.ToString(),
                        DalbenoId = kategoriaTowaru.ID,
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        OperationType = shouldAdd ? ImportOperationType.Added : ImportOperationType.Updated,
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Błąd importu kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.{Environment.NewLine}{ex.ToString()}");

                    // On failure the local id may be null, when a new category failed before
                    // saving.
                    var itemResult = new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        Exception = ex,
                        OperationType = shouldAdd ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = kategoriaTowaru?.ID,
                        BaseLinkerId = baseLinkerCategory.CategoryId.ToString()
                    };

                    return itemResult;
                }
            }
        }

        /// <summary>
        /// Imports one product without variants. It finds the local item through the association or
        /// the match strategy, maps catalogue fields onto it, saves it and links it to the storage.
        /// A newly created item also gets an opening quantity in the shared list.
        /// </summary>
        private ItemImportResult ImportProduct(string productId, GetInventoryProductsData_Product product, ProductsImportOptions options, List<StanTowaru> stany)
        {
            using (var l = m_Logger.Region("Import towaru " + productId))
            {
                // GetOrAddMagazyn runs before the try, so an unknown positive warehouse id throws
                // past this method's error handling to the caller.
                IMagazyn magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, l);

                var textFields = (Dictionary<string, object>)product.TextFields;
                // A missing "name" gives an empty name, which is then used both for matching and,
                // for new items, as the item name.
                var productName = textFields.ContainsKey("name") ? textFields["name"].ToString() : string.Empty;

                l.Log($"Rozpoczęto import produktu: product_name=\"{productName}\", product_id=\"{productId}\"");
                l.Log($"Dopasowanie nazw: {options.ProductMatchStrategy.GetType().Name}");

                var storageId = options.Storage.Id;

                // Passing null as the variant id finds only a plain product association, not one
                // made for a variant of the same product.
                var association = MaterialyHelper.FindAssociation(storageId, productId, null);

                Towar dalbenoTowar = null;

                // Set only when a new item is created here, and used later for the name, the
                // opening stock and the cache.
                bool isNewEmptyTowar = false;

                try
                {
                    if (association == null)
                    {
                        l.Log($"Brak powiązania dla produktu: \"{productName}\"");

                        // The name, EAN and SKU are all passed, and the strategy decides which of
                        // them it uses for matching.
                        var matchOptions = new DalbenoProductMatchOptions { Name = productName, Ean = product.Ean, Sku = product.Sku };
                        var matchResult = options.ProductMatchStrategy.MatchDalbenoProduct(matchOptions);

                        if (matchResult.IsMatch)
                        {
                            dalbenoTowar = matchResult.Towar;

                            l.Log($"Znaleziono pasujący towar. {matchResult.MatchMode}=\"{matchResult.MatchValue}\", IDMaterialu={dalbenoTowar.Dokument.Id}");

                            // A matched item that is already associated with another product in
                            // the same storage is rejected, so one local item is never linked to
                            // two catalogue products.
                            var associatedProduct = MaterialyHelper.GetAssociatedProduct(storageId, dalbenoTowar.Dokument);
                            if (associatedProduct != null)
                            {
                                l.Log($"Błąd: Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {matchResult.MatchMode} = \"{matchResult.MatchValue}\", product_id(1) = \"{productId}\", product_id(2) = \"{associatedProduct.BaseLinkerProductId}\", storage_id = \"{storageId}\"");

                                throw new ApplicationException($"Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {matchResult.MatchMode} = \"{matchResult.MatchValue}\", product_id(1) = \"{productId}\", product_id(2) = \"{associatedProduct.BaseLinkerProductId}\", storage_id = \"{storageId}\"");
                            }
                        }
                        else if (options.ImportNewProducts)
                        {
                            // The new item is not saved yet; it is saved with the mapped fields
                            // further below.
                            dalbenoTowar = NewEmptyTowar();

                            isNewEmptyTowar = true;

                            l.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                        }
                        else
                        {
                            // With new-product import off, an unmatched product is reported as a
                            // failed item and nothing is saved.
                            throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                        }
                    }
                    else
                    {
                        l.Log($"Znaleziono powiązanie dla produktu: \"{productName}\"");

                        // The linked item is read from the cache by its local id, so the cache
                        // must hold every associated item.
                        dalbenoTowar = BaseLinkerCache.GetProductById(association.IDMaterialu);
                    }

                    // The image table is keyed by the item Guid, so a Guid must exist before the
                    // image is stored, which happens before the item is saved.
                    if (string.IsNullOrEmpty(dalbenoTowar.Dokument.Guid))
                    {
                        dalbenoTowar.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                    }

                    l.Log("Mapowanie pól towaru.");

                    // Kategoria towarowa

                    if (options.ImportCategories)
                    {
                        // The category is looked up by the catalogue category id through the
                        // storage's category associations.
                        var kategoria = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);

                        if (kategoria != null)
                        {
                            dalbenoTowar.Dokument.KategoriaTowaruGuid = kategoria.Guid;
                            dalbenoTowar.Dokument.KategoriaTowaru = kategoria.Sciezka;

                            // The group field takes at most 100 characters; a longer path still
                            // sets the category, but the group keeps its previous value. A null
                            // path also fails this test.
                            if (kategoria.Sciezka?.Length <= 100)
                            {
                                dalbenoTowar.Dokument.Grupa = kategoria.Sciezka;
                            }
                            else
                            {
                                l.Log("Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"" + kategoria.Sciezka + "\"");
                            }
                        }
                        else
                        {
                            // With category import enabled, an item whose catalogue category has
                            // no local association has its category and group cleared rather than
                            // left stale.
                            dalbenoTowar.Dokument.KategoriaTowaruGuid = Guid.Empty;
                            dalbenoTowar.Dokument.KategoriaTowaru = string.Empty;
                            dalbenoTowar.Dokument.Grupa = string.Empty;
                        }
                    }

                    // Nazwa

                    if (options.UpdateNames || isNewEmptyTowar)
                    {
                        // Existing items keep their name unless name updates are enabled, while
                        // new items always take the catalogue name.
                        dalbenoTowar.Dokument.Nazwa = productName;
                    }

                    // Opis

                    var description = textFields.ContainsKey("description") ? textFields["description"].ToString() : string.Empty;

                    if (options.UpdateWeight)
                    {
                        // Weight is copied as given by the catalogue, with no unit conversion.
                        dalbenoTowar.Dokument.WagaKG = product.Weight;
                    }

                    // The description is always overwritten, regardless of the update options; an
                    // absent description clears it.
                    dalbenoTowar.Dokument.OpisHTML = description;

                    if (options.UpdateEan)
                    {
                        // With EAN updates enabled, a null or empty EAN from the catalogue
                        // overwrites the stored one.
                        dalbenoTowar.Dokument.KodEAN = product.Ean;
                    }

                    // Every imported item is set to gross-based price calculation, including items
                    // that were matched.
                    dalbenoTowar.Dokument.LiczOdCenBrutto = true;

                    // The first manufacturer lookup loads the list once for the whole importer. A
                    // product whose manufacturer is not found keeps its current producer.
                    var manufacturer = m_Manufacturers.Value.FirstOrDefault(x => x.ManufacturerId == product.ManufacturerId);
                    if (manufacturer != null)
                    {
                        dalbenoTowar.Dokument.Producent = manufacturer.Name;
                    }

                    if (options.UpdateSku)
                    {
                        // Where the SKU is written is left to the match strategy, so the SKU is
                        // stored in the same field it matches on.
                        options.ProductMatchStrategy.SetSku(product.Sku, dalbenoTowar.Dokument);
                    }

                    // Only the first image is downloaded. A failed download or decode is logged
                    // and does not fail the item import.
                    if (product.Images.Any())
                    {
                        l.Log("Pobieranie obrazków towaru.");
                        // Images is read as key and value pairs, and only the value of the first
                        // pair is used as the URL.
                        var firstImage = product.Images.First();

                        // These settings are process-wide in ServicePointManager, so they also
                        // affect every other web request made by the application.
                        ServicePointManager.Expect100Continue = true;
                        SetSecurityProtocol();


                        // A value that is not an http or https URL is skipped without a log line,
                        // and the item keeps its current image.
                        if (firstImage.Value.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase)
                        || firstImage.Value.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using (var client = new WebClient())
                            {
                                try
                                {
                                    // The download is synchronous and runs once per item, so many
                                    // images slow the import down directly.
                                    var binaryData = client.DownloadData(firstImage.Value);

                                    l.Log($"Pobrano obraz: {firstImage}");

                                    // WEBP data is skipped because the thumbnail is built with
                                    // System.Drawing, which cannot decode that format.
                                    if (!ImageHelper.IsWebp(binaryData))
                                    {

                                        // Zapisujemy obraz do bazy danych.

                                        using (var imageDb = new NavBDMaterialyObrazy())
                                        {
                                            // The full image is stored under the item Guid before
                                            // the item itself is saved, so a failed save leaves
                                            // the image row in place.
                                            imageDb.SetImage(dalbenoTowar.Dokument.Guid, binaryData);
                                        }

                                        using (var image = ImageHelper.ByteArrayToImage(binaryData))
                                        {
                                            // An 80×80 thumbnail is stored on the item itself; the
                                            // full image goes to the separate image table.
                                            var thumbnail = ImageHelper.GetThumbnailData(image, 80, 80);

                                            dalbenoTowar.Dokument.Obraz = thumbnail;
                                        }

                                        l.Log("Zapisano obraz");
                                    }
                                    else
                                    {
                                        l.Log("Pominięto obraz WEBP");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorHelper.SaveErrorInformation(ex);
                                    l.Log($"Błąd pobierania obrazka \"{firstImage}\". {Environment.NewLine}{ex}");
                                }
                            }
                        }
                    }

                    // The rows are picked by the price-type Guids in the settings. An item without
                    // one of them skips the matching update below.
                    var cenaSprzedazy = dalbenoTowar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                    var cenaZakupu = dalbenoTowar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);

                    if (options.UpdateSalesPrices)
                    {
                        if (cenaSprzedazy != null)
                        {
                            // The default price group must exist in the cached list;
                            // FirstOrDefault returning null here throws, and the per-item catch
                            // records it as a failed import.
                            var priceGroupId = m_PriceGroups.Value.FirstOrDefault(x => x.IsDefault).PriceGroupId.ToString();
                            // The price map is keyed by price group id as text. A product with no
                            // price in the default group keeps its current sale price.
                            if (product.Prices.ContainsKey(priceGroupId))
                            {
                                var productNetPrice = product.Prices[priceGroupId];

                                // The catalogue tax rate is mapped to the local VAT value before
                                // being used in the price calculation and stored.
                                var vatRate = MapVatRate(product.TaxRate);

                                // The sale price is rebuilt from the net price and the mapped VAT
                                // rate, so the gross value always follows the net and the VAT,
                                // whatever gross the item held before.
                                var cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachNetto, productNetPrice, 0, vatRate, 0);

                                cenaSprzedazy.Netto = cena.Netto;
                                cenaSprzedazy.Brutto = cena.Brutto;
                                // The VAT rate is written together with the prices, so a rate
                                // changed in the catalogue follows the sale price.
                                cenaSprzedazy.StawkaVat = vatRate;

                                l.Log("Zaktualizowano cenę sprzedaży.");
                            }
                        }
                    }

                    // Markup and margin are recomputed whenever both price rows exist, even when
                    // the sale price was not updated, so they follow the current purchase price
                    // too.
                    if (cenaSprzedazy != null && cenaZakupu != null)
                    {
                        WyznaczNarzutMarzeDoSprzedazy(cenaSprzedazy, cenaZakupu);
                    }

                    // The saved item is taken from the return value, so the association and the
                    // stock entries below use the Id assigned on save.
                    dalbenoTowar = Towar.ZapiszTowar(dalbenoTowar);

                    l.Log($"Zapisano dane towaru.");

                    // The association is added only after a successful save; if the save throws,
                    // nothing is linked and the next run tries matching again.
                    if (association == null)
                    {
                        l.Log($"Dodawanie powiązania towaru.");

                        // The association is stored with a null variant id, which is what
                        // FindAssociation looks for on the next import.
                        MaterialyHelper.AddAssociation(dalbenoTowar.Dokument, storageId, productId, null);

                        l.Log($"Zakończono dodawanie powiązania towaru.");
                    }

                    if (isNewEmptyTowar)
                    {
                        // Opening stock is only recorded for items created in this run; stock of
                        // matched or already associated items is left as it is. If the warehouse
                        // is missing from the stock map, no quantity is booked.
                        if (product.Stock.ContainsKey(options.Storage.WarehouseId))
                        {
                            // The stock map is keyed by the storage's warehouse id, and the value
                            // is used as the quantity directly.
                            var stock = product.Stock[options.Storage.WarehouseId];

                            l.Log($"Nowy towar - zostanie wprowadzony stan={stock}");

                            // Quantities are only collected here; the receipt documents are
                            // written once, after all items are processed, by AddDokumentPW.
                            stany.Add(new StanTowaru
                            {
                                IDMagazynu = magazyn.ID,
                                IDMaterialu = dalbenoTowar.Dokument.Id,
                                Ilosc = stock
                            });
                        }

                        // A new item is put into the cache so that AddDokumentPW can later read it
                        // through GetProductById.
                        BaseLinkerCache.SetMaterial(dalbenoTowar.Dokument);
                    }

                    l.Log($"Zakończono import wariantu produktu: product_name=\"{productName}\"");


                    // A newly associated matched item is also reported as Added, since the
                    // operation type follows the association and not whether the item record is
                    // new.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = association == null ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = dalbenoTowar?.Dokument.Id,
                        BaseLinkerId = productId,
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    l.Log($"Błąd importu produktu: product_name=\"{productName}\"{Environment.NewLine}{ex}");

                    // A failure is reported with the same operation type rule as success, plus the
                    // exception and any local id reached.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = association == null ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = dalbenoTowar?.Dokument.Id,
                        BaseLinkerId = productId,
                        Exception = ex
                    };
                }
            }
        }

        /// <summary>
        /// Imports one variant as its own local item, with the same steps as ImportProduct. The
        /// name combines product and variant names, and EAN, SKU and stock come from the variant.
        /// Everything else comes from the parent product, and no markup or margin is computed.
        /// </summary>
        private ItemImportResult ImportProductVariant(string productId, GetInventoryProductsData_Product product, string variantId, GetInventoryProductsData_Variant variant, ProductsImportOptions options, List<StanTowaru> stany)
        {
            using (var l = m_Logger.Region("Import wariantu towaru (" + productId + "," + variantId + ")"))
            {
                // As in ImportProduct, this runs outside the try, so a warehouse lookup failure
                // reaches the caller.
                IMagazyn magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, l);

                var textFields = (Dictionary<string, object>)product.TextFields;
                // As in ImportProduct, a missing "name" key gives an empty product name.
                var productName = textFields.ContainsKey("name") ? textFields["name"].ToString() : string.Empty;

                l.Log($"Rozpoczęto import wariantu produktu: product_name=\"{productName}\", variant_name=\"{variant.Name}\"");
                l.Log($"Dopasowanie nazw: {options.ProductMatchStrategy.GetType().Name}");

                var storageId = options.Storage.Id;

                // The association is keyed by storage, product id and variant id, so each variant
                // links to its own local item.
                var association = MaterialyHelper.FindAssociation(storageId, productId, variantId);

                Towar dalbenoTowar = null;

                bool isNewEmptyTowar = false;

                try
                {
                    // Built once and used both for matching and as the name of new or renamed
                    // items.
                    var fullProductName = BaseLinkerProductName.FromVariantName(productName, variant.Name);

                    if (association == null)
                    {
                        l.Log($"Brak powiązania dla wariantu produktu: \"{fullProductName.FullName}\"");

                        // Matching uses the combined name with the variant's own EAN and SKU, not
                        // the parent's.
                        var matchOptions = new DalbenoProductMatchOptions { Name = fullProductName.FullName, Ean = variant.Ean, Sku = variant.Sku };
                        var matchResult = options.ProductMatchStrategy.MatchDalbenoProduct(matchOptions);

                        if (matchResult.IsMatch)
                        {
                            dalbenoTowar = matchResult.Towar;

                            l.Log($"Znaleziono pasujący towar. {matchResult.MatchMode}=\"{matchResult.MatchValue}\", IDMaterialu={dalbenoTowar.Dokument.Id}");

                            var associatedProduct = MaterialyHelper.GetAssociatedProduct(storageId, dalbenoTowar.Dokument);
                            if (associatedProduct != null)
                            {
                                // A matched item already linked to another product or variant in
                                // this storage is reported as failed.
                                throw new ApplicationException($"Towar o tym samym identyfikatorze jest już powiązany z innym wariantem produktu. {matchResult.MatchMode} = \"{matchResult.MatchValue}\"");
                            }
                        }
                        else if (options.ImportNewProducts)
                        {
                            dalbenoTowar = NewEmptyTowar();

                            isNewEmptyTowar = true;

                            l.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                        }
                        else
                        {
                            throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                        }
                    }
                    else
                    {
                        l.Log($"Znaleziono powiązanie dla wariantu produktu: \"{fullProductName.FullName}\"");

                        dalbenoTowar = BaseLinkerCache.GetProductById(association.IDMaterialu);
                    }

                    if (string.IsNullOrEmpty(dalbenoTowar.Dokument.Guid))
                    {
                        dalbenoTowar.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                    }

                    l.Log("Mapowanie pól towaru.");

                    // Kategoria towarowa

                    if (options.ImportCategories)
                    {
                        // Variants take their category from the parent product, so every variant
                        // of a product lands in the same category.
                        var kategoria = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);

                        if (kategoria != null)
                        {
                            dalbenoTowar.Dokument.KategoriaTowaruGuid = kategoria.Guid;
                            dalbenoTowar.Dokument.KategoriaTowaru = kategoria.Sciezka;

                            if (kategoria.Sciezka?.Length <= 100)
                            {
                                dalbenoTowar.Dokument.Grupa = kategoria.Sciezka;
                            }
                            else
                            {
                                l.Log("Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"" + kategoria.Sciezka + "\"");
                            }
                        }
                        else
                        {
                            dalbenoTowar.Dokument.KategoriaTowaruGuid = Guid.Empty;
                            dalbenoTowar.Dokument.KategoriaTowaru = string.Empty;
                            dalbenoTowar.Dokument.Grupa = string.Empty;
                        }
                    }

                    // Nazwa

                    if (options.UpdateNames || isNewEmptyTowar)
                    {
                        // The combined product and variant name is written, so each variant has a
                        // distinct local name.
                        dalbenoTowar.Dokument.Nazwa = fullProductName.FullName;
                    }

                    // Opis

                    var description = textFields.ContainsKey("description") ? textFields["description"].ToString() : string.Empty;

                    if (options.UpdateWeight)
                    {
                        // Weight comes from the parent product; variants have no weight of their
                        // own here.
                        dalbenoTowar.Dokument.WagaKG = product.Weight;
                    }

                    dalbenoTowar.Dokument.OpisHTML = description;

                    if (options.UpdateEan)
                    {
                        // The EAN is the variant's, so variants of one product can carry different
                        // codes.
                        dalbenoTowar.Dokument.KodEAN = variant.Ean;
                    }

                    dalbenoTowar.Dokument.LiczOdCenBrutto = true;

                    var manufacturer = m_Manufacturers.Value.FirstOrDefault(x => x.ManufacturerId == product.ManufacturerId);
                    if (manufacturer != null)
                    {
                        dalbenoTowar.Dokument.Producent = manufacturer.Name;
                    }

                    if (options.UpdateSku)
                    {
                        // The variant SKU is written through the same strategy as for products.
                        options.ProductMatchStrategy.SetSku(variant.Sku, dalbenoTowar.Dokument);
                    }

                    // Images come from the parent product, so every variant of a product gets the
                    // same picture.
                    if (product.Images.Any())
                    {
                        l.Log("Pobieranie obrazków towaru.");
                        var firstImage = product.Images.First();

                        ServicePointManager.Expect100Continue = true;
                        SetSecurityProtocol();


                        if (firstImage.Value.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase)
                        || firstImage.Value.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using (var client = new WebClient())
                            {
                                try
                                {
                                    var binaryData = client.DownloadData(firstImage.Value);

                                    l.Log($"Pobrano obraz: {firstImage}");

                                    if (!ImageHelper.IsWebp(binaryData))
                                    {
                                        // Zapisujemy obraz do bazy danych.

                                        using (var imageDb = new NavBDMaterialyObrazy())
                                        {
                                            imageDb.SetImage(dalbenoTowar.Dokument.Guid, binaryData);
                                        }

                                        using (var image = ImageHelper.ByteArrayToImage(binaryData))
                                        {
                                            var thumbnail = ImageHelper.GetThumbnailData(image, 80, 80);

                                            dalbenoTowar.Dokument.Obraz = thumbnail;
                                        }

                                        l.Log("Zapisano obraz");
                                    }
                                    else
                                    {
                                        l.Log("Pominięto obraz WEBP");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ErrorHelper.SaveErrorInformation(ex);
                                    l.Log($"Błąd pobierania obrazka \"{firstImage}\". {Environment.NewLine}{ex}");
                                }
                            }
                        }
                    }

                    // Unlike products, variants do not recompute markup and margin after the sale
                    // price changes.
                    var cenaSprzedazy = dalbenoTowar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);

                    if (options.UpdateSalesPrices)
                    {
                        if (cenaSprzedazy != null)
                        {
                            // Variants use the parent product's default-group price and tax rate,
                            // so all variants of a product get the same sale price.
                            var priceGroupId = m_PriceGroups.Value.FirstOrDefault(x => x.IsDefault).PriceGroupId.ToString();
                            if (product.Prices.ContainsKey(priceGroupId))
                            {
                                var productNetPrice = product.Prices[priceGroupId];

                                var vatRate = MapVatRate(product.TaxRate);

                                var cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachNetto, productNetPrice, 0, vatRate, 0);

                                cenaSprzedazy.Netto = cena.Netto;
                                cenaSprzedazy.Brutto = cena.Brutto;
                                cenaSprzedazy.StawkaVat = vatRate;

                                l.Log("Zaktualizowano cenę sprzedaży.");
                            }
                        }
                    }

                    // The saved item supplies the local id for the association and the opening
                    // stock below.
                    dalbenoTowar = Towar.ZapiszTowar(dalbenoTowar);

                    l.Log($"Zapisano dane towaru.");

                    if (association == null)
                    {
                        l.Log($"Dodawanie powiązania towaru.");

                        // The variant id is stored with the association, which keeps it separate
                        // from the parent product's plain association.
                        MaterialyHelper.AddAssociation(dalbenoTowar.Dokument, storageId, productId, variantId);

                        l.Log($"Zakończono dodawanie powiązania towaru.");
                    }

                    if (isNewEmptyTowar)
                    {
                        // Variant stock arrives as text and is parsed with the current culture; a
                        // value that does not parse throws, and the whole variant is reported as
                        // failed after it has been saved and associated.
                        if (variant.Stock.ContainsKey(options.Storage.WarehouseId))
                        {
                            var stock = variant.Stock[options.Storage.WarehouseId];

                            l.Log($"Nowy towar - zostanie wprodzony stan={stock}");

                            stany.Add(new StanTowaru
                            {
                                IDMagazynu = magazyn.ID,
                                IDMaterialu = dalbenoTowar.Dokument.Id,
                                Ilosc = decimal.Parse(stock)
                            });
                        }

                        // Only new variant items are added to the cache; existing ones are already
                        // there, since their lookup came from it.
                        BaseLinkerCache.SetMaterial(dalbenoTowar.Dokument);
                    }

                    l.Log($"Zakończono import wariantu produktu: product_name=\"{productName}\", variant_name=\"{variant.Name}\"");

                    // On success the id is reported as {productId, variantId}, and on failure
                    // below as productId:variantId.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = association == null ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = dalbenoTowar?.Dokument.Id,
                        BaseLinkerId = "{" + productId + ", " + variantId + "}",
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    l.Log($"Błąd importu wariantu produktu: product_name=\"{productName}\", variant_name=\"{variant.Name}\"{Environment.NewLine}{ex}");

                    // As in ImportProduct, a failed variant is reported with the Added or Updated
                    // type chosen by whether an association existed.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = association == null ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = dalbenoTowar?.Dokument.Id,
                        BaseLinkerId = productId + ":" + variantId,
                        Exception = ex
                    };
                }
            }
        }

        /// <summary>
        /// Called at most once through m_Manufacturers. The list is taken without checking the
        /// response status, and Lazy caches an exception from this factory, so a failure repeats on
        /// every later access.
        /// </summary>
        private List<GetInventoryManufacturers_Manufacturer> LoadManufacturers()
        {
            return this.m_ProductCatalog.GetInventoryManufacturers().Manufacturers;
        }

        /// <summary>
        /// Called at most once through m_PriceGroups, with the same caching of the result or of an
        /// exception.
        /// </summary>
        private List<GetInventoryPriceGroups_PriceGroup> LoadPriceGroups()
        {
            return this.m_ProductCatalog.GetInventoryPriceGroups().PriceGroups;
        }

        private List<GetInventoryWarehouses_Warehouse> LoadWarehouses()
        {
            return this.m_ProductCatalog.GetInventoryWarehouses().Warehouses;
        }

        /// <summary>
        /// Turns a catalogue tax rate into the local VAT value stored on price rows and passed to
        /// the price calculation.
        /// </summary>
        private static int MapVatRate(decimal vatRate)
        {
            if (vatRate == -1)
            {
                // A tax rate of -1 from the catalogue is mapped to the local code 253; every other
                // rate is truncated to an integer percent, so 23.0 becomes 23.
                return 253;
            }
            else
            {
                return (int)vatRate;
            }
        }

        /// <summary>
        /// Creates an unsaved item with one price row for every defined price type, so the sale and
        /// purchase rows looked up by Guid exist on new items.
        /// </summary>
        private Towar NewEmptyTowar()
        {
            Towar towar = new Towar();

            foreach (var rodzajCeny in RodzajeCen.WczytajRodzajeCen())
                towar.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
            // New items take the default template from the common settings.
            towar.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            towar.Dokument.Dostepny = true;
            // New items are marked available and set to follow sale price updates.
            towar.Dokument.AktualizujCeneSprzedazy = true;
            // Guid.Empty in "N" format leaves the new item with no group Guid.
            towar.Dokument.GrupaGUID = Guid.Empty.ToString("N");

            return towar;
        }

        /// <summary>
        /// Sets the process-wide protocol used by the image downloads; it is called again before
        /// each download.
        /// </summary>
        private static void SetSecurityProtocol()
        {
            try
            {
                // Tls12 is requested together with Tls; if the runtime rejects that combination,
                // only Tls is set.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException ex)
            {
                ErrorHelper.SaveErrorInformation(ex);

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
        }

        /// <summary>
        /// Wyznacz narzut i marże do ceny sprzedażyw oparciu zakup i sprzedaż
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            // Both prices are rounded to two decimals first, so the markup is computed on the same
            // values the user sees.
            decimal cenaZakupu = DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto, 0, 2);
            // Rounds with the same helper and settings as the purchase price above, so both values
            // have two decimals.
            decimal cenaSprzedazy = DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto, 0, 2);
            // A zero or negative purchase price would make the markup divide by zero, so the
            // markup is forced to 0 instead.
            if (cenaZakupu > 0)
            {
                // Markup stays 0 when sale and purchase prices are equal after rounding, so the
                // calculation is skipped.
                decimal narzutCentowy = 0.0M;
                if (cenaSprzedazy != cenaZakupu)
                {
                    // Markup in percent with four decimals, from prices rounded to two places:
                    // purchase 80.00 and sale 100.00 give (10000 − 8000) / 80 = 25.0000.
                    narzutCentowy = Zaokraglanie.DecimalRound((Zaokraglanie.DecimalRound((decimal)100 * cenaSprzedazy, 2) - Zaokraglanie.DecimalRound((decimal)100 * cenaZakupu, 2)) / cenaZakupu, 4);
                }
                // The markup is stored on the sale price row, which is saved with the item
                // afterwards.
                cenaTowaruSprzedaz.Narzut = narzutCentowy;
            }
            else
            {
                // With a purchase price of 0 or less, the markup is 0, and the margin below also
                // comes out 0.
                cenaTowaruSprzedaz.Narzut = 0.0M;
            }

            // Margin is derived from markup as 100·N/(100+N); markup -100 (sale price zero) would
            // divide by zero, so it maps to margin 0. Example: markup 25 gives margin 100·25/125 =
            // 20.
            cenaTowaruSprzedaz.Marza = (cenaTowaruSprzedaz.Narzut == -100M) ? 0.0M : (100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut)));
        }


        /// <summary>
        /// The catalogue client used for every BaseLinker request made by this importer.
        /// </summary>
        private readonly IProductCatalog m_ProductCatalog;
        /// <summary>
        /// The root logger. Each public method opens a region on it, and helper methods log through
        /// the region they are handed.
        /// </summary>
        private readonly IBLLogger m_Logger;
        /// <summary>
        /// Supplies the Guids of the sale and purchase price types read in the item imports.
        /// </summary>
        private readonly UstawieniaBaseLinker m_Ustawienia;

        /// <summary>
        /// Loaded on first use by the item imports and kept for the life of the importer.
        /// </summary>
        private readonly Lazy<List<GetInventoryManufacturers_Manufacturer>> m_Manufacturers;
        /// <summary>
        /// Loaded on first use; the item imports pick the default group from it to read prices.
        /// </summary>
        private readonly Lazy<List<GetInventoryPriceGroups_PriceGroup>> m_PriceGroups;

        /// <summary>
        /// Null until the first GetStorages call and again after ResetStorageCache; otherwise it
        /// holds the last fetched list, empty after a failed fetch.
        /// </summary>
        private List<Storage> m_Storages;
    }
}
