/*
 * Moves a product's prices between the Ceny list of a CMaterial and the rows NavBDMaterialyCeny
 * returns for a product id. WczytajCeny fills Ceny of a newly created CMaterial from those rows,
 * while ZapiszCeny overwrites the rows with the list in order and commits them with UpdateData.
 */
using BaseClasses.Database;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Towary
{
    public static class CenyTowaru
    {
       public static void WczytajCeny(int idTowaru)
        {
            CMaterial towar = new CMaterial();
            towar.Ceny.Clear();
            using (var navBDMaterialyCeny = new NavBDMaterialyCeny())
            {
                foreach (System.Data.DataRow dataRow in navBDMaterialyCeny.DajCenyDoTowaru(idTowaru).Rows)
                {
                    towar.Ceny.Add(CenaTowaru.UtworzDokument(dataRow));
                }
            }
        }

        public static void ZapiszCeny(CMaterial towar)
        {
            using (var navBDMaterialyCeny = new NavBDMaterialyCeny())
            {
                var table = navBDMaterialyCeny.DajCenyDoTowaru(towar.Id);
                // Row count is matched to the list so that Rows[i] exists for every price index i.
                DataTableHelper.WyrownajLiczbeWierszy(table, towar.Ceny.Count);
                for (int i = 0; i < towar.Ceny.Count; i++)
                {
                    towar.Ceny[i].IdTowaru = towar.Id;
                    towar.Ceny[i].SaveToRow(table.Rows[i]);
                }
                navBDMaterialyCeny.UpdateData();
            }
        }
    }
}
