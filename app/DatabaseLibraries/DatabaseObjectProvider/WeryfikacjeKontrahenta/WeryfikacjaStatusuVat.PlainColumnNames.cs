/*
 * Stores and reads records of VAT-status checks for a contractor through
 * NavBDWeryfikacjaStatusowVAT. WczytajWeryfikacje applies a CFiltrPodstawowy, reads every matching
 * row and maps each one with LoadFromRow. ZapiszWeryfikacje fills the provider's empty main table,
 * sized to the list, row by row with SaveToRowRow and then calls UpdateData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta
{
    public class WeryfikacjaStatusuVat
    {
        public WeryfikacjaStatusuVat() { }

        #region Properties
        /// <summary>
        /// SaveToRowRow never writes ID; it only carries the value read by LoadFromRow.
        /// </summary>
        private int? _idWeryfikacji;
        public int? ID
        {
            get => _idWeryfikacji;
            set => _idWeryfikacji = value;
        }
        private int? _kontrahentID;
        public int? KontrahentID
        {
            get => _kontrahentID;
            set => _kontrahentID = value;
        }

        private string _nip;
        public string KontrahentNIP
        {
            get => _nip;
            set => _nip = value;
        }

        private DateTime _dataSprawdzenia;
        public DateTime DataSprawdzenia
        {
            get => _dataSprawdzenia;
            set => _dataSprawdzenia = value;
        }

        private string _status;
        public string StatusVAT
        {
            get => _status;
            set => _status = value;
        }

        private DateTime _dcDate;
        public DateTime DCDate
        {
            get => _dcDate;
            set => _dcDate = value;
        }

        private int _dcUserId;
        public int DCUserID
        {
            get => _dcUserId;
            set => _dcUserId = value;
        }

        private string _dcUserName;
        public string DCUserName
        {
            get => _dcUserName;
            set => _dcUserName = value;
        }
        #endregion

        public static List<WeryfikacjaStatusuVat> WczytajWeryfikacje(CFiltrPodstawowy filtr)
        {
            using (var nav = new NavBDWeryfikacjaStatusowVAT())
            {
                nav.SetFilter(filtr);
                // ToList runs inside the using blocks, so all items exist before the table and the
                // provider are disposed.
                using (var dane = nav.AllDataTable())
                {
                    return dane.Rows.OfType<DataRow>().Select(LoadFromRow).ToList();
                }
            }
        }

        public static void ZapiszWeryfikacje(List<WeryfikacjaStatusuVat> listaWeryfikacji)
        {
            using (var nav = new NavBDWeryfikacjaStatusowVAT())
            {
                // Starting from an empty table means saving ignores the items' ID values. The loop
                // needs listaWeryfikacji.Count rows after WyrownajLiczbeWierszy, and an empty list
                // still calls UpdateData.
                var tabela = nav.GetEmptyMainTable();
                DataTableHelper.WyrownajLiczbeWierszy(tabela, listaWeryfikacji.Count);
                for (int i = 0; i < listaWeryfikacji.Count; i++)
                {
                    SaveToRowRow(tabela.Rows[i], listaWeryfikacji[i]);
                }
                nav.UpdateData();
            }
        }

        /// <summary>
        /// The NIP column is Kontrahent_NIP, while the status column has the same name as the
        /// property, StatusVAT; a renamed column must be changed here and in SaveToRowRow. ID and
        /// KontrahentID are read as nullable, DCUserID as a plain int.
        /// </summary>
        public static WeryfikacjaStatusuVat LoadFromRow(DataRow row)
        {
            return new WeryfikacjaStatusuVat()
            {
                ID = DataGettingHelper.ToNullableInt(row["ID"]),
                KontrahentID = DataGettingHelper.ToNullableInt(row["KontrahentID"]),
                KontrahentNIP = DataGettingHelper.ToString(row["Kontrahent_NIP"]),
                DataSprawdzenia = DataGettingHelper.ToDateTime(row["DataSprawdzenia"]),
                StatusVAT = DataGettingHelper.ToString(row["StatusVAT"]),
                DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
                DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
            };
        }

        public static void SaveToRowRow(DataRow row, WeryfikacjaStatusuVat item)
        {
            // Only KontrahentID is nullable and goes through ToNullableDatabase; the rest are
            // assigned unchanged and ID is not written.
            row["KontrahentID"] = DataGettingHelper.ToNullableDatabase(item.KontrahentID);
            row["Kontrahent_NIP"] = item.KontrahentNIP;
            row["DataSprawdzenia"] = item.DataSprawdzenia;
            row["StatusVAT"] = item.StatusVAT;
            row["DCUserID"] = item.DCUserID;
            row["DCUserName"] = item.DCUserName;
            row["DCDate"] = item.DCDate;
        }
    }
}
