/*
 * Maps rows from NavBDWeryfikacjaNumerowKont to WeryfikacjaNumeruKonta objects and back, taking
 * column names from property names via nameof, so renaming a property changes the column it reads
 * and writes. WczytajWeryfikacje applies a CFiltrPodstawowy before fetching and maps each returned
 * row with LoadFromRow. ZapiszWeryfikacje starts from the navigator's empty main table, sizes it
 * to the list, fills row i from item i with SaveToRowRow and commits with UpdateData.
 */
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta
{
    public class WeryfikacjaNumeruKonta
    {
        /// <summary>
        /// ID is filled by LoadFromRow but never written by SaveToRowRow, so a save takes no ID
        /// from the object.
        /// </summary>
        private int? id;
        private int? kontrahentID;
        private string kontrahentNIP;
        private string kontrahentKonto;
        DateTime dataSprawdzenia;
        private string requestID;
        private string statusKonta;
        private DateTime dCDate;
        private int dCUserID;
        private string dCUserName;

        public WeryfikacjaNumeruKonta()
        {
        }

        public int? ID { get => id; set => id = value; }
        public int? KontrahentID { get => kontrahentID; set => kontrahentID = value; }
        public string KontrahentNIP { get => kontrahentNIP; set => kontrahentNIP = value; }
        public string KontrahentKonto { get => kontrahentKonto; set => kontrahentKonto = value; }
        public DateTime DataSprawdzenia { get => dataSprawdzenia; set => dataSprawdzenia = value; }
        public string RequestID { get => requestID; set => requestID = value; }
        public string StatusKonta { get => statusKonta; set => statusKonta = value; }
        public DateTime DCDate { get => dCDate; set => dCDate = value; }
        public int DCUserID { get => dCUserID; set => dCUserID = value; }
        public string DCUserName { get => dCUserName; set => dCUserName = value; }

        public static List<WeryfikacjaNumeruKonta> WczytajWeryfikacje(CFiltrPodstawowy filtr)
        {
            using (var navBD = new NavBDWeryfikacjaNumerowKont())
            {
                // Set before AllDataTable so that call fetches under this filter.
                navBD.SetFilter(filtr);
                using (var tabela = navBD.AllDataTable())
                {
                    // ToList builds every object inside both usings, before the table and
                    // navigator are disposed.
                    return tabela.Rows.OfType<DataRow>().Select(LoadFromRow).ToList();
                }
            }
        }

        public static void ZapiszWeryfikacje(List<WeryfikacjaNumeruKonta> listaWeryfikacji)
        {
            using (var navBD = new NavBDWeryfikacjaNumerowKont())
            {
                // Starting from an empty table, every item is written as a new row rather than
                // matched to a stored one; an empty list writes no rows.
                DataTable tabela = navBD.GetEmptyMainTable();
                DataTableHelper.WyrownajLiczbeWierszy(tabela, listaWeryfikacji.Count);
                for (int i = 0; i < listaWeryfikacji.Count; i++)
                {
                    SaveToRowRow(tabela.Rows[i], listaWeryfikacji[i]);
                }
                navBD.UpdateData();
            }
        }

        public static WeryfikacjaNumeruKonta LoadFromRow(DataRow row)
        {
            // ID and KontrahentID go through ToNullableInt and can come back as null, while
            // DCUserID uses ToInt and yields a plain int.
            return new WeryfikacjaNumeruKonta
            {
                ID = DataGettingHelper.ToNullableInt(row[nameof(ID)]),
                KontrahentID = DataGettingHelper.ToNullableInt(row[nameof(KontrahentID)]),
                KontrahentNIP = DataGettingHelper.ToString(row[nameof(KontrahentNIP)]),
                KontrahentKonto = DataGettingHelper.ToString(row[nameof(KontrahentKonto)]),
                DataSprawdzenia = DataGettingHelper.ToDateTime(row[nameof(DataSprawdzenia)]),
                StatusKonta = DataGettingHelper.ToString(row[nameof(StatusKonta)]),
                RequestID = DataGettingHelper.ToString(row[nameof(RequestID)]),
                DCUserID = DataGettingHelper.ToInt(row[nameof(DCUserID)]),
                DCUserName = DataGettingHelper.ToString(row[nameof(DCUserName)]),
                DCDate = DataGettingHelper.ToDateTime(row[nameof(DCDate)]),
            };
        }

        public static void SaveToRowRow(DataRow row, WeryfikacjaNumeruKonta item)
        {
            // Only KontrahentID goes through ToNullableDatabase, so a null there is converted for
            // the column; every other value is assigned as it stands.
            row[nameof(KontrahentID)] = DataGettingHelper.ToNullableDatabase(item.KontrahentID);
            row[nameof(KontrahentNIP)] = item.KontrahentNIP;
            row[nameof(KontrahentKonto)] = item.KontrahentKonto;
            row[nameof(DataSprawdzenia)] = item.DataSprawdzenia;
            row[nameof(StatusKonta)] = item.StatusKonta;
            row[nameof(RequestID)] = item.RequestID;
            row[nameof(DCUserID)] = item.DCUserID;
            row[nameof(DCUserName)] = item.DCUserName;
            row[nameof(DCDate)] = item.DCDate;
        }
    }
}
