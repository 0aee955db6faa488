/*
 * Loads materials and their prices into memory once, in the constructor, and then answers lookups
 * by id or by name. Prices are read first and grouped by IdTowaru. Each material row is then
 * turned into a CMaterial, given the prices grouped under its Id, and stored under the id column.
 * One constructor loads every material and price, and the other loads only those for the given
 * ids.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class MaterialsDictionaryProvider
    {
        /// <summary>
        /// The price reader is disposed before the material reader is opened, so the price groups
        /// are complete before any material is built.
        /// </summary>
        public MaterialsDictionaryProvider(bool excludeHidden = true, bool excludeImage = false)
        {
            Dictionary<int, List<CenaTowaru>> ceny = new Dictionary<int, List<CenaTowaru>>();
            using (NavBDMaterialyCeny navCeny = new NavBDMaterialyCeny())
            {
                // Grouping example: prices with IdTowaru 5, 8 and 5 give a list of two prices
                // under 5 and a list of one price under 8.
                foreach(var cena in navCeny.DajCeny().Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument))
                {
                    if(!ceny.ContainsKey(cena.IdTowaru))
                    {
                        ceny.Add(cena.IdTowaru, new List<CenaTowaru>());
                    }
                    ceny[cena.IdTowaru].Add(cena);
                }
            }
            using (NavBDMaterialy nav = new NavBDMaterialy(excludeHidden, excludeImage))
            {
                foreach (DataRow row in nav.AllDataRows())
                {
                    int id = DataGettingHelper.ToInt(row[FieldNames.IdMaterialuCeny]);
                    string nazwa = DataGettingHelper.ToUpperString(row[FieldNames.NazwaMaterialuCeny], string.Empty);
                    // When two rows share a name after uppercasing, only the first row's id is
                    // kept in the name index.
                    if (!UnikalneNazwy.ContainsKey(nazwa))
                    {
                        UnikalneNazwy.Add(nazwa, id);
                    }
                    CMaterial material = CMaterial.UtworzDokument(row);
                    if(ceny.ContainsKey(material.Id))
                    {
                        material.Ceny.AddRange(ceny[material.Id]);
                    }
                    // Dictionary.Add throws ArgumentException if two rows carry the same id.
                    _Materialy.Add(id, material);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the other constructor, but both prices and materials are
        /// limited to idTowarow, which is enumerated separately by each of the two queries.
        /// </summary>
        public MaterialsDictionaryProvider(IEnumerable<int> idTowarow, bool excludeHidden = true, bool excludeImage = false)
        {
            Dictionary<int, List<CenaTowaru>> ceny = new Dictionary<int, List<CenaTowaru>>();
            using (NavBDMaterialyCeny navCeny = new NavBDMaterialyCeny())
            {
                foreach (var cena in navCeny.DajCenyDoTowarow(idTowarow).Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument))
                {
                    if (!ceny.ContainsKey(cena.IdTowaru))
                    {
                        ceny.Add(cena.IdTowaru, new List<CenaTowaru>());
                    }
                    ceny[cena.IdTowaru].Add(cena);
                }
            }
            using (NavBDMaterialy nav = new NavBDMaterialy(excludeHidden, excludeImage))
            {
                var dt = nav.DajMaterialy(idTowarow);
                // The rows are copied into a list before the loop starts.
                foreach (DataRow row in dt.Rows.OfType<DataRow>().ToList())
                {
                    int id = DataGettingHelper.ToInt(row[FieldNames.IdMaterialuCeny]);
                    string nazwa = DataGettingHelper.ToUpperString(row[FieldNames.NazwaMaterialuCeny], string.Empty);
                    if (!UnikalneNazwy.ContainsKey(nazwa))
                    {
                        UnikalneNazwy.Add(nazwa, id);
                    }
                    CMaterial material = CMaterial.UtworzDokument(row);
                    if (ceny.ContainsKey(material.Id))
                    {
                        material.Ceny.AddRange(ceny[material.Id]);
                    }
                    _Materialy.Add(id, material);
                }
            }
        }

        /// <summary>
        /// Both collections are initialized before either constructor body runs, so the
        /// constructors can fill them.
        /// </summary>
        Dictionary<string, int> UnikalneNazwy { get; } = new Dictionary<string, int>();
        Dictionary<int, CMaterial> _Materialy = new Dictionary<int, CMaterial>();

        public List<int> DajIdMaterialow()
        {
            // Returns the Id of each stored material in ascending order; for example, ids 7, 3 and
            // 5 give [3, 5, 7].
            return _Materialy.Select(x => x.Value.Id).OrderBy(i => i).ToList();
        }

        public CMaterial DajMaterial(int idMaterialu)
        {
            if (_Materialy.ContainsKey(idMaterialu))
            {
                return _Materialy[idMaterialu];
            }
            // An unknown id returns null instead of throwing.
            return null;
        }

        public List<CMaterial> DajMaterialy()
        {
            // The order follows the dictionary's enumeration, which Dictionary does not guarantee.
            return _Materialy.Select(x => x.Value).ToList();
        }

        /// <summary>
        /// The name is uppercased with the invariant culture before the lookup. A name missing from
        /// the index returns defaultId, and a null name throws.
        /// </summary>
        public int GetMaterialId(string nazwaTowaru, int defaultId)
        {
            if(UnikalneNazwy.ContainsKey(nazwaTowaru.ToUpperInvariant()))
            {
                return UnikalneNazwy[nazwaTowaru.ToUpperInvariant()];
            }
            return defaultId;
        }

        public bool Istnieje(int idMaterialu)
        {
            return _Materialy.ContainsKey(idMaterialu);
        }
    }
}
