/*
 * Exports ERP materials to a PrestaShop shop through its web API, then brings the shop's stock
 * levels in line, and keeps the local product-to-shop associations in TowarRepository current.
 * ExportProducts chains three asynchronous stages. First a MaterialsExportContext is built from
 * the shop. Next ExportMaterials decides per material whether to add a product, update a product
 * or update a variant, and runs the add, product-update and variant-update workers in that order.
 * Last, ExportMaterialQuantities recalculates stock and uploads it. Progress and per-item errors
 * go into the shared Status object, and updates are uploaded in chunks of UploadChunkSize, with a
 * failing chunk halved and requeued until single items fail on their own.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;
using Dalbeno.PrestaShop.Client.Helpers;
using Dalbeno.PrestaShop.Client.Helpers.ApiCalls.Core.Parameters;
using Sklepy.BaseLinker.Helpers;
using Sklepy.PrestaShop.DataAccess;
using Sklepy.PrestaShop.Helpers;
using Sklepy.PrestaShop.ProductsMatching;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BaseClasses.Database;

namespace Sklepy.PrestaShop.Exports
{
    /// <summary>
    /// Holds one shop client, one repository, one settings object and one ExportStatus; Status is
    /// created once in the constructor, and each ExportProducts call writes into that same object.
    /// </summary>
    public class PrestaShopExporter
    {
        private readonly PrestaShopClient m_PrestaShopClient;
        private readonly TowarRepository m_TowarRepository;
        private readonly UstawieniaPrestaShop m_Settings;
        /// <summary>
        /// Template for new shop products. It is produced at most once, on first use, by
        /// CreateEmptyProductModel, and then cloned for each new product by NewEmptyProduct, so the
        /// shop is asked for its blank product model only once per exporter.
        /// </summary>
        private readonly Lazy<ProductModel> m_EmptyProduct;

        /// <summary>
        /// Shared progress and error sink for the whole export; the parallel workers report into it
        /// while they run.
        /// </summary>
        public ExportStatus Status { get; private set; }

        public PrestaShopExporter(PrestaShopClient prestaShopClient, TowarRepository towarRepository, UstawieniaPrestaShop settings)
        {
            m_PrestaShopClient = prestaShopClient;
            m_TowarRepository = towarRepository;
            m_Settings = settings;
            m_EmptyProduct = new Lazy<ProductModel>(CreateEmptyProductModel);
            Status = new ExportStatus();
        }

        /// <summary>
        /// Runs the whole export as one task: context creation, then material export, then quantity
        /// export, chained with IfCompletedContinueWithTask. The final ContinueWith turns a faulted
        /// chain into a failed Status and a result that carries the exception instead of throwing
        /// it. Otherwise it marks Status completed and passes on the quantity stage's ExportResult.
        /// </summary>
        public Task<ExportResult> ExportProducts(ExportProductsOptions options)
        {
            Status.SetRunning();

            // TotalCount is the number of requested materials before any filtering, so materials
            // later skipped because of errors still count toward it.
            Status.TotalCount = options.Materials.Count;

            return MaterialsExportContext.Create(m_PrestaShopClient, options, Status)
                .IfCompletedContinueWithTask(task => ExportMaterials(task.Result))
                .IfCompletedContinueWithTask(task => ExportMaterialQuantities(task.Result))
                .ContinueWith(task =>
                {
                    // task.Exception is an AggregateException; taking InnerException hands the
                    // caller the first underlying failure rather than the wrapper.
                    if (task.IsFaulted)
                    {
                        Status.SetFailed();

                        return new ExportResult
                        {
                            Exception = task.Exception.InnerException
                        };
                    }
                    Status.SetCompleted();

                    return task.Result;
                });
        }

        /// <summary>
        /// Sorts the context's materials into adds, product updates and variant updates, reporting
        /// errors and unchanged items to Status as it goes, and then uploads them. A material that
        /// throws inside either loop is reported and skipped without stopping the rest. The
        /// returned task completes with the same context, so the quantity stage can reuse its
        /// materials and options.
        /// </summary>
        private Task<MaterialsExportContext> ExportMaterials(MaterialsExportContext context)
        {
            var options = context.Options;
            var matchingStrategy = CreateProductMatchingStrategy(options);
            var materialsWithoutField = new List<CMaterial>();
            foreach (var material in context.Materials)
            {
                // Materials with a null or empty value in the configured matching field cannot be
                // matched against the shop, so they are reported here and kept out of both the add
                // path and the update path.
                if (matchingStrategy.GetValueOfFieldToMatch(material).IsNullOrEmpty())
                {
                    materialsWithoutField.Add(material);
                    Status.ReportProductError($"Pole [{matchingStrategy.NameOfFieldToMatch}] nie może być puste, jeśli wybrano dopasowanie towarów wg tego pola.", null, material.Id);
                }
            }

            // Except compares CMaterial with its default equality and also yields each remaining
            // element only once.
            var availableMaterials = context.Materials.Except(materialsWithoutField).ToList();

            // The split depends on the locally stored association. Without one, the material is
            // looked up in the shop by the matching strategy; with one, the stored product or
            // combination is loaded from the context.
            var materialsWithoutAssociation = availableMaterials.Where(material => !context.MaterialAssociationExists(material.Id)).ToList();
            var materialsWithAssociation = availableMaterials.Where(material => context.MaterialAssociationExists(material.Id)).ToList();

            // Matching runs once for the whole batch of unassociated materials rather than once
            // per material.
            var result = matchingStrategy.MatchPrestaShopProducts(new MatchPrestaShopProductsOptions
            {
                Materials = materialsWithoutAssociation,
            });

            var productsToAdd = new List<ProductToAdd>();
            var productsToUpdate = new List<ProductToUpdate>();
            var combinationsToUpdate = new List<CombinationToUpdate>();

            foreach (var material in materialsWithoutAssociation)
            {
                try
                {
                    // Matches are tied back to their material by equality on Material; zero
                    // matches means the product is not in the shop yet and will be added.
                    var matches = result.Matches.Where(m => m.Material == material).ToList();
                    // An ambiguous match is not resolved automatically. For example, two shop
                    // products with the same value in the matched field produce an error that
                    // names the field, the value and the count 2, and the material is neither
                    // added nor updated.
                    if (matches.Count > 1)
                    {
                        var nameOfFieldToMatch = result.NameOfFieldToMatch;
                        var valueOfFieldToMatch = matches[0].ValueOfFieldToMatch;
                        Status.ReportProductError($"W sklepie istnieje wiele produktów ({matches.Count}), dla których {nameOfFieldToMatch}=\"{valueOfFieldToMatch}\"", null, material.Id);
                        continue;
                    }
                    // A single match is treated as the same product: it is mapped with the
                    // caller's options and queued for update, and the worker stores the
                    // association only after that update succeeds.
                    if (matches.Count == 1)
                    {
                        var product = matches[0].Product;
                        MapMaterialToProduct(material, product, context, options);
                        productsToUpdate.Add(new ProductToUpdate
                        {
                            Product = product,
                            Material = material,
                            Association = null // powiazanie zostanie dodane, po uaktualnieniu produktu
                        });
                        continue;
                    }
                    // New products start from the template, forced active, with State 1 and
                    // default category 1, before the material is mapped onto them.
                    var prestaShopProduct = NewEmptyProduct();
                    prestaShopProduct.Active = true;
                    prestaShopProduct.State = 1;
                    prestaShopProduct.IdCategoryDefault = 1;
                    // The options object built here turns on UpdateNames and UpdateQuantities for
                    // a new product whatever the caller chose, while the matching setting, the
                    // material list and both price flags are copied from the caller.
                    MapMaterialToProduct(material, prestaShopProduct, context, new ExportProductsOptions
                    {
                        UpdateNames = true,
                        UpdateQuantities = true,
                        ProductMatching = options.ProductMatching,
                        Materials = options.Materials,
                        UpdatePurchasePrices = options.UpdatePurchasePrices,
                        UpdateSalesPrices = options.UpdateSalesPrices
                    }); // wymuszenie uaktualnienia wszystkich właściwości, przy dodawaniu produktu
                    productsToAdd.Add(new ProductToAdd
                    {
                        Material = material,
                        Product = prestaShopProduct
                    });
                }
                catch (Exception ex)
                {
                    Status.ReportProductError("Błąd podczas eksportu towaru.", ex, material.Id);
                }
            }

            // An associated material is either a variant (IDCombination set) or a simple product.
            // An association that no longer resolves in the shop is deleted from the repository
            // and reported, so the next export treats the material as unassociated and matches it
            // again.
            foreach (var material in materialsWithAssociation)
            {
                try
                {
                    var association = context.GetMaterialAssociation(material.Id);
                    if (association.IDCombination.HasValue)
                    {
                        var combination = context.GetCombination(association);
                        if (combination == null)
                        {
                            m_TowarRepository.DeleteAssociation(association.ID.Value);
                            Status.ReportProductError("Nie odnaleziono wariantu produktu w PrestaShop. Powiązanie zostało usunięte.", null, material.Id, association.IDCombination);
                            continue;
                        }
                        // The parent product is looked up through the combination's IdProduct, not
                        // through the product id stored in the association.
                        var prestaShopProduct = context.GetProduct((int)combination.IdProduct);
                        if (prestaShopProduct == null)
                        {
                            m_TowarRepository.DeleteAssociation(association.ID.Value);
                            Status.ReportProductError("Nie odnaleziono produktu w PrestaShop. Powiązanie zostało usunięte.", null, material.Id, (int)combination.IdProduct);
                            continue;
                        }
                        // Variant fields (EAN, weight, reference, prices) and parent-product
                        // fields (the shared name and tax group) are checked separately, because
                        // several variants share one parent product.
                        var combinationChanged = HasChanges(material, combination, options);
                        var productChanged = HasChangesInCombinationProduct(material, prestaShopProduct, options, context);
                        if (combinationChanged || productChanged)
                        {
                            var shouldUpdate = true;
                            if (productChanged)
                            {
                                // When sales prices are exported, every material linked to the
                                // same parent product that has a sales price must carry this
                                // material's VAT rate, because the tax rules group sits on the
                                // product. For example, this material at 23% and a sibling at 8%
                                // block the update, and the error names the sibling's id.
                                var salesPrice = GetSalesPrice(material);
                                if (options.UpdateSalesPrices && salesPrice != null)
                                {
                                    var materialsOfProduct = m_TowarRepository.FindMaterialsByProductId((int)combination.IdProduct);
                                    foreach (var productMaterial in materialsOfProduct)
                                    {
                                        var productMaterialSalesPrice = GetSalesPrice(productMaterial);
                                        if (productMaterialSalesPrice != null && salesPrice.StawkaVat != productMaterialSalesPrice.StawkaVat)
                                        {
                                            shouldUpdate = false;
                                            Status.ReportProductError($"Nie można wyeksportować towaru, ponieważ inny wariant tego towaru " + $"(ID_Towaru={productMaterial.Id}) ma przypisaną inną stawkę VAT.", null, material.Id, association.IDCombination);
                                        }
                                    }
                                }
                                // With UpdateNames, each sibling's name with its variant suffix
                                // stripped must equal this material's stripped name, because that
                                // name is written to the shared parent product; any mismatch
                                // blocks the update.
                                if (options.UpdateNames)
                                {
                                    var productMaterials = m_TowarRepository.FindMaterialsByProductId((int)combination.IdProduct);
                                    foreach (var productMaterial in productMaterials)
                                    {
                                        var exportingName = GetCombinationProductName(material);
                                        var existingName = GetCombinationProductName(productMaterial);
                                        if (exportingName != existingName)
                                        {
                                            shouldUpdate = false;
                                            Status.ReportProductError("Nie można wyeksportować towaru, ponieważ inny wariant tego towaru " + $"(ID_Towaru={productMaterial.Id}) ma niezgodną nazwę.", null, material.Id, association.IDCombination);
                                        }
                                    }
                                }
                                MapMaterialToCombinationProduct(material, prestaShopProduct, options, context);
                            }
                            if (combinationChanged)
                            {
                                MapMaterialToCombination(material, combination, options);
                            }
                            // A blocked entry is left out of the queue, and its errors are already
                            // in Status. In a queued entry, Combination or Product stays null when
                            // that part had no changes, and the worker sends only the non-null
                            // parts.
                            if (shouldUpdate)
                            {
                                var combinationToUpdate = new CombinationToUpdate
                                {
                                    Combination = combinationChanged ? combination : null,
                                    Product = productChanged ? prestaShopProduct : null,
                                    Material = material,
                                    Association = association
                                };
                                combinationsToUpdate.Add(combinationToUpdate);
                            }
                        }
                        else
                        {
                            Status.ReportProductUnchanged();
                        }
                    }
                    else
                    {
                        // Simple products are compared on the full material name and all product
                        // fields. They are queued with their existing association, so the worker
                        // does not add a second one.
                        var prestaShopProduct = context.GetProduct(association);
                        if (prestaShopProduct == null)
                        {
                            m_TowarRepository.DeleteAssociation(association.ID.Value);
                            Status.ReportProductError("Nie odnaleziono produktu w PrestaShop. Powiązanie zostało usunięte.", null, material.Id, association.IDProduct);
                            continue;
                        }
                        if (HasChanges(material, prestaShopProduct, options))
                        {
                            MapMaterialToProduct(material, prestaShopProduct, context, options);
                            productsToUpdate.Add(new ProductToUpdate
                            {
                                Product = prestaShopProduct,
                                Material = material,
                                Association = association
                            });
                        }
                        else
                        {
                            Status.ReportProductUnchanged();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Status.ReportProductError("Błąd podczas eksportu towaru.", ex, material.Id);
                }
            }

            // Adds are queued one product per item, while product and variant updates are grouped
            // into lists of UploadChunkSize items so that each list goes out in one UpdateRange
            // call.
            var productsToAddQueue = new ConcurrentQueue<ProductToAdd>(productsToAdd);
            var productsToUpdateQueue = new ConcurrentQueue<List<ProductToUpdate>>(productsToUpdate.InSetsOf(m_Settings.UploadChunkSize).Select(x => x.ToList()));
            var combinationsToUpdateQueue = new ConcurrentQueue<List<CombinationToUpdate>>(combinationsToUpdate.InSetsOf(m_Settings.UploadChunkSize).Select(x => x.ToList()));

            // The workers are created here but only started in the chain below.
            var addProductsWorker = CreateAddProductsWorker(productsToAddQueue);
            var updateProductsWorker = CreateUpdateProductsWorker(productsToUpdateQueue);
            var updateCombinationsWorker = CreateUpdateCombinationsWorker(combinationsToUpdateQueue, context);

            // Because the three workers run one after another, added and updated products are
            // finished before any variant update starts; the chain ends by handing back the same
            // context.
            return addProductsWorker.Run() // wpierw dodawane są produkty, potem uzupełniane warianty
                .IfCompletedContinueWithTask(t => updateProductsWorker.Run())
                .IfCompletedContinueWithTask(t => updateCombinationsWorker.Run())
                .IfCompletedContinueWith(t => context);
        }

        /// <summary>
        /// Builds a new strategy on every call, and HasChanges and the mapping methods call this
        /// again for each material they handle.
        /// </summary>
        private IProductMatchingStrategy CreateProductMatchingStrategy(ExportProductsOptions options)
        {
            return ProductMatchingStrategy.CreateProductMatchingStrategy(options.ProductMatching, m_PrestaShopClient, m_TowarRepository);
        }

        /// <summary>
        /// When UpdateQuantities is off, skips the stock stage and returns the current status
        /// result as an already completed task. Otherwise it loads the shop stock records for all
        /// the context's material ids and updates them.
        /// </summary>
        private Task<ExportResult> ExportMaterialQuantities(MaterialsExportContext materialsExportContext)
        {
            if (!materialsExportContext.Options.UpdateQuantities)
            {
                return Task.Factory.FromResult(Status.GetExportResult());
            }
            return MaterialQuantitiesExportContext
                .Create(
                    materialsExportContext.Materials.Select(m => m.Id).ToList(),
                    m_PrestaShopClient,
                    Status)
                .IfCompletedContinueWithTask(task => UpdateStockAvailables(task.Result, materialsExportContext));
        }

        /// <summary>
        /// Computes each material's available quantity as warehouse stock minus reservations, and
        /// uploads only the stock records whose shop quantity differs from it.
        /// </summary>
        private Task<ExportResult> UpdateStockAvailables(MaterialQuantitiesExportContext quantitiesExportContext, MaterialsExportContext materialsExportContext)
        {
            // Both lookups are loaded once for the whole batch and keyed by material id.
            var warehouseQuantities = GetQuantitiesInWarehouse(m_Settings.IdMagazynu);
            var reservedQuantities = GetReservedQuantities();

            var stocks = new List<StockToUpdate>();

            foreach (var material in materialsExportContext.Materials)
            {
                var stockAvailable = quantitiesExportContext.GetStockAvailable(material);
                // No stock record in the shop: the error carries the variant id when the
                // association has one, otherwise the product id, and no id when there is no
                // association at all.
                if (stockAvailable == null)
                {
                    var association = quantitiesExportContext.GetMaterialAssociation(material);
                    var id = (association != null && association.IDCombination.HasValue) ? association.IDCombination : association?.IDProduct;
                    var type = (association != null && association.IDCombination.HasValue) ? "wariantu towaru" : "towaru";
                    Status.ReportStockError($"Nie znaleziono stanu {type} w PrestaShop.", null, material.Id, id);
                    continue;
                }

                // A missing key leaves the out value at 0, so a material absent from the warehouse
                // table counts as 0 in stock and one without reservations as 0 reserved. For
                // example, stock 10 and reservation 3 give 7.
                reservedQuantities.TryGetValue(material.Id, out var quantityReserved);
                warehouseQuantities.TryGetValue(material.Id, out var quantityInWarehouse);

                var quantityAvailable = quantityInWarehouse - quantityReserved;

                // Shop stock quantities are whole numbers. A value with a fractional part, such as
                // 7.5, where 7.5 % 1 is 0.5, is reported and not sent rather than rounded.
                if (quantityAvailable % 1 > 0)
                {
                    // IdProductAttribute above zero marks a variant's stock record, so the error
                    // carries the variant id; otherwise it carries the product id.
                    var isCombination = (int)stockAvailable.IdProductAttribute > 0;
                    var id = isCombination ? stockAvailable.IdProductAttribute : stockAvailable.IdProduct;
                    var type = isCombination ? "wariantu towaru" : "towaru";
                    Status.ReportStockError($"Nie można wyeksportować stanu {type}, ponieważ ilość towaru nie jest liczbą całkowitą", null, material.Id, (int)id);
                    continue;
                }

                // The model's quantity is changed before it is queued, so UpdateRange sends the
                // new value; equal quantities are only counted as unchanged.
                if (quantityAvailable != stockAvailable.Quantity)
                {
                    stockAvailable.Quantity = (int)quantityAvailable;
                    stocks.Add(new StockToUpdate
                    {
                        Material = material,
                        StockAvailable = stockAvailable
                    });
                }
                else
                {
                    Status.ReportStockUnchanged();
                }
            }

            var stockToUpdateQueue = new ConcurrentQueue<List<StockToUpdate>>();

            foreach (var chunk in stocks.InSetsOf(m_Settings.UploadChunkSize))
            {
                var stocksToUpdate = chunk.ToList();
                stockToUpdateQueue.Enqueue(stocksToUpdate);
            }

            // Each run of the delegate drains the shared queue. A failed list is split in halves
            // and requeued, so a bad record is narrowed down until it fails alone and is reported
            // with its stock id, while the other records are still sent. For example, a failing
            // list of 5 is split with a set size of 5 / 2 = 2, giving 2, 2 and 1.
            var stockToUpdateWorker = new ParallelWorker(m_Settings.ParallelUploads, () =>
            {
                while (stockToUpdateQueue.TryDequeue(out List<StockToUpdate> stocksToUpdate))
                {
                    try
                    {
                        m_PrestaShopClient.StockAvailables.UpdateRange(stocksToUpdate.Select(x => x.StockAvailable));
                        Status.ReportStocksUpdated(stocksToUpdate.Count);
                    }
                    catch (Exception ex)
                    {
                        // A single-item failure ends the splitting for that record.
                        if (stocksToUpdate.Count == 1)
                        {
                            var material = stocksToUpdate[0].Material;
                            var stockAvailable = stocksToUpdate[0].StockAvailable;

                            Status.ReportStockError("Błąd podczas aktualizacji stanu towaru.", ex, material.Id, (int)stockAvailable.Id);
                        }
                        else
                        {
                            foreach (var chunk in stocksToUpdate.InSetsOf(stocksToUpdate.Count / 2))
                            {
                                stockToUpdateQueue.Enqueue(chunk.ToList());
                            }
                        }
                    }
                }
            });

            // The final result is read from Status only after the worker's run has completed.
            return stockToUpdateWorker.Run()
                .IfCompletedContinueWith(t => Status.GetExportResult());
        }

        /// <summary>
        /// Asks the shop API for its blank product model. If that call throws, the error is saved
        /// through ErrorHelper and a locally built model is returned instead, with every
        /// translatable field set to language id "1" and every association list empty. Since the
        /// Lazy field caches whatever this returns, the fallback then serves every new product for
        /// the rest of the exporter's life.
        /// </summary>
        private ProductModel CreateEmptyProductModel()
        {
            try
            {
                return m_PrestaShopClient.Products.New();
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                return new ProductModel
                {
                    Name = new ProductModelName
                    {
                        Language = new ProductModelNameLanguage { Id = "1" }
                    },
                    Description = new ProductModelDescription
                    {
                        Language = new ProductModelDescriptionLanguage { Id = "1" }
                    },
                    DescriptionShort = new ProductModelDescriptionShort
                    {
                        Language = new ProductModelDescriptionShortLanguage { Id = "1" }
                    },
                    AvailableNow = new ProductModelAvailableNow
                    {
                        Language = new ProductModelAvailableNowLanguage { Id = "1" }
                    },
                    AvailableLater = new ProductModelAvailableLater
                    {
                        Language = new ProductModelAvailableLaterLanguage { Id = "1" }
                    },
                    MetaDescription = new ProductModelMetaDescription
                    {
                        Language = new ProductModelMetaDescriptionLanguage { Id = "1" }
                    },
                    MetaKeywords = new ProductModelMetaKeywords
                    {
                        Language = new ProductModelMetaKeywordsLanguage { Id = "1" }
                    },
                    MetaTitle = new ProductModelMetaTitle
                    {
                        Language = new ProductModelMetaTitleLanguage { Id = "1" }
                    },
                    DeliveryInStock = new ProductModelDeliveryInStock
                    {
                        Language = new ProductModelDeliveryInStockLanguage { Id = "1" }
                    },
                    DeliveryOutStock = new ProductModelDeliveryOutStock
                    {
                        Language = new ProductModelDeliveryOutStockLanguage { Id = "1" }
                    },
                    LinkRewrite = new ProductModelLinkRewrite
                    {
                        Language = new ProductModelLinkRewriteLanguage { Id = "1" }
                    },
                    IsVirtual = false,
                    Active = true,
                    IdDefaultImage = "0",
                    IdManufacturer = 0,
                    IdSupplier = 0,
                    Associations = new ProductModelAssociations
                    {
                        Categories = new ProductModelAssociationsCategories
                        {
                            Category = new List<ProductModelAssociationsCategoriesCategory>()
                        },
                        Combinations = new ProductModelAssociationsCombinations
                        {
                            Combination = new List<ProductModelAssociationsCombinationsCombination>()
                        },
                        StockAvailables = new ProductModelAssociationsStockAvailables
                        {
                            StockAvailable = new List<ProductModelAssociationsStockAvailablesStockAvailable>()
                        },
                        Images = new ProductModelAssociationsImages
                        {
                            Image = new List<ProductModelAssociationsImagesImage>()
                        },
                        ProductOptionValues = new ProductModelAssociationsProductOptionValues
                        {
                            ProductOptionValue = new List<ProductModelAssociationsProductOptionValuesProductOptionValue>()
                        },
                        ProductFeatures = new ProductModelAssociationsProductFeatures
                        {
                            ProductFeature = new List<ProductModelAssociationsProductFeaturesProductFeature>()
                        },
                        Accessories = new ProductModelAssociationsAccessories
                        {
                            Product = new List<ProductModelAssociationsAccessoriesProduct>()
                        },
                        ProductBundle = new ProductModelAssociationsProductBundle
                        {
                            Product = new List<ProductModelAssociationsProductBundleProduct>()
                        },
                        Tags = new ProductModelAssociationsTags
                        {
                            Tag = new List<ProductModelAssociationsTagsTag>()
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Every new product starts from the one cached template through Clone.
        /// </summary>
        private ProductModel NewEmptyProduct()
        {
            return m_EmptyProduct.Value.Clone();
        }

        /// <summary>
        /// Reads the stock table of the given warehouse into a map from material id to quantity; a
        /// material id that appears in two rows makes ToDictionary throw ArgumentException out of
        /// this method.
        /// </summary>
        private Dictionary<int, decimal> GetQuantitiesInWarehouse(int warehouseId)
        {
            return StanyMagazynu.DajStany(warehouseId).Rows
                .Cast<DataRow>()
                .ToDictionary(row => row["ID_MATERIALU"].ToInt(), row => row["STAN"].ToDecimal());
        }

        /// <summary>
        /// Reads all reservation rows into a map from material id to reserved quantity.
        /// ToDictionary runs inside the using block, so the rows are read before the data object is
        /// disposed; a repeated material id throws.
        /// </summary>
        private static Dictionary<int, decimal> GetReservedQuantities()
        {
            using (var nav = new NavBDSklepPSRezerwacjaTowaru())
            {
                return nav.AllDataRows()
                    .ToDictionary(row => row["ID_Materialu"].ToInt(), row => row["Ilosc"].ToDecimal());
            }
        }

        /// <summary>
        /// Returns true at the first differing variant field. Price fields count only when their
        /// flag is on and the material has a price of the configured kind, so a missing price never
        /// marks a variant as changed.
        /// </summary>
        private bool HasChanges(CMaterial material, CombinationModel combination, ExportProductsOptions options)
        {
            if (combination.Ean13 != material.KodEAN)
                return true;
            if (combination.Weight != material.WagaKG)
                return true;
            var reference = CreateProductMatchingStrategy(options).GetReference(material);
            if (combination.Reference != reference)
                return true;
            var salesPrice = GetSalesPrice(material);
            var purchasePrice = GetPurchasePrice(material);
            if (salesPrice != null && options.UpdateSalesPrices)
            {
                if (combination.NetPrice != salesPrice.Netto)
                    return true;
                if (combination.GrossPrice != salesPrice.Brutto)
                    return true;
            }
            if (purchasePrice != null && options.UpdatePurchasePrices)
            {
                if (combination.WholesalePrice != purchasePrice.Netto)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same checks as the variant overload, plus the name when UpdateNames is on; here
        /// the full material name is compared with the product's single language text.
        /// </summary>
        private bool HasChanges(CMaterial material, ProductModel product, ExportProductsOptions options)
        {
            if (options.UpdateNames)
            {
                if (product.Name.Language.Text != material.Nazwa)
                    return true;
            }
            if (product.Ean13 != material.KodEAN)
                return true;
            if (product.Weight != material.WagaKG)
                return true;
            var reference = CreateProductMatchingStrategy(options).GetReference(material);
            if (product.Reference != reference)
                return true;
            var salesPrice = GetSalesPrice(material);
            var purchasePrice = GetPurchasePrice(material);
            if (salesPrice != null && options.UpdateSalesPrices)
            {
                if (product.NetPrice != salesPrice.Netto)
                    return true;
                if (product.GrossPrice != salesPrice.Brutto)
                    return true;
            }
            if (purchasePrice != null && options.UpdatePurchasePrices)
            {
                if (product.WholesalePrice != purchasePrice.Netto)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Compares only the two fields a variant writes to its parent product: the name with its
        /// variant suffix stripped, and the tax rules group derived from the sales VAT rate.
        /// </summary>
        private bool HasChangesInCombinationProduct(CMaterial material, ProductModel product, ExportProductsOptions options, MaterialsExportContext exportContext)
        {
            if (options.UpdateNames)
            {
                if (GetCombinationProductName(material) != ProducModelExtensions.Name(product))
                    return true;
            }
            var salesPrice = GetSalesPrice(material);
            if (options.UpdateSalesPrices && salesPrice != null)
            {
                var taxRulesGroupId = exportContext.GetTaxRulesGroupId(salesPrice.StawkaVat);
                if (product.IdTaxRulesGroup != taxRulesGroupId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the same fields that the variant HasChanges overload compares. Prices are left as
        /// they are when their flag is off or the material has no price of the configured kind.
        /// </summary>
        private void MapMaterialToCombination(CMaterial material, CombinationModel combination, ExportProductsOptions options)
        {
            combination.Ean13 = material.KodEAN;
            combination.Weight = material.WagaKG;
            var matchingStrategy = CreateProductMatchingStrategy(options);
            combination.Reference = matchingStrategy.GetReference(material);
            var salesPrice = GetSalesPrice(material);
            var purchasePrice = GetPurchasePrice(material);
            if (salesPrice != null && options.UpdateSalesPrices)
            {
                combination.NetPrice = salesPrice.Netto;
                combination.GrossPrice = salesPrice.Brutto;
            }
            if (purchasePrice != null && options.UpdatePurchasePrices)
            {
                combination.WholesalePrice = purchasePrice.Netto;
            }
        }

        /// <summary>
        /// Writes only the shared parent-product fields. The stripped name goes into the existing
        /// Name.Language, which must be non-null at this point, and the tax rules group is set for
        /// the sales VAT rate.
        /// </summary>
        private void MapMaterialToCombinationProduct(CMaterial material, ProductModel product, ExportProductsOptions options, MaterialsExportContext context)
        {
            if (options.UpdateNames)
            {
                var newProductName = GetCombinationProductName(material);

                product.Name.Language.Text = newProductName;
            }
            var salesPrice = GetSalesPrice(material);
            if (salesPrice != null && options.UpdateSalesPrices)
            {
                var taxRulesGroupId = context.GetTaxRulesGroupId(salesPrice.StawkaVat);

                product.IdTaxRulesGroup = taxRulesGroupId;
            }
        }

        /// <summary>
        /// Copies a material onto a shop product. It first creates the name, association and
        /// category containers when they are null, so later steps can write into them without null
        /// checks.
        /// </summary>
        private void MapMaterialToProduct(CMaterial material, ProductModel product, MaterialsExportContext exportContext, ExportProductsOptions options)
        {
            if (options.UpdateNames)
            {
                if (product.Name == null)
                {
                    product.Name = new ProductModelName();
                }
                if (product.Name.Language == null)
                {
                    product.Name.Language = new ProductModelNameLanguage();
                }
                product.Name.Language.Text = material.Nazwa;
            }
            if (product.Associations == null)
            {
                product.Associations = new ProductModelAssociations();
            }
            if (product.Associations.Categories == null)
            {
                product.Associations.Categories = new ProductModelAssociationsCategories();
            }
            if (product.Associations.Categories.Category == null)
            {
                product.Associations.Categories.Category = new List<ProductModelAssociationsCategoriesCategory>();
            }
            // Keeps the default category consistent with the associated categories. If the default
            // id is not among them, the first associated category becomes the default, provided
            // its id is not empty. For example, categories "5" and "7" with default 1 make the
            // default 5, and with no categories the default stays as it is.
            var labels = product.Associations.Categories.Category.Select(x => x.Id);
            if (!labels.Contains(product.IdCategoryDefault?.Value.ToString()))
            {
                var category = product.Associations.Categories.Category.FirstOrDefault();
                if (category != null && !category.Id.IsNullOrEmpty())
                {
                    product.IdCategoryDefault = category.Id.AsUIntOrDefault();
                }
            }
            product.Ean13 = material.KodEAN;
            product.ManufacturerName = material.Producent;
            product.Weight = material.WagaKG;
            var identifyStrategy = CreateProductMatchingStrategy(options);
            product.Reference = material.GetReference(identifyStrategy);
            var salesPrice = GetSalesPrice(material);
            var purchasePrice = GetPurchasePrice(material);
            // The tax rules group is set together with the prices, so a product whose prices are
            // not exported keeps its current tax group.
            if (salesPrice != null && options.UpdateSalesPrices)
            {
                product.NetPrice = salesPrice.Netto;
                product.GrossPrice = salesPrice.Brutto;
                product.IdTaxRulesGroup = exportContext.GetTaxRulesGroupId(salesPrice.StawkaVat);
            }
            if (purchasePrice != null && options.UpdatePurchasePrices)
            {
                product.WholesalePrice = purchasePrice.Netto;
            }

            // Nie można ustawić wariantów dla produktu wirtualnego
            // W innym wypadku pojawia się informacja "Choose product bundle", gdy chcemy dodać produkt do koszyka
            if (product.IsVirtual ?? false)
            {
                product.Associations.ProductBundle = null;
            }
            product.PositionInCategory = null;
        }

        /// <summary>
        /// Returns the first price whose kind GUID equals the configured sales price kind, or null
        /// when there is none; callers take null to mean that sales prices are left untouched.
        /// </summary>
        private CenaTowaru GetSalesPrice(CMaterial material)
        {
            return material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenySprzedazy);
        }

        /// <summary>
        /// Same lookup as GetSalesPrice but for the configured purchase price kind, which feeds
        /// WholesalePrice.
        /// </summary>
        private CenaTowaru GetPurchasePrice(CMaterial material)
        {
            return material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Settings.RodzajCenyZakupu);
        }

        /// <summary>
        /// Adds products one at a time, because each new shop id is needed to store the
        /// association. A failed add is reported and the loop moves on, so one bad product does not
        /// stop the others.
        /// </summary>
        private ParallelWorker CreateAddProductsWorker(ConcurrentQueue<ProductToAdd> productsToAddQueue)
        {
            return new ParallelWorker(m_Settings.ParallelUploads, (() =>
            {
                while (productsToAddQueue.TryDequeue(out var operation))
                {
                    try
                    {
                        var prestaShopProduct = m_PrestaShopClient.Products.Add(operation.Product);
                        // dodanie powiązań
                        m_TowarRepository.AddAssociation(operation.Material.Id, (int)prestaShopProduct.Id);
                        Status.ReportProductAdded();
                    }
                    catch (Exception ex)
                    {
                        Status.ReportProductError("Błąd podczas dodawania produktu", ex, operation.Material.Id);
                    }
                }
            }));
        }

        /// <summary>
        /// Sends each list of variant updates as one Combinations.UpdateRange followed by one
        /// Products.UpdateRange for the changed parent products, using the same halving retry as
        /// the other workers.
        /// </summary>
        private ParallelWorker CreateUpdateCombinationsWorker(ConcurrentQueue<List<CombinationToUpdate>> combinationsToUpdateQueue, MaterialsExportContext context)
        {
            return new ParallelWorker(m_Settings.ParallelUploads, () =>
            {
                while (combinationsToUpdateQueue.TryDequeue(out List<CombinationToUpdate> combinations))
                {
                    try
                    {
                        // new associations need to be added
                        foreach (var combination in combinations.Where(c => c.Combination != null && c.Association == null)) // Association == null ^ New combination
                        {
                            m_TowarRepository.AddAssociation(combination.Material.Id, (int)combination.Combination.IdProduct, (int)combination.Combination.Id);
                        }

                        // Only entries with a changed Combination are sent here; entries where
                        // only the parent changed contribute just their product.
                        m_PrestaShopClient.Combinations.UpdateRange(combinations.Where(c => c.Combination != null).Select(c => c.Combination));
                        // Several variants of one parent can share a list. Grouping by Id keeps
                        // the first model per product, so each parent is sent once; for example,
                        // three variants of product 12 yield a single product 12 in the call.
                        var products = combinations.Where(c => c.Product != null).Select(c => c.Product)
                            .GroupBy(p => p.Id).Select(g => g.First());
                        m_PrestaShopClient.Products.UpdateRange(products);
                        Status.ReportProductsUpdated(combinations.Count);
                    }
                    catch (Exception ex)
                    {
                        // The error carries the variant id from the model when one was sent,
                        // otherwise the variant id from the association.
                        if (combinations.Count == 1)
                        {
                            var combination = combinations[0].Combination;
                            Status.ReportProductError("Błąd podczas aktualizacji wariantu produktu.", ex, combinations[0].Material.Id, combination != null ? (int)combination.Id : combinations[0].Association?.IDCombination);
                        }
                        else
                        {
                            foreach (var operationPart in combinations.InSetsOf(combinations.Count / 2))
                            {
                                combinationsToUpdateQueue.Enqueue(operationPart.ToList());
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Sends product updates as lists through UpdateRange and stores associations for matched
        /// products only after the update call has returned. A failed update therefore leaves no
        /// association behind, and the material is matched again on the next export.
        /// </summary>
        private ParallelWorker CreateUpdateProductsWorker(ConcurrentQueue<List<ProductToUpdate>> productsToUpdateQueue)
        {
            return new ParallelWorker(m_Settings.ParallelUploads, (() =>
            {
                while (productsToUpdateQueue.TryDequeue(out List<ProductToUpdate> products))
                {
                    try
                    {
                        m_PrestaShopClient.Products.UpdateRange(products.Select(p => p.Product));

                        // new associations need to be added
                        foreach (var product in products.Where(p => p.Association == null)) // Association == null ^ New product
                        {
                            m_TowarRepository.AddAssociation(product.Material.Id, (int)product.Product.Id);
                        }

                        Status.ReportProductsUpdated(products.Count);
                    }
                    catch (Exception ex)
                    {
                        // A single failing product is reported with its shop id; larger lists are
                        // halved and requeued, as in the other workers.
                        if (products.Count == 1)
                        {
                            Status.ReportProductError("Błąd podczas aktualizacji produktu.", ex, products[0].Material.Id, (int)products[0].Product.Id);
                        }
                        else
                        {
                            foreach (var operationPart in products.InSetsOf(products.Count / 2))
                            {
                                productsToUpdateQueue.Enqueue(operationPart.ToList());
                            }
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Zwraca nazwę towaru wariantu bez fragmentu zawierającego elementy wariantu.
        /// </summary>
        /// <example>
        /// Jeśli weźmy towar, którego nazwa to <code>DynamicMicrofiber przeciwdeszczowy pokrowiec na rower - Kolor : Szary, Rozmiar : S</code>
        /// Wynikiem działnia metody będzie: <code>DynamicMicrofiber przeciwdeszczowy pokrowiec na rower</code>
        /// </example>
        private static string GetCombinationProductName(CMaterial material)
        {
            // The name is split at the last " - " that is followed only by one or more
            // comma-separated "key : value" pairs; because productName is greedy, "A - B - Kolor :
            // X" yields "A - B". A name without such a suffix, or with an extra colon inside the
            // suffix, does not match and is returned whole.
            var regex = new Regex("^(?<productName>.+) - (?<opt>[^:]+ : [^:]+)(, (?<opt>[^:]+ : [^:]+))*$");
            var match = regex.Match(material.Nazwa);
            if (match.Success)
            {
                return match.Groups["productName"].Value;
            }
            return material.Nazwa;
        }
    }
}
