/*
 * Pushes local goods categories and goods into a BaseLinker inventory through IProductCatalog, and
 * stores the link between each local record and its remote id through helper classes.
 * ExportProducts is the main entry point: it can export every category first, loads each item's
 * stored associations, then updates linked products or variants, or matches or adds unlinked
 * goods. ExportCategory walks up the parent chain recursively, so a parent gets a remote id before
 * its child refers to it. Manufacturers, price groups and per-inventory category lists are fetched
 * lazily and reused for the exporter's lifetime, and m_CategoryCounter numbers progress messages
 * within one ExportProducts run.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using CommonClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.Helpers;
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Helpers;
using Sklepy.BaseLinker.ProductMatching;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Database = BaseClasses.Database;

namespace Sklepy.BaseLinker.Exports
{
    public class InventoryExporter
    {
        /// <summary>
        /// Sentinel message that UpdateProduct and UpdateVariant return when the stored remote id
        /// is not in the inventory; ExportProducts compares against it to re-add the product
        /// instead of reporting a failed update.
        /// </summary>
        private const string PRODUCT_NOT_FOUND = "PRODUCT_NOT_FOUND";

        private readonly UstawieniaBaseLinker m_Ustawienia;
        private readonly IBLLogger m_Logger;

        private readonly IProductCatalog m_ProductCatalog;

        /// <summary>
        /// Each lookup is loaded on its first Value read and then kept, so one exporter makes at
        /// most one API call per list; an exception from the loader is cached by Lazy and rethrown
        /// on later reads.
        /// </summary>
        private readonly Lazy<List<GetInventoryManufacturers_Manufacturer>> m_Manufacturers;
        private readonly Lazy<List<GetInventoryPriceGroups_PriceGroup>> m_PriceGroups;
        private readonly Lazy<List<GetInventoryWarehouses_Warehouse>> m_Warehouses;

        /// <summary>
        /// Per-inventory cache of the remote category tree with computed paths, used only by
        /// GetMatchingCategory; categories created later by ExportCategory are not added to it.
        /// </summary>
        private Dictionary<int, Lazy<List<BaseLinkerCategory>>> m_FullNameCategoriesDictionary;

        /// <summary>
        /// Running number shown in category progress messages; it is reset only by ExportProducts,
        /// and it counts every ExportCategory call, including repeat visits to parents.
        /// </summary>
        private int m_CategoryCounter;

        /// <summary>
        /// Only stores dependencies and wraps the loaders in Lazy, so building an exporter makes no
        /// remote calls.
        /// </summary>
        public InventoryExporter(IBLLogger logger, IProductCatalog productCatalog, UstawieniaBaseLinker ustawienia)
        {
            m_Logger = logger;
            m_ProductCatalog = productCatalog;
            m_Ustawienia = ustawienia;

            m_Manufacturers = new Lazy<List<GetInventoryManufacturers_Manufacturer>>(LoadManufacturers);
            m_PriceGroups = new Lazy<List<GetInventoryPriceGroups_PriceGroup>>(LoadPriceGroups);
            m_Warehouses = new Lazy<List<GetInventoryWarehouses_Warehouse>>(LoadWarehouses);

            m_FullNameCategoriesDictionary = new Dictionary<int, Lazy<List<BaseLinkerCategory>>>();
        }

        /// <summary>
        /// Exports the given categories in path order and stops on the first blocked-token error;
        /// the returned result counts added and updated categories.
        /// </summary>
        public ExportResult ExportCategories(List<CKategoriaTowaru> kategorie, ExportProductsOptions options, bool dopasujWgNazw)
        {
            var result = new ExportResult();

            // Fetches the inventory's current categories once, so ExportCategory can compare names
            // without one request per category; the casts and .Value throw if the storage has no
            // inventory id.
            var categoriesResult = m_ProductCatalog.GetInventoryCategories(new GetInventoryCategoriesParameters
            {
                InventoryId = (int)options.Storage.InventoryId
            });

            // Keyed by remote category id; if an id repeats, the later entry wins, and
            // ExportCategory adds newly created categories here.
            Dictionary<string, BaseLinkerCategory> inventoryCategories = new Dictionary<string, BaseLinkerCategory>();
            foreach (BaseLinkerCategory cat in CreateBaseLinkerCategories(categoriesResult, options.Storage.InventoryId.Value))
            {
                inventoryCategories[cat.CategoryId] = cat;
            }

            options.OnMessageReported(new MessageReportedEventArgs
            {
                Message = "Przetwarzanie kategorii..."
            });

            // Sorting by path puts a parent such as "A" before "A/B", so parents are normally
            // handled before their children, though ExportCategory also exports parents itself.
            foreach (CKategoriaTowaru kategoria in kategorie.OrderBy(k => k.Sciezka).ToList())
            {
                try
                {
                    ExportCategory(kategoria, options, inventoryCategories, result);
                }
                catch (Exception ex)
                {
                    ErrorHelper.SaveErrorInformation(ex);
                    // A blocked token is detected only by the message text and ends the whole run
                    // with the exception attached; any other exception is logged and the loop
                    // moves on, so that category adds nothing to the result.
                    if (ex.Message.Contains("ERROR_BLOCKED_TOKEN"))
                    {
                        result.IsBlockedToken = true;
                        result.Exception = ex;
                        return result;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Exports each item in order and raises a progress event after each one; an item with no
        /// usable association is matched or added, and an item with associations has each linked
        /// product or variant updated.
        /// </summary>
        public ExportResult ExportProducts(List<Database.CMaterial> towary, ExportProductsOptions options)
        {
            // Reset here so the category progress numbers start from one for each product export.
            m_CategoryCounter = 0;

            // When all categories are refreshed first, only a blocked token stops the run; any
            // other outcome of that category pass is not merged into the returned result.
            if (options.UpdateAllCategories)
            {
                var kategorie = KategoriaTowaruHelper.DajWszystkieKategorie();
                var categoryResult = ExportCategories(kategorie, options, dopasujWgNazw: true);

                if (categoryResult.IsBlockedToken)
                {
                    return categoryResult;
                }
            }

            var result = new ExportResult();

            string storageId = options.Storage.Id;
            // Associations are loaded for every item before any export starts, dropping those
            // whose product id is "0". ToDictionary throws if the same material id appears twice
            // in the list.
            var associations = towary.ToDictionary(
                x => x.Id,
                x => GetPowiazanieTowaru(x.Id, storageId)
                        .Where(p => p.BaseLinkerProductId != "0")
                        .ToList()
            );

            int towarCounter = 0;
            foreach (Database.CMaterial towar in towary)
            {
                // Checked before each item, so the loop ends as soon as a reported result has
                // marked the token as blocked.
                if (result.IsBlockedToken)
                {
                    return result;
                }

                // This is the same list object held in the dictionary, so adding a new association
                // below changes the stored entry too.
                List<CPowiazanyMaterial> powiazania = associations[towar.Id];
                if (powiazania.Count == 0)
                {
                    // With no association, the match strategy decides whether an existing remote
                    // product stands for this item.
                    BaseLinkerProductMatchResult matchResult = options.MatchStrategy.MatchBaseLinkerInventoryProduct(new BaseLinkerInventoryProductMatchOptions
                    {
                        InventoryId = (int)options.Storage.InventoryId,
                        ProductCatalog = m_ProductCatalog,
                        Material = towar
                    });

                    // A warning is reported as an error entry on the add side, but processing goes
                    // on and the item can still be matched or added below.
                    if (!string.IsNullOrEmpty(matchResult.Warning))
                    {
                        var exportResult = new ItemExportResult
                        {
                            Error = new ExportError
                            {
                                DalbenoId = towar.Id,
                                Message = matchResult.Warning
                            }
                        };

                        result.ReportAdd(exportResult);
                    }

                    // A match is linked locally first and then updated, so the remote product
                    // takes the local data instead of a duplicate being created.
                    if (matchResult.IsMatch)
                    {
                        CPowiazanyMaterial powiazanie = MaterialyHelper.AddAssociation(
                            towar, options.Storage.Id, matchResult.BaseLinkerProductId);
                        powiazania.Add(powiazanie);

                        var updateResult = UpdateProduct(towar, powiazanie, options);
                        result.ReportUpdate(updateResult);
                    }
                    else
                    {
                        var addResult = AddProduct(towar, options);
                        result.ReportAdd(addResult);
                    }
                }
                else
                {
                    foreach (var powiazanie in powiazania)
                    {
                        // A non-empty variant id marks a variant link, which is updated only when
                        // both ids are real; the product id is already filtered against "0" above,
                        // so in practice only the variant id is tested here.
                        if (!string.IsNullOrEmpty(powiazanie.BaseLinkerVariantId))
                        {
                            if (powiazanie.BaseLinkerProductId != "0" && powiazanie.BaseLinkerVariantId != "0")
                            {
                                var updateResult = UpdateVariant(towar, powiazanie, options);
                                result.ReportUpdate(updateResult);
                            }
                        }
                        else
                        {
                            if (powiazanie.BaseLinkerProductId != "0")
                            {
                                var updateResult = UpdateProduct(towar, powiazanie, options);
                                // UpdateProduct has already deleted the stale association in this
                                // case, so AddProduct creates the product again and stores a fresh
                                // link, and the outcome is counted as an add.
                                if (updateResult.Error?.Message == PRODUCT_NOT_FOUND)
                                {
                                    updateResult = AddProduct(towar, options);
                                    result.ReportAdd(updateResult);
                                }
                                else
                                {
                                    result.ReportUpdate(updateResult);
                                }
                            }
                        }
                    }
                }

                // Current counts finished items, so with ten goods the events run from 1 of 10 up
                // to 10 of 10; no event is raised for an item cut short by a blocked token.
                towarCounter++;
                options.OnTowarProcessed(new ItemProcessedEventArgs
                {
                    Current = towarCounter,
                    Total = towary.Count
                });
            }

            return result;
        }

        /// <summary>
        /// Creates a new remote product from local data and stores the returned product id as the
        /// item's association; failures come back as an error result instead of an exception.
        /// </summary>
        private ItemExportResult AddProduct(Database.CMaterial material, ExportProductsOptions options)
        {
            // With IsCategoryRequired set, an item without a category is refused before any remote
            // call.
            if (material.KategoriaTowaruGuid == Guid.Empty && m_Ustawienia.IsCategoryRequired)
            {
                var errorResult = new ItemExportResult
                {
                    Error = new ExportError
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas dodawania towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                    }
                };

                return errorResult;
            }

            // If the item's category has no remote link yet, it is exported on the spot and the
            // lookup is repeated; an item without a category keeps a null association and is sent
            // with no category id.
            var association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
            if (association == null && material.KategoriaTowaruGuid != Guid.Empty)
            {
                using (var nbdKategorieTowarow = new NavBDKategorieTowarow())
                {
                    DataRow kategoria = nbdKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                    if (kategoria != null)
                    {
                        CKategoriaTowaru kategoriaTowaru = CKategoriaTowaru.UtworzDokument(kategoria);
                        // A new empty dictionary and a throwaway result are passed, so this
                        // export's counts and the remote name comparison data are not kept.
                        ExportCategory(kategoriaTowaru, options, new Dictionary<string, BaseLinkerCategory>(), new ExportResult());
                        association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                    }
                }
            }

            // FirstOrDefault gives null when no price of the configured kind exists; the tax rate
            // and price then fall back to 0.
            var cenaSprzedazy = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);
            var cenaZakupu = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenyZakupu);
            var stan = DajStanTowaru(material, options.IdMagazynu);

            // TaxRate is taken from the sales price VAT, so an item without a sales price is sent
            // with a rate of 0.
            AddInventoryProductParameters towarDoDodania = new AddInventoryProductParameters
            {
                CategoryId = association?.BaseLinkerId,
                Ean = material.KodEAN,
                InventoryId = options.Storage.InventoryId.ToString(),
                TaxRate = cenaSprzedazy?.StawkaVat ?? 0,
                Weight = material.WagaKG,
                Sku = material.OznaczenieKodowe
            };

            towarDoDodania.TextFields.Add("name", material.Nazwa);
            towarDoDodania.TextFields.Add("description", material.OpisHTML);

            if (options.UpdateQuantities)
            {
                // Stock is keyed by the storage's warehouse id, with the quantity read from the
                // local warehouse options.IdMagazynu.
                towarDoDodania.Stock.Add(options.Storage.WarehouseId, stan);
            }

            if (options.UpdateSalesPrices)
            {
                // Only the default price group gets a price; if no group is default, no price is
                // sent at all.
                var priceGroup = m_PriceGroups.Value.FirstOrDefault(x => x.IsDefault);
                if (priceGroup != null)
                {
                    string key = priceGroup.PriceGroupId.ToString();
                    decimal price = cenaSprzedazy?.Brutto ?? 0.0m;
                    towarDoDodania.Prices.Add(key, price);
                }
            }

            // Manufacturer is matched by exact, case-sensitive name; with no match the field is
            // left unset rather than creating a manufacturer.
            var producent = m_Manufacturers.Value.FirstOrDefault(x => x.Name == material.Producent);
            if (producent != null)
            {
                towarDoDodania.ManufacturerId = producent.ManufacturerId;
            }

            // The image is sent as a "data:" string under key "0" only when the item has an image
            // and its bytes load; otherwise the product has no image.
            if (material.Obraz != null)
            {
                var imageBase64 = GetImageAsBase64String(material);
                if (!string.IsNullOrEmpty(imageBase64))
                {
                    towarDoDodania.Images.Add("0", "data:" + imageBase64);
                }
            }

            try
            {
                AddInventoryProductResponse response = m_ProductCatalog.AddInventoryProduct(towarDoDodania);
                // Any status other than "SUCCESS" is turned into an exception so the catch below
                // builds the error result.
                if (response.Status != "SUCCESS")
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, towarDoDodania);
                }

                // The association is stored only after a successful call, so a failed add leaves
                // the item unlinked and it will be matched or added again next run.
                MaterialyHelper.AddAssociation(material, options.Storage.Id, response.ProductId);

                return new ItemExportResult();
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation($"Błąd podczas dodawania towaru. ID={material.Id}: {ex}.");
                return new ItemExportResult
                {
                    Error = new ExportError
                    {
                        DalbenoId = material.Id,
                        Message = $"Błąd podczas dodawania towaru. ID={material.Id}: {ex.Message}."
                    }
                };
            }
        }

        /// <summary>
        /// Converts the API's category list into BaseLinkerCategory objects tagged with the
        /// inventory id and gives each a path built from its parents.
        /// </summary>
        private List<BaseLinkerCategory> CreateBaseLinkerCategories(GetInventoryCategoriesResponse categories, int inventoryId)
        {
            List<BaseLinkerCategory> inventoryCategories = categories.Categories
                .Select(x => new BaseLinkerCategory
                {
                    CategoryId = x.CategoryId,
                    ParentId = x.ParentId.ToString(),
                    Name = x.Name,
                    StorageId = inventoryId.ToString()
                })
                .ToList();

            // The id map is filled in a separate pass before any SetPath call, so every call sees
            // all categories of the inventory, not only those earlier in the list.
            var inventoryCategoriesById = new Dictionary<string, BaseLinkerCategory>();
            foreach (var cat in inventoryCategories)
            {
                inventoryCategoriesById[cat.CategoryId] = cat;
            }

            foreach (BaseLinkerCategory cat in inventoryCategories)
            {
                cat.SetPath(inventoryCategoriesById);
            }

            return inventoryCategories;
        }

        /// <summary>
        /// Returns the item's stock in one local warehouse, or 0 when there is no stock row for it;
        /// if Stan holds a fraction, the int cast drops it toward zero, e.g. 2.7 becomes 2.
        /// </summary>
        private int DajStanTowaru(Database.CMaterial material, int idMagazynu)
        {
            var stanTowaru = StanyMagazynu.DajStanTowaru(material.Id).FirstOrDefault(x => x.IDMagazynu == idMagazynu);
            if (stanTowaru == null)
            {
                return 0;
            }
            return (int)stanTowaru.Stan;
        }

        /// <summary>
        /// Makes sure one category exists remotely and is linked locally: it first exports the
        /// parent chain, then links to an existing remote category by path, creates a new one, or
        /// renames the linked one when the names differ.
        /// </summary>
        private void ExportCategory(CKategoriaTowaru kategoria, ExportProductsOptions options,
            Dictionary<string, BaseLinkerCategory> inventoryCategories, ExportResult result)
        {
            // The counter grows on every call, recursive parent visits included, so for "A/B/C"
            // exporting C alone produces three messages.
            options.OnMessageReported(new MessageReportedEventArgs
            {
                Message = $"Przetwarzanie kategorii {++m_CategoryCounter}"
            });

            // "0" stands for the root, so a category without a parent, or whose parent row is
            // missing, is created at the top level.
            string parentId = "0";
            string categoryId = "0";
            Storage storage = options.Storage;

            if (kategoria.GuidRodzica != Guid.Empty)
            {
                using (var nbdKategorieTowarow = new NavBDKategorieTowarow())
                {
                    DataRow kategoriaRodzica = nbdKategorieTowarow.DajKategorieTowaru(kategoria.GuidRodzica);
                    if (kategoriaRodzica != null)
                    {
                        CKategoriaTowaru kategoriaTowaru = CKategoriaTowaru.UtworzDokument(kategoriaRodzica);
                        // The parent is exported recursively before the child, and its stored
                        // remote id becomes the child's parentId. A parent is visited again for
                        // every child, and once its link is stored those visits go to the rename
                        // branch and count as updates.
                        ExportCategory(kategoriaTowaru, options, inventoryCategories, result);
                        parentId = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(kategoria.GuidRodzica, storage.Id).BaseLinkerId;
                    }
                }
            }

            var kategorieTowarow = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(kategoria.Guid, storage.Id);

            bool createNew = false;
            bool associationUpdated = false;

            int inventoryId = storage.InventoryId.Value;

            // With no stored link, a remote category whose path equals the local Sciezka is
            // reused; only when none matches is a new one created.
            if (kategorieTowarow == null)
            {
                BaseLinkerCategory matchingCategory = GetMatchingCategory(kategoria, (int)inventoryId);
                if (matchingCategory == null)
                {
                    createNew = true;
                    associationUpdated = true;
                }
                else
                {
                    associationUpdated = true;
                    categoryId = matchingCategory.CategoryId;
                }
            }

            // Double slashes in the name become single ones, e.g. "Nuts//Bolts" is sent as
            // "Nuts/Bolts".
            string categoryName = kategoria.Nazwa.Replace("//", "/");
            if (createNew)
            {
                var addCategory = new AddInventoryCategoryParameters
                {
                    InventoryId = inventoryId,
                    Name = categoryName,
                    ParentId = parentId
                };

                AddInventoryCategoryResponse response = m_ProductCatalog.AddInventoryCategory(addCategory);
                if (BaseLinkerResponseHelper.Failed(response))
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, addCategory);
                }

                // The new category is added to the caller's dictionary so later visits to it in
                // the same run find its name there.
                inventoryCategories[response.CategoryId] = new BaseLinkerCategory
                {
                    Name = categoryName,
                    CategoryId = response.CategoryId,
                    ParentId = parentId,
                };

                categoryId = response.CategoryId;

                // The link stores the parent id too, so the local record shows where the category
                // sits remotely.
                KategorieTowarowHelper.AddAssociation(kategoria, storage.Id, categoryId, parentId);

                result.ReportAdd(new ItemExportResult());
            }
            else if (associationUpdated)
            {
                KategorieTowarowHelper.AddAssociation(kategoria, storage.Id, categoryId, parentId);
                result.ReportAdd(new ItemExportResult());
            }
            else
            {
                // The name comparison ignores case, so "Tools" and "TOOLS" need no call; when the
                // id is not in the dictionary, as with the empty dictionaries passed from the
                // product methods, the rename is always sent.
                inventoryCategories.TryGetValue(kategorieTowarow.BaseLinkerId, out BaseLinkerCategory json);
                if (json == null || json.Name.ToUpper() != categoryName.ToUpper())
                {
                    // Setting CategoryId makes the add call act on the existing category, renaming
                    // it and setting its parent.
                    var updateCategory = new AddInventoryCategoryParameters
                    {
                        InventoryId = inventoryId,
                        CategoryId = kategorieTowarow.BaseLinkerId,
                        Name = categoryName,
                        ParentId = parentId
                    };
                    AddInventoryCategoryResponse response = m_ProductCatalog.AddInventoryCategory(updateCategory);
                    if (BaseLinkerResponseHelper.Failed(response))
                    {
                        throw BaseLinkerExceptions.MethodCallFailed(response, updateCategory);
                    }
                }
                result.ReportUpdate(new ItemExportResult());
            }
        }

        /// <summary>
        /// Returns null when the item has no stored image, and otherwise the whole byte array as
        /// Base64 without the "data:" prefix, which callers add.
        /// </summary>
        private static string GetImageAsBase64String(Database.CMaterial material)
        {
            using (var objs = new NavBDMaterialyObrazy())
            {
                var image = objs.GetImage(material.Guid);
                return image == null ? null : Convert.ToBase64String(image, 0, image.Length);
            }
        }

        /// <summary>
        /// Finds a remote category whose full path equals the local path; the inventory's category
        /// list is fetched on the first lookup and reused for all later ones.
        /// </summary>
        private BaseLinkerCategory GetMatchingCategory(CKategoriaTowaru kategoria, int inventoryId)
        {
            if (!m_FullNameCategoriesDictionary.ContainsKey(inventoryId))
            {
                // The Lazy defers the API call until Value is read just below, and it runs once
                // per inventory id for this exporter.
                m_FullNameCategoriesDictionary.Add(inventoryId, new Lazy<List<BaseLinkerCategory>>(() =>
                {
                    var categoriesParameters = new GetInventoryCategoriesParameters
                    {
                        InventoryId = inventoryId
                    };
                    GetInventoryCategoriesResponse categoriesResult = m_ProductCatalog.GetInventoryCategories(categoriesParameters);
                    return CreateBaseLinkerCategories(categoriesResult, inventoryId);
                }));
            }

            return m_FullNameCategoriesDictionary[inventoryId].Value.FirstOrDefault(x => x.Path == kategoria.Sciezka);
        }

        /// <summary>
        /// Loads the item's stored links for one storage; a null from the data layer becomes an
        /// empty list, so callers can check Count without a null test.
        /// </summary>
        private static List<CPowiazanyMaterial> GetPowiazanieTowaru(int idMaterialu, string storageId)
        {
            using (var nbdMaterialKategoria = new NavBDSklepBLPowiazaneMaterialy())
            {
                var materialKategoria = nbdMaterialKategoria.DajPowiazanyMaterial(idMaterialu, storageId);
                if (materialKategoria == null)
                {
                    return new List<CPowiazanyMaterial>();
                }
                return materialKategoria.Select(CPowiazanyMaterial.UtworzDokument).ToList();
            }
        }

        /// <summary>
        /// Loader for m_Manufacturers, run at most once per exporter through Lazy.
        /// </summary>
        private List<GetInventoryManufacturers_Manufacturer> LoadManufacturers()
        {
            var response = m_ProductCatalog.GetInventoryManufacturers();
            return response.Manufacturers;
        }

        /// <summary>
        /// Loader for m_PriceGroups; AddProduct, UpdateProduct and UpdateVariant use its default
        /// group as the price key.
        /// </summary>
        private List<GetInventoryPriceGroups_PriceGroup> LoadPriceGroups()
        {
            var response = m_ProductCatalog.GetInventoryPriceGroups();
            return response.PriceGroups;
        }

        /// <summary>
        /// Loader for m_Warehouses, run through Lazy on first read of that field.
        /// </summary>
        private List<GetInventoryWarehouses_Warehouse> LoadWarehouses()
        {
            var response = m_ProductCatalog.GetInventoryWarehouses();
            return response.Warehouses;
        }

        /// <summary>
        /// Updates an existing remote product: it reads the current product, keeps its prices,
        /// links, locations, extra properties and text fields, and overwrites only what the options
        /// allow. A missing remote product deletes the local link and returns PRODUCT_NOT_FOUND.
        /// </summary>
        private ItemExportResult UpdateProduct(Database.CMaterial material, CPowiazanyMaterial powiazanie,
            ExportProductsOptions options)
        {
            try
            {
                if (material.KategoriaTowaruGuid == Guid.Empty && m_Ustawienia.IsCategoryRequired)
                {
                    var errorResult = new ItemExportResult
                    {
                        Error = new ExportError
                        {
                            DalbenoId = material.Id,
                            Message = $"Błąd podczas aktualizacji towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                        }
                    };

                    return errorResult;
                }

                // As in AddProduct, a category without a remote link is exported first so the
                // product can point at it.
                var association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(
                    material.KategoriaTowaruGuid, options.Storage.Id);
                if (association == null && material.KategoriaTowaruGuid != Guid.Empty)
                {
                    using (var nbdKategorieTowarow = new NavBDKategorieTowarow())
                    {
                        DataRow kategoria = nbdKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                        if (kategoria != null)
                        {
                            CKategoriaTowaru kategoriaTowaru = CKategoriaTowaru.UtworzDokument(kategoria);
                            ExportCategory(kategoriaTowaru, options, new Dictionary<string, BaseLinkerCategory>(), new ExportResult());
                            association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                        }
                    }
                }

                int inventoryId = (int)options.Storage.InventoryId;

                var parameters = new GetInventoryProductsDataParameters
                {
                    InventoryId = inventoryId,
                    Products = new List<string> { powiazanie.BaseLinkerProductId }
                };
                // The current remote data is read first so fields this exporter does not manage
                // are sent back unchanged instead of being dropped by the update.
                var productsDataResponse = m_ProductCatalog.GetInventoryProductsData(parameters);
                if (productsDataResponse.Status != "SUCCESS")
                {
                    throw BaseLinkerExceptions.MethodCallFailed(productsDataResponse, parameters);
                }
                // The API can succeed yet not return the id, which means the product is gone; the
                // stale link is removed so ExportProducts can add it again.
                if (!productsDataResponse.Products.ContainsKey(powiazanie.BaseLinkerProductId))
                {
                    MaterialyHelper.DeleteAssociation(powiazanie);
                    return new ItemExportResult
                    {
                        Error = new ExportError
                        {
                            Message = PRODUCT_NOT_FOUND
                        }
                    };
                }

                GetInventoryProductsData_Product product = productsDataResponse.Products[powiazanie.BaseLinkerProductId];

                CenaTowaru cenaSprzedazy = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);

                var stan = DajStanTowaru(material, options.IdMagazynu);

                // With ProductId set, the same add call targets the existing product. When sales
                // prices are not updated, the current remote tax rate is kept.
                var towarDoAktualizacji = new AddInventoryProductParameters
                {
                    InventoryId = inventoryId.ToString(),
                    ProductId = powiazanie.BaseLinkerProductId,
                    CategoryId = association?.BaseLinkerId,
                    Ean = material.KodEAN,
                    TaxRate = options.UpdateSalesPrices ? (cenaSprzedazy?.StawkaVat ?? 0) : product.TaxRate,
                    Weight = material.WagaKG,
                    Images = product.Images
                };

                towarDoAktualizacji.TextFields = product.TextFields;

                if (options.UpdateNames)
                {
                    // Only the name is overwritten; the other text fields, such as the
                    // description, stay as read from the remote product.
                    towarDoAktualizacji.TextFields["name"] = material.Nazwa;
                }

                if (options.UpdateQuantities)
                {
                    towarDoAktualizacji.Stock.Add(options.Storage.WarehouseId, stan);
                }

                towarDoAktualizacji.Prices = product.Prices;
                towarDoAktualizacji.Images = product.Images;
                // Links from the read response are turned into the request type, keeping each
                // product id and optional variant id under its key.
                towarDoAktualizacji.Links = product.Links.ToDictionary(x => x.Key, x => new AddInventoryProduct_Link
                {
                    ProductId = x.Value.ProductId,
                    VariantIdOptional = x.Value.VariantId
                });
                towarDoAktualizacji.Locations = product.Locations;
                towarDoAktualizacji.AdditionalProperties = product.AdditionalProperties;

                if (options.UpdateSalesPrices)
                {
                    var priceGroup = m_PriceGroups.Value.FirstOrDefault(x => x.IsDefault);
                    if (priceGroup != null)
                    {
                        string key = priceGroup.PriceGroupId.ToString();
                        decimal price = cenaSprzedazy?.Brutto ?? 0.0m;
                        // The indexer sets or replaces the default group's price while keeping
                        // prices of the other groups.
                        towarDoAktualizacji.Prices[key] = price;
                    }
                }

                var producent = m_Manufacturers.Value.FirstOrDefault(x => x.Name == material.Producent);
                if (producent != null)
                {
                    towarDoAktualizacji.ManufacturerId = producent.ManufacturerId;
                }

                // The SKU comes from the match strategy here, while AddProduct sends
                // OznaczenieKodowe directly.
                string sku = options.MatchStrategy.GetSku(material);
                towarDoAktualizacji.Sku = sku;

                // The local image replaces the first remote image and every other image is
                // removed; e.g. remote keys "0", "1", "2" leave only "0" with new data. If images
                // are not updated, or the item has none, Images is cleared before sending.
                if (options.UpdateImages && material.Obraz != null)
                {
                    var imageBase64 = GetImageAsBase64String(material);
                    if (string.IsNullOrEmpty(imageBase64))
                    {
                        towarDoAktualizacji.Images.Clear();
                    }
                    else
                    {
                        if (product.Images.Any())
                        {
                            var imageKey = product.Images.Keys.First();
                            towarDoAktualizacji.Images[imageKey] = "data:" + imageBase64;
                        }
                        else
                        {
                            // A product with no images gets the new one under an empty key.
                            towarDoAktualizacji.Images.Add(string.Empty, "data:" + imageBase64);
                        }

                        // ToList copies the keys first, since removing entries while enumerating
                        // the dictionary's own key collection would throw.
                        foreach (string key in towarDoAktualizacji.Images.Keys.Skip(1).ToList())
                        {
                            towarDoAktualizacji.Images.Remove(key);
                        }
                    }
                }
                else
                {
                    towarDoAktualizacji.Images.Clear();
                }

                AddInventoryProductResponse response = m_ProductCatalog.AddInventoryProduct(towarDoAktualizacji);
                if (response.Status != "SUCCESS")
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, towarDoAktualizacji);
                }

                return new ItemExportResult();
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(
                    $"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {ex}.");
                // A product id that does not parse as int leaves BaseLinkerId at 0 in the error.
                int.TryParse(powiazanie.BaseLinkerProductId, out int retId);
                return new ItemExportResult
                {
                    Error = new ExportError
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message = $"Błąd podczas aktualizacji towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}: {ex.Message}.",
                        BaseLinkerId = retId
                    }
                };
            }
        }

        /// <summary>
        /// Works like UpdateProduct for a variant: the variant id is read and updated under its
        /// parent product id, and only the variant part of the local name is written.
        /// </summary>
        private ItemExportResult UpdateVariant(Database.CMaterial material, CPowiazanyMaterial powiazanie,
            ExportProductsOptions options)
        {
            try
            {
                if (material.KategoriaTowaruGuid == Guid.Empty && m_Ustawienia.IsCategoryRequired)
                {
                    var errorResult = new ItemExportResult
                    {
                        Error = new ExportError
                        {
                            DalbenoId = material.Id,
                            Message = $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}: towar nie ma przypisanej kategorii towaru."
                        }
                    };

                    return errorResult;
                }

                var association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(
                    material.KategoriaTowaruGuid, options.Storage.Id);
                if (association == null && material.KategoriaTowaruGuid != Guid.Empty)
                {
                    using (var nbdKategorieTowarow = new NavBDKategorieTowarow())
                    {
                        DataRow kategoria = nbdKategorieTowarow.DajKategorieTowaru(material.KategoriaTowaruGuid);
                        if (kategoria != null)
                        {
                            CKategoriaTowaru kategoriaTowaru = CKategoriaTowaru.UtworzDokument(kategoria);
                            ExportCategory(kategoriaTowaru, options, new Dictionary<string, BaseLinkerCategory>(), new ExportResult());
                            association = KategorieTowarowHelper.FindAssociationForKategoriaTowaru(material.KategoriaTowaruGuid, options.Storage.Id);
                        }
                    }
                }

                int inventoryId = (int)options.Storage.InventoryId;

                var parameters = new GetInventoryProductsDataParameters
                {
                    InventoryId = inventoryId,
                    Products = new List<string> { powiazanie.BaseLinkerVariantId }
                };
                // Unlike UpdateProduct, success is checked with Failed() instead of comparing
                // Status with "SUCCESS".
                var productsDataResponse = m_ProductCatalog.GetInventoryProductsData(parameters);

                if (productsDataResponse.Failed())
                {
                    throw BaseLinkerExceptions.MethodCallFailed(productsDataResponse, parameters);
                }
                // A missing variant deletes the local link and returns PRODUCT_NOT_FOUND, which
                // ExportProducts reports as an update result.
                if (!productsDataResponse.Products.ContainsKey(powiazanie.BaseLinkerVariantId))
                {
                    MaterialyHelper.DeleteAssociation(powiazanie);
                    return new ItemExportResult
                    {
                        Error = new ExportError
                        {
                            Message = PRODUCT_NOT_FOUND
                        }
                    };
                }
                GetInventoryProductsData_Product product = productsDataResponse.Products[powiazanie.BaseLinkerVariantId];

                CenaTowaru cenaSprzedazy = material.Ceny.FirstOrDefault(x => x.GuidRodzajuCeny == m_Ustawienia.RodzajCenySprzedazy);

                // ParentId ties the variant to its main product and ProductId names the variant;
                // no EAN is sent for variants.
                var towarDoAktualizacji = new AddInventoryProductParameters
                {
                    InventoryId = inventoryId.ToString(),
                    ParentId = powiazanie.BaseLinkerProductId,
                    ProductId = powiazanie.BaseLinkerVariantId,
                    CategoryId = association?.BaseLinkerId,
                    TaxRate = options.UpdateSalesPrices ? (cenaSprzedazy?.StawkaVat ?? 0) : product.TaxRate,
                    Weight = material.WagaKG
                };

                towarDoAktualizacji.TextFields = product.TextFields;

                if (options.UpdateNames)
                {
                    // FromFullName splits the local full name, and only its VariantName part
                    // becomes the variant's name.
                    BaseLinkerProductName baseLinkerProductName = BaseLinkerProductName.FromFullName(material.Nazwa);
                    towarDoAktualizacji.TextFields["name"] = baseLinkerProductName.VariantName;
                }

                towarDoAktualizacji.Prices = product.Prices;
                towarDoAktualizacji.Images = product.Images;
                towarDoAktualizacji.Links = product.Links.ToDictionary(x => x.Key, x => new AddInventoryProduct_Link
                {
                    ProductId = x.Value.ProductId,
                    VariantIdOptional = x.Value.VariantId
                });
                towarDoAktualizacji.Locations = product.Locations;
                towarDoAktualizacji.AdditionalProperties = product.AdditionalProperties;

                if (options.UpdateSalesPrices)
                {
                    var priceGroup = m_PriceGroups.Value.FirstOrDefault(x => x.IsDefault);
                    if (priceGroup != null)
                    {
                        string key = priceGroup.PriceGroupId.ToString();
                        decimal price = cenaSprzedazy?.Brutto ?? 0.0m;
                        towarDoAktualizacji.Prices[key] = price;
                    }
                }

                // Stock is read only when quantities are updated, unlike UpdateProduct, which
                // always reads it.
                if (options.UpdateQuantities)
                {
                    var stan = DajStanTowaru(material, options.IdMagazynu);
                    towarDoAktualizacji.Stock.Add(options.Storage.WarehouseId, stan);
                }

                var producent = m_Manufacturers.Value.FirstOrDefault(x => x.Name == material.Producent);
                if (producent != null)
                {
                    towarDoAktualizacji.ManufacturerId = producent.ManufacturerId;
                }

                string sku = options.MatchStrategy.GetSku(material);
                towarDoAktualizacji.Sku = sku;

                // Same image rule as in UpdateProduct: only the first image is kept and replaced,
                // and images are cleared when not updated.
                if (options.UpdateImages && material.Obraz != null)
                {
                    var imageBase64 = GetImageAsBase64String(material);
                    if (string.IsNullOrEmpty(imageBase64))
                    {
                        towarDoAktualizacji.Images.Clear();
                    }
                    else
                    {
                        if (product.Images.Any())
                        {
                            var imageKey = product.Images.Keys.First();
                            towarDoAktualizacji.Images[imageKey] = "data:" + imageBase64;
                        }
                        else
                        {
                            towarDoAktualizacji.Images.Add(string.Empty, "data:" + imageBase64);
                        }

                        foreach (string key in towarDoAktualizacji.Images.Keys.Skip(1).ToList())
                        {
                            towarDoAktualizacji.Images.Remove(key);
                        }
                    }
                }
                else
                {
                    towarDoAktualizacji.Images.Clear();
                }

                AddInventoryProductResponse response = m_ProductCatalog.AddInventoryProduct(towarDoAktualizacji);
                if (response.Status != "SUCCESS")
                {
                    throw BaseLinkerExceptions.MethodCallFailed(response, towarDoAktualizacji);
                }

                return new ItemExportResult();
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(
                    $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {ex}.");
                // The error carries the variant id as BaseLinkerId, or 0 when it does not parse as
                // int.
                int.TryParse(powiazanie.BaseLinkerVariantId, out int retId);
                return new ItemExportResult
                {
                    Error = new ExportError
                    {
                        DalbenoId = powiazanie.IDMaterialu,
                        Message =
                            $"Błąd podczas aktualizacji wariantu towaru. ID={material.Id}, ProductId={powiazanie.BaseLinkerProductId}, VariantId={powiazanie.BaseLinkerVariantId}: {ex.Message}.",
                        BaseLinkerId = retId
                    }
                };
            }
        }
    }
}
