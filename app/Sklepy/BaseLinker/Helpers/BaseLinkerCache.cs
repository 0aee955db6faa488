/*
 * Keeps a process-wide, in-memory cache for the BaseLinker shop integration. It holds categories
 * keyed by storage and BaseLinker id, customer ids looked up by key or by NIP digits, product
 * associations indexed five ways, and materials indexed by id, name, EAN, code and Format. Each
 * index sits in a static Lazy field, so its loader reads the database on the first access to
 * Value. The association indexes are built from the m_ProductAssociations list and the material
 * indexes from m_ProductsById, so touching a derived index first loads its source. Set methods
 * write into the loaded dictionaries, and Reload drops everything so the next read loads again.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Sklepy.BaseLinker.Helpers
{
    public class BaseLinkerCache
    {
        /// <summary>
        /// Looks up the category whose key is built by CategoryKey and returns null when no entry
        /// has that key. The first call loads every category from the database.
        /// </summary>
        public static CKategoriaTowaru GetCategory(string baseLinkerStorageId, string baseLinkerId)
        {
            string key = CategoryKey(baseLinkerStorageId, baseLinkerId);

            m_Categories.Value.TryGetValue(key, out CKategoriaTowaru category);
            return category;
        }

        /// <summary>
        /// Adds or overwrites the entry under "storageId:baseLinkerId". The category dictionary is
        /// loaded first if needed, so the new entry joins the full set loaded from the database.
        /// </summary>
        public static void SetCategory(string baseLinkerStorageId, string baseLinkerId, CKategoriaTowaru category)
        {
            string key = CategoryKey(baseLinkerStorageId, baseLinkerId);

            m_Categories.Value[key] = category;
        }

        /// <summary>
        /// Returns 0 when the key is not cached, because TryGetValue leaves the out int at its
        /// default, so callers can treat 0 as no match.
        /// </summary>
        public static int GetCustomerIdByKey(int customerKey)
        {
            m_CustomerIdsByKey.Value.TryGetValue(customerKey, out int customerId);
            return customerId;
        }

        /// <summary>
        /// Strips the NIP down to its digits before the lookup, because the index was built the
        /// same way in LoadCustomerIdsByNip. For example, "123-456-78-90" and "1234567890" both
        /// find the same customer. Returns 0 when nothing matches.
        /// </summary>
        public static int GetCustomerIdByNip(string nip)
        {
            string nipDigits = ValidationHelper.ExtractDigits(nip);

            m_CustomerIdsByNip.Value.TryGetValue(nipDigits, out int customerId);
            return customerId;
        }

        /// <summary>
        /// Only the key index is updated; the NIP index is left as it was.
        /// </summary>
        public static void SetCustomerId(int customerKey, int customerId)
        {
            m_CustomerIdsByKey.Value[customerKey] = customerId;
        }

        /// <summary>
        /// Goes through ProductKey, so a variant id of "0", null or "" all find the same entry.
        /// </summary>
        public static CPowiazanyMaterial GetProductAssociation(string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId)
        {
            string key = ProductKey(baseLinkerStorageId, baseLinkerProductId, baseLinkerVariantId);

            m_ProductAssociationsByBaseLinkerId.Value.TryGetValue(key, out CPowiazanyMaterial productAssociation);
            return productAssociation;
        }

        /// <summary>
        /// The association is added to the base list before the indexes are touched. If an index
        /// has not been built yet, it is then built from the list and already contains the
        /// association. The name, EAN and SKU indexes are not written here, so they only see this
        /// association if they are built after this call.
        /// </summary>
        public static void SetProductAssociation(string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId, CPowiazanyMaterial association)
        {
            string key = ProductKey(baseLinkerStorageId, baseLinkerProductId, baseLinkerVariantId);

            m_ProductAssociations.Value.Add(association);
            m_ProductAssociationsByBaseLinkerId.Value[key] = association;
            // The id index key is "storageId:IDMaterialu", for example "7:1500". Here a later
            // write replaces an existing entry, while LoadProductAssociationsById keeps the first
            // one.
            m_ProductAssociationsById.Value[$"{baseLinkerStorageId}:{association.IDMaterialu}"] = association;
        }

        /// <summary>
        /// Keys the name, EAN, SKU and id indexes from the association's own fields rather than
        /// from arguments. The BaseLinker-id index is not written. A null field still produces a
        /// key such as "7:", because string concatenation treats null as empty.
        /// </summary>
        public static void SetProductAssociationFromInlineProduct(string baseLinkerStorageId, CPowiazanyMaterial association)
        {
            m_ProductAssociations.Value.Add(association);
            m_ProductAssociationsByName.Value[baseLinkerStorageId + ":" + association.BaseLinkerNazwa] = association;
            m_ProductAssociationsByEan.Value[baseLinkerStorageId + ":" + association.BaseLinkerEan] = association;
            m_ProductAssociationsBySku.Value[baseLinkerStorageId + ":" + association.BaseLinkerSku] = association;
            m_ProductAssociationsById.Value[$"{baseLinkerStorageId}:{association.IDMaterialu}"] = association;
        }

        /// <summary>
        /// Pobiera powiązanie produktu po nazwie (baseLinkerStorageId:name)
        /// </summary>
        public static CPowiazanyMaterial GetProductAssociationByName(string baseLinkerStorageId, string productName)
        {
            // A null, empty or whitespace-only name returns null without a lookup.
            if (string.IsNullOrWhiteSpace(productName))
                return null;
            string key = $"{baseLinkerStorageId}:{productName}";
            m_ProductAssociationsByName.Value.TryGetValue(key, out CPowiazanyMaterial productAssociation);
            return productAssociation;
        }

        /// <summary>
        /// Pobiera powiązanie produktu po EAN (baseLinkerStorageId:ean)
        /// </summary>
        public static CPowiazanyMaterial GetProductAssociationByEan(string baseLinkerStorageId, string ean)
        {
            // A blank EAN returns null without touching the EAN index.
            if (string.IsNullOrWhiteSpace(ean))
                return null;
            string key = $"{baseLinkerStorageId}:{ean}";
            m_ProductAssociationsByEan.Value.TryGetValue(key, out CPowiazanyMaterial productAssociation);
            return productAssociation;
        }

        /// <summary>
        /// Pobiera powiązanie produktu po SKU (baseLinkerStorageId:sku)
        /// </summary>
        public static CPowiazanyMaterial GetProductAssociationBySku(string baseLinkerStorageId, string sku)
        {
            // A blank SKU returns null without touching the SKU index.
            if (string.IsNullOrWhiteSpace(sku))
                return null;
            string key = $"{baseLinkerStorageId}:{sku}";
            m_ProductAssociationsBySku.Value.TryGetValue(key, out CPowiazanyMaterial productAssociation);
            return productAssociation;
        }

        /// <summary>
        /// Pobiera powiązanie produktu po ID Materialu (zawiera BaseLinkerStorageId w kluczu)
        /// </summary>
        public static CPowiazanyMaterial GetProductAssociationById(string baseLinkerStorageId, int idMaterialu)
        {
            // The integer id is formatted in decimal after the storage id and a colon, matching
            // the keys written by the Set methods and the loader.
            string key = $"{baseLinkerStorageId}:{idMaterialu}";
            m_ProductAssociationsById.Value.TryGetValue(key, out CPowiazanyMaterial productAssociation);
            return productAssociation;
        }

        /// <summary>
        /// Returns the cached CMaterial instance itself, or null. The GetProductBy methods instead
        /// wrap the match in a new Towar on each call.
        /// </summary>
        public static CMaterial GetMaterial(int idMaterialu)
        {
            m_ProductsById.Value.TryGetValue(idMaterialu, out CMaterial product);
            return product;
        }

        /// <summary>
        /// The id index is always written. Each secondary index is written only when its field is
        /// non-null, and a write replaces any product already under that key. Empty strings are
        /// indexed here, although the loaders skip them. The first access to m_ProductsById loads
        /// all materials, together with their prices and components.
        /// </summary>
        public static void SetMaterial(CMaterial product)
        {
            m_ProductsById.Value[product.Id] = product;
            if (product.Nazwa != null) m_ProductsByName.Value[product.Nazwa] = product;
            if (product.KodEAN != null) m_ProductsByEan.Value[product.KodEAN] = product;
            if (product.OznaczenieKodowe != null) m_ProductsByCode.Value[product.OznaczenieKodowe] = product;
            if (product.Format != null) m_ProductsBySymbol.Value[product.Format] = product;
        }

        /// <summary>
        /// Pobiera produkt po ID Materialu
        /// </summary>
        public static Towar GetProductById(int idMaterialu)
        {
            // A miss returns null. A hit builds a new Towar around the cached CMaterial.
            m_ProductsById.Value.TryGetValue(idMaterialu, out CMaterial product);
            if (product == null) return null;
            return new Towar(product);
        }

        public static Towar GetProductByName(string name)
        {
            // The name must not be null, because a Dictionary lookup with a null key throws
            // ArgumentNullException. Matching is exact and case-sensitive under the default string
            // comparer.
            m_ProductsByName.Value.TryGetValue(name, out CMaterial product);
            if (product == null) return null;
            return new Towar(product);
        }

        public static Towar GetProductByEan(string ean)
        {
            // The EAN must be non-null for the same reason, and the match is exact.
            m_ProductsByEan.Value.TryGetValue(ean, out CMaterial product);
            if (product == null) return null;
            return new Towar(product);
        }

        public static Towar GetProductByCode(string code)
        {
            // Matches the OznaczenieKodowe value exactly; a null code throws from the dictionary
            // lookup.
            m_ProductsByCode.Value.TryGetValue(code, out CMaterial product);
            if (product == null) return null;
            return new Towar(product);
        }

        public static Towar GetProductBySymbol(string symbol)
        {
            // Looks up by the material's Format field, which LoadProductsBySymbol and SetMaterial
            // use as the symbol key.
            m_ProductsBySymbol.Value.TryGetValue(symbol, out CMaterial product);
            if (product == null) return null;
            return new Towar(product);
        }

        /// <summary>
        /// Replaces every Lazy with a fresh, unevaluated one. Nothing is reloaded here; each index
        /// reloads on its next access, and entries added through the Set methods are dropped. The
        /// two source fields are replaced too, so the derived indexes are rebuilt from fresh data.
        /// </summary>
        public static void Reload()
        {
            m_Categories = new Lazy<Dictionary<string, CKategoriaTowaru>>(LoadCategories);
            m_CustomerIdsByKey = new Lazy<Dictionary<int, int>>(LoadCustomerIdsByKey);
            m_CustomerIdsByNip = new Lazy<Dictionary<string, int>>(LoadCustomerIdsByNip);
            m_ProductAssociations = new Lazy<List<CPowiazanyMaterial>>(LoadProductAssociations);
            m_ProductAssociationsByBaseLinkerId = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByBaseLinkerId);
            m_ProductAssociationsByName = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByName);
            m_ProductAssociationsByEan = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByEan);
            m_ProductAssociationsBySku = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsBySku);
            m_ProductAssociationsById = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsById);
            m_ProductsById = new Lazy<Dictionary<int, CMaterial>>(LoadProductsById);
            m_ProductsByName = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByName);
            m_ProductsByEan = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByEan);
            m_ProductsByCode = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByCode);
            m_ProductsBySymbol = new Lazy<Dictionary<string, CMaterial>>(LoadProductsBySymbol);
        }

        /// <summary>
        /// Joins the two ids with a colon, for example "12" and "345" give "12:345". The loader and
        /// both public category methods use this, so their keys match.
        /// </summary>
        private static string CategoryKey(string baseLinkerStorageId, string baseLinkerId)
        {
            return baseLinkerStorageId + ":" + baseLinkerId;
        }

        /// <summary>
        /// A page size of int.MaxValue makes FirstPage return all rows in one table.
        /// SetCategoryPaths runs on the table before the rows are read, and each row's Sciezka
        /// value is then copied onto the category.
        /// </summary>
        private static Dictionary<string, CKategoriaTowaru> LoadCategories()
        {
            using (var nav = new NavBDSklepBLKategorieTowarow())
            {
                nav.PageSize = int.MaxValue;
                var dataTable = nav.FirstPage();
                KategorieTowaruDataTableHelper.SetCategoryPaths(dataTable);
                var rows = dataTable.Rows.Cast<DataRow>();
                var result = new Dictionary<string, CKategoriaTowaru>();
                foreach (var row in rows)
                {
                    // ToString on a DBNull column gives "", so a row with empty ids is keyed as
                    // ":".
                    string key = CategoryKey(row["BaseLinker_StorageId"].ToString(), row["BaseLinker_ID"].ToString());
                    string path = DataGettingHelper.ToString(row["Sciezka"]);
                    // When several rows share a key, the first row in table order is kept and
                    // later ones are skipped.
                    if (!result.ContainsKey(key))
                    {
                        var category = CKategoriaTowaru.UtworzDokument(row);
                        category.Sciezka = path;
                        result.Add(key, category);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Rows are sorted by customer id, and the first occurrence of each Klucz is kept, so the
        /// lowest ID_Kontrahenta wins. For example, if Klucz 5 is linked to customers 40 and 12,
        /// the cache maps 5 to 12.
        /// </summary>
        private static Dictionary<int, int> LoadCustomerIdsByKey()
        {
            using (var nav = new NavBDSklepBLPowiazaniKontrahenci())
            {
                nav.PageSize = int.MaxValue;
                var associations = nav.AllDataRows()
                    .Select(row => new { Klucz = DataGettingHelper.ToInt(row["Klucz"]), IdKontrahenta = DataGettingHelper.ToInt(row["ID_Kontrahenta"]) })
                    .OrderBy(x => x.IdKontrahenta)
                    .ToList();
                var result = new Dictionary<int, int>();
                foreach (var assoc in associations)
                {
                    if (!result.ContainsKey(assoc.Klucz))
                    {
                        result.Add(assoc.Klucz, assoc.IdKontrahenta);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Builds the NIP index from all customers. The NIP is reduced to digits, the same way
        /// GetCustomerIdByNip reduces its argument.
        /// </summary>
        private static Dictionary<string, int> LoadCustomerIdsByNip()
        {
            using (var nav = new NavBDKontrahenci(""))
            {
                nav.PageSize = int.MaxValue;
                var kontrahenci = nav.AllDataRows()
                    .Select(row => new
                    {
                        IdKontrahenta = DataGettingHelper.ToInt(row["ID_Kontrahenta"]),
                        NipDigits = ValidationHelper.ExtractDigits(DataGettingHelper.ToString(row["Nip"]))
                    })
                    .OrderBy(x => x.IdKontrahenta)
                    .ToList();
                var result = new Dictionary<string, int>();
                foreach (var kontrahent in kontrahenci)
                {
                    // Customers whose NIP has no digits are skipped. Because of the ascending
                    // sort, a NIP shared by several customers maps to the lowest customer id.
                    if (!string.IsNullOrEmpty(kontrahent.NipDigits) && !result.ContainsKey(kontrahent.NipDigits))
                    {
                        result.Add(kontrahent.NipDigits, kontrahent.IdKontrahenta);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads every association row once. All five association indexes are derived from this
        /// list, and the Set methods also append to it.
        /// </summary>
        private static List<CPowiazanyMaterial> LoadProductAssociations()
        {
            using (var nav = new NavBDSklepBLPowiazaneMaterialy())
            {
                nav.PageSize = int.MaxValue;
                return nav.AllDataRows().Select(CPowiazanyMaterial.UtworzDokument).ToList();
            }
        }

        /// <summary>
        /// Keys are built with ProductKey. The first association in list order wins for a duplicate
        /// key, unlike SetProductAssociation, which overwrites.
        /// </summary>
        private static Dictionary<string, CPowiazanyMaterial> LoadProductAssociationsByBaseLinkerId()
        {
            var result = new Dictionary<string, CPowiazanyMaterial>();
            foreach (var association in m_ProductAssociations.Value)
            {
                string key = ProductKey(association.BaseLinkerStorageId, association.BaseLinkerProductId, association.BaseLinkerVariantId);
                if (!result.ContainsKey(key))
                {
                    result.Add(key, association);
                }
            }
            return result;
        }

        /// <summary>
        /// Keys are "storageId:BaseLinkerNazwa"; a null name gives "storageId:". For a duplicate
        /// key, the first association in list order is kept.
        /// </summary>
        private static Dictionary<string, CPowiazanyMaterial> LoadProductAssociationsByName()
        {
            var result = new Dictionary<string, CPowiazanyMaterial>();
            foreach (var association in m_ProductAssociations.Value)
            {
                string key = association.BaseLinkerStorageId + ":" + association.BaseLinkerNazwa;
                if (!result.ContainsKey(key))
                {
                    result.Add(key, association);
                }
            }
            return result;
        }

        /// <summary>
        /// Keys are "storageId:BaseLinkerEan". For a duplicate key, the first association in the
        /// list is kept.
        /// </summary>
        private static Dictionary<string, CPowiazanyMaterial> LoadProductAssociationsByEan()
        {
            var result = new Dictionary<string, CPowiazanyMaterial>();
            foreach (var association in m_ProductAssociations.Value)
            {
                string key = association.BaseLinkerStorageId + ":" + association.BaseLinkerEan;
                if (!result.ContainsKey(key))
                {
                    result.Add(key, association);
                }
            }
            return result;
        }

        /// <summary>
        /// Keys are "storageId:BaseLinkerSku". For a duplicate key, the first association in the
        /// list is kept.
        /// </summary>
        private static Dictionary<string, CPowiazanyMaterial> LoadProductAssociationsBySku()
        {
            var result = new Dictionary<string, CPowiazanyMaterial>();
            foreach (var association in m_ProductAssociations.Value)
            {
                string key = association.BaseLinkerStorageId + ":" + association.BaseLinkerSku;
                if (!result.ContainsKey(key))
                {
                    result.Add(key, association);
                }
            }
            return result;
        }

        /// <summary>
        /// Keys are "storageId:IDMaterialu". When several associations in one storage point at the
        /// same material, the first one in the list is the one returned.
        /// </summary>
        private static Dictionary<string, CPowiazanyMaterial> LoadProductAssociationsById()
        {
            var result = new Dictionary<string, CPowiazanyMaterial>();
            foreach (var association in m_ProductAssociations.Value)
            {
                string key = $"{association.BaseLinkerStorageId}:{association.IDMaterialu}";
                if (!result.ContainsKey(key))
                {
                    result.Add(key, association);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads all materials, then loads prices for the whole list in one call. After that,
        /// components are loaded for each product in parallel through PLINQ. ToDictionary throws
        /// ArgumentException if two rows share an Id, so material ids must be unique.
        /// </summary>
        private static Dictionary<int, CMaterial> LoadProductsById()
        {
            using (var nav = new NavBDMaterialy(true, false))
            {
                nav.PageSize = int.MaxValue;
                var products = nav.AllDataRows().Select(CMaterial.UtworzDokument).ToList();
                MaterialHelper.WczytajCeny(products);
                products.AsParallel().ForAll(x => { MaterialHelper.WczytajSkladniki(x); });
                return products.ToDictionary(x => x.Id, x => x);
            }
        }

        /// <summary>
        /// Skips products with a null or empty name. For a shared name, the first product in
        /// dictionary enumeration order is kept.
        /// </summary>
        private static Dictionary<string, CMaterial> LoadProductsByName()
        {
            var result = new Dictionary<string, CMaterial>();
            foreach (var product in m_ProductsById.Value.Values)
            {
                if (!string.IsNullOrEmpty(product.Nazwa) && !result.ContainsKey(product.Nazwa))
                {
                    result.Add(product.Nazwa, product);
                }
            }
            return result;
        }

        /// <summary>
        /// Skips products with a null or empty EAN. For a shared EAN, the first product enumerated
        /// is kept.
        /// </summary>
        private static Dictionary<string, CMaterial> LoadProductsByEan()
        {
            var result = new Dictionary<string, CMaterial>();
            foreach (var product in m_ProductsById.Value.Values)
            {
                if (!string.IsNullOrEmpty(product.KodEAN) && !result.ContainsKey(product.KodEAN))
                {
                    result.Add(product.KodEAN, product);
                }
            }
            return result;
        }

        /// <summary>
        /// Indexes by OznaczenieKodowe and skips null or empty values. For a shared code, the first
        /// product enumerated is kept.
        /// </summary>
        private static Dictionary<string, CMaterial> LoadProductsByCode()
        {
            var result = new Dictionary<string, CMaterial>();
            foreach (var product in m_ProductsById.Value.Values)
            {
                if (!string.IsNullOrEmpty(product.OznaczenieKodowe) && !result.ContainsKey(product.OznaczenieKodowe))
                {
                    result.Add(product.OznaczenieKodowe, product);
                }
            }
            return result;
        }

        /// <summary>
        /// The symbol index is keyed by the Format field. Products with an empty Format are
        /// skipped, and for duplicates the first one enumerated is kept.
        /// </summary>
        private static Dictionary<string, CMaterial> LoadProductsBySymbol()
        {
            var result = new Dictionary<string, CMaterial>();
            foreach (var product in m_ProductsById.Value.Values)
            {
                if (!string.IsNullOrEmpty(product.Format) && !result.ContainsKey(product.Format))
                {
                    result.Add(product.Format, product);
                }
            }
            return result;
        }

        private static string ProductKey(string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId)
        {
            // in BaseLinker, when no variants are used, 0 is passed as variant_id
            // we use this knowledge to make key less restrained by how caller provided data
            if (baseLinkerVariantId == "0")
                baseLinkerVariantId = null;

            // A null variant is concatenated as empty. So ("3", "100", "0") and ("3", "100", null)
            // both give "3:100:", while ("3", "100", "7") gives "3:100:7".
            return baseLinkerStorageId + ":" + baseLinkerProductId + ":" + baseLinkerVariantId;
        }

        // Loaded on demand:
        private static Lazy<Dictionary<int, int>> m_CustomerIdsByKey = new Lazy<Dictionary<int, int>>(LoadCustomerIdsByKey);
        /// <summary>
        /// Lazy built with only a factory uses ExecutionAndPublication mode, so each loader runs at
        /// most once per Lazy instance, even if several threads read Value at the same time.
        /// </summary>
        private static Lazy<Dictionary<string, int>> m_CustomerIdsByNip = new Lazy<Dictionary<string, int>>(LoadCustomerIdsByNip);

        private static Lazy<Dictionary<string, CKategoriaTowaru>> m_Categories = new Lazy<Dictionary<string, CKategoriaTowaru>>(LoadCategories);
        /// <summary>
        /// The source list for the five association indexes below. Their loaders read this field's
        /// Value, so the database is queried only once for all of them.
        /// </summary>
        private static Lazy<List<CPowiazanyMaterial>> m_ProductAssociations = new Lazy<List<CPowiazanyMaterial>>(LoadProductAssociations);
        private static Lazy<Dictionary<string, CPowiazanyMaterial>> m_ProductAssociationsByBaseLinkerId = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByBaseLinkerId);
        private static Lazy<Dictionary<string, CPowiazanyMaterial>> m_ProductAssociationsByName = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByName);
        private static Lazy<Dictionary<string, CPowiazanyMaterial>> m_ProductAssociationsByEan = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsByEan);
        private static Lazy<Dictionary<string, CPowiazanyMaterial>> m_ProductAssociationsBySku = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsBySku);
        private static Lazy<Dictionary<string, CPowiazanyMaterial>> m_ProductAssociationsById = new Lazy<Dictionary<string, CPowiazanyMaterial>>(LoadProductAssociationsById);
        /// <summary>
        /// The source dictionary for the name, EAN, code and symbol indexes below. Loading it also
        /// fetches prices and components for every material.
        /// </summary>
        private static Lazy<Dictionary<int, CMaterial>> m_ProductsById = new Lazy<Dictionary<int, CMaterial>>(LoadProductsById);
        private static Lazy<Dictionary<string, CMaterial>> m_ProductsByName = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByName);
        private static Lazy<Dictionary<string, CMaterial>> m_ProductsByEan = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByEan);
        private static Lazy<Dictionary<string, CMaterial>> m_ProductsByCode = new Lazy<Dictionary<string, CMaterial>>(LoadProductsByCode);
        private static Lazy<Dictionary<string, CMaterial>> m_ProductsBySymbol = new Lazy<Dictionary<string, CMaterial>>(LoadProductsBySymbol);
    }
}
