/*
 * Imports BaseLinker orders into the local database, together with the products, categories,
 * customers and order-status dictionary they depend on, and also offers a connection test and a
 * cached storage list. ImportOrders drives the run. It gathers orders from journal events and
 * confirmation dates for automatic runs, or by add date otherwise. It optionally imports
 * categories per storage, then creates or updates products through InventoryImporter or
 * ExternalStorageImporter depending on Storage.IsExternal. After that it syncs order statuses,
 * saves each order with its customer, and books the collected stock as PW documents per warehouse.
 * m_Storages, BaseLinkerCache and BaseLinkerTokenState are shared across these steps. A locked
 * token cuts paging loops short, and the orders it stops, like orders that fail, go on the retry
 * list kept in the saved import record.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.ImportyBaseLinker;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.RodzajeCen;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;
using DateTimeHelper = Sklepy.BaseLinker.Helpers.DateTimeHelper;
using Sklepy.BaseLinker.ProductMatching;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using static System.Environment;

namespace Sklepy.BaseLinker.Imports
{
    /// <summary>
    /// Runs imports for one BaseLinker configuration. API clients and settings come in through the
    /// constructor, and each call builds fresh helper importers that share them.
    /// </summary>
    public class BaseLinkerImporter
    {
        /// <summary>
        /// Settings read throughout: NewStorageMode for building storage ids, the sales and
        /// purchase price kinds, and the seller subject id.
        /// </summary>
        private readonly UstawieniaBaseLinker m_Ustawienia;
        private readonly IBLLogger m_Logger;
        private readonly IExternalStorages m_ExternalStorages;
        private readonly IProductCatalog m_ProductCatalog;
        /// <summary>
        /// Orders API client used for journal, order and order-status calls.
        /// </summary>
        private IOrders m_Orders;
        /// <summary>
        /// Cached union of internal and external storages. Null or empty means the next GetStorages
        /// call queries BaseLinker again; ImportProducts and ImportOrders clear it at the start of
        /// each run.
        /// </summary>
        private Storage[] m_Storages;

        /// <summary>
        /// Stores the injected dependencies as given, without checking them; nothing is fetched
        /// until a method is called.
        /// </summary>
        public BaseLinkerImporter(
            UstawieniaBaseLinker ustawienia,
            IBLLogger logger, IExternalStorages externalStorages,
            IProductCatalog productCatalog,
            IOrders orders
        )
        {
            m_Ustawienia = ustawienia;
            m_Logger = logger;
            m_ExternalStorages = externalStorages;
            m_ProductCatalog = productCatalog;
            m_Orders = orders;
        }

        /// <summary>
        /// Probes the API with a single GetJournalList call limited to ORDER_CREATED events from
        /// log id 1. An ERROR status is turned into an exception, so API errors and transport
        /// failures both end in the catch block, which saves the error and returns
        /// ConnectionTestResult.Error instead of throwing.
        /// </summary>
        public ConnectionTestResult TestConnection()
        {
            using (var region = m_Logger.Region("Test połączenia"))
            {
                try
                {
                    region.Log("Rozpoczęto testu połączenia.");
                    var parameters = new GetJournalListParameters
                    {
                        LastLogId = 1,
                        LogsTypes = new List<GetJournalList_LogType> { GetJournalList_LogType.ORDER_CREATED }
                    };
                    var response = m_Orders.GetJournalList(parameters);
                    region.LogResponse(response);
                    // Only the exact status string "ERROR" counts as failure here; any other
                    // status is reported as a working connection.
                    if (response.Status == "ERROR")
                        throw new ApplicationException($"Error calling method GetJournalList: {response.ErrorCode} - {response.ErrorMessage}");

                    region.Log("Nawiązano połączenie.");
                    return ConnectionTestResult.Ok();
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    region.Log($"Błąd:{NewLine}{ex}");
                    return ConnectionTestResult.Error(ex);
                }
                finally
                {
                    // Runs on success and failure alike, so every test region in the log gets a
                    // closing entry.
                    region.Log("Zakończono test połączenia.");
                }
            }
        }

        public Storage[] GetStorages()
        {
            return GetStorages(m_Logger);
        }

        /// <summary>
        /// Returns the cached list when it holds at least one storage. Otherwise it loads internal
        /// inventories and external storages in two parallel tasks, waits for both, and caches
        /// their union. The logger parameter lets callers log storage loading inside their own
        /// region.
        /// </summary>
        private Storage[] GetStorages(IBLLogger logger)
        {
            // An empty result is never treated as cached, so a run that finds no storages queries
            // BaseLinker again on every call.
            if (m_Storages != null && m_Storages.Length > 0)
                return m_Storages;

            // Both arrays start empty, so a lambda that throws before its assignment leaves its
            // side as an empty array rather than null.
            var internalStorages = new Storage[0];
            var externalStorages = new Storage[0];
            Task.WaitAll(
                TaskHelper.StartAndContinueTaskWithErrorHandling(() => internalStorages = CreateInventoryImporter(logger).GetStorages()),
                TaskHelper.StartAndContinueTaskWithErrorHandling(
                     () =>
                     {
                         var storages = CreateExternalStorageImporter(logger).GetStorages();
                         // A null external list is turned into an exception, so externalStorages
                         // is only ever replaced by a real array.
                         if (storages == null)
                             throw new InvalidOperationException();

                         externalStorages = storages;
                         return externalStorages;
                     }
                 )
            );
            // Union also drops duplicates according to Storage equality, and the result is kept
            // for later calls in the same run.
            m_Storages = internalStorages.Union(externalStorages).ToArray();
            return m_Storages;
        }

        /// <summary>
        /// Reloads BaseLinkerCache and drops the storage cache so the import sees current data. It
        /// then dispatches to the external-storage or inventory importer according to the storage
        /// chosen in the options.
        /// </summary>
        public ImportResult ImportProducts(ProductsImportOptions options)
        {
            BaseLinkerCache.Reload();
            m_Storages = null;
            return options.Storage.IsExternal
                 ? CreateExternalStorageImporter(m_Logger).ImportProducts(options)
                 : CreateInventoryImporter(m_Logger).ImportProducts(options);
        }

        /// <summary>
        /// A null storage yields an empty ImportResult, and nothing is called. Otherwise the
        /// category import goes through ExternalStorageImporter whatever the storage type, with
        /// progress and message callbacks passed through.
        /// </summary>
        private ImportResult ImportCategories(Storage storage, Action<ItemProcessedEventArgs> onKategoriaTowaruProcessed, Action<MessageReportedEventArgs> onMessageReported, IBLLogger logger)
        {
            if (storage == null)
                return new ImportResult();

            return CreateExternalStorageImporter(logger).ImportCategories(storage, onKategoriaTowaruProcessed, onMessageReported);
        }

        /// <summary>
        /// Automatic imports read changes since the last journal position plus retries; manual
        /// imports fetch everything added since options.From.
        /// </summary>
        private List<GetOrders_Order> GetOrdersToImport(OrdersImportOptions options, CImportBaseLinker import, IBLLogger l)
        {
            options.OnMessageReported(new MessageReportedEventArgs { Message = "Pobieranie zamówień do przetworzenia..." });
            return options.IsAutomaticImport
                ? GetOrdersChangedFromLastImport(options, import, l)
                : GetOrdersByDateFrom(options, l);
        }

        /// <summary>
        /// Pages through orders by add date starting at options.From. Each page moves the cursor
        /// one second past its newest order. A page of 100 or more orders is treated as full and
        /// triggers another request, while a shorter page or a locked token ends the loop. For
        /// example, a full page whose latest DateAdd is T makes the next request start at T+1.
        /// </summary>
        private List<GetOrders_Order> GetOrdersByDateFrom(OrdersImportOptions options, IBLLogger l)
        {
            using (var region = l.Region($"Pobieranie zamówień od {options.From}"))
            {
                var result = new List<GetOrders_Order>();
                GetOrdersResponse response;
                var dateFrom = DateTimeHelper.ToUnixTimestamp(options.From);
                do
                {
                    var parameters = new GetOrdersParameters()
                    {
                        DateFrom = dateFrom,
                    };
                    response = m_Orders.GetOrders(parameters);
                    region.LogResponse(response);
                    // Any failed API response aborts the whole fetch with an exception, which
                    // ImportOrders records in its result.
                    if (BaseLinkerResponseHelper.Failed(response))
                        throw BaseLinkerExceptions.MethodCallFailed(response, parameters);

                    region.Log($"Znaleziono {response.Orders.Count} zamówień do pobrania.");
                    if (response.Orders.Any())
                    {
                        // OrderBy(...).Last() takes the newest DateAdd. The round trip through
                        // DateTime adds exactly one second, so that order is not returned again on
                        // the next page.
                        dateFrom = DateTimeHelper.ToUnixTimestamp(DateTimeHelper.UnixTimestampAsDateTime(response.Orders.OrderBy(x => x.DateAdd).Last().DateAdd).AddSeconds(1));
                        result.AddRange(response.Orders);
                    }
                } while (response.Orders.Count >= 100 && !BaseLinkerTokenState.IsLocked);

                return result;
            }
        }

        /// <summary>
        /// Collects order ids from journal events read after options.LastLogId, merged with
        /// options.OrdersToRetry. It first takes every order confirmed since options.From in bulk,
        /// then fetches each remaining id one by one. Reading the journal also moves
        /// import.OstatniLogId forward. A locked token stops the per-id loop, so ids not yet
        /// reached are not fetched in this run.
        /// </summary>
        private List<GetOrders_Order> GetOrdersChangedFromLastImport(OrdersImportOptions options, CImportBaseLinker import, IBLLogger l)
        {
            using (var region = l.Region($"Pobieranie zmian w zamówieniach od {options.LastLogId}"))
            {
                var result = new List<GetOrders_Order>();
                var journalLogs = GetJournalList(options, import, region);
                // Retry ids come first, and Union plus Distinct leave each order id once however
                // many journal events refer to it.
                var orderIds = options.OrdersToRetry
                    .Union(journalLogs.Select(x => x.OrderId).Distinct())
                    .Distinct()
                    .ToList();

                var dateConfirmedFrom = options.From;
                // Orders fetched here are added to the result first and are used below to skip
                // repeat requests for the same id.
                var ordersByDateConfirmedFrom = GetOrdersByDateConfirmedFrom(dateConfirmedFrom);
                result.AddRange(ordersByDateConfirmedFrom.Values);

                region.Log($"Znaleziono {orderIds.Count} zamówień do pobrania.");
                foreach (var orderId in orderIds)
                {
                    if (BaseLinkerTokenState.IsLocked)
                        break;

                    // Orders already fetched by confirmation date are not requested again, so each
                    // order appears once in the result.
                    if (ordersByDateConfirmedFrom.ContainsKey(orderId))
                        continue;

                    var parameters = new GetOrdersParameters
                    {
                        OrderId = orderId
                    };
                    var response = m_Orders.GetOrders(parameters);
                    region.LogResponse(response);
                    if (BaseLinkerResponseHelper.Failed(response))
                        throw BaseLinkerExceptions.MethodCallFailed(response, parameters);

                    // An id from the journal or retry list that BaseLinker no longer returns is
                    // logged as a warning and skipped. It is not re-queued for retry.
                    if (!response.Orders.Any())
                    {
                        region.Log($"Ostrzeżenie: brak zamówienia {orderId}");
                        continue;
                    }

                    // A request by OrderId is expected to return that single order; only the first
                    // one is taken.
                    var order = response.Orders.FirstOrDefault();
                    result.Add(order);
                }
                return result;
            }
        }

        /// <summary>
        /// Pages through orders confirmed since the given time, using the same cursor scheme as
        /// GetOrdersByDateFrom but on DateConfirmed. The result is keyed by order id, so an order
        /// returned on two pages is stored once, with the later copy kept. It logs into a region of
        /// the importer's own logger.
        /// </summary>
        private Dictionary<int, GetOrders_Order> GetOrdersByDateConfirmedFrom(DateTime dateConfirmedFrom)
        {
            using (var region = m_Logger.Region($"Pobieranie zamówień potwierdzonych od {dateConfirmedFrom}"))
            {
                var result = new Dictionary<int, GetOrders_Order>();
                GetOrdersResponse response;
                var dateConfirmedFromTimestamp = DateTimeHelper.ToUnixTimestamp(dateConfirmedFrom);
                do
                {
                    var parameters = new GetOrdersParameters()
                    {
                        DateConfirmedFrom = dateConfirmedFromTimestamp,
                    };
                    response = m_Orders.GetOrders(parameters);
                    region.LogResponse(response);
                    if (BaseLinkerResponseHelper.Failed(response))
                        throw BaseLinkerExceptions.MethodCallFailed(response, parameters);

                    region.Log($"Znaleziono {response.Orders.Count} zamówień do pobrania.");
                    if (response.Orders.Any())
                    {
                        // Moves the confirmation cursor one second past the newest DateConfirmed
                        // in this page, so the next request does not return it again.
                        dateConfirmedFromTimestamp = DateTimeHelper.ToUnixTimestamp(DateTimeHelper.UnixTimestampAsDateTime(response.Orders.OrderBy(x => x.DateConfirmed).Last().DateConfirmed).AddSeconds(1));
                        foreach (var order in response.Orders)
                        {
                            result[order.OrderId] = order;
                        }
                    }
                } while (response.Orders.Count >= 100 && !BaseLinkerTokenState.IsLocked);

                return result;
            }
        }

        /// <summary>
        /// Runs a full order import in a fixed order: fetch orders, optional category import,
        /// product import, cache reload, status sync, per-order import, PW documents. Any exception
        /// stops the remaining steps and is returned in result.Exception rather than thrown. The
        /// import record is saved in finally, so the journal position and retry list persist even
        /// after a failure.
        /// </summary>
        public ImportResult ImportOrders(OrdersImportOptions options)
        {
            using (var region = m_Logger.Region("Import zamówień"))
            {
                BaseLinkerCache.Reload();
                // Clears any lock left by an earlier run so this run's paging loops can start.
                BaseLinkerTokenState.Reset();
                m_Storages = null;
                var result = new ImportResult();
                // Starts the import record from the options. Later steps raise OstatniLogId while
                // reading the journal, raise OstatniaDataModyfikacji from successful orders, and
                // add failed order ids to its retry list.
                var import = new CImportBaseLinker
                {
                    DataImportu = DateTime.Now,
                    OstatniaDataModyfikacji = options.From,
                    Typ = 1,
                    OstatniLogId = options.LastLogId
                };

                region.Log("Rozpoczęto import zamówień.");
                region.Log($"LastLogId={options.LastLogId}");
                region.Log($"From={options.From}");
                region.Log($"Do ponowienia: {string.Join(", ", options.OrdersToRetry)}");
                try
                {
                    // Filled by the product importers with stock entries while products are
                    // imported, and turned into PW documents after all orders are processed.
                    var stany = new List<StanTowaru>();
                    List<GetOrders_Order> orders = GetOrdersToImport(options, import, region);

                    // For each order, the storage of its first product decides which categories
                    // are imported. Internal inventories are keyed by InventoryId and other
                    // storages by their id, so storages sharing one inventory are processed once.
                    // An order with no products gives a null storage id and is normally skipped.
                    if (options.ImportCategories)
                    {
                        var storagesProcessed = new HashSet<string>();
                        foreach (var order in orders)
                        {
                            // Once the token is locked, category import stops for the remaining
                            // orders and each of them is put on the retry list.
                            if (BaseLinkerTokenState.IsLocked)
                            {
                                import.AddDoPonowienia(order.OrderId);
                                continue;
                            }

                            var storageId = order.Products.FirstOrDefault()?.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode);
                            var storage = GetStorages(region).FirstOrDefault(x => x.Id == storageId);
                            var idInventory = storage?.Type == StorageType.InternalInventory ? storage.InventoryId?.ToString() : storage?.Id;
                            if (storage != null && !storagesProcessed.Contains(idInventory))
                            {
                                options.OnMessageReported(new MessageReportedEventArgs { Message = $"Przetwarzanie kategorii z magazynu \"{storageId}\"" });
                                ImportCategories(storage,
                                    (ItemProcessedEventArgs args) =>
                                    {
                                        var message = new MessageReportedEventArgs { Message = $"Przetwarzanie kategorii {args.Current}/{args.Total}" };
                                        options.OnMessageReported(message);
                                    },
                                     args => options.OnMessageReported(args),
                                    region
                                );
                                storagesProcessed.Add(idInventory);
                            }
                        }
                    }

                    // Products are created or updated before any order so that order lines can
                    // find their associations. BaseLinkerCache is then reloaded so the products
                    // just saved are visible to the order import.
                    AddOrUpdateProducts(orders, stany, options, region);
                    BaseLinkerCache.Reload();
                    // Statuses are fetched and synced before the orders because AddOrUpdateOrder
                    // maps each order's status id through the local status table.
                    var orderStatusListResponse = m_Orders.GetOrderStatusList();
                    region.LogResponse(orderStatusListResponse);
                    if (BaseLinkerResponseHelper.Failed(orderStatusListResponse))
                        throw BaseLinkerExceptions.MethodCallFailed(orderStatusListResponse, null);

                    options.OnMessageReported(new MessageReportedEventArgs { Message = "Import słownika statusów zamówień." });
                    ImportOrderStatuses(orderStatusListResponse, region);
                    var i = 1;
                    foreach (var order in orders)
                    {
                        var itemResult = ImportOrder(order, stany, options, region);
                        result.Add(itemResult);
                        // The modification date only moves forward. For example, if From is
                        // earlier than a successful order's DateAdd, that DateAdd becomes the new
                        // value; failed orders never change it.
                        if (itemResult.Succeeded && itemResult.ItemModificationDate > import.OstatniaDataModyfikacji)
                        {
                            import.OstatniaDataModyfikacji = itemResult.ItemModificationDate;
                        }
                        if (!itemResult.Succeeded)
                        {
                            region.Log($"Ostrzeżenie: Niepowodzenie importu zamówienia {order.OrderId}, zamówienie zostanie dodane do listy zamówień do ponowienia.");
                            import.AddDoPonowienia(int.Parse(itemResult.BaseLinkerId));
                        }
                        // Progress is reported for every order, whether or not it succeeded, so
                        // Current reaches Total at the end of the loop.
                        options.OnImportZamowieniaProcessed(new ItemProcessedEventArgs
                        {
                            Current = i++,
                            Total = orders.Count
                        });
                    }
                    options.OnMessageReported(new MessageReportedEventArgs { Message = "Zakończono import zamówień." });
                    // Stock documents are created only when all earlier steps finished; an
                    // exception before this point leaves the collected stock unbooked.
                    AddDokumentPW(stany);
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    result.Exception = ex;
                }
                finally
                {
                    // A manual import never reads the journal, so there the record is saved only
                    // when options.LastLogId is zero or greater.
                    if (import.OstatniLogId >= 0)
                    {
                        using (var import_obj = new NavBDSklepBLImporty())
                        {
                            // Each run appends a new row instead of updating an earlier one.
                            var r = import_obj.GetNewEmptyMainTableRow();
                            CImportBaseLinker.WriteRow(import, r);
                            import_obj.UpdateData();
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Resolves an order product through the match strategy. It tries an existing association
        /// first, then a match against local products, and otherwise applies ImportNewProductsMode:
        /// create a new product, treat the line as a service, or fail. It then maps name, weight,
        /// EAN, SKU and prices, saves the product, adds an association when none existed, and
        /// caches new products. Errors come back inside the returned result instead of propagating.
        /// </summary>
        private ItemImportResult ImportInlineProduct(GetOrders_Product product, OrdersImportOptions options, IBLLogger l)
        {
            using (var report = l.Region("Import towaru dodanego ręcznie z zamówienia"))
            {
                var storageId = product.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode);
                report.Log($"Rozpoczęto import towaru \"{product.Name}\" z zamówienia.");
                report.Log($"StorageId=\"{storageId}\"");
                var associatedMaterial = options.ProductMatchStrategy.FindInlineProductAssociation(
                    new InlineProductAssociationFilter
                    {
                        StorageId = storageId,
                        Name = product.Name,
                        Ean = product.Ean,
                        Sku = product.Sku
                    }
                );
                var isNewAssociation = associatedMaterial == null;
                var isNewProduct = false;
                Towar towar = null;
                try
                {
                    if (isNewAssociation)
                    {
                        report.Log("Nie znaleziono powiązania towaru, zostanie dodane nowe.");
                        var matchResult = options.ProductMatchStrategy.MatchDalbenoProduct(
                            new DalbenoProductMatchOptions
                            {
                                Name = product.Name,
                                Ean = product.Ean,
                                Sku = product.Sku
                            }
                        );
                        if (matchResult.IsMatch)
                        {
                            report.Log($"Dopasowano towar. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            towar = matchResult.Towar;
                        }
                        else
                        {
                            switch (options.ImportNewProductsMode)
                            {
                                case ImportNewProductsMode.ImportAsProduct:
                                    report.Log($"Brak dopasowania towaru, zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                                    towar = NewEmptyTowar();
                                    isNewProduct = true;
                                    break;
                                case ImportNewProductsMode.ImportAsService:
                                    report.Log($"Brak dopasowania towaru, nie zostanie dodany nowy. {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                                    // In service mode an unmatched product is reported as added
                                    // without a DalbenoId and nothing is saved. The finally block
                                    // below still logs the end.
                                    return new ItemImportResult()
                                    {
                                        ImportedItemType = ImportedItemType.Towar,
                                        OperationType = ImportOperationType.Added,
                                        BaseLinkerId = product.ProductId
                                    };
                                // Fail mode and any unrecognised mode throw. The catch below turns
                                // that into a failed result for this product only.
                                case ImportNewProductsMode.Fail:
                                default:
                                    throw new ApplicationException($"Towar nie istnieje i zostanie pominięty w imporcie: {matchResult.MatchMode}=\"{matchResult.MatchValue}\"");
                            }
                        }
                    }
                    else
                    {
                        // With an existing association the product is loaded from BaseLinkerCache
                        // by its material id instead of being matched again.
                        towar = BaseLinkerCache.GetProductById(associatedMaterial.IDMaterialu);
                        report.Log("Znaleziono powiązanie towaru.");
                    }
                    // A product without a Guid gets a new one before saving.
                    if (string.IsNullOrEmpty(towar.Dokument.Guid))
                        towar.Dokument.Guid = GlobalHelper.GetNewGuidAsString();

                    report.Log("Mapowanie danych towaru.");
                    // The name is overwritten only for new products or when UpdateNames is set,
                    // while weight and EAN are always taken from the order.
                    if (isNewProduct || options.UpdateNames)
                        towar.Dokument.Nazwa = product.Name;

                    towar.Dokument.WagaKG = product.Weight;
                    towar.Dokument.KodEAN = product.Ean;
                    towar.Dokument.LiczOdCenBrutto = true;
                    // For the two strategy types checked here the SKU is written even when
                    // UpdateSku is off.
                    if (options.UpdateSku || options.ProductMatchStrategy is SkuToCodeProductMatchStrategy || options.ProductMatchStrategy is SkuToSymbolProductMatchStrategy)
                        options.ProductMatchStrategy.SetSku(product.Sku, towar.Dokument);

                    // Prices are looked up by the price-kind GUIDs from settings. A product
                    // lacking either kind skips the updates that need it.
                    var cenaSprzedazy = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
                    var cenaZakupu = towar.Dokument.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);
                    if (cenaSprzedazy != null && options.UpdateSalesPrices)
                    {
                        // Computes the net and gross pair from the order's gross price and the
                        // mapped VAT rate, and stores that rate on the price too.
                        var cena = LicznikCen.PrzeliczCeny(SposobLiczenia.PoCenachBrutto, 0, product.PriceBrutto, MapVatRate(product.TaxRate), 0);
                        cenaSprzedazy.Netto = cena.Netto;
                        cenaSprzedazy.Brutto = cena.Brutto;
                        cenaSprzedazy.StawkaVat = MapVatRate(product.TaxRate);
                        report.Log("Zaktualizowano cenę sprzedaży.");
                    }

                    if (cenaSprzedazy != null && cenaZakupu != null)
                    {
                        // Markup and margin are recalculated whenever both prices exist, even when
                        // the sales price was not updated in this call.
                        WyznaczNarzutMarzeDoSprzedazy(cenaSprzedazy, cenaZakupu);
                        report.Log("Zaktualizowano narzut i marżę.");
                    }

                    // The saved product replaces the local one so the association and cache below
                    // use the stored id.
                    towar = Towar.ZapiszTowar(towar);
                    if (isNewAssociation)
                    {
                        // The SKU is read back from the saved document so the association uses the
                        // value as the strategy stored it.
                        var savedSku = options.ProductMatchStrategy.GetSku(towar.Dokument);
                        MaterialyHelper.AddAssociationFromInlineProduct(towar.Dokument, savedSku, storageId);
                        report.Log("Dodano powiązanie towaru.");
                    }

                    // New products go into BaseLinkerCache so later lookups by id in this run find
                    // them.
                    if (isNewProduct)
                        BaseLinkerCache.SetMaterial(towar.Dokument);

                    return new ItemImportResult()
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = towar?.Dokument.Id,
                        BaseLinkerId = product.ProductId
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    report.Log($"Błąd importu towaru \"{product.Name}\" z zamówienia.{NewLine}{ex}");
                    return new ItemImportResult()
                    {
                        ImportedItemType = ImportedItemType.Towar,
                        OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                        DalbenoId = towar?.Dokument.Id,
                        BaseLinkerId = product.ProductId,
                        Exception = ex
                    };
                }
                finally
                {
                    report.Log($"Zakończono import towaru \"{product.Name}\" z zamówienia.");
                }
            }
        }

        /// <summary>
        /// Sets markup as a percentage of the purchase net price and margin as a percentage of the
        /// sales price. Markup = (100·sale − 100·purchase) / purchase, rounded to 4 places, and
        /// margin = 100·markup / (100 + markup). For example, purchase 80 and sale 100 give (10000
        /// − 8000) / 80 = 25 markup and 100·25/125 = 20 margin. A purchase price of zero or less,
        /// or equal prices, give markup 0 and margin 0.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            decimal nettoZakup = cenaTowaruZakup.Netto.ToDecimalRounded(0, 2);
            decimal nettoSprzedaz = cenaTowaruSprzedaz.Netto.ToDecimalRounded(0, 2);
            if (nettoZakup > 0)
            {
                decimal narzut = 0;
                if (nettoSprzedaz != nettoZakup)
                {
                    narzut = (Zaokraglanie.DecimalRound(100 * nettoSprzedaz, 2) - Zaokraglanie.DecimalRound(100 * nettoZakup, 2)) / nettoZakup;
                    narzut = Zaokraglanie.DecimalRound(narzut, 4);
                }
                cenaTowaruSprzedaz.Narzut = narzut;
            }
            else
            {
                cenaTowaruSprzedaz.Narzut = 0;
            }
            // A markup of −100, which a sales price of 0 produces, would make the denominator
            // zero, so margin is set to 0 in that case.
            cenaTowaruSprzedaz.Marza = (cenaTowaruSprzedaz.Narzut == -100) ? 0 : 100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut));
        }

        /// <summary>
        /// Builds a product with one price entry for every defined price kind, so the lookups by
        /// price-kind GUID in ImportInlineProduct find entries to fill. It uses the default
        /// template, marks the product available and enables automatic sales-price updates. The
        /// group GUID is the empty GUID in "N" format, 32 zeros without hyphens.
        /// </summary>
        private Towar NewEmptyTowar()
        {
            var towar = new Towar();
            foreach (var rodzajCeny in RodzajeCen.WczytajRodzajeCen())
            {
                towar.Dokument.Ceny.Add(new CenaTowaru(rodzajCeny));
            }
            towar.Dokument.SzablonID = CCommonSettings.DomyslnySzablonET;
            towar.Dokument.Dostepny = true;
            towar.Dokument.AktualizujCeneSprzedazy = true;
            towar.Dokument.GrupaGUID = Guid.Empty.ToString("N");
            return towar;
        }

        /// <summary>
        /// Books stock gathered during product import as one PW document per warehouse id. Each
        /// stock entry becomes its own line, so one product listed twice in a warehouse gives two
        /// lines. Line prices use the product's purchase prices. Each document is recalculated
        /// before saving, and stock levels are refreshed once after all documents. An empty list
        /// returns before anything is written.
        /// </summary>
        private void AddDokumentPW(List<StanTowaru> stany)
        {
            if (stany.Count == 0)
                return;

            foreach (var group in stany.GroupBy(stan => stan.IDMagazynu))
            {
                var pw = new DokumentPW();
                pw.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
                pw.Dokument.Data = DateTime.Today;
                pw.Dokument.DataUtworzenia = DateTime.Now;
                pw.Dokument.Tytul = "Przyjęcie własne towarów przez opcję importu z BaseLinker";
                pw.Dokument.IDMagazynu = group.Key;
                pw.Dokument.LiczOdCenBrutto = true;
                pw.Dokument.DCDate = DateTime.Now;
                pw.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                pw.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                pw.Dokument.DMDate = DateTime.Now;
                pw.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                pw.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                foreach (var stan in group)
                {
                    // Product data is read from BaseLinkerCache, which ImportOrders reloads after
                    // product import.
                    var towar = BaseLinkerCache.GetProductById(stan.IDMaterialu).Dokument;
                    var pozycja = new PozycjaPW
                    {
                        IdMaterialu = towar.Id,
                        Guid = GlobalHelper.GetNewGuidAsString(),
                        NazwaTowaru = towar.Nazwa,
                        Jednostka = towar.Jednostka,
                        KodPKWiU = towar.KodPKWiU,
                        KodCN = towar.KodCN,
                        KodTowaru = towar.OznaczenieKodowe,
                        Format = towar.Format,
                        Ilosc = stan.Ilosc,
                        CenaNetto = towar.CenaZakupuNetto,
                        CenaNettoPoRabacie = towar.CenaZakupuNetto,
                        CenaBrutto = towar.CenaZakupuBrutto,
                        CenaBruttoPoRabacie = towar.CenaZakupuBrutto,
                        VAT = towar.CenaZakupuVat,
                        LiczOdCenBrutto = towar.LiczOdCenBrutto,
                        DataUtworzenia = DateTime.Now
                    };
                    pw.Pozycje.Add(pozycja);
                }
                // Totals must be recalculated from the lines before saving, or the document would
                // be stored with stale sums.
                pw.PrzeliczDokument();
                DokumentPW.Zapisz(pw);
            }
            StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Imports one order: it validates the storage mix, then saves the customer, then the order
        /// itself. When no local warehouse is chosen (IdMagazynu ≤ 0), an order whose products
        /// group into more than one storage id is rejected. For example, lines from storages "a"
        /// and "b" give two groups and throw. Any exception becomes a failed result carrying the
        /// order id, which ImportOrders puts on the retry list.
        /// </summary>
        private ItemImportResult ImportOrder(GetOrders_Order order, List<StanTowaru> stany, OrdersImportOptions options, IBLLogger l)
        {
            using (var l2 = l.Region($"Zamówienie {order.OrderId}"))
            {
                try
                {
                    if (options.IdMagazynu <= 0 && order.Products.GroupBy(x => x.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode)).Count() > 1)
                        throw new InvalidOperationException("Nie można zaimportować zamówienia, ponieważ zamówienie zawiera produkty z kilku magazynów BaseLinker i wybrano automatyczny wybór magazynu DALBENO. Aby umożliwić import zamówienia ustaw wybrany magazyn DALBENO lub upewnij się, że w zamówieniu występują produkty tylko z jednego magazynu BaseLinker.");

                    // The customer is saved first because AddOrUpdateOrder looks it up through the
                    // association created or confirmed here.
                    AddOrUpdateCustomer(order, l2);
                    var operationType = AddOrUpdateOrder(order, options, l2);
                    return new ItemImportResult()
                    {
                        ImportedItemType = ImportedItemType.ZamowienieBaseLinker,
                        OperationType = operationType,
                        BaseLinkerId = order.OrderId.ToString(),
                        DalbenoId = -1,
                        ItemModificationDate = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd)
                    };
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    return new ItemImportResult()
                    {
                        ImportedItemType = ImportedItemType.ZamowienieBaseLinker,
                        Exception = ex,
                        OperationType = ImportOperationType.Added,
                        BaseLinkerId = order.OrderId.ToString(),
                    };
                }
            }
        }

        /// <summary>
        /// Finds the local order by BaseLinker id or creates a new one, then rewrites its header
        /// from the order and the configured seller subject. It rebuilds every line, resolving for
        /// each product an association, a local warehouse and a local product. A product that
        /// resolves to nothing and is not to be imported as a service fails the whole order. A
        /// delivery line is added when shipping costs anything, and the order is recalculated and
        /// saved.
        /// </summary>
        private ImportOperationType AddOrUpdateOrder(GetOrders_Order order, OrdersImportOptions options, IBLLogger l)
        {
            using (var region = l.Region($"Import danych zamówienia {order.OrderId}"))
            {
                region.Log($"{nameof(AddOrUpdateOrder)} - order_id={order.OrderId}, dopasowanie={options.ProductMatchStrategy.GetType()}");
                var isNew = false;
                var zamowienie = ZamowieniaBLHelper.FindByBaseLinkerId(order.OrderId);
                if (zamowienie == null)
                {
                    region.Log("Dodawanie nowego zamówienia");
                    isNew = true;
                    zamowienie = NewEmptyZamowienieBL();
                }
                else
                {
                    region.Log($"Aktualizacja istniejącego zamówienia ID={zamowienie.Dokument.ID}");
                }

                // Lines are cleared so a re-imported order replaces its lines instead of adding to
                // them.
                zamowienie.Pozycje.Clear();
                var podmiot = Podmiot.WczytajPodmiot(m_Ustawienia.IdPodmiotu);
                region.Log($"Podmiot ID={podmiot.Dokument.ID}");
                var billingCustomer = BaseLinkerCustomer.FromOrderInvoice(order);
                region.Log("Wyszukiwanie powiązanego kontrahenta");
                // The association is expected to exist because AddOrUpdateCustomer ran just before
                // for the same invoice data.
                var kontrahent = KontrahenciHelper.FindAssociation(billingCustomer);
                region.Log($"Kontrahent ID={kontrahent.Dokument.Id}");

                region.Log("Uzupełnianie nagłówka zamówienia");
                zamowienie.Dokument.BaseLinkerId = order.OrderId;
                zamowienie.Dokument.NrReferencyjny = order.ExternalOrderId;
                zamowienie.Dokument.Uzytkownik = order.UserLogin;
                zamowienie.Dokument.IDPodmiotu = podmiot.Dokument.ID;
                zamowienie.Dokument.SprzedawcaNIP = podmiot.Dokument.DoDrukuNip;
                zamowienie.Dokument.SprzedawcaNazwa = podmiot.Dokument.DoDrukuNazwa;
                zamowienie.Dokument.SprzedawcaAdres = podmiot.Dokument.DoDrukuAdres;
                zamowienie.Dokument.IDKontrahenta = kontrahent.Dokument.Id;
                // Creation, issue and sale dates are all taken from the order's add time.
                zamowienie.Dokument.DataUtworzenia = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
                zamowienie.Dokument.DataWystawienia = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
                zamowienie.Dokument.DataSprzedazy = DateTimeHelper.UnixTimestampAsDateTime(order.DateAdd);
                zamowienie.Dokument.Zaplacono = order.PaymentDone;
                zamowienie.Dokument.LiczOdCenBrutto = true;
                zamowienie.Dokument.SposobZaplaty = order.PaymentMethod;
                zamowienie.Dokument.WalutaSymbol = order.Currency;
                zamowienie.Dokument.SposobDostawy = order.DeliveryMethod;
                zamowienie.Dokument.Informacje = order.AdminComments;
                zamowienie.Dokument.ProsbaOFakture = order.WantInvoice;

                // A BaseLinker status with no row in the local status table leaves the order
                // without a status id.
                int? idStatusuZamowienia = null;
                using (var navBDSklepBLStatusyZamowien = new NavBDSklepBLStatusyZamowien())
                {
                    region.Log("Uzupełnianie statusu zamówienia");
                    var row = navBDSklepBLStatusyZamowien.DajStatusDlaBaseLinkerOrderStatusId(order.OrderStatusId);
                    if (row != null)
                        idStatusuZamowienia = row["ID"].ToNullableInt();
                }
                zamowienie.Dokument.IDStatusuZamowienia = idStatusuZamowienia;

                foreach (var product in order.Products)
                {
                    region.Log("Dodawanie pozycji zamówienia");
                    var storageId = product.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode);
                    CPowiazanyMaterial powiazanyTowar;
                    // Inline products are resolved only through the match strategy. Catalog
                    // products first use the stored association by storage, product and variant,
                    // and fall back to the strategy when none exists.
                    if (product.IsInlineProduct())
                    {
                        region.Log("Wyszukiwanie powiązanego towaru dla pozycji (inline)");
                        powiazanyTowar = options.ProductMatchStrategy.FindInlineProductAssociation(new InlineProductAssociationFilter
                        {
                            StorageId = storageId,
                            Name = product.Name,
                            Ean = product.Ean,
                            Sku = product.Sku
                        });
                        region.Log($"Powiązany towar - {nameof(powiazanyTowar.IDMaterialu)}={powiazanyTowar?.IDMaterialu}");
                    }
                    else
                    {
                        region.Log("Wyszukiwanie powiązanego towaru dla pozycji");
                        powiazanyTowar = MaterialyHelper.FindAssociation(storageId, product.ProductId, product.VariantId);
                        region.Log($"Powiązany towar - {nameof(powiazanyTowar.IDMaterialu)}={powiazanyTowar?.IDMaterialu}");
                        if (powiazanyTowar == null)
                        {
                            powiazanyTowar = options.ProductMatchStrategy.FindInlineProductAssociation(new InlineProductAssociationFilter
                            {
                                StorageId = storageId,
                                Name = product.Name,
                                Ean = product.Ean,
                                Sku = product.Sku
                            });
                            region.Log($"Powiązany towar (inline) - {nameof(powiazanyTowar.IDMaterialu)}={powiazanyTowar?.IDMaterialu}");
                        }
                    }

                    // When the storage is not in the cached list, a name is built from the storage
                    // id with a BaseLinker suffix; GetOrAddMagazyn uses this name only when no
                    // warehouse was chosen.
                    var storageName = GetStorages(region).FirstOrDefault(x => x.Id == storageId)?.Name ?? $"{storageId} (BaseLinker)";
                    var magazyn = GetOrAddMagazyn(options.IdMagazynu, storageName, region);
                    region.Log($"Magazyn ID={magazyn.ID}");

                    var towar = MaterialyHelper.GetMaterial(powiazanyTowar?.IDMaterialu);
                    region.Log($"Towar ID={towar?.Id}");
                    // Throwing here aborts the whole order, so no line of it is saved.
                    if (towar == null && !ShouldImportAsService(product, options))
                        throw new ApplicationException($"Towar z zamówienia nie istnieje w magazynie, zamówienie zostanie pominięte ({options.ProductMatchStrategy.GetMatchMode()}=\"{options.ProductMatchStrategy.GetMatchValue(product)}\")");

                    var orderLine = new CPozycjaZamowieniaBL
                    {
                        NazwaTowaru = options.UseMaterialNameInsteadOfProductNameFromOrder && towar != null ? towar.Nazwa : product.Name,
                        IdMagazynu = magazyn.ID,
                        IdMaterialu = powiazanyTowar?.IDMaterialu
                    };
                    // A line counts as a product only when an association with a material id
                    // exists; otherwise it is stored as a non-product line.
                    orderLine.CzyTowar = powiazanyTowar != null && powiazanyTowar.IDMaterialu != null;
                    orderLine.Jednostka = "szt.";
                    orderLine.Ilosc = product.Quantity;
                    orderLine.VAT = MapVatRate(product.TaxRate);
                    orderLine.CenaBrutto = product.PriceBrutto;
                    orderLine.CenaBruttoPoRabacie = product.PriceBrutto;
                    orderLine.LiczOdCenBrutto = true;
                    orderLine.KodTowaru = towar?.OznaczenieKodowe;
                    orderLine.KodGTU = towar?.KodGTU;
                    orderLine.KodCN = towar?.KodCN;
                    orderLine.KodPKWiU = towar?.KodPKWiU;
                    // As for products, the two strategy types checked here always get the SKU on
                    // the line, regardless of UpdateSku.
                    if (options.UpdateSku || options.ProductMatchStrategy is SkuToCodeProductMatchStrategy || options.ProductMatchStrategy is SkuToSymbolProductMatchStrategy)
                    {
                        region.Log("Aktualizacja SKU");
                        options.ProductMatchStrategy.SetSku(product.Sku, orderLine);
                    }
                    zamowienie.Pozycje.Add(orderLine);
                }

                // Free delivery adds no line. A paid delivery becomes a one-piece non-product line
                // with warehouse 0 and a fixed VAT of 23.
                if (order.DeliveryPrice > 0)
                {
                    region.Log("Dodanie pozycji transportu");
                    zamowienie.Pozycje.Add(new CPozycjaZamowieniaBL
                    {
                        CenaBrutto = order.DeliveryPrice,
                        Ilosc = 1,
                        LiczOdCenBrutto = true,
                        IdMagazynu = 0,
                        Jednostka = "szt.",
                        CzyTowar = false,
                        NazwaTowaru = string.Format("Wysyłka: {0}", order.DeliveryMethod),
                        VAT = 23
                    });
                }

                // Totals are recalculated from the rebuilt lines before saving.
                zamowienie.Przelicz();
                ZamowienieBL.ZapiszZamowienie(zamowienie);
                region.Log($"Zakończono import zamówienia - order_id={order.OrderId}");
                return isNew ? ImportOperationType.Added : ImportOperationType.Updated;
            }
        }

        /// <summary>
        /// Creates an order stamped with the current user and time, with exchange rate 1.
        /// </summary>
        private static ZamowienieBL NewEmptyZamowienieBL()
        {
            var zamowienieBL = new ZamowienieBL();
            zamowienieBL.Dokument.DCDate = DateTime.Now;
            zamowienieBL.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            zamowienieBL.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            zamowienieBL.Dokument.WalutaKurs = 1;
            return zamowienieBL;
        }

        /// <summary>
        /// Splits the products of all orders into inline products, base products (VariantId empty
        /// or "0") and variants, and groups the last two by storage id. Each group is imported
        /// through the importer for its storage, with options derived from the order options, and
        /// counters and errors are summed. Groups whose storage is unknown are handled as inline
        /// products instead. The same product in several orders is passed once per occurrence.
        /// </summary>
        private ImportResult AddOrUpdateProducts(List<GetOrders_Order> orders, List<StanTowaru> stany, OrdersImportOptions options, IBLLogger l)
        {
            using (var report = l.Region("Import towarów z zamówień"))
            {
                var result = new ImportResult();
                var products = orders.SelectMany(o => o.Products).ToList();
                var inlineProducts = products.Where(x => x.IsInlineProduct()).ToList();
                var regularProducts = products.Where(x => !x.IsInlineProduct()).Where(x => string.IsNullOrEmpty(x.VariantId) || x.VariantId == "0").GroupBy(x => x.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode)).ToList();
                var variants = products.Where(x => !x.IsInlineProduct()).Where(x => !string.IsNullOrEmpty(x.VariantId) && x.VariantId != "0").GroupBy(x => x.CreateStorageIdOrWarehouseId(m_Ustawienia.NewStorageMode)).ToList();
                foreach (var productsFromStorage in regularProducts)
                {
                    var storage = GetStorages(report).FirstOrDefault(x => x.Id == productsFromStorage.Key);
                    // Products from an unknown storage cannot go through a storage importer, so
                    // they fall back to inline matching below.
                    if (storage == null)
                    {
                        report.Log($"Nie znaleziono magazynu {productsFromStorage.Key}");
                        inlineProducts.AddRange(productsFromStorage);
                        continue;
                    }
                    var options2 = CreateProductImportOptions(options, storage, report);
                    // don't ignore inline progress - show the progress
                    options2.OnMessageReported += args => options.OnMessageReported(args);
                    var productsResult = ImportProducts(productsFromStorage.ToList(), options2, stany, report);
                    // Each failing group overwrites result.Exception, so only the last failure is
                    // kept there, while all errors are added to the report.
                    if (!productsResult.Succeeded)
                        result.Exception = productsResult.Exception;
                    result.Report.AddedCounter += productsResult.Report.AddedCounter;
                    result.Report.UpdatedCounter += productsResult.Report.UpdatedCounter;
                    result.Report.DeletedCounter += productsResult.Report.DeletedCounter;
                    result.Report.Errors.AddRange(productsResult.Report.Errors);
                }
                foreach (var variantsFromStorage in variants)
                {
                    var storage = GetStorages(report).FirstOrDefault(x => x.Id == variantsFromStorage.Key);
                    if (storage == null)
                    {
                        report.Log($"Nie znaleziono magazynu {variantsFromStorage.Key}");
                        inlineProducts.AddRange(variantsFromStorage);
                        continue;
                    }
                    var options2 = CreateProductImportOptions(options, storage, report);
                    // don't ignore inline progress - show the progress
                    options2.OnMessageReported += args => options.OnMessageReported(args);
                    var variantsResult = ImportProductVariants(variantsFromStorage.ToList(), options2, stany, report);
                    if (!variantsResult.Succeeded)
                        result.Exception = variantsResult.Exception;
                    result.Report.AddedCounter += variantsResult.Report.AddedCounter;
                    result.Report.UpdatedCounter += variantsResult.Report.UpdatedCounter;
                    result.Report.DeletedCounter += variantsResult.Report.DeletedCounter;
                    result.Report.Errors.AddRange(variantsResult.Report.Errors);
                }
                foreach (var inlineProduct in inlineProducts)
                {
                    // Products that will be treated as services are skipped here; their order
                    // lines are built later without a product.
                    if (ShouldImportAsService(inlineProduct, options))
                        continue;

                    var inlineProductImportResult = ImportInlineProduct(inlineProduct, options, report);
                    if (!inlineProductImportResult.Succeeded)
                        result.Exception = inlineProductImportResult.Exception;

                    result.Add(inlineProductImportResult);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns true when an order product should not become a local product. In ImportAsService
        /// mode this happens when the strategy has no match value for it or finds no local match.
        /// In ImportAsProduct mode it happens only when there is no match value. All other cases,
        /// including Fail mode, return false. For example, in service mode a product whose value
        /// matches an existing product returns false and is imported normally.
        /// </summary>
        private bool ShouldImportAsService(GetOrders_Product inlineProduct, OrdersImportOptions options)
        {
            if (options.ImportNewProductsMode == ImportNewProductsMode.ImportAsService)
            {
                if (string.IsNullOrWhiteSpace(options.ProductMatchStrategy.GetMatchValue(inlineProduct)))
                    return true;

                if (!options.ProductMatchStrategy.MatchDalbenoProduct(new DalbenoProductMatchOptions
                {
                    Sku = inlineProduct.Sku,
                    Ean = inlineProduct.Ean,
                    Name = inlineProduct.Name
                }).IsMatch)
                    return true;
            }
            if (options.ImportNewProductsMode == ImportNewProductsMode.ImportAsProduct && string.IsNullOrWhiteSpace(options.ProductMatchStrategy.GetMatchValue(inlineProduct)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds product-import options for one storage. A chosen warehouse gives its id and
        /// cached name, and the name is null if the id is not in the cache. Without a chosen
        /// warehouse the id is −1 and the name comes from the storage list, or from the storage's
        /// own name with a BaseLinker suffix when it is not listed. New products are created only
        /// in ImportAsProduct mode.
        /// </summary>
        private ProductsImportOptions CreateProductImportOptions(OrdersImportOptions options, Storage storage, IBLLogger logger)
        {
            int idMagazynu;
            string nazwaMagazynu;
            if (options.IdMagazynu > 0)
            {
                idMagazynu = options.IdMagazynu;
                nazwaMagazynu = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == idMagazynu)?.Nazwa;
            }
            else
            {
                idMagazynu = -1;
                nazwaMagazynu = GetStorages(logger).FirstOrDefault(x => x.Id == storage.Id)?.Name;
                if (nazwaMagazynu == null)
                    nazwaMagazynu = $"{storage.Name} (BaseLinker)";
            }
            return new ProductsImportOptions(storage,
                                             options.ProductMatchStrategy,
                                             idMagazynu,
                                             nazwaMagazynu,
                                             options.UpdateNames,
                                             options.UpdateSalesPrices,
                                             options.UpdatePurchasePrices,
                                             options.UpdateSku,
                                             options.UpdateEan,
                                             options.UpdateWeight,
                                             options.ImportNewProductsMode == ImportNewProductsMode.ImportAsProduct,
                                             options.ImportCategories);
        }

        /// <summary>
        /// Sends base products to the importer matching the storage type, passing the shared stock
        /// list for PW documents.
        /// </summary>
        private ImportResult ImportProducts(List<GetOrders_Product> orderedProducts, ProductsImportOptions options, List<StanTowaru> stanyTowaru, IBLLogger logger)
        {
            return options.Storage.IsExternal
                ? CreateExternalStorageImporter(logger).ImportProducts(orderedProducts, options, stanyTowaru)
                : CreateInventoryImporter(logger).ImportProducts(orderedProducts, options, stanyTowaru);
        }

        /// <summary>
        /// Same dispatch as ImportProducts, but for variants.
        /// </summary>
        private ImportResult ImportProductVariants(List<GetOrders_Product> orderedProducts, ProductsImportOptions options, List<StanTowaru> stany, IBLLogger logger)
        {
            return options.Storage.IsExternal
                ? CreateExternalStorageImporter(logger).ImportProductVariants(orderedProducts, options, stany)
                : CreateInventoryImporter(logger).ImportProductVariants(orderedProducts, options, stany);
        }

        /// <summary>
        /// Finds the contractor for the order's invoice data by stored association, then by
        /// matching an existing contractor, and otherwise creates a new one. It overwrites address
        /// and contact fields from the order and saves. An association is added whenever none
        /// existed, including when an existing contractor was matched.
        /// </summary>
        private void AddOrUpdateCustomer(GetOrders_Order order, IBLLogger l)
        {
            using (var r = l.Region($"Import kontrahenta do zamówienia {order.OrderId}"))
            {
                var isNewCustomer = false;
                var u = BaseLinkerCustomer.FromOrderInvoice(order);
                var kontrahent = KontrahenciHelper.FindAssociation(u);
                if (kontrahent == null)
                {
                    r.Log("Nie znaleziono powiązania kontrahenta, wyszukiwanie kontrahenta wg NIP...");
                    isNewCustomer = true;
                    kontrahent = KontrahenciHelper.FindMatchingContractor(u);
                }
                if (kontrahent == null)
                {
                    r.Log("Nie znaleziono kontrahenta, zostanie dodany nowy.");
                    kontrahent = NewEmptyKontrahent();
                }
                else
                {
                    r.Log($"Znaleziono kontrahenta. ID_Kontrahenta={kontrahent.Dokument.Id}");
                }

                r.Log($"Mapowanie pól kontrahenta.");
                // Clearing the deleted flag reactivates a contractor that was deleted locally.
                kontrahent.Dokument.Usuniety = false;
                // The contractor name is the company name when present, else the full name, else
                // the user login.
                if (!string.IsNullOrWhiteSpace(u.Company))
                    kontrahent.Dokument.NazwaFirmy = u.Company;
                else if (!string.IsNullOrWhiteSpace(u.FullName))
                    kontrahent.Dokument.NazwaFirmy = u.FullName;
                else
                    kontrahent.Dokument.NazwaFirmy = u.UserLogin;
                kontrahent.Dokument.Email1 = u.Email;
                kontrahent.Dokument.Panstwo = u.Country;
                kontrahent.Dokument.Miejscowosc = u.City;
                kontrahent.Dokument.Kod = u.PostCode;
                kontrahent.Dokument.Ulica = u.Address;
                kontrahent.Dokument.Nip = u.Nip;
                kontrahent.Dokument.Telefon = u.Phone;
                kontrahent.Dokument.DMDate = DateTime.Now;
                kontrahent.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                kontrahent.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                kontrahent = Kontrahent.ZapiszKontrahenta(kontrahent);
                r.Log($"Zapisano dane kontrahenta. ID_Kontrahenta={kontrahent.Dokument.Id}");
                if (isNewCustomer)
                {
                    r.Log("Dodawanie powiązania kontrahenta.");
                    KontrahenciHelper.AddAssociation(kontrahent.Dokument.Id, u.Key);
                }

                r.Log($"Zakończono import kontrahenta z zamówienia {order.OrderId}.");
            }
        }

        /// <summary>
        /// Makes the local status table match BaseLinker's list. Statuses with an unknown
        /// BaseLinker id are added and saved one row at a time, and local statuses missing from the
        /// list are deleted.
        /// </summary>
        private void ImportOrderStatuses(GetOrderStatusListResponse statusList, IBLLogger logger)
        {
            using (logger.Region("Import statusów zamówień"))
            {
                using (var navBDSklepBLStatusyZamowien = new NavBDSklepBLStatusyZamowien())
                {
                    // This snapshot is taken before any additions, so statuses added below are
                    // never candidates for deletion in the second loop.
                    var statusyZamowien = navBDSklepBLStatusyZamowien.AllDataRows().Select(CStatusZamowieniaBL.UtworzDokument).ToList();
                    foreach (var status in statusList.Statuses)
                    {
                        if (!statusyZamowien.Any(x => x.BaseLinkerId == status.Id))
                        {
                            var newStatus = new CStatusZamowieniaBL();
                            newStatus.BaseLinkerId = status.Id;
                            newStatus.Nazwa = status.Name;
                            newStatus.NazwaDlaKlienta = status.NameForCustomer;
                            var r = navBDSklepBLStatusyZamowien.GetNewEmptyMainTableRow();
                            CStatusZamowieniaBL.WriteRow(newStatus, r);
                            navBDSklepBLStatusyZamowien.UpdateData();
                        }
                    }
                    foreach (var statusZamowienia in statusyZamowien)
                    {
                        if (!statusList.Statuses.Any(x => x.Id == statusZamowienia.BaseLinkerId))
                            navBDSklepBLStatusyZamowien.DeleteRow(statusZamowienia.ID.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a contractor with a fresh Guid, creation audit fields for the current user and
        /// no assigned employee (0).
        /// </summary>
        private Kontrahent NewEmptyKontrahent()
        {
            return new Kontrahent
            {
                Dokument =
                {
                    Guid = Guid.NewGuid(),
                    DCDate = DateTime.Now,
                    DCUserID = CCommonSettings.CurrentUserProfile.Id,
                    DCUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                    PrzydzielonyPracownik = 0
                }
            };
        }

        /// <summary>
        /// A chosen warehouse id must exist in the cache, since Single throws when it does not.
        /// Without one, the warehouse is matched by name among active warehouses, or created. A new
        /// warehouse gets full access for the current user, the rights are saved, and the cache is
        /// reloaded so later lines with the same name find it.
        /// </summary>
        private IMagazyn GetOrAddMagazyn(int idMagazynu, string nazwaMagazynu, IBLLogger logger)
        {
            IMagazyn magazyn;
            if (idMagazynu > 0)
            {
                magazyn = DatabaseCache.Cache.Magazyny.Single(x => x.ID == idMagazynu);
                logger.Log($"Znaleziono wybrany magazyn DALBENO. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
            }
            else {
                magazyn = DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.Nazwa == nazwaMagazynu && x.Aktywny);
                if (magazyn == null)
                {
                    var m = new Magazyn()
                    {
                        Dokument =
                        {
                            DataUtworzenia = DateTime.Now,
                            Aktywny = true,
                            Nazwa = nazwaMagazynu,
                            Opis = "Zaimportowany z BaseLinker"
                        }
                    };
                    magazyn = DatabaseLibraries.DatabaseObjectProvider.Magazyn.Magazyn.ZapiszMagazyn(m).Dokument;
                    logger.Log($"Nie dopasowano magazynu DALBENO wg nazwy magazynu BaseLinker, dodano nowy. ID_Magazynu={idMagazynu}, Nazwa=\"{nazwaMagazynu}\"");
                    // The current user is given full access to the new warehouse, and that is
                    // saved before the cache reload.
                    CCommonSettings.CurrentUserProfile.PluginAccessLevel[magazyn.Guid] = BaseClasses.Administracja.AccessLevel.Full;
                    DatabaseLibraries.DatabaseObjectProvider.AccessRights.UserAccesRights.ZapiszUprawnienia(CCommonSettings.CurrentUserProfile.Id, CCommonSettings.CurrentUserProfile.PluginAccessLevel);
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
        /// Reads journal events in pages starting after options.LastLogId. Each non-empty page
        /// moves the cursor to its highest LogId and records that value in import.OstatniLogId, so
        /// the saved record resumes after the last event read. An empty page or a locked token ends
        /// the loop. For example, LastLogId 500 and a page with ids 501–540 set OstatniLogId to
        /// 540, and the next request starts at 541.
        /// </summary>
        private List<GetJournalList_Log> GetJournalList(OrdersImportOptions options, CImportBaseLinker import, IBLLogger logger)
        {
            long lastLogId = options.LastLogId;
            var journalLogs = new List<GetJournalList_Log>();
            GetJournalListResponse journal;
            do
            {
                var parameters = new GetJournalListParameters()
                {
                    LastLogId = lastLogId + 1
                };
                journal = m_Orders.GetJournalList(parameters);
                logger.LogResponse(journal);
                if (BaseLinkerResponseHelper.Failed(journal))
                    throw BaseLinkerExceptions.MethodCallFailed(journal, parameters);

                if (journal.Logs.Any())
                {
                    logger.Log($"Znaleziono {journal.Logs.Count} zdarzeń do pobrania.");
                    import.OstatniLogId = journal.Logs.Max(x => x.LogId);
                }
                else
                {
                    logger.Log("Brak zdarzeń do pobrania.");
                }
                journalLogs.AddRange(journal.Logs);
                if (journal.Logs.Any())
                    lastLogId = journal.Logs.Max(x => x.LogId);
            } while (journal.Logs.Any() && !BaseLinkerTokenState.IsLocked);
            return journalLogs;
        }

        /// <summary>
        /// Maps −1 to 253; any other rate is cast to int, which drops the fraction, so 23 stays 23
        /// and 5.5 becomes 5.
        /// </summary>
        private static int MapVatRate(decimal vatRate)
        {
            return (vatRate == -1) ? 253 : (int)vatRate;
        }

        /// <summary>
        /// A new importer is built per call, sharing the settings and the given logger, so no
        /// importer state carries over between calls.
        /// </summary>
        private ExternalStorageImporter CreateExternalStorageImporter(IBLLogger logger)
        {
            return new ExternalStorageImporter(m_ExternalStorages, logger, m_Ustawienia);
        }

        private InventoryImporter CreateInventoryImporter(IBLLogger logger)
        {
            return new InventoryImporter(m_ProductCatalog, logger, m_Ustawienia);
        }
    }
}
