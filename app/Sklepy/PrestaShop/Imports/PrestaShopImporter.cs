/*
 * Pulls data from a PrestaShop shop through its API client and writes it into the local database
 * as order statuses, customers (Kontrahent), products and variants (CMaterial) and orders
 * (ZamowieniePS). Each public entry point builds a context object that prefetches the shop data
 * for a date window. It then imports each item through a private per-item method, which catches
 * its own exceptions and returns an ItemImportResult, and finishes by writing a CImportPrestaShop
 * row that describes the run. Materials created during a run record their shop stock in a shared
 * dictionary, and AddDokumentPW turns that dictionary into one stock receipt document.
 * ImportOrders depends on call order: statuses, customers and products are imported before the
 * orders that refer to them, and local orders missing from the shop are deleted last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Data;
using Dalbeno.PrestaShop.Client.ApiClient;
using BaseClasses.Database;
using Sklepy.PrestaShop;
using Sklepy.PrestaShop.Exports;
using Sklepy.PrestaShop.Helpers;
using Sklepy.PrestaShop.ProductsMatching;
using CommonClasses;
using Sklepy.PrestaShop.DataAccess;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.ImportyPrestaShop;

namespace Sklepy.PrestaShop.Imports
{
    /// <summary>
    /// Keeps no state between calls beyond the injected repositories, client and settings, so every
    /// import method rebuilds its working data from the shop on each run.
    /// </summary>
    internal class PrestaShopImporter
    {
        #region Fields

        /// <summary>
        /// Supplies the warehouse id, the entity id, the two price kind guids to fill and the
        /// optional fixed VAT rate used throughout the import.
        /// </summary>
        private readonly UstawieniaPrestaShop m_Settings;
        /// <summary>
        /// Shop web service client, used for id lists and tax lookups and handed to the context and
        /// matching factories.
        /// </summary>
        private readonly PrestaShopClient m_PrestaShop;
        /// <summary>
        /// Local shop orders, looked up by shop order id, saved and deleted by this class.
        /// </summary>
        private readonly ZamowieniePrestaShopRepository m_ZamowieniePrestaShopRepository;
        /// <summary>
        /// Customers, linked to shop customer ids through associations that are added when a
        /// customer is first linked.
        /// </summary>
        private readonly KontrahentRepository m_KontrahentRepository;
        /// <summary>
        /// Materials and their links to shop product ids and, for variants, combination ids.
        /// </summary>
        private readonly TowarRepository m_TowarRepository;
        private readonly PodmiotRepository m_PodmiotRepository;
        /// <summary>
        /// Maps shop order state ids to local status records, which ImportOrder resolves for each
        /// order.
        /// </summary>
        private readonly StatusyZamowienRepository m_StatusyZamowienRepository;

        #endregion

        /// <summary>
        /// Only stores the dependencies; nothing is fetched or checked until an import method runs.
        /// </summary>
        public PrestaShopImporter(PrestaShopClient prestaShop, ZamowieniePrestaShopRepository zamowieniePrestaShopRepository,
            KontrahentRepository kontrahentRepository, TowarRepository towarRepository, PodmiotRepository podmiotRepository,
            StatusyZamowienRepository statusyZamowienRepository, UstawieniaPrestaShop settings)
        {
            m_PrestaShop = prestaShop;
            m_ZamowieniePrestaShopRepository = zamowieniePrestaShopRepository;
            m_KontrahentRepository = kontrahentRepository;
            m_TowarRepository = towarRepository;
            m_PodmiotRepository = podmiotRepository;
            m_StatusyZamowienRepository = statusyZamowienRepository;
            m_Settings = settings;
        }

        /// <summary>
        /// Runs the full order import for the window in options. Everything sits in one try, so an
        /// exception outside the per-item methods stops the run where it is, leaves earlier writes
        /// in place and is returned in result.Exception instead of being thrown.
        /// </summary>
        public ImportResult ImportOrders(ImportOrdersOptions options)
        {
            var result = new ImportResult();
            try
            {
                // A missing bound falls back to a date far outside any realistic range, so a null
                // From or To leaves that side of the window effectively open.
                var dateFrom = options.From ?? new DateTime(1990, 1, 1);
                var dateTo = options.To ?? new DateTime(2100, 12, 31);

                // Run record for this import, stored with Typ 1. OstatniaDataModyfikacji starts at
                // the window start, and each order result is passed to Update on this record
                // further down.
                var import = new CImportPrestaShop
                {
                    DataImportu = DateTime.Now,
                    OstatniaDataModyfikacji = dateFrom,
                    Typ = 1,
                };

                // Ids of every order now in the shop, read before anything is imported so the
                // deletion step at the end can compare against them.
                var allOrderIds = m_PrestaShop.Orders.GetIdList()
                    .Select(id => id.Id).ToArray();

                // Snapshot of local orders taken before importing, so orders added during this run
                // are never candidates for deletion.
                var allExistingOrders = m_ZamowieniePrestaShopRepository.GetAllDocuments();

                // Prefetches the orders in the window plus the retry list, together with the
                // states, customers, products and combinations those orders refer to.
                var ordersContext = OrdersContext.Create(dateFrom, dateTo, options.OrdersToRetry, m_PrestaShop);

                // Pobierz nowe statusy zamówień i zaimportuj je w systemie Dalbeno
                foreach (var orderState in ordersContext.OrderStates)
                {
                    // The lookup by shop state id makes a rerun update the existing status record
                    // instead of adding a second one.
                    var statusZamowieniaPrestaShop = m_StatusyZamowienRepository.FindByIDOrderState((int)orderState.Id);
                    if (statusZamowieniaPrestaShop == null)
                    {
                        statusZamowieniaPrestaShop = new CStatusZamowieniaPS();
                        statusZamowieniaPrestaShop.IDOrderState = (int)orderState.Id;
                    }

                    // The colour is stored in upper case. The name takes the single language entry
                    // that the API returned.
                    statusZamowieniaPrestaShop.Kolor = orderState.Color.ToUpper();
                    statusZamowieniaPrestaShop.Nazwa = orderState.Name.Language.Text;
                    m_StatusyZamowienRepository.AddOrUpdate(statusZamowieniaPrestaShop);
                }

                // Statuses come first because ImportOrder resolves IDStatusuZamowienia from them.
                // Customers come next because ImportOrder finds the local customer by shop
                // customer id and writes the invoice data onto it.
                var customersContext = ordersContext.GetCustomersContext();
                var counter = 1;
                var total = customersContext.Customers.Count;
                foreach (var customer in customersContext.Customers)
                {
                    var importResult = ImportCustomer(customer, customersContext);
                    // Only failed customers enter the result here, added with false. Successful
                    // customers are neither counted nor folded into the run record in an order
                    // import.
                    if (!importResult.Succeeded)
                    {
                        result.Add(importResult, false);
                    }

                    // The progress callbacks are invoked without a null check, so each one must be
                    // set. An exception thrown here is caught by the outer catch and ends the run.
                    options.OnImportKontrahentaProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
                }

                // Products and combinations are imported before the orders because
                // BuildPozycjeZamowieniaPrestaShop needs a linked material for every order line.
                var productContext = ordersContext.GetProductsContext();
                var combinationsContext = ordersContext.GetCombinationsContext();
                // Maps a material id to its starting quantity. It is filled only when
                // ImportProduct or ImportCombination creates a brand-new material.
                var stanyDodajPW = new Dictionary<int, decimal>();

                counter = 1;
                // Products and combinations share one progress sequence. For example, 3 products
                // and 2 combinations report 1 to 5 out of 5.
                total = productContext.Products.Count + combinationsContext.Combinations.Count;
                // Only the matching, name, price and new-product flags are copied. ImportProduct
                // and ImportCombination read nothing else from this object.
                var importProductOptions = new ImportProductsOptions
                {
                    ProductMatching = options.ProductMatching,
                    UpdateNames = options.UpdateNames,
                    UpdateSalesPrices = options.UpdateSalesPrices,
                    UpdatePurchasePrices = options.UpdatePurchasePrices,
                    ImportNewProducts = options.ImportNewProducts
                };
                foreach (var product in productContext.Products)
                {
                    var importResult = ImportProduct(product, productContext, stanyDodajPW, importProductOptions);
                    if (!importResult.Succeeded)
                    {
                        result.Add(importResult, false);
                    }

                    options.OnImportTowaruProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
                }

                foreach (var combination in combinationsContext.Combinations)
                {
                    var importResult = ImportCombination(combination, combinationsContext, stanyDodajPW, importProductOptions);
                    if (!importResult.Succeeded)
                    {
                        result.Add(importResult, false);
                    }

                    options.OnImportTowaruProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
                }

                // Creates one receipt covering all materials created so far in this run, before
                // the orders are imported. It returns at once when no material was created.
                AddDokumentPW(stanyDodajPW);

                counter = 1;
                total = ordersContext.Orders.Count;
                // Unlike customers and products, every order result is recorded here, successes
                // included, and passed to Update on the run record.
                foreach(var order in ordersContext.Orders)
                {
                    var importResult = ImportOrder(order, ordersContext);
                    result.Add(importResult, true);
                    importResult.Update(import);
                    options.OnImportZamowieniaProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
                }

                // Usuń z systemu Dalbeno wszystkie zamówienia lub dokumenty, jeżeli zostały usunięte w PrestaShop.
                var documentsToDelete = allExistingOrders
                    .Where(zamowienie => allOrderIds.All(orderId => zamowienie.IDOrder != orderId))
                    .ToList();
                // Deletes each local order whose IDOrder matches no id in the shop list. A failure
                // on one order is logged in the report and does not stop the others.
                DeleteZamowienia(documentsToDelete, result.Report);

                // The run record is saved last, so a run that threw before this point leaves no
                // row behind.
                using (var databaseNavBDSklepPSImporty = new NavBDSklepPSImporty())
                {
                    // Adds a new empty row, fills it from the run record and commits it through
                    // UpdateData.
                    var newEmpty = databaseNavBDSklepPSImporty.GetNewEmptyMainTableRow();
                    CImportPrestaShop.WriteRow(import, newEmpty);
                    databaseNavBDSklepPSImporty.UpdateData();
                }
            }
            catch (Exception err)
            {
                result.Exception = err;
            }

            return result;
        }

        /// <summary>
        /// Imports customers changed in the window, plus the retry list, on their own and records
        /// the run with Typ 2. Unlike ImportOrders, every customer result, success included, is
        /// added to the result and folded into the run record.
        /// </summary>
        public ImportResult ImportCustomers(ImportCustomersOptions options)
        {
            var result = new ImportResult();
            try
            {
                var dateFrom = options.From ?? new DateTime(1990, 1, 1);
                var dateTo = options.To ?? new DateTime(2100, 12, 31);

                var import = new CImportPrestaShop
                {
                    DataImportu = DateTime.Now,
                    OstatniaDataModyfikacji = dateFrom,
                    Typ = 2,
                };

                // Prefetches the customers together with their addresses and countries, which
                // ImportCustomer reads through this context.
                var customersContext = CustomersContext.Create(dateFrom, dateTo, options.CustomersToRetry, m_PrestaShop);
                var counter = 1;
                var total = customersContext.Customers.Count;
                foreach (var customer in customersContext.Customers)
                {
                    var importResult = ImportCustomer(customer, customersContext);
                    result.Add(importResult, true);
                    importResult.Update(import);
                    options.OnImportKontrahentaProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
                }
                
                using (var databaseNavBDSklepPSImporty = new NavBDSklepPSImporty())
                {
                    var newEmpty = databaseNavBDSklepPSImporty.GetNewEmptyMainTableRow();
                    CImportPrestaShop.WriteRow(import, newEmpty);
                    databaseNavBDSklepPSImporty.UpdateData();
                }
            }
            catch (Exception err)
            {
                result.Exception = err;
            }

            return result;
        }

        /// <summary>
        /// Imports products and combinations changed in the window and drops links to shop products
        /// that no longer exist. It records two run rows: Typ 3 for products and Typ 4 for
        /// combinations.
        /// </summary>
        public ImportResult ImportProducts(ImportProductsOptions options)
        {
            var result = new ImportResult();

            try
            {
                var dateFrom = options.UpdatedFrom ?? new DateTime(1990, 1, 1);
                var dateTo = options.UpdatedTo ?? new DateTime(2100, 12, 31);

                var importCombinationsSql = new CImportPrestaShop
                {
                    DataImportu = DateTime.Now,
                    OstatniaDataModyfikacji = dateFrom,
                    Typ = 4,
                };
                var importProductsSql = new CImportPrestaShop
                {
                    DataImportu = DateTime.Now,
                    OstatniaDataModyfikacji = dateFrom,
                    Typ = 3,
                };

                // Builds both contexts in one call from the window and the two retry lists.
                var productsContextProvider = ProductsContextProvider.Create(m_PrestaShop,
                    dateFrom, dateTo, options.ProductsToRetry, options.CombinationsToRetry);
                var combinationsContext = productsContextProvider.Combinations;
                var productsContext = productsContextProvider.Products;
                var stanyDodajPW = new Dictionary<int, decimal>();

                // Full list of shop product ids, used only to find stale links; products outside
                // the date window still count as existing.
                var productIds = m_PrestaShop.Products.GetIdList()
                    .Select(p => (int)p.Id).ToList();

                // Deletes only the link, never the material. Each association whose IDProduct is
                // absent from the shop list is removed and counted in DeletedCounter.
                foreach (var productAssociation in m_TowarRepository.GetAllAssociations())
                {
                    if (!productIds.Contains(productAssociation.IDProduct))
                    {
                        m_TowarRepository.DeleteAssociation(productAssociation.ID.Value);
                        result.Report.DeletedCounter++;
                    }
                }

                // Combinations are imported before products. The products' progress counter starts
                // at the combination count so that it continues within the same total.
                var total = productsContext.Products.Count + combinationsContext.Combinations.Count;
                ImportCombinations(combinationsContext, stanyDodajPW, importCombinationsSql,
                    result, 1, total, options);
                // Calls the private overload that skips products in the Untranslatable state.
                ImportProducts(productsContext, stanyDodajPW, importProductsSql,
                    result, combinationsContext.Combinations.Count, total, options);

                using (var databaseNavBDSklepPSImporty = new NavBDSklepPSImporty())
                {
                    // Both rows end up with the later of the two OstatniaDataModyfikacji values,
                    // whatever each import's results set them to.
                    var lastModifiedDate = new[] { importCombinationsSql.OstatniaDataModyfikacji, importProductsSql.OstatniaDataModyfikacji, }.Max();

                    importCombinationsSql.OstatniaDataModyfikacji = lastModifiedDate;
                    importProductsSql.OstatniaDataModyfikacji = lastModifiedDate;

                    // Each row is added and committed separately through UpdateData.
                    var row1 = databaseNavBDSklepPSImporty.GetNewEmptyMainTableRow();
                    CImportPrestaShop.WriteRow(importCombinationsSql, row1);
                    databaseNavBDSklepPSImporty.UpdateData();

                    var row2 = databaseNavBDSklepPSImporty.GetNewEmptyMainTableRow();
                    CImportPrestaShop.WriteRow(importProductsSql, row2);
                    databaseNavBDSklepPSImporty.UpdateData();
                }

                // The receipt is written after the run rows. If it throws, those rows are already
                // saved and the exception goes into result.Exception.
                AddDokumentPW(stanyDodajPW);
            }
            catch (Exception err)
            {
                result.Exception = err;
            }

            return result;
        }

        /// <summary>
        /// Creates and saves one own-receipt document in the configured warehouse. It holds the
        /// starting quantities of materials created in this run and then triggers a stock level
        /// recalculation.
        /// </summary>
        private void AddDokumentPW(Dictionary<int, decimal> stany)
        {
            if (stany.Count == 0)
            {
                return;
            }

            // Loads every material by its id. The document counts from gross prices if any one of
            // these materials does.
            var materials = stany.Keys.Select(id => m_TowarRepository.GetMaterial(id)).ToList();
            var doc = new DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW();

            doc.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            doc.Dokument.Data = DateTime.Today;
            doc.Dokument.DataUtworzenia = DateTime.Now;
            doc.Dokument.Tytul = "Przyjęcie własne towarów przez opcję importu z PrestaShop";
            doc.Dokument.IDMagazynu = m_Settings.IdMagazynu;
            doc.Dokument.LiczOdCenBrutto = materials.Any(t => t.LiczOdCenBrutto);
            doc.Dokument.DCDate = DateTime.Now;
            doc.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            doc.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            doc.Dokument.DMDate = DateTime.Now;
            doc.Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            doc.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;

            // Each position copies the material's codes and its purchase prices. The discounted
            // prices equal the base prices because no discount is applied.
            foreach (var material in materials)
            {
                var ilosc = stany[material.Id];
                // Zero or negative starting stock produces no position. If every quantity is like
                // that, the document is still saved, with no positions.
                if (ilosc <= 0)
                {
                    continue;
                }

                var pozycja = new PozycjaPW();

                pozycja.IdMaterialu = material.Id;
                pozycja.Guid = GlobalHelper.GetNewGuidAsString();
                pozycja.NazwaTowaru = material.Nazwa;
                pozycja.Jednostka = material.Jednostka;
                pozycja.KodGTU = material.KodGTU;
                pozycja.KodPKWiU = material.KodPKWiU;
                pozycja.KodCN = material.KodCN;
                pozycja.KodTowaru = material.OznaczenieKodowe;
                pozycja.Format = material.Format;

                pozycja.Ilosc = ilosc;
                pozycja.CenaNetto = material.CenaZakupuNetto;
                pozycja.CenaNettoPoRabacie = material.CenaZakupuNetto;
                pozycja.CenaBrutto = material.CenaZakupuBrutto;
                pozycja.CenaBruttoPoRabacie = material.CenaZakupuBrutto;
                pozycja.VAT = material.CenaZakupuVat;

                pozycja.LiczOdCenBrutto = material.LiczOdCenBrutto;
                pozycja.DataUtworzenia = DateTime.Now;

                doc.Pozycje.Add(pozycja);
            }

            // Totals are computed before the save, and stock levels are recalculated only after
            // it.
            doc.PrzeliczDokument();
            DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW.Zapisz(doc);

            DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();
        }

        /// <summary>
        /// Deletes the given local orders one at a time. An error on one order is logged and added
        /// to report.Errors with its ID and message, and the loop carries on.
        /// </summary>
        private void DeleteZamowienia(List<CZamowieniePS> zamowienia, ImportReport report)
        {
            foreach (var zamowienie in zamowienia)
            {
                var zamowienieId = zamowienie.ID;
                try
                {
                    m_ZamowieniePrestaShopRepository.Delete(zamowienieId);
                    report.DeletedCounter++;
                }
                catch (Exception e)
                {
                    ErrorHelper.SaveErrorInformation(e);

                    var error = new ImportError();
                    error.Id = zamowienieId;
                    error.Message = $"Błąd przy usuwaniu zamówienia. ID={zamowienieId}: {e.Message}";
                    report.Errors.Add(error);
                }
            }
        }

        /// <summary>
        /// Imports every combination in the context. Each result is recorded with true, folded into
        /// the run record and reported as progress, counting up from counter out of total.
        /// </summary>
        private void ImportCombinations(CombinationsContext combinationsContext, Dictionary<int, decimal> stany,
            CImportPrestaShop importPrestaShop, ImportResult result, int counter, int total, ImportProductsOptions options)
        {
            foreach (var combination in combinationsContext.Combinations)
            {
                var importResult = ImportCombination(combination, combinationsContext, stany, options);
                result.Add(importResult, true);
                importResult.Update(importPrestaShop);
                options.OnImportTowaruProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
            }
        }

        /// <summary>
        /// Creates or updates the material for one shop combination and returns the outcome. Errors
        /// inside the try are caught, logged and returned in the result instead of being thrown.
        /// </summary>
        private ItemImportResult ImportCombination(CombinationModel combination, CombinationsContext combinationsContext,
            Dictionary<int, decimal> stany, ImportProductsOptions options)
        {
            CMaterial material = null;
            var isNewMaterial = false;
            var isNewAssociation = false;
            // The strategy is picked by options.ProductMatching. It is built outside the try, so
            // an exception here escapes to the caller.
            var productMatcher = ProductMatchingStrategy.CreateProductMatchingStrategy(
                options.ProductMatching, m_PrestaShop, m_TowarRepository);
            try
            {
                var name = combinationsContext.GetCombinationName(combination);

                // An existing link by product and combination id takes priority over any matching.
                material = m_TowarRepository.FindMaterialByPrestaShopId(
                    (int)combination.IdProduct,
                    (int)combination.Id
                    );

                // There is no link yet, so the item is reported as Added even when it matches an
                // existing material, because a new association will be created for it.
                if (material == null)
                {
                    isNewAssociation = true;

                    var matchResult = productMatcher.MatchDalbenoProduct(new MatchDalbenoProductOptions
                    {
                        Name = name,
                        Ean = combination.Ean13,
                        Reference = combination.Reference
                    });
                    if (matchResult.IsMatch)
                    {
                        material = matchResult.Material;

                        // A matched material that is already linked to a shop item is refused, so
                        // one material never gets a second association. The message names the
                        // field and value that matched.
                        if (m_TowarRepository.IsMaterialAssociated(material))
                        {
                            throw new ApplicationException("Towar jest już powiązany z produktem w sklepie: "
                                    + matchResult.NameOfFieldToMatch + "=\"" + matchResult.ValueOfFieldToMatch + "\"");
                        }
                    }
                    else
                    {
                        // No match was found, so a fresh material is built; this method does not
                        // read ImportNewProducts.
                        isNewMaterial = true;
                        material = NewEmptyTowar();
                    }
                }

                var product = combinationsContext.GetProduct(combination);

                // Names on existing materials are overwritten only when UpdateNames is set. The
                // fields below are refreshed on every import.
                if (isNewMaterial || options.UpdateNames)
                {
                    material.Nazwa = name;
                }
                material.Jednostka = "szt.";
                material.KodEAN = combination.Ean13;
                material.OpisHTML = product.DescriptionShort.Language.Text;
                material.Producent = product.ManufacturerName;
                // The variant's weight is added to the product's base weight; for example, 1.2 kg
                // plus 0.3 kg gives 1.5 kg.
                material.WagaKG = (decimal)product.Weight + (decimal)combination.Weight;
                material.SetReference(combination.Reference, productMatcher);

                // Price entries are found by the configured price kind guids. If a material lacks
                // one of those kinds, that price update and the markup step are skipped.
                var cenaSprzedazyTowaruModel = material.Ceny
                    .FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenySprzedazy);
                var cenaZakupuTowaruModel = material.Ceny
                    .FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenyZakupu);

                // With a fixed VAT rate, the sales price is derived from the shop gross price and
                // the purchase price from the wholesale net price, both at that rate.
                if (m_Settings.UseCustomVatRate)
                {
                    var vat = (int)m_Settings.CustomVatRate;
                    if (cenaSprzedazyTowaruModel != null && options.UpdateSalesPrices)
                    {
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                            0,
                            (decimal)combination.GrossPrice, vat, 0);

                        cenaSprzedazyTowaruModel.Netto = ceny.Netto;
                        cenaSprzedazyTowaruModel.Brutto = ceny.Brutto;
                        cenaSprzedazyTowaruModel.StawkaVat = vat;
                    }

                    if (cenaZakupuTowaruModel != null && options.UpdatePurchasePrices)
                    {
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                            (decimal)combination.WholesalePrice, 0, vat, 0);

                        cenaZakupuTowaruModel.Netto = ceny.Netto;
                        cenaZakupuTowaruModel.Brutto = ceny.Brutto;
                        cenaZakupuTowaruModel.StawkaVat = vat;
                    }
                }
                else
                {
                    // Otherwise the rate comes from the product's tax rule group for Poland. When
                    // no tax is found, StawkaVat keeps its earlier value.
                    var tax = m_PrestaShop.GetTax((uint)product.IdTaxRulesGroup, CountryIsoCode.Poland);

                    if (cenaSprzedazyTowaruModel != null && options.UpdateSalesPrices)
                    {
                        // Sales net and gross are copied as the shop reports them and are not
                        // recomputed.
                        cenaSprzedazyTowaruModel.Netto = (decimal)combination.NetPrice;
                        cenaSprzedazyTowaruModel.Brutto = (decimal)combination.GrossPrice;

                        if (tax != null)
                        {
                            cenaSprzedazyTowaruModel.StawkaVat = (int)(decimal)tax.Rate;
                        }
                    }

                    if (cenaZakupuTowaruModel != null && options.UpdatePurchasePrices)
                    {
                        if (tax != null)
                        {
                            cenaZakupuTowaruModel.StawkaVat = (int)(decimal)tax.Rate;
                        }

                        // Purchase gross is computed from the wholesale net price and whatever
                        // StawkaVat holds after the tax step above.
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                            (decimal)combination.WholesalePrice, 0, cenaZakupuTowaruModel.StawkaVat, 0);

                        cenaZakupuTowaruModel.Netto = ceny.Netto;
                        cenaZakupuTowaruModel.Brutto = ceny.Brutto;
                    }
                }

                // Markup and margin are recomputed only when both price entries exist.
                if (cenaZakupuTowaruModel != null && cenaSprzedazyTowaruModel != null)
                {
                    WyznaczNarzutMarzeDoSprzedazy(cenaSprzedazyTowaruModel, cenaZakupuTowaruModel);
                }

                // The material is saved before linking because the returned copy carries the id
                // that AddAssociation and the stock dictionary need.
                material = m_TowarRepository.AddOrUpdateMaterial(material);

                if (isNewAssociation)
                {
                    m_TowarRepository.AddAssociation(material.Id, (int)product.Id, (int)combination.Id);
                }

                // Stock is recorded only for materials created here; matched or linked materials
                // keep their existing stock. Dictionary.Add throws if this id is already present,
                // and that exception reaches the catch below after the material has been saved.
                if (isNewMaterial)
                {
                    var quantity = combinationsContext.CalculatePhysicalQuantity(combination);
                    stany.Add(material.Id, quantity);
                }

                // PrestaShopDateUpd is taken from the parent product.
                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = material?.Id,
                    PrestaShopId = (int)combination.Id,
                    PrestaShopDateUpd = (DateTime)product.DateUpd,
                };
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);

                // The failure result carries no PrestaShopDateUpd. DokumentId is filled only if a
                // material was found or built before the error.
                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Towar,
                    Exception = exception,
                    OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = material?.Id,
                    PrestaShopId = (int)combination.Id,
                };
            }
        }

        /// <summary>
        /// Imports the context's products, except those in the Untranslatable state. Every result
        /// is recorded and folded into the run record.
        /// </summary>
        private void ImportProducts(ProductsContext productsContext, Dictionary<int, decimal> stany, CImportPrestaShop importPrestaShop,
            ImportResult result, int counter, int total, ImportProductsOptions options)
        {
            foreach (var product in productsContext.Products.Where(x => x.State != ProductState.Untranslatable))
            {
                var importResult = ImportProduct(product, productsContext, stany, options);
                result.Add(importResult, true);
                importResult.Update(importPrestaShop);
                options.OnImportTowaruProcessed.Invoke(new ItemProcessedEventArgs() { Current = counter++, Total = total });
            }
        }

        /// <summary>
        /// Creates or updates the material for one simple shop product. Like ImportCombination, it
        /// catches, logs and returns every error that occurs inside the try.
        /// </summary>
        private ItemImportResult ImportProduct(ProductModel product, ProductsContext productsContext, Dictionary<int, decimal> stany,
            ImportProductsOptions options)
        {
            CMaterial material = null;
            var isNewMaterial = false;
            var isNewAssociation = false;
            var productMatcher = ProductMatchingStrategy.CreateProductMatchingStrategy(
                options.ProductMatching, m_PrestaShop, m_TowarRepository);
            try
            {
                var name = product.Name.Language.Text;

                // The lookup uses the product id alone, with no combination id.
                material = m_TowarRepository.FindMaterialByPrestaShopId((int)product.Id);

                if (material == null)
                {
                    var matchResult = productMatcher.MatchDalbenoProduct(new MatchDalbenoProductOptions
                    {
                        Name = name,
                        Ean = product.Ean13,
                        Reference = product.Reference
                    });
                    if (matchResult.IsMatch)
                    {
                        material = matchResult.Material;

                        if (m_TowarRepository.IsMaterialAssociated(material))
                        {
                            throw new ApplicationException("Towar jest już powiązany z produktem w sklepie: "
                                    + matchResult.NameOfFieldToMatch + "=\"" + matchResult.ValueOfFieldToMatch + "\"");
                        }
                    }
                    else
                    {
                        isNewMaterial = true;
                        // When new products are not wanted, an unmatched product fails with an
                        // error that names the field and value tried. isNewAssociation is still
                        // false at that point, so the item reports as Updated.
                        if (!options.ImportNewProducts)
                        {
                            throw new ApplicationException("Towar nie istnieje i zostanie pominięty w imporcie: "
                                + matchResult.NameOfFieldToMatch + "=\"" + matchResult.ValueOfFieldToMatch + "\"");
                        }
                        material = NewEmptyTowar();
                    }

                    // This is set only after matching succeeds or a new material is built, so a
                    // product rejected above is not reported as Added.
                    isNewAssociation = true;
                }

                if (isNewMaterial || options.UpdateNames)
                {
                    material.Nazwa = name;
                }
                material.Jednostka = "szt.";
                material.KodEAN = product.Ean13;
                material.OpisHTML = product.DescriptionShort.Language.Text;
                material.Producent = product.ManufacturerName;
                // The weight comes from the product alone.
                material.WagaKG = (decimal)product.Weight;
                // Unlike combinations, the reference is written through the strategy's own
                // SetReference.
                productMatcher.SetReference(material, product.Reference);
                
                var cenaSprzedazyTowaruModel = material.Ceny
                    .FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenySprzedazy);
                var cenaZakupuTowaruModel = material.Ceny
                    .FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenyZakupu);

                if (m_Settings.UseCustomVatRate)
                {
                    var vat = (int)m_Settings.CustomVatRate;
                    if (cenaSprzedazyTowaruModel != null && options.UpdateSalesPrices)
                    {
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                            0,
                            (decimal)product.GrossPrice, vat, 0);

                        cenaSprzedazyTowaruModel.Netto = ceny.Netto;
                        cenaSprzedazyTowaruModel.Brutto = ceny.Brutto;
                        cenaSprzedazyTowaruModel.StawkaVat = vat;
                    }

                    if (cenaZakupuTowaruModel != null && options.UpdatePurchasePrices)
                    {
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                            (decimal)product.WholesalePrice, 0, vat, 0);

                        cenaZakupuTowaruModel.Netto = ceny.Netto;
                        cenaZakupuTowaruModel.Brutto = ceny.Brutto;
                        cenaZakupuTowaruModel.StawkaVat = vat;
                    }
                }
                else
                {
                    // Looks up the product's tax rule group for Poland. If no tax is found, each
                    // price keeps its earlier StawkaVat and is still recomputed with it.
                    var tax = m_PrestaShop.GetTax((uint)product.IdTaxRulesGroup, CountryIsoCode.Poland);

                    if (cenaSprzedazyTowaruModel != null && options.UpdateSalesPrices)
                    {
                        if (tax != null)
                        {
                            cenaSprzedazyTowaruModel.StawkaVat = (int)(decimal)tax.Rate;
                        }

                        // Sales net is derived from the shop gross price at the rate in effect,
                        // whereas the combination import copies both values.
                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                            0,
                            (decimal)product.GrossPrice, cenaSprzedazyTowaruModel.StawkaVat, 0);

                        cenaSprzedazyTowaruModel.Netto = ceny.Netto;
                        cenaSprzedazyTowaruModel.Brutto = ceny.Brutto;
                    }

                    if (cenaZakupuTowaruModel != null && options.UpdatePurchasePrices)
                    {
                        if (tax != null)
                        {
                            cenaZakupuTowaruModel.StawkaVat = (int)(decimal)tax.Rate;
                        }

                        var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto,
                            (decimal)product.WholesalePrice, 0, cenaZakupuTowaruModel.StawkaVat, 0);

                        cenaZakupuTowaruModel.Netto = ceny.Netto;
                        cenaZakupuTowaruModel.Brutto = ceny.Brutto;
                    }
                }

                if (cenaZakupuTowaruModel != null && cenaSprzedazyTowaruModel != null)
                {
                    WyznaczNarzutMarzeDoSprzedazy(cenaSprzedazyTowaruModel, cenaZakupuTowaruModel);
                }

                // The material is saved first so its id is available for linking and for the stock
                // entry.
                material = m_TowarRepository.AddOrUpdateMaterial(material);

                if (isNewAssociation)
                {
                    m_TowarRepository.AddAssociation(material.Id, (int)product.Id);
                }

                if (isNewMaterial)
                {
                    // The starting stock for the new material is read through the product context.
                    var quantity = productsContext.CalculatePhysicalQuantity(product);
                    stany.Add(material.Id, quantity);
                }

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Towar,
                    OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = material?.Id,
                    PrestaShopId = (int)product.Id,
                    PrestaShopDateUpd = (DateTime)product.DateUpd,
                };
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Towar,
                    Exception = exception,
                    OperationType = isNewAssociation ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = material?.Id,
                    PrestaShopId = (int)product.Id,
                };
            }
        }

        /// <summary>
        /// Builds an unsaved material with one price entry for each price kind defined in the
        /// database, so the import methods can find the configured kinds. Id and IdDostawcy start
        /// at -1, the group is Guid.Empty, and prices count from gross.
        /// </summary>
        private CMaterial NewEmptyTowar()
        {
            var towar = new CMaterial();
            foreach (var rodzajCenyModel in DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen())
                towar.Ceny.Add(new CenaTowaru(rodzajCenyModel));

            towar.SzablonID = BaseClasses.CCommonSettings.DomyslnySzablonET;
            towar.Dostepny = true;
            towar.AktualizujCeneSprzedazy = true;
            towar.GrupaGUID = Guid.Empty.ToString("N");
            towar.Guid = GlobalHelper.GetNewGuidAsString();
            towar.IdDostawcy = -1;
            towar.Id = -1;
            towar.LiczOdCenBrutto = true;
            return towar;
        }

        /// <summary>
        /// Creates or updates the local customer for one shop customer from that customer's latest
        /// address. Errors are caught, logged and returned in the result.
        /// </summary>
        private ItemImportResult ImportCustomer(CustomerModel customer, CustomersContext customersContext)
        {
            Kontrahent kontrahent = null;

            var isNewMaterial = false;
            try
            {
                // An existing link by shop customer id is used first.
                kontrahent = m_KontrahentRepository.FindByIDCustomer((int)customer.Id);

                var latestAddress = customersContext.GetLatestAddress(customer);
                var country = customersContext.GetCountry(latestAddress);

                if (kontrahent == null)
                {
                    isNewMaterial = true;
                    // With no link, an existing customer with the same VAT number from the latest
                    // address is reused if one is found. The association is still added below, so
                    // the item reports Added. A null address passes null as the VAT number.
                    kontrahent = m_KontrahentRepository.FindMatchingCustomer(latestAddress?.VatNumber);
                }

                if (kontrahent == null)
                {
                    // Neither a link nor a VAT match was found, so a new customer is built.
                    kontrahent = NewEmptyKontrahent();
                }

                MapToKontrahent(customer, latestAddress, country, kontrahent);

                // The saved copy is used from here on because it carries the id the association
                // needs.
                kontrahent = m_KontrahentRepository.AddOrUpdate(kontrahent);

                if (isNewMaterial)
                {
                    m_KontrahentRepository.AddAssociation(kontrahent.Dokument.Id, (int)customer.Id);
                }

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Kontrahent,
                    OperationType = isNewMaterial ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = kontrahent?.Dokument.Id,
                    PrestaShopId = (int)customer.Id,
                    PrestaShopDateUpd = (DateTime)customer.DateUpd,
                };
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.Kontrahent,
                    Exception = exception,
                    OperationType = isNewMaterial ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = kontrahent?.Dokument.Id,
                    PrestaShopId = (int)customer.Id,
                };
            }
        }

        /// <summary>
        /// Copies customer and address data onto the local customer and stamps the modifying user
        /// and time; address and country must not be null. The record is marked deleted when the
        /// shop customer is inactive or deleted.
        /// </summary>
        private static void MapToKontrahent(CustomerModel customer, AddressModel address, CountryModel country, Kontrahent kontrahent)
        {
            kontrahent.Dokument.Usuniety = !(bool)customer.Active || (bool)customer.Deleted;
            // Without a company name, the display name becomes the first and last name joined by a
            // space.
            kontrahent.Dokument.NazwaFirmy = string.IsNullOrWhiteSpace(address.Company)
                    ? $"{address.Firstname} {address.Lastname}"
                    : address.Company;
            kontrahent.Dokument.Email1 = customer.Email;
            kontrahent.Dokument.Imie = address.Firstname;
            kontrahent.Dokument.Nazwisko = address.Lastname;
            kontrahent.Dokument.Opis = customer.Note;
            kontrahent.Dokument.StronaWWW = customer.Website;
            kontrahent.Dokument.Miejscowosc = address.City;
            kontrahent.Dokument.Kod = address.Postcode;
            // Both street lines are joined by a space and trimmed, so an empty second line leaves
            // no trailing space.
            kontrahent.Dokument.Ulica = string.Join(" ", address.Address1, address.Address2).Trim();
            kontrahent.Dokument.Nip = address.VatNumber;
            kontrahent.Dokument.Telefon = address.Phone;
            kontrahent.Dokument.TelefonKomorkowy = address.PhoneMobile;
            kontrahent.Dokument.Panstwo = country.Name.Language.Text;
            kontrahent.Dokument.DMDate = DateTime.Now;
            kontrahent.Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            kontrahent.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
        }

        /// <summary>
        /// New unsaved customer with a fresh guid, a creation stamp from the current user and
        /// assigned employee 0.
        /// </summary>
        private Kontrahent NewEmptyKontrahent()
        {
            var kontrahent = new Kontrahent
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
            return kontrahent;
        }

        /// <summary>
        /// Creates or updates the local order for one shop order. It rebuilds all lines, copies
        /// totals, dates, seller and buyer data, and decides stock reservation. Errors are caught,
        /// logged and returned.
        /// </summary>
        private ItemImportResult ImportOrder(OrderModel order, OrdersContext ordersContext)
        {
            ZamowieniePS zamowieniePs = null;
            var isNewDocument = false;

            try
            {
                zamowieniePs = m_ZamowieniePrestaShopRepository.FindByOrderId((int)order.Id);
                if (zamowieniePs == null)
                {
                    zamowieniePs = NewEmptyZamowieniePrestaShop();
                    isNewDocument = true;
                }

                // A whole-order discount fails the order. This check runs before the lines are
                // cleared, so nothing is changed locally.
                if ((decimal)order.TotalDiscounts > 0)
                {
                    throw new NotSupportedException("Nie można zaimportować zamówienia z rabatem do całości zamówienia. Zastosuj rabat do pozycji pozycji cenowych zamówienia.");
                }

                // Lines are rebuilt from scratch on each import, so any local line changes on an
                // imported order are replaced.
                zamowieniePs.Pozycje.Clear();
                var pozycje = BuildPozycjeZamowieniaPrestaShop(order, ordersContext);
                zamowieniePs.Pozycje.AddRange(pozycje);

                // Seller data comes from the configured entity, IdPodmiotu.
                var podmiot = m_PodmiotRepository.Get(m_Settings.IdPodmiotu);

                zamowieniePs.Dokument.IDOrder = (int)order.Id;
                zamowieniePs.Dokument.NrReferencyjny = order.Reference;

                zamowieniePs.Dokument.IDPodmiotu = podmiot.ID;
                zamowieniePs.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
                zamowieniePs.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
                zamowieniePs.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;

                // The creation, issue and sale dates all take the shop order's add date.
                zamowieniePs.Dokument.DataUtworzenia = (DateTime)order.DateAdd;
                zamowieniePs.Dokument.DataWystawienia = (DateTime)order.DateAdd;
                zamowieniePs.Dokument.DataSprzedazy = (DateTime)order.DateAdd;

                // Net and gross values are the shop's paid totals. Zaplacono is the amount
                // actually paid, as the shop reports it.
                zamowieniePs.Dokument.WartoscNetto = (decimal)order.TotalPaidTaxExcl;
                zamowieniePs.Dokument.WartoscBrutto = (decimal)order.TotalPaidTaxIncl;
                zamowieniePs.Dokument.Zaplacono = (decimal)order.TotalPaidReal;

                zamowieniePs.Dokument.LiczOdCenBrutto = true;

                zamowieniePs.Dokument.SposobZaplaty = order.Payment;
                // An empty delivery date or the zero date string means the order has not shipped.
                // Any other value is parsed with the invariant culture, and an unparsable value
                // fails the order.
                if (string.IsNullOrWhiteSpace(order.DeliveryDate) || order.DeliveryDate == "0000-00-00 00:00:00")
                {
                    zamowieniePs.Dokument.DataWysylki = null;
                }
                else
                {
                    zamowieniePs.Dokument.DataWysylki = DateTime.Parse(order.DeliveryDate, CultureInfo.InvariantCulture);
                }

                var carrier = ordersContext.GetCarrier(order);
                if (carrier != null)
                {
                    zamowieniePs.Dokument.SposobDostawy = carrier.Name;
                }

                // Resolves the status imported earlier in ImportOrders. An unknown state leaves
                // IDStatusuZamowienia null.
                zamowieniePs.Dokument.IDStatusuZamowienia = m_StatusyZamowienRepository.FindByIDOrderState((int)order.CurrentState)?.ID;

                // Buyer data comes from the invoice address rather than the latest address used by
                // ImportCustomer. It is written back to the customer record before the order
                // refers to it.
                var customer = ordersContext.GetCustomer(order);
                var address = ordersContext.GetInvoiceAddress(order);
                var country = ordersContext.GetCountry(address);

                // Relies on the customer having been imported and linked earlier in the same run.
                var kontrahent = m_KontrahentRepository.FindByIDCustomer((int)customer.Id);
                MapToKontrahent(customer, address, country, kontrahent);
                m_KontrahentRepository.AddOrUpdate(kontrahent);

                zamowieniePs.Dokument.IDKontrahenta = kontrahent.Dokument.Id;
                zamowieniePs.Dokument.NabywcaAdres = kontrahent.Dokument.DoDrukuAdres;
                zamowieniePs.Dokument.NabywcaNIP = kontrahent.Dokument.DoDrukuNip;
                zamowieniePs.Dokument.NabywcaNazwa = kontrahent.Dokument.DoDrukuNazwa;
                zamowieniePs.Dokument.DMDate = DateTime.Now;
                zamowieniePs.Dokument.DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                zamowieniePs.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
                // The currency is always PLN at a rate of 1.
                zamowieniePs.Dokument.WalutaSymbol = "PLN";
                zamowieniePs.Dokument.WalutaKurs = 1;

                // Reservation is decided here only when it was not set by hand. Stock is reserved
                // unless the current state is 6 or a delivery date is known; for example, state 2
                // with no delivery date gives true.
                if (!zamowieniePs.Dokument.RezerwacjaTowaruUstawRecznie)
                {
                    bool isZrealizowane = order.CurrentState == 6;
                    bool isDotyczyWydaniaMagazynowego = zamowieniePs.Dokument.DataWysylki != null;
                    zamowieniePs.Dokument.RezerwacjaTowaru = !isZrealizowane && !isDotyczyWydaniaMagazynowego;
                }

                // Saving returns the stored order, whose Dokument.ID goes into the result.
                zamowieniePs = m_ZamowieniePrestaShopRepository.AddOrUpdate(zamowieniePs);

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.ZamowieniePrestaShop,
                    OperationType = isNewDocument ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = zamowieniePs?.Dokument.ID,
                    PrestaShopId = (int)order.Id,
                    PrestaShopDateUpd = (DateTime)order.DateUpd,
                };
            }
            catch (Exception exception)
            {
                ErrorHelper.SaveErrorInformation(exception);

                return new ItemImportResult()
                {
                    ImportedItemType = ImportedItemType.ZamowieniePrestaShop,
                    Exception = exception,
                    OperationType = isNewDocument ? ImportOperationType.Added : ImportOperationType.Updated,
                    DokumentId = zamowieniePs?.Dokument.ID,
                    PrestaShopId = (int)order.Id,
                };
            }
        }

        /// <summary>
        /// New unsaved order stamped with the current user and time.
        /// </summary>
        private ZamowieniePS NewEmptyZamowieniePrestaShop()
        {
            var zamowieniePs = new ZamowieniePS();
            zamowieniePs.Dokument.DCDate = DateTime.Now;
            zamowieniePs.Dokument.DCUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
            zamowieniePs.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
            return zamowieniePs;
        }

        /// <summary>
        /// Turns the order's detail lines into positions linked to local materials, then adds one
        /// shipping position when the order has a carrier. A missing variant or product aborts the
        /// whole order.
        /// </summary>
        private List<CPozycjaZamowieniaPS> BuildPozycjeZamowieniaPrestaShop(OrderModel order, OrdersContext orderContext)
        {
            var pozycje = new List<CPozycjaZamowieniaPS>();

            var orderDetails = orderContext.GetOrderDetails(order);
            foreach (var orderDetail in orderDetails)
            {
                var productId = (int)orderDetail.ProductId;
                var combinationId = (int?)orderDetail.ProductAttributeId;
                // A combination id of 0 means a simple product, so it becomes null and the lookups
                // below treat the line that way.
                if (combinationId.GetValueOrDefault() == 0) combinationId = null;

                var combination = orderContext.GetCombination(orderDetail);

                // A line that names a variant the context did not load fails the order.
                if (combinationId.HasValue && combination == null)
                {
                    throw new ApplicationException($"Nie znaleziono wariantu produktu w PrestaShop (ID_Combination={combinationId}).");
                }

                var product = orderContext.GetProduct(orderDetail, combination);
                if (product == null)
                {
                    throw new ApplicationException($"Nie znaleziono produktu w PrestaShop (ID_Product={productId}).");
                }

                // The material must already be linked by product id and, if present, combination
                // id. ImportOrders imports products and combinations first for this reason.
                var material = m_TowarRepository.FindMaterialByPrestaShopId(productId, combinationId);

                var pozycja = new CPozycjaZamowieniaPS();
                pozycja.IdMaterialu = material.Id;
                pozycja.IdOrderDetails = (int)orderDetail.Id;
                pozycja.IdMagazynu = m_Settings.IdMagazynu;
                pozycja.Jednostka = "szt.";
                pozycja.NazwaTowaru = orderDetail.ProductName;
                pozycja.CzyTowar = true;
                // The quantity is converted through int before it becomes a decimal.
                pozycja.Ilosc = (decimal)(int)orderDetail.ProductQuantity;
                pozycja.LiczOdCenBrutto = true;
                pozycja.KodTowaru = material.OznaczenieKodowe;

                // With a fixed VAT rate, net is derived from the unit gross price at that rate.
                // Otherwise net and gross are copied from the detail, and VAT comes from its tax
                // rule group for Poland, staying at its default when no tax is found.
                if (m_Settings.UseCustomVatRate)
                {
                    var vat = (int)m_Settings.CustomVatRate;
                    var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                            0,
                            (decimal)orderDetail.UnitPriceTaxIncl, vat, 0);
                    pozycja.CenaNetto = ceny.Netto;
                    pozycja.CenaBrutto = ceny.Brutto;
                    pozycja.VAT = vat;
                }
                else
                {
                    pozycja.CenaNetto = (decimal)orderDetail.UnitPriceTaxExcl;
                    pozycja.CenaBrutto = (decimal)orderDetail.UnitPriceTaxIncl;

                    var tax = m_PrestaShop.GetTax((uint)orderDetail.IdTaxRulesGroup, CountryIsoCode.Poland);
                    if (tax != null)
                    {
                        pozycja.VAT = (int)(decimal)tax.Rate;
                    }
                }

                pozycje.Add(pozycja);
            }

            // Shipping is added as a non-stock position with no material or warehouse, quantity 1,
            // priced at the order's shipping total.
            var carrier = orderContext.GetCarrier(order);
            if (carrier != null)
            {
                var pozycja = new CPozycjaZamowieniaPS();
                pozycja.IdMaterialu = null;
                pozycja.IdOrderDetails = 0;
                pozycja.IdMagazynu = 0;
                pozycja.Jednostka = "szt.";
                pozycja.NazwaTowaru = $"Wysyłka: {carrier.Name}";
                pozycja.CzyTowar = false;
                pozycja.Ilosc = 1;
                pozycja.LiczOdCenBrutto = true;

                if (m_Settings.UseCustomVatRate)
                {
                    var vat = (int)m_Settings.CustomVatRate;
                    var ceny = BaseClasses.PriceComputator.LicznikCen.PrzeliczCeny(
                            BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto,
                            0,
                            (decimal)order.TotalShippingTaxIncl, vat, 0);
                    pozycja.CenaNetto = ceny.Netto;
                    pozycja.CenaBrutto = ceny.Brutto;
                    pozycja.VAT = vat;
                }
                else
                {
                    pozycja.CenaNetto = (decimal)order.TotalShippingTaxExcl;
                    pozycja.CenaBrutto = (decimal)order.TotalShippingTaxIncl;

                    // Without a fixed rate, VAT is the carrier rate stored on the order, truncated
                    // to a whole number; for example, 8.5 gives 8.
                    pozycja.VAT = (int)(decimal)order.CarrierTaxRate;
                }

                pozycje.Add(pozycja);
            }

            return pozycje;
        }

        /// <summary>
        /// Computes the markup (Narzut) of the sales net price over the purchase net price, as a
        /// percent rounded to 4 places, and the margin (Marza) derived from it. Both values are
        /// written onto the sales price entry.
        /// </summary>
        private void WyznaczNarzutMarzeDoSprzedazy(CenaTowaru cenaTowaruSprzedaz, CenaTowaru cenaTowaruZakup)
        {
            // Both net prices are rounded to 2 places before any comparison or division.
            decimal cenaNetto = DataGettingHelper.ToDecimalRounded(cenaTowaruZakup.Netto, 0, 2);
            decimal cenaSprzedazyNetto = DataGettingHelper.ToDecimalRounded(cenaTowaruSprzedaz.Netto, 0, 2);
            // A zero or negative purchase price gives a markup of 0, which avoids dividing by
            // zero.
            if (cenaNetto > 0)
            {
                decimal narzut = 0;
                // Equal prices keep the markup at 0. Otherwise, for purchase 80 and sale 100:
                // (10000 - 8000) / 80 = 25, a markup of 25 percent.
                if (cenaSprzedazyNetto != cenaNetto)
                {
                    narzut = (BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(100 * cenaSprzedazyNetto, 2) - BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(100 * cenaNetto, 2)) / cenaNetto;
                    narzut = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(narzut, 4);
                }
                cenaTowaruSprzedaz.Narzut = narzut;
            }
            else
            {
                cenaTowaruSprzedaz.Narzut = 0;
            }

            // Margin is markup / (100 + markup) as a percent, so a markup of 25 gives 100 * 25 /
            // 125 = 20. A markup of -100 would divide by zero, so the margin is set to 0 in that
            // case.
            cenaTowaruSprzedaz.Marza = cenaTowaruSprzedaz.Narzut == -100
                ? 0
                : 100 * (cenaTowaruSprzedaz.Narzut / (100 + cenaTowaruSprzedaz.Narzut));
        }

    }
}
