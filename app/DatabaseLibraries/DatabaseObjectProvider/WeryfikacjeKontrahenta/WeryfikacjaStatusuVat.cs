/*
 * Maps rows of a NavBDWeryfikacjaStatusowVAT table to WeryfikacjaStatusuVat objects and back.
 * WczytajWeryfikacje sets a CFiltrPodstawowy on the provider and converts each returned row
 * through LoadFromRow. ZapiszWeryfikacje takes an empty main table, resizes it to the list, fills
 * row i from item i with SaveToRowRow, then calls UpdateData.
 */
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta
{
	public partial class WeryfikacjaStatusuVat
	{
		public WeryfikacjaStatusuVat()
		{
		}

		public int? ID
		{
			get { return mId; }
			set { mId = value; }
		}

		public int? KontrahentID
		{
			get { return mKontrahentID; }
			set { mKontrahentID = value; }
		}

		public string KontrahentNIP
		{
			get { return mKontrahentNIP; }
			set { mKontrahentNIP = value; }
		}

		public DateTime DataSprawdzenia
		{
			get { return mDataSprawdzenia; }
			set { mDataSprawdzenia = value; }
		}

		public string StatusVAT
		{
			get { return mStatusVat; }
			set { mStatusVat = value; }
		}

		public DateTime DCDate
		{
			get { return mDCDate; }
			set { mDCDate = value; }
		}

		public int DCUserID
		{
			get { return mDCUserID; }
			set { mDCUserID = value; }
		}

		public string DCUserName
		{
			get { return mDCUserName; }
			set { mDCUserName = value; }
		}

        /// <summary>
        /// The filter is set before AllDataTable is called. ToList runs inside both using blocks,
        /// so every row is read before the table and provider are disposed. An empty table gives an
        /// empty list.
        /// </summary>
        public static List<WeryfikacjaStatusuVat> WczytajWeryfikacje(BaseClasses.Filters.CFiltrPodstawowy filtr)
        {
            using (var obiektBD = new NavBDWeryfikacjaStatusowVAT())
            {
                obiektBD.SetFilter(filtr);
                using (var tabela = obiektBD.AllDataTable())
                {
                    return tabela.Rows.OfType<DataRow>().Select(LoadFromRow).ToList();
                }
            }
        }

        /// <summary>
        /// Rows are matched to items by position, not by ID: with 3 items, rows 0..2 take items
        /// 0..2. An empty list still resizes the table to 0 rows and calls UpdateData.
        /// </summary>
        public static void ZapiszWeryfikacje(List<WeryfikacjaStatusuVat> listaWeryfikacji)
        {
            using (var obiektBD = new NavBDWeryfikacjaStatusowVAT())
            {                
                DataTable mainTable = obiektBD.GetEmptyMainTable();
                
                //musisz wyrównać liczbę wierszy. Jak było 2 a dodajesz 4, to dodaj 2 wiersze nowe
                //jak było 3 a daje 1, to usuń dwa wiersze
                DataTableHelper.WyrownajLiczbeWierszy(mainTable, listaWeryfikacji.Count);
                
                for (int i = 0; i < listaWeryfikacji.Count; i++)
                {
                    // Rows[i] relies on the resize above, because indexing past the row count
                    // throws IndexOutOfRangeException.
                    SaveToRowRow(mainTable.Rows[i], listaWeryfikacji[i]);
                }

                obiektBD.UpdateData();
            }
        }

		/// <summary>
		/// ID and KontrahentID are read as nullable ints, while DCUserID uses ToInt, so it has no
		/// null state.
		/// </summary>
		public static WeryfikacjaStatusuVat LoadFromRow(DataRow row)
		{
			return new WeryfikacjaStatusuVat()
			{
				ID = row[SLK_ID].ToNullableInt(),
				KontrahentID = row[DNCL_ID].ToNullableInt(),
				KontrahentNIP = DataGettingHelper.ToString(row[NVACM_KONT_NIP]),
				DataSprawdzenia = row[NNCL_DataSprawdzenia].ToDateTime(),
				StatusVAT = DataGettingHelper.ToString(row[NCNCL_StatusVAT]),
				DCUserID = row[SLD_DCUI].ToInt(),
				DCUserName = DataGettingHelper.ToString(row[SNLCOG_Nazwa]),
				DCDate = row[NDDCD].ToDateTime(),
			};
		}

		/// <summary>
		/// Writes every field except ID, so a row keeps whatever ID it already has. Only
		/// KontrahentID goes through ToNullableDatabase.
		/// </summary>
		public static void SaveToRowRow(DataRow row, WeryfikacjaStatusuVat item)
		{
			row[DNCL_ID] = item.KontrahentID.ToNullableDatabase();
			row[NVACM_KONT_NIP] = item.KontrahentNIP;
			row[NNCL_DataSprawdzenia] = item.DataSprawdzenia;
			row[NCNCL_StatusVAT] = item.StatusVAT;
			row[SLD_DCUI] = item.DCUserID;
			row[SNLCOG_Nazwa] = item.DCUserName;
			row[NDDCD] = item.DCDate;
		}

		private int? mId;
		private int? mKontrahentID;
		private string mKontrahentNIP;
		private DateTime mDataSprawdzenia;
		private string mStatusVat;
		private DateTime mDCDate;
		private int mDCUserID;
		private string mDCUserName;
	}
}
