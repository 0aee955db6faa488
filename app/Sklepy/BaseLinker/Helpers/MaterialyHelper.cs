/*
 * Links local materials to products in a platform storage. Lookups by ids, EAN, name, SKU or
 * material id are answered by BaseLinkerCache. The two Add methods insert a row through
 * NavBDSklepBLPowiazaneMaterialy, read it back by a Guid made before the save, and pass the
 * read-back object to the cache. Deleting and listing by storage go to the database directly.
 * Separate lookups return local Towar products and CMaterial records, also from the cache.
 */
using BaseClasses.Database;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sklepy.BaseLinker.Helpers
{
    public static class MaterialyHelper
    {
        /// <summary>
        /// A variant id of "0" is treated as no variant, so product-only links are found under a
        /// null variant.
        /// </summary>
        public static CPowiazanyMaterial FindAssociation(string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId)
        {
            // For example, ("1", "42", "0") is looked up as ("1", "42", null), the same key
            // AddAssociation uses when its variant argument is left at its default.
            if (baseLinkerVariantId == "0")
            {
                baseLinkerVariantId = null;
            }

            return BaseLinkerCache.GetProductAssociation(baseLinkerStorageId, baseLinkerProductId, baseLinkerVariantId);
        }

        public static CPowiazanyMaterial FindAssociationByEan(string baseLinkerStorageId, string ean)
        {
            return BaseLinkerCache.GetProductAssociationByEan(baseLinkerStorageId, ean);
        }

        public static CPowiazanyMaterial FindAssociationByProductName(string baseLinkerStorageId, string productName)
        {
            return BaseLinkerCache.GetProductAssociationByName(baseLinkerStorageId, productName);
        }

        public static CPowiazanyMaterial FindAssociationBySku(string baseLinkerStorageId, string sku)
        {
            return BaseLinkerCache.GetProductAssociationBySku(baseLinkerStorageId, sku);
        }

        public static CPowiazanyMaterial GetAssociatedProduct(string storageId, CMaterial material)
        {
            // The key is the local material id, so material must not be null.
            return BaseLinkerCache.GetProductAssociationById(storageId, material.Id);
        }

        /// <summary>
        /// The row is saved, then read back by its new Guid, so the returned object carries the
        /// database-assigned values; the cache gets that same object.
        /// </summary>
        public static CPowiazanyMaterial AddAssociation(CMaterial material, string baseLinkerStorageId, string baseLinkerProductId, string baseLinkerVariantId = null)
        {
            // The Guid is chosen before saving because the database-assigned values are not known
            // until UpdateData runs, and this Guid is the only handle for finding the row again.
            var newGuid = Guid.NewGuid();

            var powiazanyMaterial = new CPowiazanyMaterial
            {
                BaseLinkerStorageId = baseLinkerStorageId,
                BaseLinkerProductId = baseLinkerProductId,
                BaseLinkerVariantId = baseLinkerVariantId,
                IDMaterialu = material.Id,
                Guid = newGuid
            };

            using (NavBDSklepBLPowiazaneMaterialy nav = new NavBDSklepBLPowiazaneMaterialy())
            {
                var newEmptyRow = nav.GetNewEmptyMainTableRow();

                // WriteRow copies the object's fields into the empty row; nothing is persisted
                // until UpdateData.
                CPowiazanyMaterial.WriteRow(powiazanyMaterial, newEmptyRow);

                // The new row must be saved before the lookup by Guid below, or there would be no
                // stored row to read back.
                nav.UpdateData();

                newEmptyRow = nav.DajPowiazanyMaterial(newGuid);

                powiazanyMaterial = CPowiazanyMaterial.UtworzDokument(newEmptyRow);

                // The variant id reaches the cache exactly as passed, without the "0"-to-null
                // mapping that FindAssociation applies, so callers should pass null for
                // product-only links.
                BaseLinkerCache.SetProductAssociation(baseLinkerStorageId, baseLinkerProductId, baseLinkerVariantId, powiazanyMaterial);

                return powiazanyMaterial;
            }
        }

        /// <summary>
        /// Inline products have no platform ids, so product and variant are stored as "0" and the
        /// name, EAN and SKU are kept for later matching.
        /// </summary>
        public static CPowiazanyMaterial AddAssociationFromInlineProduct(CMaterial material, string sku, string baseLinkerStorageId)
        {
            var newGuid = Guid.NewGuid();

            var powiazanyMaterial = new CPowiazanyMaterial
            {
                BaseLinkerStorageId = baseLinkerStorageId,
                BaseLinkerProductId = "0",
                BaseLinkerVariantId = "0",
                BaseLinkerNazwa = material.Nazwa,
                BaseLinkerEan = material.KodEAN,
                BaseLinkerSku = sku,
                IDMaterialu = material.Id,
                Guid = newGuid
            };

            using (NavBDSklepBLPowiazaneMaterialy nav = new NavBDSklepBLPowiazaneMaterialy())
            {
                var newEmptyRow = nav.GetNewEmptyMainTableRow();

                CPowiazanyMaterial.WriteRow(powiazanyMaterial, newEmptyRow);

                nav.UpdateData();

                // The same save-then-reread-by-Guid order as AddAssociation, so the cached object
                // carries the stored values.
                newEmptyRow = nav.DajPowiazanyMaterial(newGuid);
                powiazanyMaterial = CPowiazanyMaterial.UtworzDokument(newEmptyRow);
                // The stored product and variant ids are both "0" and give no key, so the cache
                // receives only the storage id and the saved object.
                BaseLinkerCache.SetProductAssociationFromInlineProduct(baseLinkerStorageId, powiazanyMaterial);

                return powiazanyMaterial;
            }
        }

        /// <summary>
        /// Needs an association that was already saved; ID.Value throws when ID is null.
        /// </summary>
        public static void DeleteAssociation(CPowiazanyMaterial powiazanyMaterial)
        {
            using (NavBDSklepBLPowiazaneMaterialy nav = new NavBDSklepBLPowiazaneMaterialy())
            {
                // Only the database row is removed here; no BaseLinkerCache method is called.
                nav.DeleteRow(powiazanyMaterial.ID.Value);
            }
        }

        public static List<CPowiazanyMaterial> GetAssociationsByStorageId(string baseLinkerStorageId)
        {
            using (var nav = new NavBDSklepBLPowiazaneMaterialy())
            {
                // Rows come straight from the database rather than the cache. ToList forces every
                // row to be converted before the navigator is disposed at the end of the using
                // block.
                return nav.DajPowiazaneMaterialyDlaStorageId(baseLinkerStorageId)
                    .Select(CPowiazanyMaterial.UtworzDokument)
                    .ToList();
            }
        }

        public static Towar FindProductByName(string name)
        {
            // These four lookups return local Towar products from the cache, not associations, and
            // each delegates its single key unchanged.
            return BaseLinkerCache.GetProductByName(name);
        }

        public static Towar FindProductByEan(string ean)
        {
            return BaseLinkerCache.GetProductByEan(ean);
        }

        public static Towar FindProductByCode(string code)
        {
            return BaseLinkerCache.GetProductByCode(code);
        }

        public static Towar FindProductBySymbol(string symbol)
        {
            return BaseLinkerCache.GetProductBySymbol(symbol);
        }

        /// <summary>
        /// A null id returns null without touching the cache.
        /// </summary>
        public static CMaterial GetMaterial(int? idMaterialu)
        {
            if (idMaterialu == null)
            {
                return null;
            }

            return BaseLinkerCache.GetMaterial(idMaterialu.Value);
        }
    }
}
