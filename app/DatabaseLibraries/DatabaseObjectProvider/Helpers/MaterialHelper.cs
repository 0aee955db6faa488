using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using static DatabaseLibraries.DatabaseObjectProvider.Towary.CenyTowaru;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public static class MaterialHelper
    {
        /// <summary>
        /// Wczytuje składniki (z bazy), tworzy komponent towar [odczyt składników]
        /// </summary>
        /// <param name="material"></param>
        public static void WczytajSkladniki(this CMaterial material)
        {
            // The Towar wrapper does the loading of components into the material.
            var towar = new Towar(material);
            towar.WczytajSkladniki(null);
        }
        /// <summary>
        /// Wczytuje dla przekazanych towarów ich obecne ceny (aktualne).
        /// </summary>
        /// <param name="materialy"></param>
        public static void WczytajCeny(this IEnumerable<CMaterial> materialy)
        {
            using (var navBDMaterialyCeny = new NavBDMaterialyCeny())
            {
                // Reads every price in the database once, then matches them to materials in
                // memory.
                var ceny = navBDMaterialyCeny.DajCeny();
                var dictionaryCen = ceny.Rows.OfType<DataRow>()
                    .Select(CenaTowaru.UtworzDokument)
                    .GroupBy(c =>c.IdTowaru)
                    .ToDictionary(g => g.Key, g => g.ToList());
                foreach (var material in materialy)
                {
                    if (dictionaryCen.ContainsKey(material.Id))
                    {
                        // Prices are appended, so calling this twice gives duplicates.
                        material.Ceny.AddRange(dictionaryCen[material.Id]);
                    }
                }
            }
        }
        /// <summary>
        /// Tworzy i wczytuje z DataBase towar o prekazanym ID.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static CMaterial Material(int id)
        {
            using (NavBDMaterialy navBDMaterialy = new NavBDMaterialy(true, false))
            {
                return navBDMaterialy.DajMaterial(id);
            }
        }
        /// <summary>
        /// Tworzy i wczytuje z DataBase towar o prekazanym GUID-zie.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static CMaterial Material(string guid)
        {
            using (NavBDMaterialy navBDMaterialy = new NavBDMaterialy(true, false))
            {
                return navBDMaterialy.DajMaterial(guid);
            }
        }
    }
}
