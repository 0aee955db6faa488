/*
 * Pulls categories and products from a BaseLinker external storage and writes them into the local
 * database as categories, warehouse items, prices and item-to-BaseLinker associations. GetStorages
 * loads and caches the storage list. ImportCategories adds or updates categories, rebuilds their
 * hierarchy and removes associations the response no longer contains. The three product entry
 * points (a full storage import, and imports of the products or variants named in order lines)
 * fetch product data and pass each product or variant to ImportProduct or ImportProductVariant,
 * which match or create a local item, map its fields, prices and first image, save it and record
 * its association. New items append their BaseLinker quantity to a shared stock list, which only
 * the full import turns into one receipt document per warehouse at the end.
 */
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.AccessRights;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using Dalbeno.BaseLinker.Client;
using Newtonsoft.Json;
using CommonClasses;
using Sklepy.BaseLinker.Exports;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.ProductMatching;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;

namespace Sklepy.BaseLinker.Imports
{
    /// <summary>
    /// Keeps no import state between calls apart from the cached storage list; everything else
    /// travels through parameters, including the stock list that the caller passes in or that the
    /// full import creates.
    /// </summary>
    public class ExternalStorageImporter
    {
        /// <summary>
        /// Every remote BaseLinker call in this class goes through this client: the storage list,
        /// categories, product list pages and product data.
        /// </summary>
        readonly IExternalStorages m_ExternalStorages;
        readonly IBLLogger m_Logger;
        /// <summary>
        /// Supplies the GUIDs of the sales and purchase price types that ImportProduct and
        /// ImportProductVariant look for among an item's price rows.
        /// </summary>
        readonly UstawieniaBaseLinker m_Ustawienia;

        /// <summary>
        /// Storage list cached by GetStorages. Null means nothing is loaded yet, and
        /// ResetStorageCache sets it back to null to force a new request.
        /// </summary>
        List<Storage> m_Storages;

        public ExternalStorageImporter(IExternalStorages externalStorages, IBLLogger logger, UstawieniaBaseLinker ustawienia)
        {
            m_ExternalStorages = externalStorages;
            m_Logger = logger;
            m_Ustawienia = ustawienia;
        }

        /// <summary>
        /// Returns the external storages, asking BaseLinker only on the first call or after
        /// ResetStorageCache. Each call returns a new array, so callers cannot change the cached
        /// list.
        /// </summary>
        public Storage[] GetStorages()
        {
            using (var logger = m_Logger.Region("Pobieranie listy magazynów zewnętrznych"))
            {
                logger.Log("Rozpoczęto pobieranie listy magazynów.");

                // The cached path returns before the request. The start line is still logged, but
                // the end line is not.
                if (m_Storages != null)
                {
                    return m_Storages.ToArray();
                }

                var storages = new List<Storage>();

                GetExternalStoragesListResponse response = m_ExternalStorages.GetExternalStoragesList();
                logger.LogResponse(response);

                // Any status other than SUCCESS adds nothing. The method then returns an empty
                // array and caches that empty list until ResetStorageCache is called.
                if (response.Status == "SUCCESS")
                {
                    storages.AddRange(response.Storages.Select(x => Storage.CreateExternalStorage(x.Name, x.StorageId)));
                }

                logger.Log("Zakończono pobieranie listy magazynów (external storages).");

                m_Storages = storages;

                return storages.ToArray();
            }
        }

        /// <summary>
        /// The next GetStorages call asks BaseLinker again instead of returning the cached list.
        /// </summary>
        public void ResetStorageCache()
        {
            m_Storages = null;
        }

        /// <summary>
        /// Public entry point that opens a log region named after the storage id and delegates to
        /// the private overload. The overload takes a logger so that ImportProducts can run the
        /// category import inside its own log region.
        /// </summary>
        public ImportResult ImportCategories(Storage storage, Action<ItemProcessedEventArgs> onKategoriaTowaruProcessed, Action<MessageReportedEventArgs> onMessageReported)
        {
            using (var logger = m_Logger.Region("Import kategorii z " + storage.Id))
            {
                return ImportCategories(storage, onKategoriaTowaruProcessed, onMessageReported, logger);
            }
        }
        /// <summary>
        /// Fetches all categories of the storage, adds or updates each one, sets parent links, then
        /// deletes the associations returned by GetCategoryAssociationsToDelete. Progress and
        /// message callbacks run synchronously on the calling thread.
        /// </summary>
        private ImportResult ImportCategories(Storage storage, Action<ItemProcessedEventArgs> onKategoriaTowaruProcessed, Action<MessageReportedEventArgs> onMessageReported, IBLLogger logger)
        {
            try
            {
                logger.Log("Rozpoczęto import kategorii.");
                logger.Log($"StorageId = \"{storage}\"");

                // Both callbacks are invoked directly, so they must not be null; ImportProducts
                // passes empty lambdas for this reason.
                onMessageReported(new MessageReportedEventArgs { Message = "Pobieranie kategorii z BaseLinker..." });
                GetExternalStorageCategoriesResponse response = m_ExternalStorages.GetExternalStorageCategories(new GetExternalStorageCategoriesParameters
                {
                    StorageId = storage.Id
                });
                logger.LogResponse(response);

                ImportResult import = new ImportResult();
                // A failed response throws, and the catch below turns the exception into the
                // returned ImportResult. No category is touched in that case.
                if (response.Status != "SUCCESS")
                {
                    throw new ApplicationException("Błąd pobierania kategorii: " + response.ErrorCode + " - " + response.ErrorMessage);
                }

                // Builds category objects carrying their full path. ImportCategory uses that path
                // to find an existing local category when no association exists yet.
                List<BaseLinkerCategory> blCategories = CreateBaseLinkerCategories(response, storage.Id, logger);
                // Only the ids present in the response are passed on. The associations returned
                // for them are removed after the add/update phase.
                List<string> blCategoryIds = response.Categories.Select(x => x.CategoryId).ToList();

                List<CPowiazanaKategoriaTowaru> categoriesToDelete = KategorieTowarowHelper.GetCategoryAssociationsToDelete(storage.Id, blCategoryIds);
                logger.Log($"Liczba kategorii do usunięcia: {categoriesToDelete.Count}");

                int current = 0;
                // The progress total covers both phases. For example, 40 categories received and 3
                // associations to delete give Total 43, with Current running 1..40 during updates
                // and 41..43 during deletions.
                int total = response.Categories.Count + categoriesToDelete.Count;

                logger.Log("Rozpoczęto dodawanie lub aktualizację kategorii.");
                // Each category is imported on its own. ImportCategory catches its own errors and
                // reports them as an item result, so one failing category does not stop the loop.
                foreach (var blCategory in blCategories)
                {
                    var importResult = ImportCategory(blCategory, logger);
                    import.Add(importResult);

                    current++;
                    onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = current, Total = total });
                }
                logger.Log("Zakończono dodawanie i aktualizację kategorii.");

