/*
 * Pulls storages, categories, products and orders from BaseLinker through a warehouse client and
 * an orders client, and writes them into the local database as categories, goods, customers,
 * orders and stock receipt documents. Each public entry point fetches data from the API and hands
 * each record to a private importer. That importer finds or creates the local record, links it
 * through association tables and returns a per-item result, which is gathered into an
 * ImportResult. Order import handles categories, the customer and the order's goods before the
 * order itself. Stock for newly created goods is collected in a shared list and booked as receipt
 * documents at the end of a run.
 */
using BaseClasses.Database;
using Sklepy.BaseLinker.Imports;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker;
using Sklepy.BaseLinker.Exports;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.Throttling;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;

namespace Sklepy.BaseLinker.Imports
{
    /// <summary>
    /// Holds one warehouse client and one orders client, both built in the constructor and reused
    /// by every call. The public import methods catch most failures and report them through
    /// ImportResult or ConnectionTestResult. GetStorages and the product-listing phase of
    /// ImportProducts have no catch, so API exceptions from them reach the caller.
    /// </summary>
    public class OldStorageBaseLinkerImporter
    {
        #region Properties
        /// <summary>
        /// The settings supply the API address and key, the two price kinds used as sales and
        /// purchase prices, the entity id written on orders, and the storage mode that decides
        /// which order lines count as inline products.
        /// </summary>
        private readonly CommonClasses.UstawieniaBaseLinker m_Ustawienia;
        /// <summary>
        /// Receives both free-text progress lines and raw API responses. Every API call in this
        /// class is passed to LogResponse before its status is checked.
        /// </summary>
        private readonly IBLLogger m_Logger;
        /// <summary>
        /// Warehouse client used for storages, categories and product data; it is assigned only in
        /// the constructor.
        /// </summary>
        private IWarehouse m_Warehouse;
        /// <summary>
        /// Orders client used for the journal, order lists and the order status list.
        /// </summary>
        private IOrders m_Orders;
        #endregion

        #region Constructors
        /// <summary>
        /// Each client gets its own options object, built from the same settings values at
        /// construction time.
        /// </summary>
        public OldStorageBaseLinkerImporter(CommonClasses.UstawieniaBaseLinker ustawienia, IBLLogger logger)
        {
            m_Ustawienia = ustawienia;
            m_Logger = logger;

            m_Warehouse = BaseLinkerClientFactory.CreateWarehouseClient(BaseLinkerOptions());
            m_Orders = BaseLinkerClientFactory.CreateOrdersClient(BaseLinkerOptions());
        }
        #endregion

        #region Public methods and operators
        /// <summary>
        /// The connection counts as working only when getStoragesList returns a status other than
        /// ERROR and at least one storage. Both failure cases are raised as exceptions, so the
        /// single catch records them through ErrorHelper, logs them and returns
        /// ConnectionTestResult.Error. The finally block writes the end line in every outcome.
        /// </summary>
        public ConnectionTestResult TestConnection()
        {
            try
            {
                m_Logger.Log("Rozpoczęto testu połączenia.");

                var result = m_Warehouse.GetStoragesList();
                m_Logger.LogResponse(result);
                if (result.Status == "ERROR")
                {
                    throw new ApplicationException($"Error calling method getStoragesList: {result.ErrorCode} - {result.ErrorMessage}");
                }

                m_Logger.Log("Nawiązano połączenie.");

                // An empty storage list counts as a failed test even though the API call itself
                // succeeded.
                if (!result.Storages.Any())
                {
                    m_Logger.Log("Pusta lista magazynów.");
                    throw new ApplicationException("Method getStoragesList returned no storages.");
                }

                return ConnectionTestResult.Ok();
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Błąd:{Environment.NewLine}{exception}");
                return ConnectionTestResult.Error(exception);
            }
            finally
            {
                m_Logger.Log("Zakończono test połączenia.");
            }
        }

        /// <summary>
        /// Any status other than SUCCESS yields an empty array rather than an exception, so callers
        /// searching it with FirstOrDefault get null and use a generated name instead. Each call
        /// sends a new getStoragesList request. AddOrUpdateOrder calls this once per order line,
        /// and AddOrUpdateProducts calls it several times per product.
        /// </summary>
        public Storage[] GetStorages()
        {
            m_Logger.Log("Rozpoczęto pobieranie listy magazynów.");
            var storages = m_Warehouse.GetStoragesList();
            m_Logger.LogResponse(storages);
            Storage[] result;
            if (storages.Status == "SUCCESS")
            {
                // Each storage keeps its name and storage id, and the callers look it up by that
                // id.
                result = storages.Storages.Select(x => Storage.CreateOldStorage(x.Name, x.StorageId)).ToArray();
            }
            else
            {
                result = new Storage[0];
            }
            m_Logger.Log("Zakończono pobieranie listy magazynów.");
            return result;
        }

        /// <summary>
        /// Fetches every category of one storage, then adds or updates each local category and its
        /// association, rebuilds the hierarchy, and finally removes associations for categories the
        /// storage no longer returns. Progress for both phases is reported with one shared counter.
        /// Any exception, including a non-SUCCESS response, ends the run. The method then returns a
        /// new ImportResult that holds only the exception, so per-item results gathered before the
        /// failure are not returned.
        /// </summary>
        public ImportResult ImportCategories(string storageId, Action<ItemProcessedEventArgs> onKategoriaTowaruProcessed, Action<MessageReportedEventArgs> onMessageReported)
        {
            try
            {
                m_Logger.Log("Rozpoczęto import kategorii.");
                m_Logger.Log($"StorageId = \"{storageId}\"");
                // Both callbacks are invoked directly, so callers must pass non-null delegates.
                // ImportProducts and ImportOrders pass empty lambdas.
                onMessageReported(new MessageReportedEventArgs { Message = "Pobieranie kategorii z BaseLinker..." });
                var categories = m_Warehouse.GetCategories(new GetCategoriesParameters
                {
                    StorageId = storageId
                });
                m_Logger.LogResponse(categories);

                var result = new ImportResult();

                if (categories.Status != "SUCCESS")
                {
                    throw new ApplicationException($"Błąd pobierania kategorii: {categories.ErrorCode} - {categories.ErrorMessage}");
                }

                var subcategoryList = CreateBaseLinkerCategories(categories);
                var categoryIdList = categories.Categories.Select(x => x.CategoryId).ToList();
                // The associations to delete are worked out before any category is imported, from
                // the storage id and the ids in the current response.
                var categoryAssociationsToDelete = KategorieTowarowHelper.GetCategoryAssociationsToDelete(storageId, categoryIdList);
                m_Logger.Log($"Liczba kategorii do usunięcia: {categoryAssociationsToDelete.Count}");
                int current = 0;
                // The total spans both loops. With 12 fetched categories and 3 stale associations,
                // the callback runs with Current 1 to 15 and Total 15.
                int total = categories.Categories.Count + categoryAssociationsToDelete.Count;
                m_Logger.Log($"Rozpoczęto dodawanie lub aktualizację kategorii.");
                foreach (var subcategory in subcategoryList)
                {
                    // ImportCategory catches its own errors and returns them as an item result, so
                    // one bad category does not stop the loop.
                    var importResult = ImportCategory(subcategory);
                    result.Add(importResult);
                    current++;
                    onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = current, Total = total });
                }
                m_Logger.Log($"Zakończono dodawanie i aktualizację kategorii.");

                onMessageReported(new MessageReportedEventArgs { Message = "Aktualizacja hierarchii kategorii..." });
                // This runs only after the loop, when every category of this response has been
                // saved and linked.
                KategorieTowarowHelper.SetParents();
                m_Logger.Log($"Zakończono aktualizację hierarchii kategorii.");

                // The shared database cache is reloaded after the category writes and before the
                // deletions, so cached data read afterwards reflects those writes.
                DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();

                onMessageReported(new MessageReportedEventArgs { Message = "Usuwanie kategorii..." });
                m_Logger.Log($"Rozpoczęto usuwanie kategorii.");
                foreach (var categoryAssociation in categoryAssociationsToDelete)
                {
                    // DeleteCategoryAssociation turns a failing delete into an item result rather
                    // than an exception.
                    var importResult = DeleteCategoryAssociation(categoryAssociation);
                    result.Add(importResult);
                    current++;
                    onKategoriaTowaruProcessed(new ItemProcessedEventArgs { Current = current, Total = total });
                }
                m_Logger.Log($"Zakończono usuwanie kategorii.");

                return result;
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Bład importu kategorii: {Environment.NewLine}{exception}");

