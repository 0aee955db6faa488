/*
 * Links local product categories with BaseLinker categories. Lookups by BaseLinker id go through
 * BaseLinkerCache, while category saves and association rows go through the database navigators.
 * Each AddAssociation writes its row and then puts the category into the cache, so later lookups
 * see it without a reload. For a new category, AddOrUpdate must run before AddAssociation, because
 * the association stores the category's Guid. Cleanup has separate steps: finding associations
 * whose BaseLinker category is no longer listed, deleting them one by one, and removing orphaned
 * rows.
 */
using System;
using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using System.Linq;

namespace Sklepy.BaseLinker.Helpers
{
    public static class KategorieTowarowHelper
    {
        public static CKategoriaTowaru FindByBaseLinkerId(string baseLinkerStorageId, string baseLinkerId)
        {
            var kategoria = BaseLinkerCache.GetCategory(baseLinkerStorageId, baseLinkerId);
            // A missing cache entry gives null, as does category id "0" when the mapped category's
            // name starts with "Kategoria 0".
            if (kategoria == null || (kategoria.Nazwa.StartsWith("Kategoria 0") && baseLinkerId == "0"))
            {
                return null;
            }

            return kategoria;
        }

        public static CKategoriaTowaru AddOrUpdate(CKategoriaTowaru kategoria)
        {
            // A Guid is needed before saving because the saved row is read back by Guid below.
            if (kategoria.Guid == Guid.Empty)
            {
                kategoria.Guid = Guid.NewGuid();
            }

            using (var nav = new NavBDKategorieTowarow())
            {
                System.Data.DataRow newEmptyRow;

                // No ID means a new row is created. Otherwise the existing row is loaded and
                // overwritten.
                if (!kategoria.ID.HasValue)
                {
                    newEmptyRow = nav.GetNewEmptyMainTableRow();
                }
                else
                {
                    newEmptyRow = nav.DajKategorieTowaru(kategoria.ID.Value);
                }

                CKategoriaTowaru.WriteRow(kategoria, newEmptyRow);

                nav.UpdateData();

                // Reading the row back by Guid returns the stored state, including an ID assigned
                // on insert.
                newEmptyRow = nav.DajKategorieTowaru(kategoria.Guid);

                return CKategoriaTowaru.UtworzDokument(newEmptyRow);
            }
        }

        public static void AddAssociation(CKategoriaTowaru kategoria, BaseLinkerCategory baseLinkerCategory)
        {
            var powiazanaKategoriaTowaru = new CPowiazanaKategoriaTowaru
            {
                BaseLinkerStorageId = baseLinkerCategory.StorageId,
                BaseLinkerId = baseLinkerCategory.CategoryId,
                BaseLinkerParentId = baseLinkerCategory.ParentId,
                KategoriaTowaruGuid = kategoria.Guid
            };

            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                var newEmptyRow = nav.GetNewEmptyMainTableRow();

                CPowiazanaKategoriaTowaru.WriteRow(powiazanaKategoriaTowaru, newEmptyRow);

                nav.UpdateData();

                // Updating the cache after the insert lets FindByBaseLinkerId find this mapping
                // within the same run.
                BaseLinkerCache.SetCategory(powiazanaKategoriaTowaru.BaseLinkerStorageId, powiazanaKategoriaTowaru.BaseLinkerId, kategoria);
            }
        }

        /// <summary>
        /// Behaves like the other overload, with the BaseLinker ids passed directly.
        /// </summary>
        public static void AddAssociation(CKategoriaTowaru kategoria, string baseLinkerStorageId, string baseLinkerId, string baseLinkerParentId)
        {
            var powiazanaKategoriaTowaru = new CPowiazanaKategoriaTowaru
            {
                BaseLinkerStorageId = baseLinkerStorageId,
                BaseLinkerId = baseLinkerId,
                BaseLinkerParentId = baseLinkerParentId,
                KategoriaTowaruGuid = kategoria.Guid
            };

            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                var newEmptyRow = nav.GetNewEmptyMainTableRow();

                CPowiazanaKategoriaTowaru.WriteRow(powiazanaKategoriaTowaru, newEmptyRow);

                nav.UpdateData();

                BaseLinkerCache.SetCategory(powiazanaKategoriaTowaru.BaseLinkerStorageId, powiazanaKategoriaTowaru.BaseLinkerId, kategoria);
            }
        }

        public static void SetParents()
        {
            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                nav.SetParents();
            }
        }

        public static List<CPowiazanaKategoriaTowaru> GetCategoryAssociationsToDelete(string storageId, List<string> categoryIds)
        {
            var blCategoryIds = new HashSet<string>(categoryIds);
            // The page size is raised so every association row is read in one pass.
            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow { PageSize = int.MaxValue })
            {
                // The storage match ignores case but the category id match does not. For example,
                // storage "bl_1" with ids "5" and "7" returns an association in "BL_1" for
                // category "6", but not the one for "5".
                return nav.AllDataRows().Select(CPowiazanaKategoriaTowaru.UtworzDokument)
                    .Where(x => x.BaseLinkerStorageId.ToUpper() == storageId.ToUpper() && !blCategoryIds.Contains(x.BaseLinkerId)).ToList();
            }
        }

        /// <summary>
        /// Unlike the add methods, this one does not update BaseLinkerCache.
        /// </summary>
        public static void DeleteCategoryAssociation(int associationId)
        {
            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                nav.UsunPowiazanie(associationId);
            }
        }

        public static void DeleteOrphanedCategoryAssociations()
        {
            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                nav.UsunOsieroconePowiazania();
            }
        }

        public static CPowiazanaKategoriaTowaru FindAssociationForKategoriaTowaru(Guid kategoriaTowaruGuid, string storageId)
        {
            using (var nav = new NavBDSklepBLPowiazaneKategorieTowarow())
            {
                var powiazanieDataRow = nav.DajPowiazanieDlaKategoriiTowaru(kategoriaTowaruGuid, storageId);

                // Gives null when the category has no association in that storage.
                if (powiazanieDataRow == null)
                {
                    return null;
                }

                return CPowiazanaKategoriaTowaru.UtworzDokument(powiazanieDataRow);
            }
        }

        public static CKategoriaTowaru FindByPath(string categoryPath)
        {
            var kategorie = DatabaseCache.Cache.KategorieTowarow;
            // Matches the exact path string against the cached category list. A match that is not
            // a CKategoriaTowaru also gives null.
            IKategoria kategoria = kategorie.FirstOrDefault(x => x.Sciezka == categoryPath);

            return kategoria as CKategoriaTowaru;
        }
    }
}
