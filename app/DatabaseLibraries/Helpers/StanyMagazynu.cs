/*
 * Reads and refreshes warehouse stock levels through NavBDStanMagazynu, serializing every such use
 * in this class on one shared static lock. A refresh runs either on the caller's thread or on a
 * background task, depending on a setting. The per-item query reads the stock rows filtered by
 * item id, adds a zero entry for each cached warehouse that has no row, fills in missing warehouse
 * names from the cache and sorts the result by warehouse name. The two DataTable methods return
 * the provider's first page, either unfiltered or filtered by warehouse.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;

namespace DatabaseLibraries.Helpers
{
    public static class StanyMagazynu
    {
        /// <summary>
        /// Shared lock for all methods here. It is public, so code outside this class can also lock
        /// on it.
        /// </summary>
        public static object m_Lock = new object();
        /// <summary>
        /// Aktualizuje stany w tle
        /// </summary>
        public static void AktualizacjaStanow()
        {
            // When the setting is true, the refresh finishes before this method returns. Otherwise
            // it is queued as a task, and this method returns without waiting for it.
            if (BaseClasses.CCommonSettings.SekwencyjnaAktualizacjaStanow)
                AktualizujStanyMagazynu();
            else
                System.Threading.Tasks.Task.Factory.StartNew(AktualizujStanyMagazynu);
        }

        public static void AktualizujStanyMagazynu()
        {
            // The lock is taken before the provider is created, so a refresh never overlaps a read
            // made through this class.
            lock (m_Lock)
            using (NavBDStanMagazynu BDStanMagazynu = new NavBDStanMagazynu())
                BDStanMagazynu.AktualizujStanyMagazynu();
        }

        /// <summary>
        /// Pobiera listę stanu magazynu dla wybranego towaru
        /// </summary>
        /// <returns>Lista stanów towaru w magazynach</returns>
        public static List<StanTowaru> DajStanTowaru(int idTowaru)
        {
            var results = new List<StanTowaru>();
            lock (m_Lock)
            using (NavBDStanMagazynu BDStanMagazynu = new NavBDStanMagazynu())
            {
                // The id is an int, so the filter text is always a plain number.
                BDStanMagazynu.SetFilter("idTraNas=" + idTowaru);

                // Only the rows returned by FirstPage are read.
                foreach (DataRow R in BDStanMagazynu.FirstPage().Rows)
                {
                    var stanTowaru = new StanTowaru();
                    stanTowaru.IDMagazynu = R[@"idMagNas"].ToInt(1);
                    stanTowaru.IDMaterialu = R[@"idTraNas"].ToInt();
                    stanTowaru.Stan = R[@"snsStan"].ToDecimalRounded();
                    stanTowaru.Magazyn = DataGettingHelper.ToString(R[@"mnsKod"]);
                    results.Add(stanTowaru);
                }
            }

            //dodaj magazyny wszystkie dla towaru aby mieć zerowanie wszystkim magazynów mimo filtrowania
            foreach (var magazyn in DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny)
            {
                // Pads the list so every cached warehouse appears. For example, rows for
                // warehouses 1 and 3 with cached warehouses 1, 2 and 3 add warehouse 2 with Stan
                // 0. This step runs outside the lock.
                if (results.All(x => x.IDMagazynu != magazyn.ID))
                    results.Add(new StanTowaru()
                    {
                        IDMagazynu = magazyn.ID,
                        IDMaterialu = idTowaru,
                        Magazyn = magazyn.Nazwa,
                        Stan = 0
                    });
            }

            foreach (var stanTowaru in results)
            {
                if (string.IsNullOrEmpty(stanTowaru.Magazyn))
                {
                    // If the warehouse id is not in the cache, the name stays null.
                    stanTowaru.Magazyn = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny.FirstOrDefault(x => x.ID == stanTowaru.IDMagazynu)?.Nazwa;
                }
            }

            // Names from mnsKod and cached names are sorted together, and null names come first.
            return results.OrderBy(x => x.Magazyn).ToList();
}

        /// <summary>
        /// Pobiera wszystkie rekordy tabeli
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable DajStany()
        {
            lock (m_Lock)
            using (NavBDStanMagazynu BDStanMagazynu = new NavBDStanMagazynu())
                return BDStanMagazynu.FirstPage();
        }

        public static DataTable DajStany(int idMagazynu)
        {
            lock (m_Lock)
            using (NavBDStanMagazynu BDStanMagazynu = new NavBDStanMagazynu())
            {
                // Same as the unfiltered overload, but only for the given warehouse.
                BDStanMagazynu.SetFilter(string.Format("idMagNas={0}", idMagazynu));
                return BDStanMagazynu.FirstPage();
            }
        }
    }
}
