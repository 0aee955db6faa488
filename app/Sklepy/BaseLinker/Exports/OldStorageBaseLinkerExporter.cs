/*
 * Pushes local product categories, products, variants and invoice PDFs to BaseLinker through a
 * warehouse client and an orders client, both built from the stored settings. ExportProducts
 * drives the product path: it loads each material's stored BaseLinker associations, then either
 * matches or adds unassociated materials, or updates associated ones. Updates are full-data for
 * storage ids starting with "bl_" and quantity-only otherwise. Categories are exported
 * recursively, parent first, and every product add or full update first makes sure its category
 * association exists by calling ExportCategory. Per-item outcomes are collected in an ExportResult
 * via ReportAdd and ReportUpdate, while ExportInvoicePdf finds or creates an order invoice and
 * attaches a PDF to it.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.Helpers;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.ProductMatching;
using Sklepy.BaseLinker.Throttling;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Sklepy.BaseLinker.Exports
{
    /// <summary>
    /// Apart from the settings, the only state is the two API clients created once in the
    /// constructor and reused by every call on the instance.
    /// </summary>
    public class OldStorageBaseLinkerExporter
    {
        /// <summary>
        /// Exports products for Old Storages (and BaseLinker storages)
        /// </summary>

        private readonly UstawieniaBaseLinker m_Ustawienia;

        /// <summary>
        /// Serves all category, product, variant and quantity requests in this class.
        /// </summary>
        private IWarehouse m_Warehouse;
        /// <summary>
        /// Used only by ExportInvoicePdf for the invoice, series and invoice-file calls.
        /// </summary>
        private IOrders    m_Orders;

        public OldStorageBaseLinkerExporter(UstawieniaBaseLinker ustawienia)
        {
            m_Ustawienia = ustawienia;

            // BaseLinkerOptions reads m_Ustawienia, so the assignment above must run first; both
            // clients are created from the same options object.
            var baseLinkerOptions = BaseLinkerOptions();
            m_Warehouse = BaseLinkerClientFactory.CreateWarehouseClient(baseLinkerOptions);
            m_Orders = BaseLinkerClientFactory.CreateOrdersClient(baseLinkerOptions);
        }

        /// <summary>
        /// Exports each category on its own, so one failing category does not stop the rest.
        /// Because ExportCategory also walks up to parents, an ancestor can be visited several
        /// times. The first visit stores its association, and every later visit takes the update
        /// branch and sends another update request. For example, a list holding A, its child B and
        /// grandchild C sends A once as an add and then twice more as updates.
        /// </summary>
        public ExportResult ExportCategories(List<CKategoriaTowaru> kategorie, string storageId, bool dopasujWgNazw)
        {
            var result = new ExportResult();                            

            foreach (var kategoria in kategorie)
            {
                try
                {
                    ExportCategory(kategoria, storageId, result);
                }
                catch (Exception e)
                {
                    // The failure is only logged; nothing is added to result, so a failed category
                    // simply does not appear in the counts.
                    ErrorHelper.SaveErrorInformation(e);
                }
            }

            return result;
        }

        /// <summary>
        /// Processes materials in list order and reports progress after each one. Exceptions from
        /// the match strategy or the category export inside AddProduct are not caught here and end
        /// the whole call.
        /// </summary>
        public ExportResult ExportProducts(List<BaseClasses.Database.CMaterial> towary, ExportProductsOptions options)
        {
            var storageId = options.Storage.Id;

            // For BaseLinker storages, every local category is pushed before any product, so
            // product category ids can be resolved. Per-category errors are swallowed inside
            // ExportCategories, so products are still attempted.
            if (IsBaseLinkerStorage(options))
            {
                var existingCategories = KategoriaTowaruHelper.DajWszystkieKategorie();
                ExportCategories(existingCategories, storageId, dopasujWgNazw: true);
            }

            // This is a new result, so the category counts from the call above are not part of
            // what this method returns. The ToDictionary below throws if two materials in towary
            // share an Id.
            var result = new ExportResult();

            // Fetch CPowiazanyMaterial for all products.
            //
            // Keyed by ID of CMaterial.
            var existingMaterialAssociations = towary.ToDictionary(x => x.Id, x => GetPowiazanieTowaru(x.Id, storageId));

            // Counts materials handled, not API calls made, so it matches towary.Count at the end.
            var processed = 0;

            // Export products
            foreach (var material in towary)
            {
                // With no stored association, the strategy decides whether an equivalent product
                // already sits in the storage; otherwise every stored association is updated
                // below.
                if (existingMaterialAssociations[material.Id].Count == 0)
                {                    
                    // The strategy gets the warehouse client so it can look the product up in
                    // BaseLinker itself.
                    var strategyResult = options.MatchStrategy.MatchBaseLinkerOldStorageProduct(new BaseLinkerOldStorageProductMatchOptions()
                    {
                        StorageId = storageId,
                        Warehouse = m_Warehouse,
                        Material = material,
                    });

                    // The warning is reported as an add with an error regardless of whether a
                    // match was found, so one material can yield two item results: the warning and
                    // the real add or update.
                    if (!string.IsNullOrEmpty(strategyResult.Warning))
                    {
                        var itemResult = new ItemExportResult()
                        {
                            Error = new ExportError()
                            {
                                DalbenoId = material.Id,
                                Message = strategyResult.Warning,
                            }
                        };

                        result.ReportAdd(itemResult);
                    }

                    // A match is linked locally first (product level, no variant) and then
                    // updated, instead of being created a second time in BaseLinker.
                    if (strategyResult.IsMatch)
                    {
                        // Match: product already exists in BaseLinker storage.
                        //
                        var powiazanie = MaterialyHelper.AddAssociation(material, storageId, strategyResult.BaseLinkerProductId, baseLinkerVariantId: null);

                        // Keeps the in-memory map in line with the association just stored.
                        existingMaterialAssociations[material.Id].Add(powiazanie);

                        // UpdateProduct picks a full data update or a quantity-only update from
                        // the storage id, so a matched product in a classic storage only gets its
                        // stock sent.
                        var itemResult = UpdateProduct(material, powiazanie, options);

                        result.ReportUpdate(itemResult);
                    }
                    else
                    {
                        // No match.
                        //
                        var itemResult = AddProduct(material, options);

                        // A failed add is reported as an add with an error, and no association is
                        // stored, so the next export tries to match this material again.
                        result.ReportAdd(itemResult);
                    }
                }
                else
                {
                    // A material can have several associations and each is sent and reported
                    // separately. For example, one with variant id "5" and one with an empty
                    // variant id lead to UpdateVariant and then UpdateProduct, giving two updates.
                    foreach (var powiazanie in existingMaterialAssociations[material.Id])
                    {
                        // A non-empty variant id marks the association as a variant of a
                        // BaseLinker product; null or empty means the product itself.
                        if (!string.IsNullOrEmpty(powiazanie.BaseLinkerVariantId))
                        {
                            var itemResult = UpdateVariant(material, powiazanie, options);
                            result.ReportUpdate(itemResult);
                        }
                        else
                        {
                            var itemResult = UpdateProduct(material, powiazanie, options);
                            result.ReportUpdate(itemResult);
                        }
                    }
                }

                processed++;
                // OnTowarProcessed is invoked directly, so it must be set. With three materials it
                // receives 1/3, 2/3 and 3/3.
                options.OnTowarProcessed.Invoke(new ItemProcessedEventArgs() { Current = processed, Total = towary.Count });
            }

            return result;
        }

        /// <summary>
        /// Decides which kind of storage the target is.
        /// </summary>
        private static bool IsBaseLinkerStorage(ExportProductsOptions options)
        {
            // A storage id such as "bl_1" is treated as a BaseLinker storage that gets full data
            // updates. Any other id is treated as a classic warehouse whose products only get
            // quantity updates.
            return options.Storage.Id.StartsWith("bl_");
        }

        /// <summary>
        /// Any exception, whether a failed API call or a missing invoice series, ends up in the
        /// returned ExportResult.Exception instead of propagating, so callers must check it.
        /// contentBase64 is sent with a "data:" prefix.
        /// </summary>
        public ExportResult ExportInvoicePdf(ZamowienieBL zamowienie, string contentBase64, string invoiceNumber)
        {
            //
            // Based on: https://api.baselinker.com/?do=guideInvoices
            //
            try
            {
                var result = new ExportResult();
                var orderId = zamowienie.Dokument.BaseLinkerId;

                // 1. Fetch the customer invoices for given order.

                var getParameters = new GetInvoicesParameters()
                {
                    OrderId = orderId,
                };

                // The order id comes from the local document's stored BaseLinker id.
                var invoices = m_Orders.GetInvoices(getParameters);

                if (invoices.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(invoices, getParameters);
                }

                // Only the first invoice is considered; any further invoices of the order are left
                // untouched.
                var invoice = invoices.Invoices.FirstOrDefault();

                int invoiceId;

                if (invoice == null)
                {
                    // 2a. If order has no invoice, find a series to create one.

                    var seriesResponse = m_Orders.GetSeries();

                    if (seriesResponse.Failed())
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(seriesResponse, null);
                    }

                    // First throws when no series has type "INVOICE"; the catch below returns that
                    // as the result's exception.
                    var seriesId = seriesResponse.Series.First(x => x.Type == "INVOICE").Id;

                    // 3a. Add a new invoice for the given order.

                    var addInvoiceParameters = new AddInvoiceParameters()
                    {
                        OrderId = orderId,
                        SeriesId = seriesId,
                    };

                    var addInvoiceResponse = m_Orders.AddInvoice(addInvoiceParameters);

                    if (addInvoiceResponse.Failed())
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(addInvoiceResponse, addInvoiceParameters);
                    }

                    // The new invoice's id is used for the file upload below, exactly as an
                    // existing invoice's id would be.
                    invoiceId = addInvoiceResponse.InvoiceId;
                }
                else
                {
                    // 2b. If order has an invoice, take the first one.

                    invoiceId = invoice.InvoiceId;
                }

                // 4. Add the PDF file to the invoice.

                var addOrderInvoiceFileParameters = new AddOrderInvoiceFileParameters()
                {
                    File = $"data:{contentBase64}",
                    InvoiceId = invoiceId,
                    ExternalInvoiceNumber = invoiceNumber,
                };

                // The local invoice number is sent as ExternalInvoiceNumber together with the
                // file.
                var addOrderInvoiceFileResponse = m_Orders.AddOrderInvoiceFile(addOrderInvoiceFileParameters);

                if (addOrderInvoiceFileResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(addOrderInvoiceFileResponse, addOrderInvoiceFileParameters);
                }

                // 5. Mark DokumentySkojarzenia record as exported.
                //
                ZamowieniaBLHelper.OznaczFakturaPrzeslanaDoBL(zamowienie.Dokument.ID);

                // The local record is marked only after the upload succeeded. If the marking
                // itself throws, the PDF is already attached but the result carries the exception.
                return result;
            }
            catch (Exception e)
            {
                return new ExportResult()
                {
                    Exception = e,
                };
            }
        }

        /// <summary>
        /// Builds client options from the API URL and key in the settings.
        /// </summary>
        private BaseLinkerOptions BaseLinkerOptions()
        {
            return new BaseLinkerOptions()
            {
                Uri = m_Ustawienia.ApiUrl,
                Token = m_Ustawienia.ApiKey,
                DeveloperId = "YOUR_DEVELOPER_ID"
            };
        }

        /// <summary>
        /// Returns the stored links between a local material and the given storage. A null row set
        /// becomes an empty list, so callers can test Count without a null check.
        /// </summary>
        private static List<CPowiazanyMaterial> GetPowiazanieTowaru(int idMaterialu, string storageId)
        {
            using (var navBDPowiazaneMaterialy = new NavBDSklepBLPowiazaneMaterialy())
            {
                var materialRows = navBDPowiazaneMaterialy.DajPowiazanyMaterial(idMaterialu, storageId);

                if (materialRows == null)
                {
                    return new List<CPowiazanyMaterial>();
                }

                return materialRows.Select(CPowiazanyMaterial.UtworzDokument).ToList();
            }
        }

        /// <summary>
        /// Ensures a local category and all its ancestors have BaseLinker counterparts for the
        /// storage, recursing to the parent before handling the category itself. Afterwards the
        /// category has a stored association, unless an exception was thrown.
        /// </summary>
        private void ExportCategory(CKategoriaTowaru kategoria, string storageId, ExportResult result)
        {
            // "0" is sent as the parent of root categories, i.e. those with an empty parent Guid.
            var parentId = "0";
            var categoryId = "0";

            // Ensure that the parent exists before adding a category

            if (kategoria.GuidRodzica != Guid.Empty)
            {
                // The parent is loaded from the database and exported recursively, so a
                // three-level chain resolves from the root downward before the child is sent.
                using (var navBDKategorieTowarow = new NavBDKategorieTowarow())
                {
                    var parentRow = navBDKategorieTowarow.DajKategorieTowaru(kategoria.GuidRodzica);
                    var parent = CKategoriaTowaru.UtworzDokument(parentRow);

                    ExportCategory(parent, storageId, result);

                    // Relies on the recursive call having stored the parent's association; its
                    // BaseLinker id becomes this category's parent id.
                    parentId = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(kategoria.GuidRodzica, storageId).BaseLinkerId;
                }
            }

            // Check category here

            var powiazanie = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(kategoria.Guid, storageId);

            // To improve readability

            var addedSuccesfully = false;
            // The two flags select one of three branches. Both true means create in BaseLinker,
            // only categoriesMatch means link to an existing BaseLinker category without a
            // request, and neither means update the already linked category.
            var categoriesMatch = false;

            // Create new category if it does not exist in database
            if (powiazanie == null)
            {
                // Check if a category exists in BaseLinker to map id

                var getCategoriesResponse = m_Warehouse.GetCategories(new GetCategoriesParameters() { StorageId = storageId });
                // All categories of the storage are fetched for every unlinked category, and
                // matched by full path rather than by name alone. Two categories with the same
                // name under different parents therefore do not collide.
                var baseLinkerCategory = CreateBaseLinkerCategories(getCategoriesResponse).FirstOrDefault(x => x.Path == kategoria.Sciezka);

                if (baseLinkerCategory == null)
                {
                    // CategoryId not found, let's create a new one

                    addedSuccesfully = true;
                    // A category missing from BaseLinker sets both flags, so the create branch
                    // runs.
                    categoriesMatch = true;
                }
                else
                {
                    // The category already exists in BaseLinker, so only the local link is stored
                    // below.
                    categoriesMatch = true;
                    // The existing BaseLinker id is reused instead of creating a duplicate.
                    categoryId = baseLinkerCategory.CategoryId;
                }
            }

            // Add new category
            if (addedSuccesfully)
            {
                // No CategoryId is set, so BaseLinker creates a new category under parentId.
                var addCategoryParameters = new AddCategoryParameters()
                {
                    StorageId = storageId,
                    Name = kategoria.Nazwa,
                    ParentId = parentId,
                };

                // A failed request throws, and no association is stored for this category.
                var addCategoryResponse = m_Warehouse.AddCategory(addCategoryParameters);

                if (addCategoryResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(addCategoryResponse, addCategoryParameters);
                }

                // The id assigned by BaseLinker is what later lookups of this category return.
                categoryId = addCategoryResponse.CategoryId;

                // Stores the link so later calls for this category take the update branch.
                KategorieTowarowHelper.AddAssociation(kategoria, storageId, categoryId, parentId);

                // An empty item result counts as a successful add.
                result.ReportAdd(new ItemExportResult());
            }
            // Add existing category to database and do not send request
            else if (categoriesMatch)
            {
                // Links the local category to the BaseLinker category found by path, with the
                // current parent id.
                KategorieTowarowHelper.AddAssociation(kategoria, storageId, categoryId, parentId);

                // A link to an existing category is counted as an add, the same as a real
                // creation.
                result.ReportAdd(new ItemExportResult());
            }
            // Update existing category
            else
            {
                // Reached only when an association already existed. Passing its BaseLinker id
                // makes the add call update that category's name and parent.
                var addCategoryParameters = new AddCategoryParameters()
                {
                    StorageId = storageId,
                    CategoryId = powiazanie.BaseLinkerId,        // Include id to update BaseLinker category
                    Name = kategoria.Nazwa,
                    ParentId = parentId,
                };

                var addCategoryResponse = m_Warehouse.AddCategory(addCategoryParameters);

                if (addCategoryResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(addCategoryResponse, addCategoryParameters);
                }

                // Counted as an update even if nothing actually changed.
                result.ReportUpdate(new ItemExportResult());
            }
        }
        
        /// <summary>
        /// Creates a new BaseLinker product for a material with no association and stores the link
        /// once it succeeds. Materials without a category get an error result and no request is
        /// made.
        /// </summary>
        private ItemExportResult AddProduct(CMaterial material, ExportProductsOptions options)
        {
            if (material.KategoriaTowaruGuid == Guid.Empty)
            {
                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas dodawania towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                    }
                };
            }

            // Check category here

            var powiazanie = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
            // The category lookup below can create categories; their counts go into a throwaway
            // result and are not reported.
            var storageId = options.Storage.Id;

            // If product category is not found in PowiazaneKategorieTowarow then create the category for this product and its ancestors

            if (powiazanie == null)
            {
                // Runs outside the try below, so a failure while creating the category chain
                // propagates to ExportProducts.
                using (var navBDKategorieTowarow = new NavBDKategorieTowarow())
                {
                    var material_kategoria = navBDKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                    var kategoria = CKategoriaTowaru.UtworzDokument(material_kategoria);

                    ExportCategory(kategoria, storageId, new ExportResult());

                    // Looks the association up again after ExportCategory has stored it.
                    powiazanie = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                }
            }

            // Prices are picked by the price kinds set in the settings. If a price kind is
            // missing, tax rate, gross price and wholesale net price all fall back to 0.
            var cenaSprzedazyTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
            var cenaZakupuTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);
            // With UpdateQuantities off, the product is created with quantity 0 instead of this
            // stock.
            var stanTowaru = DajStanTowaru(material, options.IdMagazynu);

            // Add new product here

            var addProductParameters = new AddProductParameters()
            {
                CategoryId = powiazanie.BaseLinkerId,
                Description = material.OpisHTML,
                Ean = material.KodEAN,
                ManName = material.Producent,
                Name = material.Nazwa,
                StorageId = storageId,
                Quantity = options.UpdateQuantities ? stanTowaru : 0,
                TaxRate = (decimal)(cenaSprzedazyTowaru?.StawkaVat ?? 0),
                PriceBrutto = cenaSprzedazyTowaru?.Brutto ?? decimal.Zero,
                Weight = material.WagaKG,
                PriceWholesaleNetto = cenaZakupuTowaru?.Netto ?? 0,
                Sku = material.OznaczenieKodowe,
            };

            // The stored image is embedded as a single data string instead of a URL.
            if (material.Obraz != null)
            {
                addProductParameters.Images = new List<string>() { $"data:{GetImageAsBase64String(material)}" };
            }
            
            try
            {
                var addProductResponse = m_Warehouse.AddProduct(addProductParameters);

                // Success is judged by the response Status string being exactly "SUCCESS".
                if (addProductResponse.Status != "SUCCESS")
                {
                    throw BaseLinkerExceptions.MethodCallFailed(addProductResponse, addProductParameters);
                }

                // Add association to bazaTowaryPowiazania
                var productId = addProductResponse.ProductId;
                // The association is written only after BaseLinker accepted the product, so a
                // failed add leaves the material unlinked.
                MaterialyHelper.AddAssociation(material, storageId, productId, baseLinkerVariantId: null);

                return new ItemExportResult();
            }
            catch (Exception e)
            {
                // The full exception goes to the error log, while the item result carries only its
                // message.
                ErrorHelper.SaveErrorInformation($"Błąd podczas dodawania towaru. ID={material.Id}: {e}.");

                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas dodawania towaru. ID={material.Id}: {e.Message}."
                    }
                };
            }
        }

        /// <summary>
        /// Returns the material's stock in one local warehouse, or 0 when no stock row exists for
        /// that warehouse id.
        /// </summary>
        private int DajStanTowaru(CMaterial material, int idMagazynu)
        {
            var stanyTowarow = DatabaseLibraries.Helpers.StanyMagazynu.DajStanTowaru(material.Id);
            var stanTowaru = stanyTowarow.FirstOrDefault(x => x.IDMagazynu == idMagazynu);

            if (stanTowaru == null)
            {
                return 0;
            }

            // The int cast drops any fractional part, so a fractional stock such as 2.7 is sent as
            // 2.
            return (int)stanTowaru.Stan;
        }

        /// <summary>
        /// Every exception from either update path is logged and turned into an error result, so
        /// one bad product does not stop ExportProducts.
        /// </summary>
        private ItemExportResult UpdateProduct(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            try
            {
                if (IsBaseLinkerStorage(options))
                {
                    // BaseLinker warehouse: do full data update.
                    //
                    return UpdateProductData(material, powiazanie, options);
                }
                else
                {
                    // Classic warehouse: we only need to update product quantity.
                    return UpdateProductQuantity(material, powiazanie, options);
                }                
            }
            catch (Exception e)
            {
                ErrorHelper.SaveErrorInformation($"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {e}.");

                // A BaseLinker product id that is not numeric leaves BaseLinkerId as 0 in the
                // error, e.g. "abc" gives 0.
                int.TryParse(powiazanie.BaseLinkerProductId, out var intBaseLinkerProductId);

                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message = $"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {e.Message}.",
                        BaseLinkerId = intBaseLinkerProductId,
                    }
                };
            }
        }

        /// <summary>
        /// Sends the current stock for one product without a variant. UpdateQuantities is not
        /// consulted here, so classic storages always get their stock.
        /// </summary>
        private ItemExportResult UpdateProductQuantity(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            var stanTowaru = DajStanTowaru(material, options.IdMagazynu);

            var updateProductsQuantityParameters = new UpdateProductsQuantityParameters()
            {
                StorageId = options.Storage.Id,
                Products = new List<UpdateProductsQuantity_Product>()
                {
                    new UpdateProductsQuantity_Product()
                    {
                        ProductId = powiazanie.BaseLinkerProductId,
                        Quantity = stanTowaru,
                    }
                }
            };

            // A single-item batch is sent; a failed response throws, and the throw is caught in
            // UpdateProduct.
            var updateProductsQuantityResponse = m_Warehouse.UpdateProductsQuantity(updateProductsQuantityParameters);

            if (updateProductsQuantityResponse.Failed())
            {
                throw BaseLinkerExceptions.MethodCallFailed(updateProductsQuantityResponse, updateProductsQuantityParameters);
            }

            return new ItemExportResult();
        }
        
        /// <summary>
        /// Rewrites a linked BaseLinker product. Fields switched off in options are filled from the
        /// product's current BaseLinker data, so resending it does not wipe them.
        /// </summary>
        private ItemExportResult UpdateProductData(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            if (material.KategoriaTowaruGuid == Guid.Empty)
            {
                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas aktualizacji towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                    }
                };
            }

            // Check category here

            var powiazanie_kategoria = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
            var storageId = options.Storage.Id;

            // If product category is not found in PowiazaneKategorieTowarow then create the category for this product and its ancestors

            if (powiazanie_kategoria == null)
            {
                using (var navBDKategorieTowarow = new NavBDKategorieTowarow())
                {
                    var material_kategoria = navBDKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                    var kategoria = CKategoriaTowaru.UtworzDokument(material_kategoria);

                    ExportCategory(kategoria, storageId, new ExportResult());

                    powiazanie_kategoria = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                }
            }

            // Current product data is fetched first so that the description, features, images and
            // any unchanged prices can be sent back as they are.
            var getProductsDataParameters = new GetProductsDataParameters()
            {
                StorageId = storageId,
                Products = new List<string>()
                {
                    powiazanie.BaseLinkerProductId
                }
            };

            var getProductsDataResponse = m_Warehouse.GetProductsData(getProductsDataParameters);

            if (getProductsDataResponse.Status != "SUCCESS")
            {
                throw BaseLinkerExceptions.MethodCallFailed(getProductsDataResponse, getProductsDataParameters);
            }

            // The response is indexed by the same product id that was requested.
            var productData = getProductsDataResponse.Products[powiazanie.BaseLinkerProductId];
            
            // Existing features are copied into the update so that they are sent back with the
            // product.
            var featuresData = productData.Features
                .Select(x => new AddProduct_Feature() { Name = x.Key, Value = x.Value })
                .ToList();

            // Price selection and fallbacks follow AddProduct, but here they apply only when the
            // matching update option is on.
            var cenaSprzedazyTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
            var cenaZakupuTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);
            var stanTowaru = DajStanTowaru(material, options.IdMagazynu);

            // Update product here

            var addProductParameters = new AddProductParameters()
            {
                StorageId = storageId,
                ProductId = powiazanie.BaseLinkerProductId,
                CategoryId = powiazanie_kategoria.BaseLinkerId,
                Name = options.UpdateNames ? material.Nazwa : productData.Name,
                Description = productData.Description,
                Ean = material.KodEAN,
                ManName = material.Producent,
                Quantity = options.UpdateQuantities ? stanTowaru : productData.Quantity,
                TaxRate = options.UpdateSalesPrices ? (decimal)(cenaSprzedazyTowaru?.StawkaVat ?? 0) : productData.TaxRate,
                PriceBrutto = options.UpdateSalesPrices ? cenaSprzedazyTowaru?.Brutto ?? decimal.Zero : productData.PriceBrutto,
                PriceWholesaleNetto = options.UpdatePurchasePrices ? cenaZakupuTowaru?.Netto ?? 0 : productData.PriceWholesaleNetto,
                Weight = material.WagaKG,
                Features = featuresData,
                Images = productData.Images,
            };

            // The SKU comes from the match strategy, whereas AddProduct sends OznaczenieKodowe
            // directly.
            var sku = options.MatchStrategy.GetSku(material);
            addProductParameters.Sku = sku;

            // If the product has an image we want to send it
            if (material.Obraz != null)
            {
                // Only the first image is replaced; further images stay. For example, [a, b]
                // becomes [new, b].
                if (addProductParameters.Images != null && addProductParameters.Images.Any())
                {
                    // replace existing image
                    addProductParameters.Images[0] = $"data:{GetImageAsBase64String(material)}";
                }
                else
                {
                    // add new image
                    addProductParameters.Images = new List<string>() { $"data:{GetImageAsBase64String(material)}" };
                }
            }

            // The same add call is used for updates, because ProductId is set in the parameters.
            var addProductResponse = m_Warehouse.AddProduct(addProductParameters);

            if (addProductResponse.Status != "SUCCESS")
            {
                throw BaseLinkerExceptions.MethodCallFailed(addProductResponse, addProductParameters);
            }

            return new ItemExportResult();
        }

        /// <summary>
        /// Same split and error handling as UpdateProduct, applied to an association that names a
        /// variant.
        /// </summary>
        private ItemExportResult UpdateVariant(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            try
            {
                if (IsBaseLinkerStorage(options))
                {
                    return UpdateVariantData(material, powiazanie, options);
                }
                else
                {
                    return UpdateVariantQuantity(material, powiazanie, options);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.SaveErrorInformation($"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {e}.");

                // A variant id that is not numeric, including one that made the calls inside fail,
                // is reported as BaseLinkerId 0.
                int.TryParse(powiazanie.BaseLinkerVariantId, out var intBaseLinkerVariantId);

                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message = $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {e.Message}.",
                        BaseLinkerId = intBaseLinkerVariantId,
                    }
                };
            }
        }
        
        /// <summary>
        /// Sends the current stock for one variant of a product. As in UpdateProductQuantity,
        /// UpdateQuantities is not consulted.
        /// </summary>
        private ItemExportResult UpdateVariantQuantity(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            var stanTowaru = DajStanTowaru(material, options.IdMagazynu);

            var updateProductsQuantityParameters = new UpdateProductsQuantityParameters()
            {
                StorageId = options.Storage.Id,
                Products = new List<UpdateProductsQuantity_Product>()
                {
                    new UpdateProductsQuantity_Product()
                    {
                        // int.Parse throws on a variant id that is not numeric; UpdateVariant
                        // catches it and reports an error.
                        ProductId = powiazanie.BaseLinkerProductId,
                        VariantId = int.Parse(powiazanie.BaseLinkerVariantId),
                        Quantity = stanTowaru,
                    }
                }
            };

            var updateProductsQuantityResponse = m_Warehouse.UpdateProductsQuantity(updateProductsQuantityParameters);

            if (updateProductsQuantityResponse.Failed())
            {
                throw BaseLinkerExceptions.MethodCallFailed(updateProductsQuantityResponse, updateProductsQuantityParameters);
            }

            return new ItemExportResult();
        }

        /// <summary>
        /// Updates the base product first and the variant second, splitting the local name into a
        /// product part and a variant part. If the base product update fails, the variant is left
        /// unchanged.
        /// </summary>
        private ItemExportResult UpdateVariantData(CMaterial material, CPowiazanyMaterial powiazanie, ExportProductsOptions options)
        {
            if (material.KategoriaTowaruGuid == Guid.Empty)
            {
                return new ItemExportResult()
                {
                    Error = new ExportError()
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                    }
                };
            }

            // Check category here

            var powiazanie_kategoria = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
            var storageId = options.Storage.Id;

            // If product category is not found in PowiazaneKategorieTowarow then create the category for this product and its ancestors

            if (powiazanie_kategoria == null)
            {
                using (var navBDKategorieTowarow = new NavBDKategorieTowarow())
                {
                    var material_kategoria = navBDKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                    var kategoria = CKategoriaTowaru.UtworzDokument(material_kategoria);

                    ExportCategory(kategoria, storageId, new ExportResult());

                    powiazanie_kategoria = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                }
            }

            // The parent product's data is fetched, since the variant's own name comes from the
            // product's variant list.
            var getProductsDataParameters = new GetProductsDataParameters()
            {
                StorageId = storageId,
                Products = new List<string>()
                {
                    powiazanie.BaseLinkerProductId
                }
            };

            var getProductsDataResponse = m_Warehouse.GetProductsData(getProductsDataParameters);

            if (getProductsDataResponse.Failed())
            {
                throw BaseLinkerExceptions.MethodCallFailed(getProductsDataResponse, getProductsDataParameters);
            }

            var productData = getProductsDataResponse.Products[powiazanie.BaseLinkerProductId];
            // Variant ids are stored as strings but compared as ints in the BaseLinker data.
            var variantId = int.Parse(powiazanie.BaseLinkerVariantId);
            var variantData = productData.Variants.FirstOrDefault(x => x.VariantId == variantId);

            // A variant missing from BaseLinker throws here; UpdateVariant turns it into an error
            // result, and nothing is sent.
            if (variantData == null)
            {
                throw new ApplicationException("Nie odnaleziono wariantu towaru.");
            }
            
            var featuresData = productData.Features
                .Select(x => new AddProduct_Feature() { Name = x.Key, Value = x.Value })
                .ToList();

            // The product name uses productName.ProductName and the variant name uses
            // productName.VariantName, when UpdateNames is on.
            var productName = BaseLinkerProductName.FromFullName(material.Nazwa);
            
            var cenaSprzedazyTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
            var cenaZakupuTowaru = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);

            // Update base Product

            var addProductParameters = new AddProductParameters()
            {
                StorageId = storageId,
                ProductId = powiazanie.BaseLinkerProductId,
                CategoryId = powiazanie_kategoria.BaseLinkerId,
                Description = productData.Description,
                Name = options.UpdateNames ? productName.ProductName : productData.Name,
                ManName = material.Producent,
                TaxRate = options.UpdateSalesPrices ? (decimal)(cenaSprzedazyTowaru?.StawkaVat ?? 0) : productData.TaxRate,
                PriceBrutto = options.UpdateSalesPrices ? cenaSprzedazyTowaru?.Brutto ?? decimal.Zero : productData.PriceBrutto,
                PriceWholesaleNetto = options.UpdatePurchasePrices ? cenaZakupuTowaru?.Netto ?? decimal.Zero : productData.PriceWholesaleNetto,
                Weight = material.WagaKG,
                Features = featuresData,
                Images = options.UpdateImages ? GetImages(material) : productData.Images,
            };

            // If the product has an image we want to send it
            if (material.Obraz != null)
            {
                // Same first-image replacement rule as in UpdateProductData.
                if (addProductParameters.Images != null && addProductParameters.Images.Any())
                {
                    // replace existing image
                    addProductParameters.Images[0] = $"data:{GetImageAsBase64String(material)}";
                }
                else
                {
                    // add new image
                    addProductParameters.Images = new List<string>() { $"data:{GetImageAsBase64String(material)}" };
                }
            }

            // A failed product update throws before any variant request is made.
            var addProductResponse = m_Warehouse.AddProduct(addProductParameters);

            if (addProductResponse.Status != "SUCCESS")
            {
                throw BaseLinkerExceptions.MethodCallFailed(addProductResponse, addProductParameters);
            }

            // Stock is read only after the product update succeeded, and is used only when
            // UpdateQuantities is on.
            var stanTowaru = DajStanTowaru(material, options.IdMagazynu);

            // Update base product's variant

            var addProductVariantParameters = new AddProductVariantParameters()
            {
                StorageId = storageId,
                ProductId = powiazanie.BaseLinkerProductId,
                VariantId = powiazanie.BaseLinkerVariantId,
                Ean = material.KodEAN,
                Name = options.UpdateNames ? productName.VariantName : variantData.Name,
                PriceBrutto = options.UpdateSalesPrices ? cenaSprzedazyTowaru?.Brutto ?? decimal.Zero : productData.PriceBrutto,
                Quantity = options.UpdateQuantities ? stanTowaru : productData.Quantity,
            };

            // The strategy's SKU is set on the variant only; the base product parameters carry no
            // SKU.
            var sku = options.MatchStrategy.GetSku(material);
            addProductVariantParameters.Sku = sku;

            var addProductVariantResponse = m_Warehouse.AddProductVariant(addProductVariantParameters);

            if (addProductVariantResponse.Status != "SUCCESS")
            {
                throw BaseLinkerExceptions.MethodCallFailed(addProductVariantResponse, addProductVariantParameters);
            }

            return new ItemExportResult();
        }
        
        /// <summary>
        /// Turns the response into categories with full paths. All ids are indexed before any path
        /// is built, so a child can come before its parent in the response. ParentId is turned into
        /// a string so it matches the CategoryId keys; with duplicate ids, the last one wins.
        /// </summary>
        private List<BaseLinkerCategory> CreateBaseLinkerCategories(GetCategoriesResponse categories)
        {
            var baseLinkerCategories = categories.Categories
                .Select(x => new BaseLinkerCategory()
                {
                    CategoryId = x.CategoryId,
                    ParentId = x.ParentId.ToString(),
                    Name = x.Name,
                    StorageId = categories.StorageId,
                })
                .ToList();

            var categoriesById = new Dictionary<string, BaseLinkerCategory>();

            foreach (var category in baseLinkerCategories)
            {
                categoriesById[category.CategoryId] = category;
            }

            foreach (var category in baseLinkerCategories)
            {
                // SetPath resolves ancestors through the complete index built in the first loop.
                category.SetPath(categoriesById);
            }

            return baseLinkerCategories;
        }

        /// <summary>
        /// Returns an empty list when the material has no image, otherwise one data string.
        /// </summary>
        private static List<string> GetImages(CMaterial material)
        {
            if (material.Obraz == null)
            {
                return new List<string>();
            }
            else
            {
                var imageAsBase64String = GetImageAsBase64String(material);

                return new List<string> { $"data:{imageAsBase64String}" };
            }
        }

        /// <summary>
        /// Reads the stored image bytes by the material's Guid and encodes the whole array as
        /// Base64; callers add the "data:" prefix.
        /// </summary>
        private static string GetImageAsBase64String(CMaterial material)
        {
            using (var navBDMaterialyObrazy = new NavBDMaterialyObrazy())
            {
                var image = navBDMaterialyObrazy.GetImage(material.Guid);
                return Convert.ToBase64String(image, 0, image.Length);
            }
        }
    }
}