                return new ImportResult { Exception = exception };
            }
            finally
            {
                m_Logger.Log("Zakończono import kategorii.");
            }
        }

        /// <summary>
        /// Runs a full product sync for one storage. It collects all product ids, refreshes
        /// categories, imports product data in sets of 100, deletes associations for products that
        /// were not seen, and books stock for newly created goods once at the end. Failures while
        /// listing products escape as exceptions. A failed data batch or a single failing product
        /// is recorded in the result, and the run continues.
        /// </summary>
        public ImportResult ImportProducts(ProductsImportOptions options)
        {
            var result = new ImportResult();
            m_Logger.Log($"Rozpoczęto import towarów.");
            string storageId = options.Storage.Id;
            m_Logger.Log($"StorageId = \"{storageId}\"");

            #region List of BaseLinkerIds
            int page = 1;
            bool getProductListOncemore = true;
            List<string> productIdList = new List<string>();
            // Loaded once before the loop. Each association matched by an imported product or
            // variant is removed from this list, and whatever remains at the end is deleted.
            var association = MaterialyHelper.GetAssociationsByStorageId(storageId);
            // Only storage ids with the bl_ prefix, compared without regard to case, are read page
            // by page. Any other id is fetched with a single request that has no page number.
            var isStorageIdGenerated = storageId.StartsWith("bl_", StringComparison.InvariantCultureIgnoreCase);
            do
            {
                // The progress message is sent again for every page request.
                options.OnMessageReported(new MessageReportedEventArgs { Message = "Pobieranie listy towarów do aktualizacji..." });
                //pobranie listy produktow z danego magazynu
                var parameters = new GetProductsListParameters
                {
                    StorageId = storageId
                };
                if (isStorageIdGenerated)
                {
                    parameters.Page = page++;
                    m_Logger.Log($"Pobieranie listy produktów. Strona {parameters.Page}");
                }
                else
                {
                    m_Logger.Log($"Pobieranie listy produktów.");
                }

                var productList = m_Warehouse.GetProductsList(parameters);
                m_Logger.LogResponse(productList);
                // A failed page aborts the whole product import with an exception, because this
                // phase has no catch.
                if (productList.Failed()) { throw BaseLinkerExceptions.MethodCallFailed(productList, parameters); }
                if (!productList.Failed())
                {
                    m_Logger.Log($"Liczba produktów na stronie: {productList.Products.Count}");
                }

                // Paging ends on the first empty page. With two non-empty pages, the loop requests
                // pages 1, 2 and 3 and stops after page 3 returns nothing. For an id without the
                // prefix, the loop ends after one request.
                if (!isStorageIdGenerated || productList.Products.Count == 0)
                    getProductListOncemore = false;

                productIdList.AddRange(productList.Products.Select(x => x.ProductId));
            } while (getProductListOncemore);
            m_Logger.Log($"Pobieranie listy produktów zakończone. Łączna liczba produktów: {productIdList.Count}");
            #endregion

            options.OnMessageReported(new MessageReportedEventArgs { Message = "Aktualizacja kategorii towarów..." });
            // Categories are refreshed before products so that FindByBaseLinkerId in the
            // per-product import sees the current categories. Its result is discarded here, so a
            // category failure appears only in the log.
            ImportCategories(storageId, args => { }, args => { });

            // The counter starts at 1 and is post-incremented, so the callback sees 1 up to the
            // total. It advances once per product, not once per variant.
            int current = 1;
            int total = productIdList.Count;

            List<StanTowaru> stany = new List<StanTowaru>();

            int rangeNumber = 1;
            // The ids are sent in sets built by InSetsOf(100), with one getProductsData call per
            // set.
            foreach (var productIdSet in productIdList.InSetsOf(100))
            {
                m_Logger.Log($"Pobieranie danych 100 kolejnych produktów ({rangeNumber++}).");
                var productsDataResult = m_Warehouse.GetProductsData(new GetProductsDataParameters
                {
                    StorageId = storageId,
                    Products = productIdSet.ToList()
                });
                m_Logger.LogResponse(productsDataResult);
                if (productsDataResult.Failed())
                {
                    // Without the data of this batch it is unknown which links are stale, so none are deleted.
                    result.Exception = BaseLinkerExceptions.MethodCallFailed(productsDataResult, null);
                    association.Clear();
                    continue;
                }
                foreach (var product in productsDataResult.Products.Values)
                {
                    // A product with variants is imported as one local item per variant, and the
                    // parent product is not imported as an item of its own.
                    if (product.Variants.Any())
                    {
                        foreach (var variant in product.Variants)
                        {
                            var importResult = ImportProductVariant(product, variant, options, stany);
                            result.Add(importResult);

                            // A variant association is matched on product id plus the variant id
                            // as a string. A plain product's association below is matched on
                            // product id with an empty or whitespace variant id.
                            var association2 = association.FirstOrDefault(x => x.BaseLinkerProductId == product.ProductId && x.BaseLinkerVariantId == variant.VariantId.ToString());
                            if (association2 != null)
                            {
                                association.Remove(association2);
                            }
                        }
                    }
                    else
                    {
                        var importResult = ImportProduct(product, options, stany);
                        result.Add(importResult);

                        var association2 = association.FirstOrDefault(x => x.BaseLinkerProductId == product.ProductId && string.IsNullOrWhiteSpace(x.BaseLinkerVariantId));
                        if (association2 != null)
                        {
                            association.Remove(association2);
                        }
                    }

                    options.OnImportTowaruProcessed(new ItemProcessedEventArgs { Current = current++, Total = total });
                }
            }

            //pozostale niewykorzystane powiazania -> musza zostac skasowane
            var remainingAssociations = association.ToArray();
            // Each leftover association is deleted and reported as a deleted goods item with its
            // BaseLinker product id and local item id.
            foreach (var remainingAssociation in remainingAssociations)
            {
                MaterialyHelper.DeleteAssociation(remainingAssociation);
                result.Add(new ItemImportResult()
                {
                    BaseLinkerId = remainingAssociation.BaseLinkerProductId,
                    DalbenoId = remainingAssociation.IDMaterialu,
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = ImportOperationType.Deleted
                });
            }

            // Stock collected from goods created in all batches is booked here, after every
            // product has been saved.
            AddDokumentPW(stany);

            m_Logger.Log($"Zakończono import towarów.");
            return result;
        }

        /// <summary>
        /// Chooses the orders to import in one of two ways. It reads the journal after the last
        /// processed log id or, when that id is negative, every order added since a date. It then
        /// syncs order statuses and imports each order. A failed order is queued for retry on the
        /// import record. The finally block saves the record whenever it holds a non-negative log
        /// id, so the log id and retry list are kept even after a failure midway.
        /// </summary>
        public ImportResult ImportOrders(OrdersImportOptions options)
        {
            var result = new ImportResult();

            // Import record for this run. It starts from the caller's date and log id, and is
            // advanced as the journal is read and as orders succeed.
            var importBaseLinkerOrders = new DatabaseLibraries.DatabaseObjectProvider.ImportyBaseLinker.CImportBaseLinker
            {
                DataImportu = DateTime.Now,
                OstatniaDataModyfikacji = options.From,
                Typ = 1,
                OstatniLogId = options.LastLogId
            };
            m_Logger.Log($"Rozpoczęto import zamówień.");
            m_Logger.Log($"LastLogId={options.LastLogId}");
            m_Logger.Log($"From={options.From.ToString()}");
            m_Logger.Log("Do ponowienia: " + string.Join(", ", options.OrdersToRetry));
            try
            {
                var orderIdsList = new List<int>();
                var ordersList = new Dictionary<int, GetOrders_Order>();
                // A non-negative log id selects journal mode. A negative id selects date mode, in
                // which the record's log id stays negative and the finally block writes nothing.
                if (options.LastLogId >= 0)
                {
                    var journalListParameters = new GetJournalListParameters
                    {
                        LastLogId = options.LastLogId + 1,
                    };
                    var journalListResult = m_Orders.GetJournalList(journalListParameters);
                    m_Logger.LogResponse(journalListResult);

                    if (journalListResult.Failed())
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(journalListResult, journalListParameters);
                    }

                    if (journalListResult.Logs.Any())
                    {
                        m_Logger.Log($"Znaleziono {journalListResult.Logs.Count} zdarzeń do pobrania.");
                        // The stored log id moves to the largest id received. With no events, it
                        // keeps the caller's value.
                        importBaseLinkerOrders.OstatniLogId = journalListResult.Logs.Max(x => x.LogId);
                    }
                    else
                    {
                        m_Logger.Log("Brak zdarzeń do pobrania.");
                    }

                    // Journal order ids are merged with the caller's retry list and duplicates are
                    // removed, so an order that is both queued and logged is fetched once. The
                    // retry list is merged only in this branch.
                    orderIdsList = options.OrdersToRetry.Union(journalListResult.Logs.Select(x => x.OrderId).Distinct()).Distinct().ToList();
                }
                else
                {
                    // Pages through orders by date. After each response, the next DateFrom becomes
                    // one second after the latest DateAdd in it, and paging continues while a
                    // response holds 100 or more orders. Orders returned here are cached by id, so
                    // the loop below does not fetch them again.
                    GetOrdersResponse ordersResult = null;
                    var from = DateTimeHelper.ToUnixTimestamp(options.From);
                    do
                    {
                        var ordersParameters = new GetOrdersParameters()
                        {
                            DateFrom = from
                        };
                        ordersResult = m_Orders.GetOrders(ordersParameters);
                        m_Logger.LogResponse(ordersResult);
                        if (ordersResult.Failed())
                        {
                            throw BaseLinkerExceptions.MethodCallFailed(ordersResult, ordersParameters);
                        }

                        orderIdsList.AddRange(ordersResult.Orders.Select(x => x.OrderId));
                        m_Logger.Log($"Znaleziono {ordersResult.Orders.Count} zamówień do pobrania.");

                        if (ordersResult.Orders.Any())
                        {
                            // For example, if the latest DateAdd in a page is 1000, the next
                            // request uses 1001. The conversion to DateTime and back only adds
                            // that one second.
                            from = DateTimeHelper.ToUnixTimestamp(DateTimeHelper.UnixTimestampAsDateTime(ordersResult.Orders.OrderBy(x => x.DateAdd).Last().DateAdd).AddSeconds(1));
                            foreach (var element in ordersResult.Orders)
                            {
                                // When an id arrives twice, the first fetched order is kept.
                                if (!ordersList.ContainsKey(element.OrderId))
                                {
                                    ordersList.Add(element.OrderId, element);
                                }
                            }
                        }

                    } while (ordersResult.Orders.Count >= 100);
                }

                // A failed status list aborts the whole run before any order is imported.
                var getorderStatusListResult = m_Orders.GetOrderStatusList();
                m_Logger.LogResponse(getorderStatusListResult);

                if (getorderStatusListResult.Failed()) { throw BaseLinkerExceptions.MethodCallFailed(getorderStatusListResult, null); }

                options.OnMessageReported(new MessageReportedEventArgs { Message = "Import słownika statusów zamówień." });
                // Statuses are synced before orders so that each order's BaseLinker status id can
                // be mapped to a local status row in AddOrUpdateOrder.
                ImportOrderStatuses(getorderStatusListResult);

                var stany = new List<StanTowaru>();

                options.OnMessageReported(new MessageReportedEventArgs { Message = $"Znaleziono {orderIdsList.Count} zamówień do pobrania." });
                // Storage ids whose categories were already imported during this run, so each
                // storage's categories are imported at most once.
                var magazynyWOddzialach = new List<string>();
                int current = 1;
                // Distinct makes sure each id is processed once per run, even if it appears more
                // than once in the list.
                foreach (int orderId in orderIdsList.Distinct())
                {
                    m_Logger.Log($"Pobieranie zamówienia {orderId}");

                    GetOrders_Order order;
                    // Journal-mode orders, and any id not cached in date mode, are fetched one at
                    // a time. An id the API no longer returns is logged and skipped, without
                    // advancing progress or queueing a retry.
                    if (!ordersList.TryGetValue(orderId, out order))
                    {
                        var ordersParameters = new GetOrdersParameters()
                        {
                            OrderId = orderId
                        };
                        var ordersResult = m_Orders.GetOrders(ordersParameters);
                        m_Logger.LogResponse(ordersResult);

                        if (ordersResult.Failed()) { throw BaseLinkerExceptions.MethodCallFailed(ordersResult, ordersParameters); }
                        if (!ordersResult.Orders.Any()) { m_Logger.Log($"Ostrzeżenie: brak zamówienia {orderId}"); continue; }

                        order = ordersResult.Orders.FirstOrDefault();
                    }

                    if (order == null)
                    {
                        m_Logger.Log($"Ostrzeżenie: Brak zamówienia order_id={orderId}");
                    }
                    else
                    {
                        #region ImportCategory
                        // The storage for category import comes from the first order line only. An
                        // order with no lines, or whose first line gives a null id, triggers no
                        // category import.
                        var storageId = order.Products.FirstOrDefault()?.CreateStorageId();

                        if (storageId != null && !magazynyWOddzialach.Contains(storageId))
                        {
                            options.OnMessageReported(new MessageReportedEventArgs { Message = $"Import kategorii z magazynu \"{storageId}\"" });
                            ImportCategories(storageId, args => { }, args => { });
                            magazynyWOddzialach.Add(storageId);
                        }
                        #endregion

                        // ImportOrder returns failures as results, so one bad order does not stop
                        // the loop.
                        var orderResult = ImportOrder(order, stany, options);
                        result.Add(orderResult);

                        // Ostatnia data modyfikacji = data najnowszego zamówienia zakończonego powodzeniem
                        if (orderResult.Succeeded && orderResult.ItemModificationDate > importBaseLinkerOrders.OstatniaDataModyfikacji)
                        {
                            // The date only moves forward, so an older successful order leaves it
                            // unchanged.
                            importBaseLinkerOrders.OstatniaDataModyfikacji = orderResult.ItemModificationDate;
                        }

                        if (!orderResult.Succeeded)
                        {
                            m_Logger.Log($"Ostrzeżenie: Niepowodzenie importu zamówienia {orderId}, zamówienie zostanie dodane do listy zamówień do ponowienia.");
                            // On failure, ImportOrder sets the result's BaseLinker id to the order
                            // id as text, so parsing it gives back that id for the retry list.
                            importBaseLinkerOrders.AddDoPonowienia(int.Parse(orderResult.BaseLinkerId));
                        }

                        // The total is the list count before duplicates are removed, and skipped
                        // orders do not advance the counter, so Current can end below Total.
                        options.OnImportZamowieniaProcessed(new ItemProcessedEventArgs { Current = current++, Total = orderIdsList.Count });
                    }
                }
                options.OnMessageReported(new MessageReportedEventArgs
                {
                    Message = "Zakończono import zamówień."
                });
                //dokument PW za naliczone stany magazynowe
                AddDokumentPW(stany);
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                result.Exception = exception;
            }
            finally
            {
                // Only a non-negative log id is saved, which happens only in journal mode. Each
                // such run appends a new row, including runs that ended in an exception.
                if (importBaseLinkerOrders.OstatniLogId >= 0)
                {
                    using (var nav = new DatabaseLibraries.NavBDSklepBLImporty())
                    {
                        var row = nav.GetNewEmptyMainTableRow();
                        DatabaseLibraries.DatabaseObjectProvider.ImportyBaseLinker.CImportBaseLinker.WriteRow(importBaseLinkerOrders, row);
                        nav.UpdateData();
                    }
                }
            }

            return result;
        }



        #endregion

        #region Non-public methods
        /// <summary>
        /// Imports one product without variants into the local goods table. It finds the goods
        /// through the stored association or the configured match strategy, maps category, name,
        /// weight, description, EAN, manufacturer, SKU, the first image and prices, and saves them.
        /// It then adds an association and a stock entry where needed. Errors inside the try block
        /// are returned in the item result together with whatever local id is known.
        /// </summary>
        private ItemImportResult ImportProduct(GetProductsData_Product product, ProductsImportOptions options, List<StanTowaru> stany)
        {
            // This lookup, like the category and association lookups below, runs before the try
            // block, so an exception from it leaves the method instead of becoming an item result.
            // It can also create a warehouse even if the product later fails.
            var magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, m_Logger);

            m_Logger.Log($"Rozpoczęto import produktu: product_name=\"{product.Name}\", product_id=\"{product.ProductId}\"");
            m_Logger.Log($"Dopasowanie nazw: {options.ProductMatchStrategy.GetType().Name}");
            var storageId = options.Storage.Id;
            var existingCategory = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);
            var association = MaterialyHelper.FindAssociation(storageId, product.ProductId, null);
            DatabaseLibraries.DatabaseObjectProvider.Towary.Towar item = null;

            bool isNewProduct = false;
            // isNew means no association existed yet. It decides both the Added or Updated label
            // and whether an association is created, even when an existing item was matched.
            // isNewProduct is set only when a brand-new item is created, and only then is stock
            // collected.
            bool isNew = association == null;
            try
            {
                if (isNew)
                {
                    m_Logger.Log($"Brak powiązania dla produktu: \"{product.Name}\"");
                    var productMatchOptions = new ProductMatching.DalbenoProductMatchOptions
                    {
                        Name = product.Name,
                        Ean = product.Ean,
                        Sku = product.Sku
                    };
                    var productMatchResult = options.ProductMatchStrategy.MatchDalbenoProduct(productMatchOptions);

                    // A matched item that already has an association in this storage is rejected
                    // rather than linked to a second product.
                    if (productMatchResult.IsMatch)
                    {
                        item = productMatchResult.Towar;
                        m_Logger.Log($"Znaleziono pasujący towar. {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\", IDMaterialu={item.Dokument.Id}");
                        var association2 = MaterialyHelper.GetAssociatedProduct(storageId, item.Dokument);
                        if (association2 != null)
                        {
                            m_Logger.Log($"Błąd: Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {productMatchResult.MatchMode} = \"{productMatchResult.MatchValue}\", product_id(1) = \"{product.ProductId}\", product_id(2) = \"{association2.BaseLinkerProductId}\", storage_id = \"{storageId}\"");
                            throw new ApplicationException($"Towar o tym samym identyfikatorze jest już powiązany z innym produktem. {productMatchResult.MatchMode} = \"{productMatchResult.MatchValue}\", product_id(1) = \"{product.ProductId}\", product_id(2) = \"{association2.BaseLinkerProductId}\", storage_id = \"{storageId}\"");
                        }
                    }
                    else
                    {
                        if (options.ImportNewProducts)
                        {
                            item = NewEmptyTowar();
                            isNewProduct = true;
                            m_Logger.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\"");
                        }
                        else
                        {
                            // AddOrUpdateProducts checks for this message prefix and passes such
                            // messages through unchanged.
                            throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\"");
                        }
                    }
                }
                else
                {
                    m_Logger.Log($"Znaleziono powiązanie dla produktu: \"{product.Name}\"");
                    item = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(association.IDMaterialu);
                    item.WczytajSkladniki();
                }

                // A Guid is set before images are handled, because SetImage stores the picture
                // under this Guid.
                if (string.IsNullOrEmpty(item.Dokument.Guid))
                {
                    item.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                }

                m_Logger.Log($"Mapowanie pól towaru.");
                if (existingCategory != null)
                {
                    item.Dokument.KategoriaTowaruGuid = existingCategory.Guid;
                    item.Dokument.KategoriaTowaru = existingCategory.Sciezka;

                    // The path goes into Grupa only when it is 100 characters or fewer. A null
                    // path compares as false, is logged as too long, and leaves Grupa unchanged.
                    if (existingCategory.Sciezka?.Length <= 100)
                    {
                        item.Dokument.Grupa = existingCategory.Sciezka;
                    }
                    else
                    {
                        m_Logger.Log($"Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"{existingCategory.Sciezka}\"");
                    }
                }
                else
                {
                    // When no category is linked, all three category fields are cleared, so a
                    // product that left its category loses the old value.
                    item.Dokument.KategoriaTowaruGuid = Guid.Empty;
                    item.Dokument.KategoriaTowaru = string.Empty;
                    item.Dokument.Grupa = string.Empty;
                }
                if (options.UpdateNames || isNewProduct)
                {
                    item.Dokument.Nazwa = product.Name;
                }
                if (options.UpdateWeight)
                {
                    item.Dokument.WagaKG = product.Weight;
                }
                // Description and manufacturer are always overwritten, whatever the update flags
                // say.
                item.Dokument.OpisHTML = product.Description;
                if (options.UpdateEan)
                {
                    item.Dokument.KodEAN = product.Ean;
                }
                item.Dokument.LiczOdCenBrutto = true;
                item.Dokument.Producent = product.ManName;

                if (options.UpdateSku)
                {
                    options.ProductMatchStrategy.SetSku(product.Sku, item.Dokument);
                }

                if (product.Images.Any())
                {
                    m_Logger.Log("Pobieranie obrazków towaru.");
                    var imageUrl = product.Images.First();
                    // These ServicePointManager settings are process-wide, so they also apply to
                    // every later HTTP request in the process.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    SetSecurityProtocol();
                    if (imageUrl.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) || imageUrl.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                    {
                        using (var webclient = new WebClient())
                        {
                            try
                            {
                                var bytes = webclient.DownloadData(imageUrl);
                                m_Logger.Log($"Pobrano obraz: {imageUrl}");

                                // WebP images are skipped. Other images are stored at full size
                                // under the item Guid, and an 80 by 80 thumbnail is placed in
                                // Obraz.
                                if (!BaseClasses.Helpers.ImageHelper.IsWebp(bytes))
                                {
                                    using (DatabaseLibraries.NavBDMaterialyObrazy nav = new DatabaseLibraries.NavBDMaterialyObrazy())
                                    {
                                        nav.SetImage(item.Dokument.Guid, bytes);
                                    }

                                    using (var image = BaseClasses.Helpers.ImageHelper.ByteArrayToImage(bytes))
                                    {
                                        item.Dokument.Obraz = BaseClasses.Helpers.ImageHelper.GetThumbnailData(image, 80, 80);
                                    }

                                    m_Logger.Log("Zapisano obraz");
                                }
                                else
                                {
                                    m_Logger.Log("Pominięto obraz WEBP");
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed download or conversion is logged, and the product
                                // import continues without the image.
                                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(ex);
                                m_Logger.Log($"Błąd pobierania obrazka \"{imageUrl}\". {Environment.NewLine}{ex}");
                            }
                        }
                    }
                }

                // Both prices are looked up by the price kinds from the settings. Goods created by
                // NewEmptyTowar carry a price for each loaded price kind, while existing goods may
                // lack one, and then that update is skipped.
                var salesPrice = item.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                var wholesalePrice = item.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);

                if (options.UpdateSalesPrices && salesPrice != null)
                {
                    // The sales price takes net and gross directly from BaseLinker, with no
                    // recalculation.
                    salesPrice.Netto = product.PriceNetto;
                    salesPrice.Brutto = product.PriceBrutto;
                    salesPrice.StawkaVat = MapVatRate(product.TaxRate);

                    m_Logger.Log("Zaktualizowano cenę sprzedaży.");
                }

                if (options.UpdatePurchasePrices && wholesalePrice != null)
                {
                    // The purchase price is recalculated from the wholesale net price and the
                    // mapped VAT rate, with net as the input and 0 for the gross input.
                    var priceComputator = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                        BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                        product.PriceWholesaleNetto,
                        0,
                        MapVatRate(product.TaxRate),
                        0);
                    wholesalePrice.Netto = priceComputator.Netto;
                    wholesalePrice.Brutto = priceComputator.Brutto;
                    wholesalePrice.StawkaVat = MapVatRate(product.TaxRate);

                    m_Logger.Log("Zaktualizowano cenę zakupu.");
                }

                // Markup and margin are recalculated whenever both prices exist, even when neither
                // price was updated in this call.
                if (wholesalePrice != null && salesPrice != null)
                {
                    WyznaczNarzutMarzeDoSprzedazy(salesPrice, wholesalePrice);
                }

                DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.ZapiszTowar(item);
                m_Logger.Log($"Zapisano dane towaru.");

                // The association is written only after ZapiszTowar has saved the item.
                if (isNew)
                {
                    m_Logger.Log("Dodawanie powiązania towaru.");
                    MaterialyHelper.AddAssociation(item.Dokument, storageId, product.ProductId, null);
                    m_Logger.Log("Zakończono dodawanie powiązania towaru.");
                }

                // Stock is only collected here. AddDokumentPW books it later, in the warehouse
                // resolved at the top of this method.
                if (isNewProduct)
                {
                    m_Logger.Log($"Nowy towar - zostanie wprodzony stan={product.Quantity}");
                    stany.Add(new StanTowaru
                    {
                        IDMagazynu = magazyn.ID,
                        IDMaterialu = item.Dokument.Id,
                        Ilosc = product.Quantity
                    });
                }

                m_Logger.Log($"Zakończono import wariantu produktu: product_name=\"{product.Name}\"");
                // The result is labelled Added whenever no association existed, even when an
                // existing local item was matched.
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = product.ProductId
                };
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Błąd importu produktu: product_name=\"{product.Name}\"{Environment.NewLine}{exception}");
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = product.ProductId,
                    Exception = exception
                };
            }
        }

        /// <summary>
        /// Imports an order line that has no usable BaseLinker storage product, using only the data
        /// in the order. Unlike ImportProduct, it does not touch category, description, image,
        /// purchase price or stock. It always writes weight and treats the sales price as gross.
        /// The association is found and stored through the match strategy's inline lookup, keyed by
        /// storage id, name, EAN and SKU.
        /// </summary>
        private ItemImportResult ImportProductFromUnknownStorage(GetOrders_Product product, OrdersImportOptions options)
        {
            var storageId = product.CreateStorageId();
            m_Logger.Log($"Rozpoczęto import towaru \"{product.Name}\" z zamówienia.");
            m_Logger.Log($"StorageId=\"{storageId}\"");
            var productAssociationMatchOptions = new ProductMatching.InlineProductAssociationFilter()
            {
                StorageId = storageId,
                Name = product.Name,
                Ean = product.Ean,
                Sku = product.Sku
            };
            // A found association points to existing goods. Without one, the item is matched or
            // created, and a new association is stored after saving.
            var association = options.ProductMatchStrategy.FindInlineProductAssociation(productAssociationMatchOptions);
            bool isNew = association == null;
            bool isNewProduct = false;

            DatabaseLibraries.DatabaseObjectProvider.Towary.Towar item = null;

            try
            {
                if (isNew == true)
                {
                    m_Logger.Log("Nie znaleziono powiązania towaru, zostanie dodane nowe.");

                    var dalbenoProductMatchOptions = new ProductMatching.DalbenoProductMatchOptions
                    {
                        Name = product.Name,
                        Ean = product.Ean,
                        Sku = product.Sku
                    };
                    var dalbenoProductMatchResult = options.ProductMatchStrategy.MatchDalbenoProduct(dalbenoProductMatchOptions);
                    if (dalbenoProductMatchResult.IsMatch)
                    {
                        m_Logger.Log($"Dopasowano towar. {dalbenoProductMatchResult.MatchMode}=\"{dalbenoProductMatchResult.MatchValue}\"");
                        item = dalbenoProductMatchResult.Towar;
                    }
                    else
                    {
                        // New goods are created only in ImportAsProduct mode. Any other mode
                        // throws the skip message, which AddOrUpdateProducts passes through
                        // unchanged.
                        if (options.ImportNewProductsMode == ImportNewProductsMode.ImportAsProduct)
                        {
                            m_Logger.Log($"Brak dopasowania towaru, zostanie dodany nowy. {dalbenoProductMatchResult.MatchMode}=\"{dalbenoProductMatchResult.MatchValue}\"");
                            item = NewEmptyTowar();
                            isNewProduct = true;
                        }
                        else
                        {
                            throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {dalbenoProductMatchResult.MatchMode}=\"{dalbenoProductMatchResult.MatchValue}\"");
                        }
                    }
                }
                else
                {
                    item = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(association.IDMaterialu);
                    item.WczytajSkladniki();
                    m_Logger.Log("Znaleziono powiązanie towaru.");
                }

                if (string.IsNullOrEmpty(item.Dokument.Guid))
                {
                    item.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                }

                m_Logger.Log($"Mapowanie danych towaru.");
                if (isNewProduct || options.UpdateNames)
                {
                    item.Dokument.Nazwa = product.Name;
                }
                item.Dokument.WagaKG = product.Weight;
                if (options.UpdateEan)
                {
                    item.Dokument.KodEAN = product.Ean;
                }
                item.Dokument.LiczOdCenBrutto = true;

                // The SKU is also written whenever either SKU-based strategy is active, even with
                // UpdateSku off.
                if (options.UpdateSku || options.ProductMatchStrategy is ProductMatching.SkuToCodeProductMatchStrategy || options.ProductMatchStrategy is ProductMatching.SkuToSymbolProductMatchStrategy)
                {
                    options.ProductMatchStrategy.SetSku(product.Sku, item.Dokument);
                }

                var salesPrice = item.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                var wholesalesPrice = item.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);
                if (salesPrice != null && options.UpdateSalesPrices)
                {
                    // The gross price is the input here. PoCenachBrutto derives net from the
                    // order's gross price and VAT rate, and 0 fills the unused net input.
                    var priceComputator = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                        BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                        0,
                        product.PriceBrutto,
                        MapVatRate(product.TaxRate),
                        0);
                    salesPrice.Netto = priceComputator.Netto;
                    salesPrice.Brutto = priceComputator.Brutto;
                    salesPrice.StawkaVat = MapVatRate(product.TaxRate);
                    m_Logger.Log("Zaktualizowano cenę sprzedaży.");
                }

                if (wholesalesPrice != null && salesPrice != null)
                {
                    WyznaczNarzutMarzeDoSprzedazy(salesPrice, wholesalesPrice);
                    m_Logger.Log("Zaktualizowano narzut i marżę.");
                }

                DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.ZapiszTowar(item);

                if (isNew)
                {
                    // The stored SKU is read back through the strategy's GetSku on the saved item,
                    // rather than taken from the raw order SKU.
                    var sku = options.ProductMatchStrategy.GetSku(item.Dokument);
                    MaterialyHelper.AddAssociationFromInlineProduct(item.Dokument, sku, storageId);
                    m_Logger.Log("Dodano powiązanie towaru.");
                }

                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = product.ProductId
                };
            }
            catch(Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Błąd importu towaru \"{product.Name}\" z zamówienia.{Environment.NewLine}{exception}");
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = product.ProductId,
                    Exception = exception
                };
            }
            finally
            {
                m_Logger.Log($"Zakończono import towaru \"{product.Name}\" z zamówienia.");
            }
        }

        /// <summary>
        /// Wyznacza wartości narzutu i marży w cenie sprzedaży widoczne w formularzu towaru na podstawie bazowej ceny sprzedaży i bazowej ceny zakupu.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(BaseClasses.Database.CenaTowaru cenaTowaruSprzedaz, BaseClasses.Database.CenaTowaru cenaTowaruZakup)
        {
            // Both prices are converted with ToDecimalRounded, passing 0m and 2, before they are
            // compared.
            decimal dec_bazowa_cena_zakupu_bez_vat = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto, 0m, 2);
            decimal dec_bazowa_cena_sprzedazy_bez_vat = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto, 0m, 2);

            //Obliczanie narzutu
            if (dec_bazowa_cena_zakupu_bez_vat > 0)
            {
                decimal dec_Narzut = 0;
                // For example, a purchase price of 10.00 and a sales price of 15.00 give (1500 −
                // 1000) / 10 = 50, so Narzut is 50. Equal prices leave Narzut at 0 without
                // dividing. A zero or negative purchase price goes to the else branch, which sets
                // 0 and never divides by it.
                if (dec_bazowa_cena_sprzedazy_bez_vat != dec_bazowa_cena_zakupu_bez_vat)
                    dec_Narzut = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(((BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(100 * dec_bazowa_cena_sprzedazy_bez_vat, 2)) - (BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(100 * dec_bazowa_cena_zakupu_bez_vat, 2))) / dec_bazowa_cena_zakupu_bez_vat, 4);
                // The margin follows from the markup as 100·N/(100+N), so a Narzut of 50 gives a
                // Marza of 100·50/150 ≈ 33.33. A sales price of 0 gives a Narzut of −100, which
                // maps to a Marza of 0 instead of dividing by zero.
                cenaTowaruSprzedaz.Narzut = dec_Narzut;
            }
            else
                cenaTowaruSprzedaz.Narzut = 0;

            //Obliczanie marży
            cenaTowaruSprzedaz.Marza = (cenaTowaruSprzedaz.Narzut == -100 ? 0 : 100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut)));
        }

        /// <summary>
        /// Imports one variant as its own local item, along the same path as ImportProduct. The
        /// name is built from the product and variant names. EAN, SKU, quantity and the gross price
        /// come from the variant, while category, weight, description, manufacturer and image come
        /// from the parent product. Purchase price, markup and margin are not touched.
        /// </summary>
        private ItemImportResult ImportProductVariant(GetProductsData_Product product, GetProductsData_Variant variant, ProductsImportOptions options, List<StanTowaru> stany)
        {
            var magazyn = GetOrAddMagazyn(options.IdMagazynu, options.NazwaMagazynu, m_Logger);

            m_Logger.Log($"Rozpoczęto import wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"");
            m_Logger.Log($"Dopasowanie nazw: {options.ProductMatchStrategy.GetType().Name}");
            var storageId = options.Storage.Id;
            var existingCategory = KategorieTowarowHelper.FindByBaseLinkerId(storageId, product.CategoryId);
            var association = MaterialyHelper.FindAssociation(storageId, product.ProductId, variant.VariantId.ToString());
            DatabaseLibraries.DatabaseObjectProvider.Towary.Towar item = null;

            bool isNewProduct = false;
            bool isNew = association == null;
            try
            {
                // The combined full name is used both for matching and as the item name.
                var productName = BaseLinkerProductName.FromVariantName(product.Name, variant.Name);
                if (isNew)
                {
                    m_Logger.Log($"Brak powiązania dla wariantu produktu: \"{productName.FullName}\"");
                    var productMatchOptions = new ProductMatching.DalbenoProductMatchOptions
                    {
                        Name = productName.FullName,
                        Ean = variant.Ean,
                        Sku = variant.Sku
                    };
                    var productMatchResult = options.ProductMatchStrategy.MatchDalbenoProduct(productMatchOptions);

                    if (productMatchResult.IsMatch)
                    {
                        item = productMatchResult.Towar;
                        m_Logger.Log($"Znaleziono pasujący towar. {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\", IDMaterialu={item.Dokument.Id}");
                        var association2 = MaterialyHelper.GetAssociatedProduct(storageId, item.Dokument);
                        if (association2 != null)
                        {
                            throw new ApplicationException($"Towar o tym samym identyfikatorze jest już powiązany z innym wariantem produktu. {productMatchResult.MatchMode} = \"{productMatchResult.MatchValue}\"");
                        }
                    }
                    else
                    {
                        if (options.ImportNewProducts)
                        {
                            item = NewEmptyTowar();
                            isNewProduct = true;
                            m_Logger.Log($"Nie znaleziono pasującego towaru, zostanie dodany nowy. {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\"");
                        }
                        else
                        {
                            throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {productMatchResult.MatchMode}=\"{productMatchResult.MatchValue}\"");
                        }
                    }
                }
                else
                {
                    m_Logger.Log($"Znaleziono powiązanie dla wariantu produktu: \"{productName.FullName}\"");
                    item = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(association.IDMaterialu);
                    item.WczytajSkladniki();
                }

                if (string.IsNullOrEmpty(item.Dokument.Guid))
                {
                    item.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                }

                m_Logger.Log($"Mapowanie pól towaru.");
                if (existingCategory != null)
                {
                    item.Dokument.KategoriaTowaruGuid = existingCategory.Guid;
                    item.Dokument.KategoriaTowaru = existingCategory.Sciezka;

                    if (existingCategory.Sciezka?.Length <= 100)
                    {
                        item.Dokument.Grupa = existingCategory.Sciezka;
                    }
                    else
                    {
                        m_Logger.Log($"Nie można przypisać nazwy kategorii do grupy. Zbyt długa nazwa kategorii (maks. dł. 100): \"{existingCategory.Sciezka}\"");
                    }
                }
                else
                {
                    item.Dokument.KategoriaTowaruGuid = Guid.Empty;
                    item.Dokument.KategoriaTowaru = string.Empty;
                    item.Dokument.Grupa = string.Empty;
                }
                if (options.UpdateNames || isNewProduct)
                {
                    item.Dokument.Nazwa = productName.FullName;
                }
                if (options.UpdateWeight)
                {
                    item.Dokument.WagaKG = product.Weight;
                }
                item.Dokument.OpisHTML = product.Description;
                if (options.UpdateEan)
                {
                    item.Dokument.KodEAN = variant.Ean;
                }
                item.Dokument.LiczOdCenBrutto = true;
                item.Dokument.Producent = product.ManName;
                if (options.UpdateSku)
                {
                    options.ProductMatchStrategy.SetSku(variant.Sku, item.Dokument);
                }

                if (product.Images.Any())
                {
                    m_Logger.Log("Pobieranie obrazków towaru.");
                    var imageUrl = product.Images.First();
                    System.Net.ServicePointManager.Expect100Continue = true;
                    SetSecurityProtocol();
                    if (imageUrl.StartsWith("http://", StringComparison.InvariantCultureIgnoreCase) || imageUrl.StartsWith("https://", StringComparison.InvariantCultureIgnoreCase))
                    {
                        using (var webclient = new WebClient())
                        {
                            try
                            {
                                var bytes = webclient.DownloadData(imageUrl);
                                m_Logger.Log($"Pobrano obraz: {imageUrl}");

                                if (!BaseClasses.Helpers.ImageHelper.IsWebp(bytes))
                                {
                                    using (DatabaseLibraries.NavBDMaterialyObrazy nav = new DatabaseLibraries.NavBDMaterialyObrazy())
                                    {
                                        nav.SetImage(item.Dokument.Guid, bytes);
                                    }

                                    using (var image = BaseClasses.Helpers.ImageHelper.ByteArrayToImage(bytes))
                                    {
                                        item.Dokument.Obraz = BaseClasses.Helpers.ImageHelper.GetThumbnailData(image, 80, 80);
                                    }

                                    m_Logger.Log("Zapisano obraz");
                                }
                                else
                                {
                                    m_Logger.Log("Pominięto obraz WEBP");
                                }
                            }
                            catch (Exception ex)
                            {
                                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(ex);
                                m_Logger.Log($"Błąd pobierania obrazka \"{imageUrl}\". {Environment.NewLine}{ex}");
                            }
                        }
                    }
                }

                var salesPrice = item.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);

                if (options.UpdateSalesPrices && salesPrice != null)
                {
                    // The variant price is treated as gross, and net is derived with
                    // PoCenachBrutto using the parent product's tax rate.
                    var priceComputator = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                        BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                        0,
                        variant.Price,
                        MapVatRate(product.TaxRate),
                        0);
                    salesPrice.Netto = priceComputator.Netto;
                    salesPrice.Brutto = priceComputator.Brutto;
                    salesPrice.StawkaVat = MapVatRate(product.TaxRate);
                    m_Logger.Log("Zaktualizowano cenę sprzedaży.");
                }

                DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.ZapiszTowar(item);
                m_Logger.Log($"Zapisano dane towaru.");

                if (isNew)
                {
                    m_Logger.Log("Dodawanie powiązania towaru.");
                    // The association key includes the variant id as a string, matching both the
                    // FindAssociation lookup above and the leftover check in ImportProducts.
                    MaterialyHelper.AddAssociation(item.Dokument, storageId, product.ProductId, variant.VariantId.ToString());
                    m_Logger.Log("Zakończono dodawanie powiązania towaru.");
                }

                if (isNewProduct)
                {
                    m_Logger.Log($"Nowy towar - zostanie wprodzony stan={variant.Quantity}");
                    stany.Add(new StanTowaru
                    {
                        IDMagazynu = magazyn.ID,
                        IDMaterialu = item.Dokument.Id,
                        Ilosc = variant.Quantity
                    });
                }

                m_Logger.Log($"Zakończono import wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"");
                // On success, the BaseLinker id reads like {12, 34} for product 12 and variant 34.
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = $"{{{product.ProductId}, {variant.VariantId}}}"
                };
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Błąd importu wariantu produktu: product_name=\"{product.Name}\", variant_name=\"{variant.Name}\"{Environment.NewLine}{exception}");
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = item?.Dokument.Id,
                    BaseLinkerId = $"{product.ProductId}:{variant.VariantId}",
                    Exception = exception
                };
            }
        }

        /// <summary>
        /// Sets the process-wide allowed protocols to TLS 1.0 plus TLS 1.2. If that combination is
        /// not supported, the error is recorded and TLS 1.0 alone is used.
        /// </summary>
        private static void SetSecurityProtocol()
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
        }

        /// <summary>
        /// ID.Value throws when the association has no id. That exception, like a failing delete,
        /// comes back as a deleted category result that carries the error.
        /// </summary>
        private ItemImportResult DeleteCategoryAssociation(DatabaseLibraries.DatabaseObjectProvider.SklepBL.CPowiazanaKategoriaTowaru association)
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
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.KategoriaTowaru,
                    Exception = exception,
                    OperationType = ImportOperationType.Deleted,
                    BaseLinkerId = association.BaseLinkerId
                };
            }
        }

        /// <summary>
        /// Finds the local category first by its stored BaseLinker association, then by full path,
        /// and creates one only when both fail. A category found by path gets a new association but
        /// is still labelled Updated. The name is always overwritten with the BaseLinker name.
        /// </summary>
        private ItemImportResult ImportCategory(BaseLinkerCategory baseLinkerCategory)
        {
            DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów.CKategoriaTowaru kategoria = null;
            bool isNew = false;
            bool isAssociationNew = false;
            try
            {
                m_Logger.Log($"Rozpoczęto import kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.");
                kategoria = KategorieTowarowHelper.FindByBaseLinkerId(baseLinkerCategory.StorageId, baseLinkerCategory.CategoryId);
                if (kategoria == null)
                {
                    kategoria = KategorieTowarowHelper.FindByPath(baseLinkerCategory.Path);
                    if (kategoria == null)
                    {
                        m_Logger.Log($"Brak powiązania kategorii. Nie odnaleziono istniejącej kategorii \"{baseLinkerCategory.Path}\". Zostanie dodana nowa kategoria.");
                        isNew = true;
                        isAssociationNew = true;
                        kategoria = new DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów.CKategoriaTowaru();
                    }
                    else
                    {
                        m_Logger.Log($"Brak powiązania kategorii. Odnaleziono istniejącą kategorię \"{baseLinkerCategory.Path}\". Istniejąca kategoria zostanie powiązana.");
                        isAssociationNew = true;
                    }
                }
                else
                {
                    m_Logger.Log($"Odnaleziono powiązanie kategorii.");
                }
                kategoria.Nazwa = baseLinkerCategory.Name;

                // The return value of AddOrUpdate replaces the local object, so the association
                // and the result use the saved record and its id.
                kategoria = KategorieTowarowHelper.AddOrUpdate(kategoria);
                m_Logger.Log($"Dodano lub zaktualizowano kategorię.");

                if (isAssociationNew)
                {
                    KategorieTowarowHelper.AddAssociation(kategoria, baseLinkerCategory);
                    m_Logger.Log($"Dodano powiązanie kategorii.");
                }

                m_Logger.Log($"Zakończono import kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.");

                return new ItemImportResult
                {
                    BaseLinkerId = baseLinkerCategory.CategoryId.ToString(),
                    DalbenoId = kategoria.ID,
                    ImportedItemType = ImportedItemType.KategoriaTowaru,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated
                };
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                m_Logger.Log($"Błąd importu kategorii \"{baseLinkerCategory.Path}\": storage_id={baseLinkerCategory.StorageId}, category_id={baseLinkerCategory.CategoryId}.{Environment.NewLine}{exception}");
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.KategoriaTowaru,
                    Exception = exception,
                    OperationType = isNew ? ImportOperationType.Added : ImportOperationType.Updated,
                    DalbenoId = kategoria?.ID,
                    BaseLinkerId = baseLinkerCategory.CategoryId.ToString(),
                };
            }
        }

        /// <summary>
        /// Builds the client options from the API URL and key in the settings. The constructor
        /// calls it once for each client.
        /// </summary>
        private BaseLinkerOptions BaseLinkerOptions()
        {
            return new BaseLinkerOptions
            {
                Uri = m_Ustawienia.ApiUrl,
                Token = m_Ustawienia.ApiKey,
                DeveloperId = "DEVELOPER_ID_PLACEHOLDER",
            };
        }

        /// <summary>
        /// Turns the response into BaseLinkerCategory objects and fills each one's path using a
        /// lookup by category id. The map is filled completely before any path is set, so a child
        /// listed before its parent can still find it. If a category id repeats, the last entry
        /// wins in the map.
        /// </summary>
        private List<BaseLinkerCategory> CreateBaseLinkerCategories(GetCategoriesResponse categories)
        {
            m_Logger.Log("Rozpoczęto budowanie pełnych nazw kategorii.");
            var categoryList = categories.Categories.Select(x => new BaseLinkerCategory
            {
                CategoryId = x.CategoryId,
                ParentId = x.ParentId.ToString(),
                Name = x.Name,
                StorageId = categories.StorageId
            }).ToList();
            m_Logger.Log("Kategorie: " + Newtonsoft.Json.JsonConvert.SerializeObject(categoryList));

            Dictionary<string, BaseLinkerCategory> map = new Dictionary<string, BaseLinkerCategory>();
            foreach (var category in categoryList)
            {
                map[category.CategoryId] = category;
            }
            foreach (var category in categoryList)
            {
                category.SetPath(map);
            }
            m_Logger.Log("Zakończono budowanie pełnych nazw kategorii.");
            return categoryList;
        }

        /// <summary>
        /// Creates an unsaved item with one price for each price kind loaded from the database, so
        /// the importers' sales and purchase price lookups can find their entries. It also sets the
        /// default template, marks the item available and enables sales price updates.
        /// </summary>
        private DatabaseLibraries.DatabaseObjectProvider.Towary.Towar NewEmptyTowar()
        {
            var item = new DatabaseLibraries.DatabaseObjectProvider.Towary.Towar();
            var rodzajeCen = DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen();
            foreach (var rodzajCeny in rodzajeCen)
            {
                item.Dokument.Ceny.Add(new BaseClasses.Database.CenaTowaru(rodzajCeny));
            }

            item.Dokument.SzablonID = BaseClasses.CCommonSettings.DomyslnySzablonET;
            item.Dokument.Dostepny = true;
            item.Dokument.AktualizujCeneSprzedazy = true;
            item.Dokument.GrupaGUID = Guid.Empty.ToString("N");

            return item;
        }

        /// <summary>
        /// Books the collected stock as one receipt document per warehouse, with one line per
        /// collected entry, and then updates stock levels once. An empty list returns at once and
        /// skips the stock update.
        /// </summary>
        private void AddDokumentPW(List<StanTowaru> stany)
        {
            if (stany.Count == 0)
                return;
            foreach (var magazynGrouping in stany.GroupBy(stan => stan.IDMagazynu))
            {
                var dokumentPW = new DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW();
                dokumentPW.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                dokumentPW.Dokument.Data = DateTime.Today;
                dokumentPW.Dokument.DataUtworzenia = DateTime.Now;
                dokumentPW.Dokument.Tytul = "Przyjęcie własne towarów przez opcję importu z BaseLinker";
                dokumentPW.Dokument.IDMagazynu = magazynGrouping.Key;
                dokumentPW.Dokument.LiczOdCenBrutto = true;
                dokumentPW.Dokument.DCDate = DateTime.Now;
                dokumentPW.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                dokumentPW.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
                dokumentPW.Dokument.DMDate = DateTime.Now;
                dokumentPW.Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                dokumentPW.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;

                foreach (var stanTowaru in magazynGrouping)
                {
                    // Each item is reloaded from the database, so the lines use the name, codes
                    // and purchase prices as the importers saved them.
                    var item = DatabaseLibraries.DatabaseObjectProvider.Towary.Towar.WczytajTowar(stanTowaru.IDMaterialu);
                    item.WczytajSkladniki();

                    var tovar = item.Dokument;

                    var pozycjaPW = new BaseClasses.Database.PozycjaPW();
                    pozycjaPW.IdMaterialu = tovar.Id;
                    pozycjaPW.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
                    pozycjaPW.NazwaTowaru = tovar.Nazwa;
                    pozycjaPW.Jednostka = tovar.Jednostka;
                    pozycjaPW.KodPKWiU = tovar.KodPKWiU;
                    pozycjaPW.KodCN = tovar.KodCN;
                    pozycjaPW.KodTowaru = tovar.OznaczenieKodowe;
                    pozycjaPW.Format = tovar.Format;
                    pozycjaPW.Ilosc = stanTowaru.Ilosc;
                    // Line prices come from the item's purchase price fields, and the discounted
                    // prices equal the list prices.
                    pozycjaPW.CenaNetto = tovar.CenaZakupuNetto;
                    pozycjaPW.CenaNettoPoRabacie = pozycjaPW.CenaNetto;
                    pozycjaPW.CenaBrutto = tovar.CenaZakupuBrutto;
                    pozycjaPW.CenaBruttoPoRabacie = pozycjaPW.CenaBrutto;
                    pozycjaPW.VAT = tovar.CenaZakupuVat;
                    pozycjaPW.LiczOdCenBrutto = tovar.LiczOdCenBrutto;
                    pozycjaPW.DataUtworzenia = DateTime.Now;

                    dokumentPW.Pozycje.Add(pozycjaPW);
                }

                // Document totals are recalculated from the lines before saving.
                dokumentPW.PrzeliczDokument();
                DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW.Zapisz(dokumentPW);
            }

            DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Imports one order in three steps: the customer, then its goods, then the order document.
        /// This order is needed because the order reads the customer association and the goods
        /// associations that the first two steps create. Any exception becomes a failed result
        /// without ItemModificationDate, and ImportOrders then queues the order for retry.
        /// </summary>
        private ItemImportResult ImportOrder(GetOrders_Order order, List<StanTowaru> stany, OrdersImportOptions options)
        {
            try
            {
                // Without a chosen local warehouse, an order whose lines come from more than one
                // BaseLinker storage is refused. For example, lines from storages A and B group
                // into 2 and fail.
                if (options.IdMagazynu <= 0) // Automatyczny wybór magazynu
                {
                    if (order.Products.GroupBy(x => x.CreateStorageId()).Count() > 1)
                    {
                        throw new InvalidOperationException("Nie można zaimportować zamówienia, ponieważ zamówienie zawiera produkty z kilku magazynów BaseLinker i wybrano automatyczny wybór magazynu DALBENO. Aby umożliwić import zamówienia ustaw wybrany magazyn DALBENO lub upewnij się, że w zamówieniu występują produkty tylko z jednego magazynu BaseLinker.");
                    }
                }

                AddOrUpdateCustomer(order);
                AddOrUpdateProducts(order, stany, options);
                var resultType = AddOrUpdateOrder(order, options);

                // A successful result reports DalbenoId −1 and uses the order's DateAdd as
                // ItemModificationDate, which ImportOrders compares to advance its stored date.
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.ZamowienieBaseLinker,
                    OperationType = resultType,
                    BaseLinkerId = order.OrderId.ToString(),
                    DalbenoId = -1,
                    ItemModificationDate = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd)
                };
            }
            catch (Exception exception)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(exception);
                return new ItemImportResult
                {
                    ImportedItemType = ImportedItemType.ZamowienieBaseLinker,
                    Exception = exception,
                    OperationType = ImportOperationType.Added,
                    BaseLinkerId = order.OrderId.ToString(),
                };
            }
        }

        /// <summary>
        /// Loads the local order by its BaseLinker id or starts a new one, then rebuilds it. Header
        /// fields are overwritten, and all lines are cleared and recreated from the order lines
        /// plus an optional shipping line. It returns Added only when no local order existed.
        /// </summary>
        private ImportOperationType AddOrUpdateOrder(GetOrders_Order order, OrdersImportOptions options)
        {
            bool isNew = false;
            var zamowienieBL = ZamowieniaBLHelper.FindByBaseLinkerId(order.OrderId);
            if (zamowienieBL == null)
            {
                isNew = true;
                zamowienieBL = NewEmptyZamowienieBL();
            }
            // Lines are cleared on every import, so updating an order does not keep lines from an
            // earlier import.
            zamowienieBL.Pozycje.Clear();

            var podmiot = DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot.WczytajPodmiot(m_Ustawienia.IdPodmiotu);
            // The customer is read through its association, which relies on AddOrUpdateCustomer
            // having created it earlier in ImportOrder.
            var kontrahent = KontrahenciHelper.FindAssociation(BaseLinkerCustomer.FromOrderInvoice(order));
            zamowienieBL.Dokument.BaseLinkerId = order.OrderId;
            zamowienieBL.Dokument.NrReferencyjny = order.ExternalOrderId;
            zamowienieBL.Dokument.Uzytkownik = order.UserLogin;
            zamowienieBL.Dokument.IDPodmiotu = podmiot.Dokument.ID;
            zamowienieBL.Dokument.SprzedawcaNIP = podmiot.Dokument.DoDrukuNip;
            zamowienieBL.Dokument.SprzedawcaNazwa = podmiot.Dokument.DoDrukuNazwa;
            zamowienieBL.Dokument.SprzedawcaAdres = podmiot.Dokument.DoDrukuAdres;
            zamowienieBL.Dokument.IDKontrahenta = kontrahent.Dokument.Id;
            // The single DateAdd timestamp fills the created, issue and sale dates.
            zamowienieBL.Dokument.DataUtworzenia = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
            zamowienieBL.Dokument.DataWystawienia = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
            zamowienieBL.Dokument.DataSprzedazy = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
            zamowienieBL.Dokument.Zaplacono = order.PaymentDone;
            zamowienieBL.Dokument.LiczOdCenBrutto = true;
            zamowienieBL.Dokument.SposobZaplaty = order.PaymentMethod;
            zamowienieBL.Dokument.WalutaSymbol = order.Currency;
            zamowienieBL.Dokument.SposobDostawy = order.DeliveryMethod;
            zamowienieBL.Dokument.Informacje = order.AdminComments;

            int? statusZamowieniaId = null;
            using (var nav = new DatabaseLibraries.NavBDSklepBLStatusyZamowien())
            {
                // The local status row is found by the BaseLinker status id, from the rows that
                // ImportOrderStatuses wrote earlier in the run. Its ID column becomes the order's
                // status id, or null when ToNullableInt returns null.
                var statusZamowienia = nav.DajStatusDlaBaseLinkerOrderStatusId(order.OrderStatusId);
                statusZamowieniaId = BaseClasses.Helpers.DataGettingHelper.ToNullableInt(statusZamowienia["ID"]);
            }
            zamowienieBL.Dokument.IDStatusuZamowienia = statusZamowieniaId;

            foreach (var pozycja in order.Products)
            {
                var storageId = pozycja.CreateStorageId();

                var productAssociationMatchOptions = new ProductMatching.InlineProductAssociationFilter()
                {
                    StorageId = storageId,
                    Name = pozycja.Name,
                    Ean = pozycja.Ean,
                    Sku = pozycja.Sku
                };
                DatabaseLibraries.DatabaseObjectProvider.SklepBL.CPowiazanyMaterial association;
                // Inline lines are looked up only through the match strategy. Other lines first
                // try the stored storage, product and variant association, and fall back to the
                // strategy when none is found.
                if (IsInlineProduct(pozycja))
                {
                    association = options.ProductMatchStrategy.FindInlineProductAssociation(productAssociationMatchOptions);
                }
                else
                {
                    association = MaterialyHelper.FindAssociation(storageId, pozycja.ProductId, pozycja.VariantId);
                    if (association == null)
                    {
                        association = options.ProductMatchStrategy.FindInlineProductAssociation(productAssociationMatchOptions);
                    }
                }

                // Jeżeli importuje zamówienie z magazynu, którego nie ma na liście magazynów BaseLinker, to pojawia się problem z wyszukiwaniem obiektu magazynu.
                var magazynName = GetStorages().FirstOrDefault(x => x.Id == storageId)?.Name ?? $"{storageId} (BaseLinker)";
                // With a chosen warehouse id, the name is only logged. Without one, the warehouse
                // is matched or created by this name.
                var magazyn = GetOrAddMagazyn(options.IdMagazynu, magazynName, m_Logger);

                // Without an association, the line gets no item id and CzyTowar is false.
                var material = MaterialyHelper.GetMaterial(association?.IDMaterialu);

                var pozycjaZamowieniaBL = new DatabaseLibraries.DatabaseObjectProvider.SklepBL.CPozycjaZamowieniaBL()
                {
                    NazwaTowaru = (options.UseMaterialNameInsteadOfProductNameFromOrder ? material?.Nazwa : null) ?? pozycja.Name,
                    IdMagazynu = magazyn.ID,
                    IdMaterialu = association?.IDMaterialu,
                    CzyTowar = association?.IDMaterialu != null,
                    Jednostka = "szt.",
                    Ilosc = pozycja.Quantity,
                    VAT = MapVatRate(pozycja.TaxRate),
                    CenaBrutto = pozycja.PriceBrutto,
                    CenaBruttoPoRabacie = pozycja.PriceBrutto,
                    LiczOdCenBrutto = true,
                    KodTowaru = material?.OznaczenieKodowe,
                    KodGTU = material?.KodGTU,
                    KodCN = material?.KodCN,
                    KodPKWiU = material?.KodPKWiU
                };

                // The SKU is written onto the order line under the same rule used for goods:
                // UpdateSku or either SKU-based strategy.
                if (options.UpdateSku || options.ProductMatchStrategy is ProductMatching.SkuToCodeProductMatchStrategy || options.ProductMatchStrategy is ProductMatching.SkuToSymbolProductMatchStrategy)
                {
                    options.ProductMatchStrategy.SetSku(pozycja.Sku, pozycjaZamowieniaBL);
                }

                zamowienieBL.Pozycje.Add(pozycjaZamowieniaBL);
            }

            // A positive delivery price adds a non-stock shipping line named after the delivery
            // method, with quantity 1, warehouse id 0 and VAT 23.
            if (order.DeliveryPrice > 0)
            {
                zamowienieBL.Pozycje.Add(new DatabaseLibraries.DatabaseObjectProvider.SklepBL.CPozycjaZamowieniaBL
                {
                    CenaBrutto = order.DeliveryPrice,
                    Ilosc = 1,
                    LiczOdCenBrutto = true,
                    IdMagazynu = 0,
                    Jednostka = "szt.",
                    CzyTowar = false,
                    NazwaTowaru = $"Wysyłka: {order.DeliveryMethod}",
                    VAT = 23
                });
            }

            // Totals are recalculated after all lines are added and before the order is saved.
            zamowienieBL.Przelicz();
            DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL.ZapiszZamowienie(zamowienieBL);

            if (isNew == false)
            {
                return ImportOperationType.Updated;
            }
            else
            {
                return ImportOperationType.Added;
            }
        }

        private static DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL NewEmptyZamowienieBL()
        {
            var zamowienieBL = new DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL();
            zamowienieBL.Dokument.DCDate = DateTime.Now;
            zamowienieBL.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            zamowienieBL.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            zamowienieBL.Dokument.WalutaKurs = 1;
            return zamowienieBL;
        }

        /// <summary>
        /// Makes sure every order line has local goods before the order is written. Lines are split
        /// into inline lines, plain products and variants, and the latter two are grouped by
        /// storage. Each group's data is fetched in one request, lines missing from the response
        /// move to the inline list, and the inline list is handled last. Any failure throws, which
        /// fails the whole order.
        /// </summary>
        private void AddOrUpdateProducts(GetOrders_Order order, List<StanTowaru> stany, OrdersImportOptions options)
        {
            m_Logger.Log($"Rozpoczęto import towarów z zamówienia {order.OrderId}.");
            //produkty nieprzypisane do bl
            var productsWithoutBL = order.Products.Where(x => IsInlineProduct(x)).ToList();

            //pogrupowane produkty wedlug magazynu
            //przypisane produkty
            var assignedProducts = order.Products.Where(x => !IsInlineProduct(x)).Where(x => string.IsNullOrEmpty(x.VariantId) || x.VariantId == "0").GroupBy(x => x.CreateStorageId()).ToList();
            //przypisane produkty z wariantami
            var assignedVariants = order.Products.Where(x => !IsInlineProduct(x)).Where(x => !string.IsNullOrEmpty(x.VariantId) && x.VariantId != "0").GroupBy(x => x.CreateStorageId()).ToList();
            //import przypisanych produktow
            foreach (var grupaProduktowWedlugMagazynu in assignedProducts)
            {
                //import produktow z jednego magazynu
                var storageId = grupaProduktowWedlugMagazynu.Key;
                m_Logger.Log($"StorageId=\"{storageId}\"");
                // A line without a product id stops the whole order before any request is made for
                // this storage.
                if (grupaProduktowWedlugMagazynu.Any(x => string.IsNullOrWhiteSpace(x.ProductId)))
                {
                    var product = grupaProduktowWedlugMagazynu.First(x => string.IsNullOrWhiteSpace(x.ProductId));
                    //throw exception
                    throw new ApplicationException($"Missing product_id for product: name=\"{product.Name}\", ean=\"{product.Ean}\"");
                }
                //przygotowanie parametrow
                var idList = grupaProduktowWedlugMagazynu.Select(x => x.ProductId).ToList();
                var parameters = new GetProductsDataParameters
                {
                    StorageId = storageId,
                    Products = idList
                };
                //pobranie danych towarow
                var dataResponse = m_Warehouse.GetProductsData(parameters);
                m_Logger.LogResponse(dataResponse);
                if (dataResponse.Failed()) { throw BaseLinkerExceptions.MethodCallFailed(dataResponse, parameters); }
                //znajdywanie produktow nieprzypisanych do bl
                foreach (var product in grupaProduktowWedlugMagazynu)
                {
                    // Lines that the storage no longer returns are imported from order data
                    // instead, through ImportProductFromUnknownStorage.
                    if (!dataResponse.Products.ContainsKey(product.ProductId))
                    {
                        m_Logger.Log($"Nie znaleziono produktu w magazynie BaseLinker. Produkt zostanie dodany jako nieprzypisany do magazynu BaseLinker: product_id={product.ProductId}, storage_id=\"{storageId}\"");
                        productsWithoutBL.Add(product);
                    }
                }
                //import produktow przypisanych do magazynu BL
                foreach (var productPair in dataResponse.Products)
                {
                    //przygotowanie parametrow importu produktu
                    var productOptions = new ProductsImportOptions(
                        GetStorages().FirstOrDefault(x => x.Id == storageId),
                        options.ProductMatchStrategy,
                        options.IdMagazynu > 0 ? options.IdMagazynu : -1,
                        options.IdMagazynu > 0 ? DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == options.IdMagazynu)?.Nazwa : (GetStorages().FirstOrDefault(x => x.Id == storageId)?.Name ?? $"{storageId} (BaseLinker)"),
                        options.UpdateNames,
                        options.UpdateSalesPrices,
                        options.UpdatePurchasePrices,
                        options.UpdateSku,
                        options.UpdateEan,
                        options.UpdateWeight,
                        options.ImportNewProductsMode == ImportNewProductsMode.ImportAsProduct,
                        options.ImportCategories);
                    //Uzupełnij brakujące identyfikatory towaru, wykorzystując identyfikatory z pozycji zamówienia
                    var productValue = productPair.Value;
                    // The options above pass a chosen warehouse id through, or −1 so that
                    // GetOrAddMagazyn matches by storage name. The first order line with this
                    // product id then fills SKU and EAN where the warehouse data has none.
                    var orderProduct = order.Products.FirstOrDefault(x => x.ProductId == productValue.ProductId);
                    CopyPropertiesFromOrderIfEmpty(productValue, orderProduct);
                    //import produktu
                    var importResult = ImportProduct(productValue, productOptions, stany);
                    // A failed import fails the order. The skip message passes through unchanged,
                    // while other messages get the order and product ids appended, and the
                    // original exception is kept as the inner exception.
                    if (!importResult.Succeeded) { throw new ApplicationException(importResult.Exception.Message.StartsWith("Towar nie istnieje i zostanie pominięty w imporcie") ? importResult.Exception.Message : $"{importResult.Exception.Message}. Nie udało się dodać lub zaktualizować zamówienia: order_id={order.OrderId}, product_id={productValue.ProductId}", importResult.Exception); }
                }
            }
            //import produktow przypisanych z wariantami
            foreach (var grupaProduktowWedlugMagazynu in assignedVariants)
            {
                //import produktow z jednego magazynu
                var storageId = grupaProduktowWedlugMagazynu.Key;
                m_Logger.Log($"StorageId=\"{storageId}\"");
                if (grupaProduktowWedlugMagazynu.Any(x => string.IsNullOrWhiteSpace(x.ProductId)))
                {
                    var product = grupaProduktowWedlugMagazynu.First(x => string.IsNullOrWhiteSpace(x.ProductId));//throw exception
                    throw new ApplicationException($"Missing product_id for product variant: name=\"{product.Name}\", ean=\"{product.Ean}\"");
                }
                //przygotowanie parametrow
                var idList = grupaProduktowWedlugMagazynu.Select(x => x.ProductId).Distinct().ToList();
                var parameters = new GetProductsDataParameters
                {
                    StorageId = storageId,
                    Products = idList
                };
                //pobranie danych towarow
                var dataResponse = m_Warehouse.GetProductsData(parameters);
                m_Logger.LogResponse(dataResponse);
                if (dataResponse.Failed()) { throw BaseLinkerExceptions.MethodCallFailed(dataResponse, parameters); }
                //znajdywanie produktow nieprzypisanych do bl
                foreach (var product in grupaProduktowWedlugMagazynu)
                {
                    if (!dataResponse.Products.ContainsKey(product.ProductId))
                    {
                        m_Logger.Log($"Nie znaleziono produktu w magazynie BaseLinker. Produkt zostanie dodany jako nieprzypisany do magazynu BaseLinker: product_id={product.ProductId}, storage_id=\"{storageId}\"");
                        productsWithoutBL.Add(product);
                    }
                }
                //import produktow przypisanych do magazynu BL
                foreach (var productPair in dataResponse.Products)
                {
                    foreach (var variant in productPair.Value.Variants)
                    {
                        // Variants of the fetched product that are not on this order are skipped,
                        // so only ordered variants are imported.
                        if (!grupaProduktowWedlugMagazynu.Any(x => x.VariantId == variant.VariantId.ToString()))
                        {
                            m_Logger.Log($"Wariant zostanie pominnięty: product_name=\"{productPair.Value.Name}\", variant_name=\"{variant.Name}\"");
                            continue;
                        }
                        m_Logger.Log($"Wariant zostanie zaimportowany: product_name=\"{productPair.Value.Name}\", variant_name=\"{variant.Name}\"");

                        //przygotowanie parametrow importu produktu
                        var productOptions = new ProductsImportOptions(
                            GetStorages().FirstOrDefault(x => x.Id == storageId),
                            options.ProductMatchStrategy,
                            options.IdMagazynu > 0 ? options.IdMagazynu : -1,
                            options.IdMagazynu > 0 ? DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == options.IdMagazynu)?.Nazwa : (GetStorages().FirstOrDefault(x => x.Id == storageId)?.Name ?? $"{storageId} (BaseLinker)"),
                            options.UpdateNames,
                            options.UpdateSalesPrices,
                            options.UpdatePurchasePrices,
                            options.UpdateSku,
                            options.UpdateEan,
                            options.UpdateWeight,
                            options.ImportNewProductsMode == ImportNewProductsMode.ImportAsProduct,
                            options.ImportCategories);
                        //Uzupełnij brakujące identyfikatory towaru, wykorzystując identyfikatory z pozycji zamówienia
                        var productValue = productPair.Value;
                        // The order line is matched on both product id and variant id before its
                        // SKU and EAN are copied into the variant.
                        var orderProduct = order.Products.FirstOrDefault(x => x.ProductId == productValue.ProductId && x.VariantId == variant.VariantId.ToString());
                        CopyPropertiesFromOrderIfEmpty(variant, orderProduct);
                        var importResult = ImportProductVariant(productValue, variant, productOptions, stany);
                        if (!importResult.Succeeded) { throw new ApplicationException(importResult.Exception.Message.StartsWith("Towar nie istnieje i zostanie pominięty w imporcie") ? importResult.Exception.Message : $"{importResult.Exception.Message}. Nie udało się dodać lub zaktualizować zamówienia: order_id={order.OrderId}, product_id={productValue.ProductId}", importResult.Exception); }
                    }
                }
            }
            //import produktow nieprzypisanych do BL
            m_Logger.Log($"Import produktów nieprzypisanych do magazynu BL.");
            foreach (var productWithoutBL in productsWithoutBL)
            {
                // Inline lines, and lines missing from their storage, are imported last from order
                // data only, with the same failure rule as above.
                var importResult = ImportProductFromUnknownStorage(productWithoutBL, options);
                if (!importResult.Succeeded) { throw new ApplicationException(importResult.Exception.Message.StartsWith("Towar nie istnieje i zostanie pominięty w imporcie") ? importResult.Exception.Message : $"{importResult.Exception.Message}. Nie udało się dodać lub zaktualizować zamówienia: order_id={order.OrderId}, orderproduct_id={productWithoutBL.OrderProductId}", importResult.Exception); }
            }
            m_Logger.Log($"Zakończono import towarów z zamówienia {order.OrderId}.");
        }

        /// <summary>
        /// In PoUstawieniachBl mode, the line itself decides through IsInlineProduct. In any other
        /// mode every line counts as inline, so no storage data is fetched and all matching goes
        /// through the strategy.
        /// </summary>
        private bool IsInlineProduct(GetOrders_Product x)
        {
            return m_Ustawienia.NewStorageMode == CommonClasses.NewStorageMode.PoUstawieniachBl ? x.IsInlineProduct() : true;
        }

        /// <summary>
        /// Finds the customer through its stored association, then through FindMatchingContractor,
        /// and otherwise creates one. It then overwrites the contact data and saves. An association
        /// is added whenever none existed before, including when an existing customer was matched.
        /// </summary>
        private void AddOrUpdateCustomer(GetOrders_Order order)
        {
            m_Logger.Log($"Rozpoczęto import kontrahenta z zamówienia {order.OrderId}.");
            bool isNew = false;
            var baseLinkerCustomer = BaseLinkerCustomer.FromOrderInvoice(order);
            var kontrahent = KontrahenciHelper.FindAssociation(baseLinkerCustomer);
            if (kontrahent == null)
            {
                m_Logger.Log("Nie znaleziono powiązania kontrahenta, wyszukiwanie kontrahenta wg NIP...");
                isNew = true;
                kontrahent = KontrahenciHelper.FindMatchingContractor(baseLinkerCustomer);
            }

            if (kontrahent == null)
            {
                m_Logger.Log("Nie znaleziono kontrahenta, zostanie dodany nowy.");
                kontrahent = NewEmptyKontrahent();
            }
            else
            {
                m_Logger.Log($"Znaleziono kontrahenta. ID_Kontrahenta={kontrahent.Dokument.Id}");
            }

            m_Logger.Log("Mapowanie pól kontrahenta.");
            // Saving clears the deleted flag, so a customer deleted locally becomes active again.
            kontrahent.Dokument.Usuniety = false;
            // The company name falls back to the full name and then to the user login, skipping
            // values that are empty or whitespace.
            if (!string.IsNullOrWhiteSpace(baseLinkerCustomer.Company))
            {
                kontrahent.Dokument.NazwaFirmy = baseLinkerCustomer.Company;
            }
            else if (!string.IsNullOrWhiteSpace(baseLinkerCustomer.FullName))
            {
                kontrahent.Dokument.NazwaFirmy = baseLinkerCustomer.FullName;
            }
            else
            {
                kontrahent.Dokument.NazwaFirmy = baseLinkerCustomer.UserLogin;
            }
            kontrahent.Dokument.Email1 = baseLinkerCustomer.Email;
            kontrahent.Dokument.Panstwo = baseLinkerCustomer.Country;
            kontrahent.Dokument.Miejscowosc = baseLinkerCustomer.City;
            kontrahent.Dokument.Kod = baseLinkerCustomer.PostCode;
            kontrahent.Dokument.Ulica = baseLinkerCustomer.Address;
            kontrahent.Dokument.Nip = baseLinkerCustomer.Nip;
            kontrahent.Dokument.Telefon = baseLinkerCustomer.Phone;
            kontrahent.Dokument.DMDate = DateTime.Now;
            kontrahent.Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            kontrahent.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;

            // The saved object replaces the local one, so the log and the association use the
            // stored id.
            kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.ZapiszKontrahenta(kontrahent);
            m_Logger.Log($"Zapisano dane kontrahenta. ID_Kontrahenta={kontrahent.Dokument.Id}");

            if (isNew)
            {
                m_Logger.Log("Dodawanie powiązania kontrahenta.");
                KontrahenciHelper.AddAssociation(kontrahent.Dokument.Id, baseLinkerCustomer.Key);
            }
            m_Logger.Log($"Zakończono import kontrahenta z zamówienia {order.OrderId}.");
        }

        /// <summary>
        /// Syncs the local status table with the BaseLinker list by id. Statuses missing locally
        /// are added, and local statuses no longer listed are deleted. Existing rows are not
        /// renamed.
        /// </summary>
        private void ImportOrderStatuses(GetOrderStatusListResponse statusList)
        {
            using (var nav = new DatabaseLibraries.NavBDSklepBLStatusyZamowien())
            {
                // The local list is read once, before adding, so rows added below are not in it
                // and the second loop cannot delete them.
                var databaseStatuses = nav.AllDataRows().Select(DatabaseLibraries.DatabaseObjectProvider.SklepBL.CStatusZamowieniaBL.UtworzDokument).ToList();
                foreach (var status in statusList.Statuses)
                {
                    if (!databaseStatuses.Any(x => x.BaseLinkerId == status.Id))
                    {
                        var statusZamowienia = new DatabaseLibraries.DatabaseObjectProvider.SklepBL.CStatusZamowieniaBL();
                        statusZamowienia.BaseLinkerId = status.Id;
                        statusZamowienia.Nazwa = status.Name;
                        statusZamowienia.NazwaDlaKlienta = status.NameForCustomer;
                        var row = nav.GetNewEmptyMainTableRow();
                        DatabaseLibraries.DatabaseObjectProvider.SklepBL.CStatusZamowieniaBL.WriteRow(statusZamowienia, row);
                        nav.UpdateData();
                    }
                }

                foreach (var statusZamowienia in databaseStatuses)
                {
                    if (!statusList.Statuses.Any(x => x.Id == statusZamowienia.BaseLinkerId))
                    {
                        nav.DeleteRow(statusZamowienia.ID.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Creates an unsaved customer with a new Guid, creation metadata from the current user
        /// profile, and assigned employee 0.
        /// </summary>
        private DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent NewEmptyKontrahent()
        {
            return new DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent
            {
                Dokument =
                {
                    Guid = Guid.NewGuid(),
                    DCDate = DateTime.Now,
                    DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id,
                    DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa,
                    PrzydzielonyPracownik = 0
                }
            };
        }
        #endregion

        #region Static methods and operators
        /// <summary>
        /// Returns the warehouse for an import. A positive id must exist in the cache, because
        /// Single throws otherwise. A zero or negative id matches an active warehouse by exact
        /// name, or creates one, grants the current user full access and reloads the cache so that
        /// the next lookup by this name finds it.
        /// </summary>
        private BaseClasses.Interfaces.Entities.IMagazyn GetOrAddMagazyn(int idMagazynu, string nazwaMagazynu, IBLLogger logger)
        {
            BaseClasses.Interfaces.Entities.IMagazyn magazyn;
            if (idMagazynu > 0)
            {
                magazyn = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.Single(x => x.ID == idMagazynu);
                logger.Log($"Znaleziono wybrany magazyn DALBENO. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
            }
            else
            {
                magazyn = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.Nazwa == nazwaMagazynu && x.Aktywny);
                if (magazyn == null)
                {
                    var magazynNow = new DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn();
                    magazynNow.Dokument.DataUtworzenia = DateTime.Now;
                    magazynNow.Dokument.Aktywny = true;
                    magazynNow.Dokument.Nazwa = nazwaMagazynu;
                    magazynNow.Dokument.Opis = "Zaimportowany z BaseLinker";
                    // ZapiszMagazyn returns the saved warehouse, whose Dokument supplies the id
                    // and Guid used below.
                    magazyn = DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn.ZapiszMagazyn(magazynNow).Dokument;
                    logger.Log($"Nie dopasowano magazynu DALBENO wg nazwy magazynu BaseLinker, dodano nowy. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");

                    // The access level is keyed by the new warehouse Guid and saved for the
                    // current user profile.
                    BaseClasses.CCommonSettings.CurrentUserProfile.PluginAccessLevel[magazyn.Guid] = BaseClasses.Administracja.AccessLevel.Full;
                    DatabaseLibraries.DatabaseObjectProvider.AccessRights.UserAccesRights.ZapiszUprawnienia(BaseClasses.CCommonSettings.CurrentUserProfile.Id, BaseClasses.CCommonSettings.CurrentUserProfile.PluginAccessLevel);

                    DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Reload();
                }
                else
                {
                    logger.Log($"Dopasowano magazyn DALBENO wg nazwy magazynu BaseLinker. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
                }
            }

            return magazyn;
        }

        /// <summary>
        /// Fills SKU and EAN on the fetched product from the order line only where they are null or
        /// empty. It changes the response object in place, before the product is matched and saved.
        /// A missing order line leaves those values null.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetProductsData_Product productValue, GetOrders_Product orderProduct)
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
        /// The same rule applies to a variant: values from the warehouse data win, and the order
        /// line fills only empty ones.
        /// </summary>
        private static void CopyPropertiesFromOrderIfEmpty(GetProductsData_Variant variant, GetOrders_Product orderProduct)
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
        /// Maps a BaseLinker tax rate to the local integer VAT. The value −1 becomes 253, and any
        /// other value is truncated toward zero, so 23 stays 23 and 5.5 becomes 5.
        /// </summary>
        private static int MapVatRate(decimal vatRate)
        {
            if (vatRate == -1)
            {
                return 253;
            }
            return (int)vatRate;
        }
        #endregion
    }
}
