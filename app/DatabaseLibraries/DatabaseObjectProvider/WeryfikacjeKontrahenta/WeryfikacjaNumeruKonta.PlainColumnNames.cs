/*
 * Stores and reads records of account-number checks for a contractor through
 * NavBDWeryfikacjaNumerowKont. WczytajWeryfikacje applies a CFiltrPodstawowy to the provider,
 * reads every matching row and maps each one with LoadFromRow. ZapiszWeryfikacje starts from the
 * provider's empty main table, sizes it to the list, fills row i from item i with SaveToRowRow and
 * then calls UpdateData. LoadFromRow and SaveToRowRow share column names, so a column added or
 * renamed must be changed in both.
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
    public class WeryfikacjaNumeruKonta
    {
        public WeryfikacjaNumeruKonta() { }

        #region Properties
        /// <summary>
        /// SaveToRowRow never writes ID, so it only carries the value read by LoadFromRow.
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

        private string _konto;
        public string KontrahentKonto
        {
            get => _konto;
            set => _konto = value;
        }

        private DateTime _dataSprawdzenia;
        public DateTime DataSprawdzenia
        {
            get => _dataSprawdzenia;
            set => _dataSprawdzenia = value;
        }

        private string _requestID;
        public string RequestID
        {
            get => _requestID;
            set => _requestID = value;
        }

        private string _status;
        public string StatusKonta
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

        public static List<WeryfikacjaNumeruKonta> WczytajWeryfikacje(CFiltrPodstawowy filtr)
        {
            using (var nav = new NavBDWeryfikacjaNumerowKont())
            {
                nav.SetFilter(filtr);
                // ToList runs inside the using blocks, so every item exists before the table and
                // the provider are disposed.
                using (var dane = nav.AllDataTable())
                {
                    return dane.Rows.OfType<DataRow>().Select(LoadFromRow).ToList();
                }
            }
        }

        public static void ZapiszWeryfikacje(List<WeryfikacjaNumeruKonta> listaWeryfikacji)
        {
            using (var nav = new NavBDWeryfikacjaNumerowKont())
            {
                // Rows come from an empty main table rather than from a read, so the items' ID
                // values play no part in saving. The loop needs listaWeryfikacji.Count rows after
                // WyrownajLiczbeWierszy, and an empty list still reaches UpdateData.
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
        /// For the contractor fields, the column names differ from the property names
        /// (Kontrahent_NIP, Kontrahent_Konto). ID and KontrahentID are read as nullable ints,
        /// DCUserID as a plain int.
        /// </summary>
        public static WeryfikacjaNumeruKonta LoadFromRow(DataRow row)
        {
            return new WeryfikacjaNumeruKonta()
            {
                ID = DataGettingHelper.ToNullableInt(row["ID"]),
                KontrahentID = DataGettingHelper.ToNullableInt(row["KontrahentID"]),
                KontrahentNIP = DataGettingHelper.ToString(row["Kontrahent_NIP"]),
                KontrahentKonto = DataGettingHelper.ToString(row["Kontrahent_Konto"]),
                DataSprawdzenia = DataGettingHelper.ToDateTime(row["DataSprawdzenia"]),
                StatusKonta = DataGettingHelper.ToString(row["StatusKonta"]),
                RequestID = DataGettingHelper.ToString(row["RequestID"]),
                DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
                DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
            };
        }

        public static void SaveToRowRow(DataRow row, WeryfikacjaNumeruKonta item)
        {
            // KontrahentID is the only nullable value and goes through ToNullableDatabase; every
            // other property is assigned unchanged, and ID is not written.
            row["KontrahentID"] = DataGettingHelper.ToNullableDatabase(item.KontrahentID);
            row["Kontrahent_NIP"] = item.KontrahentNIP;
            row["Kontrahent_Konto"] = item.KontrahentKonto;
            row["DataSprawdzenia"] = item.DataSprawdzenia;
            row["StatusKonta"] = item.StatusKonta;
            row["RequestID"] = item.RequestID;
            row["DCUserID"] = item.DCUserID;
            row["DCUserName"] = item.DCUserName;
            row["DCDate"] = item.DCDate;
        }
    }
}