                onMessageReported(new MessageReportedEventArgs { Message = "Aktualizacja hierarchii kategorii..." });
                // Runs once, after every category from the response has been added or updated, so
                // parent links are set over the complete set.
                KategorieTowarowHelper.SetParents();
                logger.Log("Zakończono aktualizację hierarchii kategorii.");

                // The cache is reloaded after the hierarchy update and again after deletions, so
                // later reads through DatabaseCache reflect the changed categories.
                DatabaseCache.Cache.Reload();

                onMessageReported(new MessageReportedEventArgs { Message = "Usuwanie kategorii..." });

                logger.Log("Rozpoczęto usuwanie kategorii.");
                foreach (var category in categoriesToDelete)
                {
                    // Each association is deleted separately. Failures come back as item results
                    // with an exception and do not stop the loop.
                    var importResult = DeleteCategoryAssociation(category, logger);
                    import.Add(importResult);

                    current++;
                    onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = current, Total = total });
                }
                logger.Log("Zakończono usuwanie kategorii.");

                DatabaseCache.Cache.Reload();

                return import;
            }
            catch (Exception ex)
            {
                // A failure outside the per-item methods ends the import here. The error is saved
                // and logged, and a new ImportResult holding only the exception is returned, so
                // the item results collected so far are not included.
                ErrorHelper.SaveErrorInformation(ex);
                logger.Log($"Bład importu kategorii: {Environment.NewLine}{ex}");
                return new ImportResult { Exception = ex };
            }
            finally
            {
                // Logged on success and on failure alike, because it sits in finally.
                logger.Log("Zakończono import kategorii.");
            }
        }

        /// <summary>
        /// Imports the products referenced by order lines. It requests the distinct non-empty
        /// product ids in one products-data call, then runs ImportProduct for each returned
        /// product, adding new-item stock entries to the caller's stany list without creating a
        /// stock document.
        /// </summary>
        public ImportResult ImportProducts(List<GetOrders_Product> orderedProducts, ProductsImportOptions options, List<StanTowaru> stany)
        {
            using (var logger = m_Logger.Region("Import produktów z zamówień z " + options.Storage.Id))
            {
                try
                {
                    var storage = options.Storage;
                    var import = new ImportResult();

                    // Lines without a product id are dropped and repeated ids collapse. For
                    // example, lines with ids "5", "5", "" and "7" request ["5", "7"].
                    var productIds = orderedProducts
                        .Where(x => !string.IsNullOrEmpty(x.ProductId))
                        .Select(x => x.ProductId)
                        .Distinct()
                        .ToList();

                    logger.Log($"Rozpoczęto pobieranie towarów (magazyn zewnętrzny). Storage = \"{storage}\"");
                    var response = m_ExternalStorages.GetExternalStorageProductsData(new GetExternalStorageProductsDataParameters
                    {
                        StorageId = storage.Id,
                        Products = productIds
                    });
                    logger.LogResponse(response);

                    // A failed response throws into the catch below, which returns an ImportResult
                    // holding only the exception.
                    if (BaseLinkerResponseHelper.Failed(response))
                    {
                        throw new ApplicationException("Błąd pobierania towarów (magazyn zewnętrzny): " + response.ErrorCode + " - " + response.ErrorMessage);
                    }

                    logger.Log($"Pobrano towary (magazyn zewnętrzny): {response.Products.Count}. Storage = \"{storage}\"");

                    int i = 1;
                    foreach (var responseProduct in response.Products)
                    {
                        var productId = responseProduct.Key;
                        var productValue = responseProduct.Value;
                        // If the storage returns an empty SKU or EAN, the value is filled from the
                        // first order line with the same product id. If no line matches, that line
                        // is null and the empty field becomes null.
                        if (string.IsNullOrEmpty(productValue.Sku) || string.IsNullOrEmpty(productValue.Ean))
                        {
                            CopyPropertiesFromOrderIfEmpty(productValue,
                                orderedProducts.FirstOrDefault(x => x.ProductId == productId));
                        }
                        // ImportProduct records its own errors in the item result, so the loop
                        // continues with the next product.
                        var itemImport = ImportProduct(productValue, options, stany, logger);
                        import.Add(itemImport);

                        // The progress message counts from 1 up to the number of products
                        // returned, which can be fewer than the ids requested.
                        options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import towarów ({i}/{response.Products.Count})" });
                        i++;
                    }

                    return import;
                }
                catch (Exception ex)
                {
                    // Errors thrown outside ImportProduct's try block, such as a failed response
                    // or a warehouse lookup failure, end here. The items imported so far are not
                    // part of the returned result.
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Bład importu towarów: {Environment.NewLine}{ex}");
                    return new ImportResult { Exception = ex };
                }
            }
        }

        /// <summary>
        /// Imports the variants named in order lines. It fetches their parent products in one call,
        /// imports each ordered variant found in the response, then builds variants from the order
        /// line itself for lines the response did not list.
        /// </summary>
        public ImportResult ImportProductVariants(List<GetOrders_Product> productVariantsFromOrder, ProductsImportOptions options, List<StanTowaru> stany)
        {
            using (var logger = m_Logger.Region("Import wariantów z zamówień z " + options.Storage.Id))
            {
                try
                {
                    var import = new ImportResult();

                    // Every order line must carry a product id. The first line without one is
                    // named in the exception, which the catch below returns, so nothing is
                    // imported.
                    if (productVariantsFromOrder.Any(x => string.IsNullOrWhiteSpace(x.ProductId)))
                    {
                        var missingProductIdProduct = productVariantsFromOrder.First(x => string.IsNullOrWhiteSpace(x.ProductId));
                        throw new ApplicationException($"Missing product_id for product variant: name=\"{missingProductIdProduct.Name}\", ean=\"{missingProductIdProduct.Ean}\"");
                    }

                    var storage = options.Storage;

                    var productIds = productVariantsFromOrder
                        .Select(x => x.ProductId)
                        .Distinct()
                        .ToList();

                    var getProductsParameters = new GetExternalStorageProductsDataParameters
                    {
                        StorageId = storage.Id,
                        Products = productIds
                    };
                    // Fetches the parent products. Each product's Variants list is then searched
                    // for the ordered variant ids.
                    var getProductsResponse = m_ExternalStorages.GetExternalStorageProductsData(getProductsParameters);
                    logger.LogResponse(getProductsResponse);

                    if (BaseLinkerResponseHelper.Failed(getProductsResponse))
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(getProductsResponse, getProductsParameters);
                    }

                    // Every order line's product must be in the response. One missing product
                    // aborts the whole call before any variant is imported.
                    foreach (var variantFromOrder in productVariantsFromOrder)
                    {
                        if (!getProductsResponse.Products.ContainsKey(variantFromOrder.ProductId))
                        {
                            throw new ApplicationException($"Nie znaleziono produktu przypisanego do wariantu: product_id={variantFromOrder.ProductId}, variant_id={variantFromOrder.VariantId}");
                        }
                    }

                    // Working copy of the order lines. Each line imported through a response
                    // variant is removed, and the lines left over are imported afterwards from
                    // order-line data alone.
                    var variantsFromOrderRemaining = productVariantsFromOrder.ToList();

                    int i = 1;
                    foreach (var responseProduct in getProductsResponse.Products)
                    {
                        foreach (var variant in responseProduct.Value.Variants)
                        {
                            // Variants of a fetched product that no order line names are skipped.
                            // The comparison uses the response variant id converted with ToString
                            // against the order line's VariantId string.
                            if (productVariantsFromOrder.All(x => x.VariantId != variant.VariantId.ToString()))
                            {
                                logger.Log($"Wariant zostanie pominnięty: product_name=\"{responseProduct.Value.Name}\", variant_name=\"{variant.Name}\"");
                                continue;
                            }
                            else
                            {
                                logger.Log($"Wariant zostanie zaimportowany: product_name=\"{responseProduct.Value.Name}\", variant_name=\"{variant.Name}\"");
                                var productValue = responseProduct.Value;
                                // The order line is looked up by both product id and variant id.
                                // Its SKU and EAN fill only empty fields of the variant before
                                // import.
                                var orderProduct = productVariantsFromOrder.FirstOrDefault(x => x.ProductId == productValue.ProductId && x.VariantId == variant.VariantId.ToString());
                                CopyPropertiesFromOrderIfEmpty(variant, orderProduct);
                                var itemImport = ImportProductVariant(productValue, variant, options, stany, logger);
                                // List.Remove drops the first matching reference, so a line stays
                                // for the fallback loop only when no response variant matched it.
                                variantsFromOrderRemaining.Remove(orderProduct);
                                import.Add(itemImport);
                                // The progress denominator is the number of order lines, not the
                                // number of variants in the response.
                                options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import wariantów towarów ({i}/{productVariantsFromOrder.Count})" });
                                i++;
                            }
                        }
                    }

                    // Handles order lines whose variant id does not appear in the fetched
                    // product's variant list.
                    foreach (var variantFromOrder in variantsFromOrderRemaining)
                    {
                        logger.Log($"Wariant variant_id=\"{variantFromOrder.VariantId}\" nie wystąpił w pobranych danych produktu product_id=\"{variantFromOrder.ProductId}\" - dodawanie wg danych z pozycji zamówienia.");
                        if (getProductsResponse.Products.TryGetValue(variantFromOrder.ProductId, out var product))
                        {
                            // Builds the variant from order-line data. The price is the line's
                            // gross price, and the name joins Name and Attributes with a space and
                            // trims it, so "Shirt" and "XL" give "Shirt XL", and "Shirt" with
                            // empty attributes gives "Shirt".
                            var variant = new GetExternalStorageProductsData_Variant
                            {
                                VariantId = variantFromOrder.VariantId,
                                Sku = variantFromOrder.Sku,
                                Ean = variantFromOrder.Ean,
                                Price = variantFromOrder.PriceBrutto,
                                Name = (variantFromOrder.Name + " " + variantFromOrder.Attributes).Trim()
                            };
                            // The variant is imported against its fetched parent, so category,
                            // weight, description, manufacturer, images and tax rate still come
                            // from the product data.
                            var itemImport = ImportProductVariant(product, variant, options, stany, logger);
                            import.Add(itemImport);
                            options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import wariantów towarów ({i}/{productVariantsFromOrder.Count})" });
                        }
                    }

                    return import;
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Bład importu wariantów towarów: {Environment.NewLine}{ex}");
                    return new ImportResult { Exception = ex };
                }
            }
        }

        /// <summary>
        /// Full import of one storage. It pages through the product ids, optionally imports
        /// categories, imports every product or variant in batches, deletes associations whose
        /// BaseLinker product no longer appears, and finally turns new-item stock into receipt
        /// documents.
        /// </summary>
        public ImportResult ImportProducts(ProductsImportOptions options)
        {
            using (var logger = m_Logger.Region("Import towarów z " + options.Storage.Id))
            {
                ImportResult import = new ImportResult();

                logger.Log("Rozpoczęto import towarów.");
                logger.Log($"StorageId = \"{options.Storage}\"");

                // Pages are requested from 1 upward until one comes back empty. With two non-empty
                // pages, the requests are pages 1, 2 and 3, and page 3 ends the loop. The
                // post-increment means the logged Page is the page actually requested.
                int getProductsPage = 1;
                bool thereAreMoreProducts = true;
                var productIds = new List<string>();
                // Starts as every association stored for this storage. Each imported product or
                // variant removes its own association from this list, and whatever remains at the
                // end is deleted.
                var materialyBaseLinker = MaterialyHelper.GetAssociationsByStorageId(options.Storage.Id);

                do
                {
                    options.OnMessageReported(new MessageReportedEventArgs { Message = "Pobieranie listy towarów do aktualizacji..." });
                    var requestGetProducts = new GetExternalStorageProductsListParameters
                    {
                        StorageId = options.Storage.Id,
                        Page = getProductsPage++
                    };
                    logger.Log($"Pobieranie listy produktów. Strona {requestGetProducts.Page}");
                    GetExternalStorageProductsListResponse productListResponse = m_ExternalStorages.GetExternalStorageProductsList(requestGetProducts);
                    logger.LogResponse(productListResponse);

                    // A failed page response stops the import with an error.
                    if (!BaseLinkerResponseHelper.Failed(productListResponse))
                    {
                        logger.Log($"Liczba produktów na stronie: {productListResponse.Products.Count}");
                    }
                    else
                    {
                        throw new ApplicationException("Błąd pobierania listy towarów (magazyn zewnętrzny): " + productListResponse.ErrorCode + " - " + productListResponse.ErrorMessage);
                    }

                    // An empty page ends paging. Adding its empty product list below changes
                    // nothing.
                    if (productListResponse.Products.Count == 0)
                    {
                        thereAreMoreProducts = false;
                    }
                    productIds.AddRange(productListResponse.Products.Select(x => x.ProductId));
                }
                while (thereAreMoreProducts);
                logger.Log($"Pobieranie listy produktów zakończone. Łączna liczba produktów: {productIds.Count}");

                options.OnMessageReported(new MessageReportedEventArgs { Message = "Aktualizacja kategorii towarów..." });
                // Categories are imported before the products, so the FindByBaseLinkerId lookups
                // in ImportProduct and ImportProductVariant see the new associations. The category
                // result is not added to this import's result, and its callbacks do nothing.
                if (options.ImportCategories)
                {
                    ImportCategories(options.Storage, args => { }, args => { }, logger);
                }
                else
                {
                    logger.Log($"Import kategorii pominięty.");
                }

                // Progress counts products, not variants. It starts at 1 and is post-incremented
                // per product.
                int current = 1;
                int total = productIds.Count;

                var stany = new List<StanTowaru>();

                int k = 1;
                // j is both the batch size passed to InSetsOf and the number written in the batch
                // log line; k numbers the batches from 1.
                int j = 100;

                // Each batch of ids becomes one products-data request.
                foreach (var page in productIds.InSetsOf(j))
                {
                    logger.Log($"Pobieranie danych {j} kolejnych produktów ({k++}).");
                    var response = m_ExternalStorages.GetExternalStorageProductsData(new GetExternalStorageProductsDataParameters
                    {
                        StorageId = options.Storage.Id,
                        Products = page.ToList()
                    });

                    logger.LogResponse(response);

                    // A failed batch throws out of this method, which has no catch. Neither the
                    // association cleanup nor AddDokumentPW runs in that case.
                    if (BaseLinkerResponseHelper.Failed(response))
                    {
                        throw new ApplicationException("Błąd pobierania towarów (magazyn zewnętrzny): " + response.ErrorCode + " - " + response.ErrorMessage);
                    }

                    foreach (var product in response.Products.Values)
                    {
                        // A product with variants is imported only through its variants, one local
                        // item each. A product without variants becomes a single item through
                        // ImportProduct.
                        if (product.Variants != null && product.Variants.Any())
                        {
                            foreach (var variant in product.Variants)
                            {
                                var itemImport = ImportProductVariant(product, variant, options, stany, logger);
                                import.Add(itemImport);
                                // The association is removed from the list whether or not the
                                // variant import succeeded, so an item that failed to import keeps
                                // its association.
                                var variantAssociation = materialyBaseLinker.FirstOrDefault(x => x.BaseLinkerProductId == product.ProductId && x.BaseLinkerVariantId == variant.VariantId.ToString());
                                if (variantAssociation != null)
                                {
                                    materialyBaseLinker.Remove(variantAssociation);
                                }
                            }
                        }
                        else
                        {
                            var itemImport = ImportProduct(product, options, stany, logger);
                            import.Add(itemImport);
                            // A product-level association is the one whose variant id is blank.
                            // This keeps it apart from the variant associations of the same
                            // product id.
                            var productAssociation = materialyBaseLinker.FirstOrDefault(x => x.BaseLinkerProductId == product.ProductId && string.IsNullOrWhiteSpace(x.BaseLinkerVariantId));
                            if (productAssociation != null)
                            {
                                materialyBaseLinker.Remove(productAssociation);
                            }
                        }

                        options.OnImportTowaruProcessed(new ItemProcessedEventArgs { Current = current++, Total = total });
                    }
                }

                // Every association still in the list belongs to a product or variant that none of
                // the batches returned. Each is deleted and reported as a deleted item with its
                // local material id.
                foreach (var materialBaseLinker in materialyBaseLinker)
                {
                    MaterialyHelper.DeleteAssociation(materialBaseLinker);
                    import.Add(new ItemImportResult
                    {
                        BaseLinkerId = materialBaseLinker.BaseLinkerProductId,
                        DalbenoId = materialBaseLinker.IDMaterialu,
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = ImportOperationType.Deleted
                    });
                }

                // Turns the stock entries collected for new items into receipt documents, one per
                // warehouse.
                AddDokumentPW(stany);

                logger.Log("Zakończono import towarów.");
                return import;
            }
        }

        /// <summary>
        /// Creates one receipt document per warehouse from the collected stock entries and saves
        /// it, then refreshes warehouse stock once after all documents are saved.
        /// </summary>
        private void AddDokumentPW(List<StanTowaru> stany)
        {
            // With no entries, no document is created and the stock refresh is skipped.
            if (stany.Count == 0)
                return;

            // Entries are grouped by warehouse id. For example, three entries in warehouses 1, 1
            // and 2 produce two documents, with two lines and one line.
            var grouped = stany.GroupBy(stan => stan.IDMagazynu);
            foreach (var stanByMagazyn in grouped)
            {
                var dokument = new DokumentPW();
                // Each document gets a new GUID, today's date and the current user profile as both
                // creator and last modifier.
                dokument.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                dokument.Dokument.Data = DateTime.Today;
                dokument.Dokument.DataUtworzenia = DateTime.Now;
                dokument.Dokument.Tytul = "Przyjęcie własne towarów przez opcję importu z BaseLinker";
                dokument.Dokument.IDMagazynu = stanByMagazyn.Key;
                dokument.Dokument.LiczOdCenBrutto = true;
                dokument.Dokument.DCDate = DateTime.Now;
                dokument.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                dokument.Dokument.DMDate = DateTime.Now;
                dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                foreach (var stanTowaru in stanByMagazyn)
                {
                    // The material is read by id through BaseLinkerCache, where ImportProduct and
                    // ImportProductVariant register each new item right after saving it.
                    var material = BaseLinkerCache.GetProductById(stanTowaru.IDMaterialu).Dokument;

                    var pozycja = new PozycjaPW();
                    pozycja.IdMaterialu = material.Id;
                    pozycja.Guid = GlobalHelper.GetNewGuidAsString();
                    pozycja.NazwaTowaru = material.Nazwa;
                    pozycja.Jednostka = material.Jednostka;
                    pozycja.KodPKWiU = material.KodPKWiU;
                    pozycja.KodCN = material.KodCN;
                    pozycja.KodTowaru = material.OznaczenieKodowe;
                    pozycja.Format = material.Format;
                    pozycja.Ilosc = stanTowaru.Ilosc;
                    // Line prices are the item's purchase prices. Net and gross are copied
                    // unchanged into both the before-discount and after-discount fields, so the
                    // line carries no discount.
                    pozycja.CenaNetto = material.CenaZakupuNetto;
                    pozycja.CenaNettoPoRabacie = material.CenaZakupuNetto;
                    pozycja.CenaBrutto = material.CenaZakupuBrutto;
                    pozycja.CenaBruttoPoRabacie = material.CenaZakupuBrutto;
                    pozycja.VAT = material.CenaZakupuVat;
                    pozycja.LiczOdCenBrutto = material.LiczOdCenBrutto;
                    pozycja.DataUtworzenia = DateTime.Now;

                    dokument.Pozycje.Add(pozycja);
                }

                // Totals are recalculated from the lines before the document is saved.
                dokument.PrzeliczDokument();
                DokumentPW.Zapisz(dokument);
            }

            // Runs once after all documents are saved, not once per document.
            StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Replaces only an empty or null SKU or EAN, so a value sent by the storage always wins.
        /// With a null order line, the empty field becomes null.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetExternalStorageProductsData_Product productValue, GetOrders_Product orderProduct)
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
        /// Same rule as the product overload, applied to a variant's SKU and EAN.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetExternalStorageProductsData_Variant variant, GetOrders_Product orderProduct)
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
        /// Maps the response categories to objects that know their storage, then gives each its
        /// full path via SetPath, using a dictionary of all categories from the same response.
        /// </summary>
        private List<BaseLinkerCategory> CreateBaseLinkerCategories(GetExternalStorageCategoriesResponse categories, string storageId, IBLLogger logger)
        {
            logger.Log($"Rozpoczęto budowanie pełnych nazw kategorii.");

            // ParentId is converted to a string so it can be matched against the string CategoryId
            // keys of the dictionary below.
            var result = categories.Categories.Select(x => new BaseLinkerCategory
            {
                CategoryId = x.CategoryId,
                ParentId = x.ParentId.ToString(),
                Name = x.Name,
                StorageId = storageId
            }).ToList();

            logger.Log("Kategorie: " + JsonConvert.SerializeObject(result));

            // All nodes are indexed before any SetPath call, so a child can resolve a parent that
            // appears later in the response. A repeated CategoryId keeps the last node.
            var dict = new Dictionary<string, BaseLinkerCategory>();
            foreach (var node in result)
            {
                dict[node.CategoryId] = node;
            }
            foreach (var node in result)
            {
                node.SetPath(dict);
            }

            logger.Log($"Zakończono budowanie pełnych nazw kategorii.");

            return result;
        }
        /// <summary>
        /// Deletes one category association and reports it as a deleted category. An association
        /// without an ID makes ID.Value throw, and the catch returns that exception in the item
        /// result.
        /// </summary>
        private ItemImportResult DeleteCategoryAssociation(CPowiazanaKategoriaTowaru association, IBLLogger l)
        {
            using (var logger = l.Region($"Usuwanie powiązania kategorii {association.BaseLinkerId}"))
            {
                try
                {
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
        /// Resolves the warehouse that receives new items' stock. A positive id must match exactly
        /// one cached warehouse. Otherwise, an active warehouse with the given name is used, and if
        /// none exists, one is created with that name.
        /// </summary>
        private IMagazyn GetOrAddMagazyn(int idMagazynu, string nazwaMagazynu, IBLLogger logger)
        {
            IMagazyn magazyn;
            // Single throws when the id is not found. Both callers resolve the warehouse before
            // their try block, so this exception leaves the per-item method.
            if (idMagazynu > 0)
            {
                magazyn = DatabaseCache.Cache.Magazyny.Single(x => x.ID == idMagazynu);
                logger.Log($"Znaleziono wybrany magazyn DALBENO. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
            }
            else
            {
                magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.Nazwa == nazwaMagazynu && x.Aktywny == true);
                if (magazyn == null)
                {
                    // The new warehouse is saved at once, and the returned document supplies the
                    // GUID used for access rights below.
                    magazyn = Magazyn.ZapiszMagazyn(new Magazyn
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
                    // The current user is given full access to the new warehouse and the rights
                    // are saved. The cache reload then lets the next product's call find the
                    // warehouse by name instead of creating a second one.
                    CCommonSettings.CurrentUserProfile.PluginAccessLevel[magazyn.Guid] = AccessLevel.Full;
                    UserAccesRights.ZapiszUprawnienia(CCommonSettings.CurrentUserProfile.Id, CCommonSettings.CurrentUserProfile.PluginAccessLevel);
                    DatabaseCache.Cache.Reload();
                }
                else
                {
                    logger.Log($"Dopasowano magazyn DALBENO wg nazwy magazynu BaseLinker. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
                }
            }

            return magazyn;
        }
        /// <summary>
        /// Imports one category. It finds the local category first by its BaseLinker association,
        /// then by full path, and only if both fail creates a new one; it then saves the name and
        /// adds the association when one was missing.
        /// </summary>
        private ItemImportResult ImportCategory(BaseLinkerCategory baseLinkerCategory, IBLLogger l)
        {
            using (var logger = l.Region("Import kategorii " + baseLinkerCategory.CategoryId))
            {
                CKategoriaTowaru category = null;
                bool added = false;
                bool associationAdded = false;
                try
                {
                    logger.Log($"Rozpoczęto import kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.");

                    // The association lookup uses both storage id and category id, so the same
                    // category id in another storage does not match.
                    category = KategorieTowarowHelper.FindByBaseLinkerId(baseLinkerCategory.StorageId, baseLinkerCategory.CategoryId);
                    if (category == null)
                    {
                        category = KategorieTowarowHelper.FindByPath(baseLinkerCategory.Path);
                        if (category == null)
                        {
                            logger.Log($"Brak powiązania kategorii. Nie odnaleziono istniejącej kategorii \"{baseLinkerCategory.Path}\". Zostanie dodana nowa kategoria.");
                            added = true;
                            associationAdded = true;
                            category = new CKategoriaTowaru();
                        }
                        else
                        {
                            logger.Log($"Brak powiązania kategorii. Odnaleziono istniejącą kategorię \"{baseLinkerCategory.Path}\". Istniejąca kategoria zostanie powiązana.");
                            // Matched by path: the category counts as Updated but still gets a new
                            // association.
                            associationAdded = true;
                        }
                    }
                    else
                    {
                        logger.Log("Odnaleziono powiązanie kategorii.");
                    }

                    // Only the short BaseLinker name is stored as the category name. The full path
                    // is used just for matching and logging.
                    category.Nazwa = baseLinkerCategory.Name;
                    // The saved category is kept because its ID is reported and the association is
                    // added to it.
                    category = KategorieTowarowHelper.AddOrUpdate(category);

                    logger.Log("Dodano lub zaktualizowano kategorię.");

                    if (associationAdded)
                    {
                        KategorieTowarowHelper.AddAssociation(category, baseLinkerCategory);
                        logger.Log("Dodano powiązanie kategorii.");
                    }

                    logger.Log($"Zakończono import kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.");

                    // OperationType is Added only for a newly created category. A path match that
                    // merely gains an association is reported as Updated.
                    return new ItemImportResult
                    {
                        BaseLinkerId = baseLinkerCategory.CategoryId.ToString(),
                        DalbenoId = category.ID,
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        OperationType = added ? ImportOperationType.Added : ImportOperationType.Updated
                    };
                }
                catch (Exception ex)
                {
                    // Errors are saved, logged and returned as an item result. The flags and the
                    // category ID show how far the import got.
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Błąd importu kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.{Environment.NewLine}{ex}");
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.KategoriaTowaru,
                        Exception = ex,
                        OperationType = added ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = category?.ID,
                        BaseLinkerId = baseLinkerCategory.CategoryId.ToString()
                    };
                }
            }
        }
        /// <summary>
        /// Imports one product without variants. It finds or creates the local item, maps fields,
        /// categories, image and prices according to the options, saves it, adds the association if
        /// needed, and for new items records initial stock.
        /// </summary>
        private ItemImportResult ImportProduct(GetExternalStorageProductsData_Product product, ProductsImportOptions options, List<StanTowaru> stany, IBLLogger l)
        {
            using (var logger = l.Region("Import towaru (" + product.ProductId + ")"))
            {
                // Resolved before the try block, so a warehouse lookup failure is not turned into
                // an item result.
                IMagazyn magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, logger);

                logger.Log("Rozpoczęto import produktu: product_name=\"" + product.Name + "\", product_id=\"" + product.ProductId + "\"");
                logger.Log("Dopasowanie nazw: " + options.ProductMatchStrategy.GetType().Name);
                var storageId = options.Storage.Id;

                // A null variant id looks for the product-level association.
                var association = MaterialyHelper.FindAssociation(storageId, product.ProductId, null);
                Towar material = null;
                bool added = false;
                // Having no association means a new link will be created. This flag also decides
                // whether the result reports Added or Updated.
                bool associationAdded = association == null;

                try
                {
                    if (associationAdded)
                    {
                        logger.Log("Brak powiązania dla produktu: \"" + product.Name + "\"");

                        var matchOptions = new DalbenoProductMatchOptions
                        {
                            Name = product.Name,
                            Ean = product.Ean,
                            Sku = product.Sku
                        };
                        // The configured strategy matches by name, EAN or SKU. Its MatchMode and
                        // MatchValue are only used in log and error texts here.
                        DalbenoProductMatchResult matchResult = options.ProductMatchStrategy.MatchDalbenoProduct(matchOptions);
                        if (matchResult.IsMatch)
                        {
                            material = matchResult.Towar;
                            logger.Log($"Znaleziono pasujący towar. {matchResult.MatchMode}=\"{matchResult.MatchValue}\", IDMaterialu={material.Dokument.Id}");

                            // A matched item that is already associated with another product in
                            // this storage is rejected, so one local item is never linked to two
                            // BaseLinker products.
                            var assoc = MaterialyHelper.GetAssociatedProduct(storageId, material.Dokument);
                            if (assoc != null)
                            {
                                logger.Log($"Błąd: Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {matchResult.MatchMode} = \"{matchResult.MatchValue}\", product_id(1) = \"{product.ProductId}\", product_id(2) = \"{assoc.BaseLinkerProductId}\", storage_id = \"{storageId}\"");
                                throw new ApplicationException($"Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {matchResult.MatchMode} = \"{matchResult.MatchValue}\", product_id(1) = \"{product.ProductId}\", product_id(2) = \"{assoc.BaseLinkerProductId}\", storage_id = \"{storageId}\"");
                            }
                        }
                        else
                        {
                            if (options.ImportNewProducts)
                            {
                                material = NewEmptyTowar();
                                added = true;
                                logger.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            }
                            else
                            {
                                // Without ImportNewProducts, an unmatched product throws; the
                                // catch reports it as an item error and the item is not created.
                                throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            }
                        }
                    }
                    else
                    {
                        logger.Log($"Znaleziono powiązanie dla produktu: \"" + product.Name + "\"");
                        // With an existing association, the item is loaded through BaseLinkerCache
                        // by its local id.
                        material = BaseLinkerCache.GetProductById(association.IDMaterialu);
                    }

                    // The item needs a GUID before image handling, because the full image is
                    // stored under the item's GUID.
                    if (string.IsNullOrEmpty(material.Dokument.Guid))
                    {
                        material.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                    }

                    // BaseLinker Mapowanie pól towaru
                    logger.Log("Mapowanie pól towaru.");

                    // Category fields change only when categories are imported. A category with no
                    // association clears all three fields.
                    if (options.ImportCategories)
                    {
                        var category = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);
                        if (category != null)
                        {
                            material.Dokument.KategoriaTowaruGuid = category.Guid;
                            material.Dokument.KategoriaTowaru = category.Sciezka;
                            // A null path makes this lifted comparison false, so it takes the else
                            // branch just like a path over 100 characters, and Grupa keeps its old
                            // value.
                            if (category.Sciezka?.Length <= 100)
                            {
                                material.Dokument.Grupa = category.Sciezka;
                            }
                            else
                            {
                                logger.Log($"Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"{category.Sciezka}\"");
                            }
                        }
                        else
                        {
                            material.Dokument.KategoriaTowaruGuid = Guid.Empty;
                            material.Dokument.KategoriaTowaru = string.Empty;
                            material.Dokument.Grupa = string.Empty;
                        }
                    }
                    // Existing items keep their name unless UpdateNames is set; new items always
                    // take the BaseLinker name.
                    if (options.UpdateNames || added)
                    {
                        material.Dokument.Nazwa = product.Name;
                    }
                    if (options.UpdateWeight)
                    {
                        material.Dokument.WagaKG = product.Weight;
                    }
                    // Description, the gross-price flag and the manufacturer are overwritten on
                    // every import, regardless of options.
                    material.Dokument.OpisHTML = product.Description;
                    if (options.UpdateEan)
                    {
                        material.Dokument.KodEAN = product.Ean;
                    }
                    material.Dokument.LiczOdCenBrutto = true;
                    material.Dokument.Producent = product.ManName;
                    if (options.UpdateSku)
                    {
                        // The strategy decides where the SKU is written on the item.
                        options.ProductMatchStrategy.SetSku(product.Sku, material.Dokument);
                    }
                    // Only the first image URL is used.
                    if (product.Images.Any())
                    {
                        logger.Log($"Pobieranie obrazków towaru.");
                        var imageUri = product.Images.First();
                        // SSL/TLS chain of trust can't be established in .NET 4.5 use these fixes
                        ServicePointManager.Expect100Continue = true;
                        SetSecurityProtocol();
                        // URLs with other schemes are skipped without a log entry.
                        if (imageUri.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) || imageUri.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using (var webClient = new WebClient())
                            {
                                try
                                {
                                    // Download and image errors are caught below, saved and
                                    // logged. The product import then continues without the image.
                                    var buffer = webClient.DownloadData(imageUri);
                                    logger.Log($"Pobrano obraz: " + imageUri);
                                    // WEBP data is not stored at all. Other formats are stored in
                                    // full under the item GUID, and an 80x80 thumbnail goes into
                                    // Obraz.
                                    if (!ImageHelper.IsWebp(buffer))
                                    {
                                        using (var ntbhelper = new NavBDMaterialyObrazy())
                                        {
                                            ntbhelper.SetImage(material.Dokument.Guid, buffer);
                                        }
                                        using (Image image = ImageHelper.ByteArrayToImage(buffer))
                                        {
                                            material.Dokument.Obraz = ImageHelper.GetThumbnailData(image, 80, 80);
                                        }
                                        logger.Log($"Zapisano obraz");
                                    }
                                    else
                                    {
                                        logger.Log($"Pominięto obraz WEBP");
                                    }
                                }
                                catch (Exception eximg)
                                {
                                    ErrorHelper.SaveErrorInformation(eximg);
                                    logger.Log($"Błąd pobierania obrazka \"{imageUri}\". {Environment.NewLine}{eximg}");
                                }
                            }
                        }
                    }

                    // Either row may be missing on an existing item. Price updates and the markup
                    // step then skip that row.
                    var cenaTowaruSprzedaz = material.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                    var cenaTowaruZakup = material.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);

                    if (options.UpdateSalesPrices && cenaTowaruSprzedaz != null)
                    {
                        // The sales price takes net and gross exactly as sent, with the VAT rate
                        // mapped by MapVatRate.
                        cenaTowaruSprzedaz.Netto = product.PriceNetto;
                        cenaTowaruSprzedaz.Brutto = product.PriceBrutto;
                        cenaTowaruSprzedaz.StawkaVat = MapVatRate(product.TaxRate);

                        logger.Log("Zaktualizowano cenę sprzedaży.");
                    }

                    if (options.UpdatePurchasePrices && cenaTowaruZakup != null)
                    {
                        // The purchase price starts from the wholesale net price. The gross amount
                        // is computed by LicznikCen using net-based calculation and the mapped VAT
                        // rate.
                        Cena cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachNetto, product.PriceWholesaleNetto, 0.0M, MapVatRate(product.TaxRate), 0.0M);

                        cenaTowaruZakup.Netto = cena.Netto;
                        cenaTowaruZakup.Brutto = cena.Brutto;
                        cenaTowaruZakup.StawkaVat = MapVatRate(product.TaxRate);

                        logger.Log("Zaktualizowano cenę zakupu.");
                    }

                    // Runs after the price updates, so markup and margin use the new values. It
                    // runs even when neither price option is set.
                    if (cenaTowaruZakup != null && cenaTowaruSprzedaz != null)
                    {
                        WyznaczNarzutMarzeDoSprzedazy(cenaTowaruSprzedaz, cenaTowaruZakup);
                    }

                    // The saved item replaces the working copy, so its Dokument.Id is set for the
                    // association, the stock entry and the result.
                    material = Towar.ZapiszTowar(material);

                    logger.Log("Zapisano dane towaru.");

                    // The association is added only after saving, because it needs the saved item.
                    if (associationAdded)
                    {
                        logger.Log("Dodawanie powiązania towaru.");
                        MaterialyHelper.AddAssociation(material.Dokument, storageId, product.ProductId, null);
                        logger.Log("Zakończono dodawanie powiązania towaru.");
                    }

                    // Only newly created items get a stock entry, using the BaseLinker quantity.
                    // Existing items' stock is not changed by the import.
                    if (added)
                    {
                        logger.Log($"Nowy towar - zostanie wprodzony stan={product.Quantity}");
                        var stanTowaru = new StanTowaru
                        {
                            IDMagazynu = magazyn.ID,
                            IDMaterialu = material.Dokument.Id,
                            Ilosc = product.Quantity
                        };
                        stany.Add(stanTowaru);

                        BaseLinkerCache.SetMaterial(material.Dokument);
                    }

                    logger.Log("Zakończono import wariantu produktu: product_name=\"" + product.Name + "\"");

                    // Reported as Added whenever a new association was made. For example, a
                    // product matched to an existing item by EAN counts as Added even though no
                    // item was created.
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = associationAdded ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = material?.Dokument.Id,
                        BaseLinkerId = product.ProductId
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Błąd importu produktu: product_name=\"{product.Name}\"{Environment.NewLine}{ex}");
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = associationAdded ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = material?.Dokument.Id,
                        BaseLinkerId = product.ProductId,
                        Exception = ex
                    };
                }
            }
        }
        /// <summary>
        /// Imports one variant as its own local item. It follows ImportProduct, but name, EAN, SKU,
        /// quantity and price come from the variant, while category, weight, description,
        /// manufacturer, images and tax rate come from the parent product.
        /// </summary>
        private ItemImportResult ImportProductVariant(GetExternalStorageProductsData_Product product, GetExternalStorageProductsData_Variant variant, ProductsImportOptions options, List<StanTowaru> stany, IBLLogger l)
        {
            using (var logger = l.Region("Import wariantu produktu (" + product.ProductId + "," + variant.VariantId + ")"))
            {
                // Resolved before the try block, as in ImportProduct.
                IMagazyn magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, logger);

                logger.Log($"Rozpoczęto import wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"");
                logger.Log("Dopasowanie nazw: " + options.ProductMatchStrategy.GetType().Name);
                var storageId = options.Storage.Id;

                var varinatId = variant.VariantId.ToString();
                // Looks for the association of this exact product and variant pair.
                var association = MaterialyHelper.FindAssociation(storageId, product.ProductId, varinatId);
                Towar material = null;
                bool added = false;
                bool newAssociation = association == null;

                try
                {
                    // Matching and naming use the full name built from the product name and the
                    // variant name.
                    BaseLinkerProductName productName = BaseLinkerProductName.FromVariantName(product.Name, variant.Name);
                    if (newAssociation)
                    {
                        logger.Log($"Brak powiązania dla wariantu produktu: \"{productName.FullName}\"");

                        var matchOptions = new DalbenoProductMatchOptions
                        {
                            Name = productName.FullName,
                            Ean = variant.Ean,
                            Sku = variant.Sku
                        };
                        DalbenoProductMatchResult matchResult = options.ProductMatchStrategy.MatchDalbenoProduct(matchOptions);
                        if (matchResult.IsMatch)
                        {
                            material = matchResult.Towar;
                            logger.Log($"Znaleziono pasujący towar. {matchResult.MatchMode}=\"{matchResult.MatchValue}\", IDMaterialu={material.Dokument.Id}");

                            var assoc = MaterialyHelper.GetAssociatedProduct(storageId, material.Dokument);
                            if (assoc != null)
                            {
                                // The same one-to-one rule as for products: a matched item already
                                // associated in this storage is rejected.
                                throw new ApplicationException("Towar o tym samym identyfikatorze jest już powiązany z innym wariantem produktu. " + matchResult.MatchMode + " = \"" + matchResult.MatchValue + "\"");
                            }
                        }
                        else
                        {
                            if (options.ImportNewProducts)
                            {
                                material = NewEmptyTowar();
                                added = true;
                                logger.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            }
                            else
                            {
                                throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            }
                        }
                    }
                    else
                    {
                        logger.Log($"Znaleziono powiązanie dla wariantu produktu: \"{productName.FullName}\"");
                        material = BaseLinkerCache.GetProductById(association.IDMaterialu);
                    }

                    if (string.IsNullOrEmpty(material.Dokument.Guid))
                    {
                        material.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                    }

                    // BaseLinker Mapowanie pól towaru.
                    logger.Log("Mapowanie pól towaru.");

                    if (options.ImportCategories)
                    {
                        var category = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);
                        if (category != null)
                        {
                            material.Dokument.KategoriaTowaruGuid = category.Guid;
                            material.Dokument.KategoriaTowaru = category.Sciezka;
                            if (category.Sciezka?.Length <= 100)
                            {
                                material.Dokument.Grupa = category.Sciezka;
                            }
                            else
                            {
                                logger.Log($"Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"{category.Sciezka}\"");
                            }
                        }
                        else
                        {
                            material.Dokument.KategoriaTowaruGuid = Guid.Empty;
                            material.Dokument.KategoriaTowaru = string.Empty;
                            material.Dokument.Grupa = string.Empty;
                        }
                    }
                    if (options.UpdateNames || added)
                    {
                        material.Dokument.Nazwa = productName.FullName;
                    }
                    if (options.UpdateWeight)
                    {
                        material.Dokument.WagaKG = product.Weight;
                    }
                    material.Dokument.OpisHTML = product.Description;
                    if (options.UpdateEan)
                    {
                        material.Dokument.KodEAN = variant.Ean;
                    }
                    material.Dokument.LiczOdCenBrutto = true;
                    material.Dokument.Producent = product.ManName;
                    if (options.UpdateSku)
                    {
                        options.ProductMatchStrategy.SetSku(variant.Sku, material.Dokument);
                    }
                    if (product.Images.Any())
                    {
                        logger.Log($"Pobieranie obrazków towaru.");
                        var imageUri = product.Images.First();
                        // SSL/TLS chain of trust can't be established in .NET 4.5 use these fixes
                        ServicePointManager.Expect100Continue = true;
                        SetSecurityProtocol();
                        if (imageUri.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) || imageUri.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                        {
                            using (var webClient = new WebClient())
                            {
                                try
                                {
                                    var buffer = webClient.DownloadData(imageUri);
                                    logger.Log($"Pobrano obraz: " + imageUri);
                                    if (!ImageHelper.IsWebp(buffer))
                                    {
                                        using (var ntbhelper = new NavBDMaterialyObrazy())
                                        {
                                            ntbhelper.SetImage(material.Dokument.Guid, buffer);
                                        }
                                        using (Image image = ImageHelper.ByteArrayToImage(buffer))
                                        {
                                            material.Dokument.Obraz = ImageHelper.GetThumbnailData(image, 80, 80);
                                        }
                                        logger.Log($"Zapisano obraz");
                                    }
                                    else
                                    {
                                        logger.Log($"Pominięto obraz WEBP");
                                    }
                                }
                                catch (Exception eximg)
                                {
                                    ErrorHelper.SaveErrorInformation(eximg);
                                    logger.Log($"Błąd pobierania obrazka \"{imageUri}\". {Environment.NewLine}{eximg}");
                                }
                            }
                        }
                    }

                    // Only the sales price is updated for variants. The purchase price and the
                    // markup step are not touched.
                    var cenaTowaruSprzedaz = material.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                    if (options.UpdateSalesPrices && cenaTowaruSprzedaz != null)
                    {
                        // The variant price is treated as gross, and net is derived from it with
                        // the mapped VAT rate.
                        Cena cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachBrutto, 0.0M, variant.Price, MapVatRate(product.TaxRate), 0.0M);

                        cenaTowaruSprzedaz.Netto = cena.Netto;
                        cenaTowaruSprzedaz.Brutto = cena.Brutto;
                        cenaTowaruSprzedaz.StawkaVat = MapVatRate(product.TaxRate);

                        logger.Log("Zaktualizowano cenę sprzedaży.");
                    }

                    material = Towar.ZapiszTowar(material);

                    logger.Log("Zapisano dane towaru.");

                    if (newAssociation)
                    {
                        logger.Log("Dodawanie powiązania towaru.");
                        // The association stores the variant id, which keeps it apart from the
                        // product-level association.
                        MaterialyHelper.AddAssociation(material.Dokument, storageId, product.ProductId, varinatId);
                        logger.Log("Zakończono dodawanie powiązania towaru.");
                    }

                    if (added)
                    {
                        logger.Log($"Nowy towar - zostanie wprodzony stan={variant.Quantity}");
                        var stanTowaru = new StanTowaru
                        {
                            IDMagazynu = magazyn.ID,
                            IDMaterialu = material.Dokument.Id,
                            Ilosc = variant.Quantity
                        };
                        stany.Add(stanTowaru);

                        BaseLinkerCache.SetMaterial(material.Dokument);
                    }

                    logger.Log($"Zakończono import wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"");

                    // The result id combines both ids, for example product 12 and variant 5 give
                    // "{12, 5}".
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = newAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = material?.Dokument.Id,
                        BaseLinkerId = "{" + product.ProductId + ", " + varinatId + "}"
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    logger.Log($"Błąd importu wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"{Environment.NewLine}{ex}");
                    return new ItemImportResult
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = newAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = material?.Dokument.Id,
                        BaseLinkerId = product.ProductId + ":" + varinatId,
                        Exception = ex
                    };
                }
            }
        }

        /// <summary>
        /// The -1 rate from BaseLinker is mapped to the local code 253. Any other rate is cast to
        /// int, which drops the fraction, so 23 gives 23 and 5.5 gives 5.
        /// </summary>
        private static int MapVatRate(decimal vatRate)
        {
            if (vatRate == -1)
            {
                return 253;
            }
            else
            {
                return (int)vatRate;
            }
        }
        /// <summary>
        /// Builds an unsaved item ready for mapping. ImportProduct and ImportProductVariant fill
        /// and save it.
        /// </summary>
        private Towar NewEmptyTowar()
        {
            var towar = new Towar();

            // One price row is created per price type, so the sales and purchase lookups in the
            // import methods find rows on new items.
            var rodzajeCen = DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen();
            foreach (var rodzajCeny in rodzajeCen)
            {
                towar.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
            }
            // New items use the default template, are marked available and have automatic
            // sales-price updates switched on.
            towar.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            towar.Dokument.Dostepny = true;
            towar.Dokument.AktualizujCeneSprzedazy = true;
            towar.Dokument.GrupaGUID = Guid.Empty.ToString("N");

            return towar;
        }

        // The code support minimum Tls and Tls 1.2 for framework version above or equal to 4.5
        private static void SetSecurityProtocol()
        {
            // Called before each image download. If the combined protocol value is not supported,
            // TLS alone is set.
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls;
            }
            catch (System.NotSupportedException ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                //for .net 4.0 this line
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
        }

        /// <summary>
        /// Wyznacza narzut i marżę na podstawie ceny zakupu.
        /// Np. jeżeli w cenie zakupu (netto) jest stała kwota a w cenie sprzedaży (netto) jest zadana stała marża lub narzut,
        /// wtedy cena sprzedaży jest aktualizowana na podstawie ceny zakupu i narzutu lub marży.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            // Computes the sales row's markup from the two net prices, then derives the margin
            // from that markup. Both prices are first rounded to two places by
            // DataGettingHelper.ToDecimalRounded.
            var cenaNettoPoRabacieZakup = DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto, 0M, 2);
            var cenaNettoPoRabacieSprzed = DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto, 0M, 2);

            // A zero or negative purchase price gives zero markup. Equal prices also leave it at
            // zero.
            if (cenaNettoPoRabacieZakup > 0)
            {
                decimal narzut = 0;
                if (cenaNettoPoRabacieSprzed != cenaNettoPoRabacieZakup)
                {
                    // Markup is the percentage over purchase. For example, a purchase of 10.00 and
                    // a sale of 12.50 give (1250 - 1000) / 10 = 25, rounded to four places.
                    var wyliczonaCenaSprzedazyNetto = Zaokraglanie.DecimalRound(new decimal(100) * cenaNettoPoRabacieSprzed, 2);
                    var wyliczonaCenaZakupu = Zaokraglanie.DecimalRound(new decimal(100) * cenaNettoPoRabacieZakup, 2);
                    narzut = Zaokraglanie.DecimalRound((wyliczonaCenaSprzedazyNetto - wyliczonaCenaZakupu) / cenaNettoPoRabacieZakup, 4);
                }
                cenaTowaruSprzedaz.Narzut = narzut;
            }
            else
            {
                cenaTowaruSprzedaz.Narzut = 0M;
            }

            // Margin is the markup's share of the sale price: markup 25 gives 100 * 25 / 125 = 20.
            // A markup of -100 would divide by zero, so it yields 0.
            cenaTowaruSprzedaz.Marza = (cenaTowaruSprzedaz.Narzut == -100)
                ? 0M
                : new decimal(100) * (cenaTowaruSprzedaz.Narzut / (new decimal(100) + cenaTowaruSprzedaz.Narzut));
        }
    }
}
