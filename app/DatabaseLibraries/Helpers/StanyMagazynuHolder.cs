/*
 * Keeps stock positions in a static cache, keyed first by date and then by warehouse id, and loads
 * each entry once on demand from RemanentMagazynu. DajStanMagazynu caches the positions as they
 * are loaded. DajStanWszystkichTowarow caches a list that covers every material, with zero
 * positions for materials that have no stock. Both methods read and write the same cache. For a
 * given date and warehouse, whichever method runs first decides what both of them return until a
 * reset. Nothing here is locked, and DajStanWybranychTowarow bypasses the cache.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.Model;

namespace DatabaseLibraries.Helpers
{
    public static class StanyMagazynuHolder
    {
        /// <summary>
        /// Loaded on first use in DajStanWszystkichTowarow and reloaded on any reset.
        /// </summary>
        static MaterialsDictionaryProvider Materials;

        /// <summary>
        /// The outer key is always a date with no time, because callers pass data.Date. Entries
        /// stay until Reset or reset=true.
        /// </summary>
        static Dictionary<System.DateTime, Dictionary<int, List<PozycjaStanuTowaru>>> m_Remanenty = new Dictionary<System.DateTime, Dictionary<int, List<PozycjaStanuTowaru>>>();

        public static List<PozycjaStanuTowaru> DajStanMagazynu(System.DateTime data, int idMagazynu)
        {
            if (!m_Remanenty.ContainsKey(data.Date))
                m_Remanenty.Add(data.Date, new Dictionary<int, List<PozycjaStanuTowaru>>());
            if (!m_Remanenty[data.Date].ContainsKey(idMagazynu))
            {
                // The loaded list itself is cached and returned, so changes a caller makes to it
                // show up in later calls.
                List<PozycjaStanuTowaru> remanent = RemanentMagazynu.DajStanMagazynu(idMagazynu, data.Date);
                m_Remanenty[data.Date].Add(idMagazynu, remanent);
            }

            return m_Remanenty[data.Date][idMagazynu];
        }

        public static List<PozycjaStanuTowaru> DajStanWszystkichTowarow(System.DateTime data, int idMagazynu, bool reset = false)
        {
            if (reset)
            {
                m_Remanenty.Clear();
            }

            // Reloads the provider on reset or when it has not yet been loaded.
            if (reset || Materials == null)
            {
                Materials = CDatabaseObjectProvider.GetMaterialsProvider(true, true);
            }

            if (!m_Remanenty.ContainsKey(data.Date))
                m_Remanenty.Add(data.Date, new Dictionary<int, List<PozycjaStanuTowaru>>());
            if (!m_Remanenty[data.Date].ContainsKey(idMagazynu))
            {

                var magazyny = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny;
                List<PozycjaStanuTowaru> remanent = RemanentMagazynu.DajStanMagazynu(idMagazynu, data.Date);

                List<PozycjaStanuTowaru> stan = new List<PozycjaStanuTowaru>();

                // For each material, matching positions are taken from the loaded list. A material
                // with no positions gets a zero-quantity position priced at its net selling price.
                foreach (CMaterial towar in Materials.DajMaterialy())
                {
                    var lista = remanent.Where(x => x.ID == towar.Id).ToList();
                    if (lista.Count == 0)
                    {
                        var pozycja = new PozycjaStanuTowaru()
                        {
                            ID = towar.Id,
                            Nazwa = towar.Nazwa,
                            Ilosc = 0,
                            CenaNetto = towar.CenaSprzedazyNetto,
                            WartoscNetto = 0
                        };
                        pozycja.ustaw_Towar(towar);
                        // First throws if the warehouse id is not in the cache.
                        pozycja.Magazyn = magazyny.First(x => x.ID == idMagazynu);
                        stan.Add(pozycja);
                    }
                    else
                    {
                        // Matching positions are moved out of the loaded list. Removing them is
                        // safe because lista is a separate copy. Positions for items not in the
                        // material list are dropped. For example, positions for items 5, 5 and 7
                        // with materials 5 and 8 give both 5s, a zero entry for 8, and nothing for
                        // 7.
                        foreach (var l in lista)
                        {
                            stan.Add(l);
                            remanent.Remove(l);
                        }
                    }
                }

                m_Remanenty[data.Date].Add(idMagazynu, stan);
            }

            return m_Remanenty[data.Date][idMagazynu];
        }

        public static List<PozycjaStanuTowaru> DajStanWybranychTowarow(System.DateTime data, int idMagazynu, List<int> idTowarow)
        {
            List<PozycjaStanuTowaru> result = new List<PozycjaStanuTowaru>();
            // Each id is queried separately. Results follow the order of idTowarow, and a repeated
            // id is queried again.
            foreach (int idMaterialu in idTowarow)
            {
                var pozycja = RemanentMagazynu.DajStanOgolnyTowaru(idMagazynu, idMaterialu, data.Date);
                result.AddRange(pozycja);
            }
            return result;
        }

        public static void Reset(bool excludeImage=false)
        {
            // Has the same effect as calling DajStanWszystkichTowarow with reset=true, but loads
            // no stock.
            m_Remanenty.Clear();
            Materials = CDatabaseObjectProvider.GetMaterialsProvider(true, true);
        }
    }
}
