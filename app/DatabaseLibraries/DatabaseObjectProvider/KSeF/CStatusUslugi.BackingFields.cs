/*
 * Holds one status record keyed by IdPodmiotu and maps it to and from a DataRow with six columns:
 * id, id_podmiotu, data_uruchomienia, nazwa_komputera, czy_wlaczona and status. LoadFromRow builds
 * a new object, and SaveToRow overwrites those columns in a row the caller supplies.
 */
using System;
using System.Data;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries.DatabaseObjectProvider.KSeF
{
    public class CStatusUslugi
    {
        /// <summary>
        /// Nullable only here. A new instance has no Id, and SaveToRow sends it through
        /// DBNullHelpers.ValueOrDBNull. LoadFromRow always sets it from the int that
        /// DataGettingHelper.ToInt returns.
        /// </summary>
        private int? _Id;
        private int _IdPodmiotu;
        private DateTime _DataUruchomienia;
        private string _NazwaKomputera;
        private bool _CzyWlaczona;
        private string _Status;
        public CStatusUslugi()
        {
        }
        public int? Id
        { set { _Id = value; } get { return _Id; } }
        public int IdPodmiotu
        { set { _IdPodmiotu = value; } get { return _IdPodmiotu; } }
        public DateTime DataUruchomienia
        { set { _DataUruchomienia = value; } get { return _DataUruchomienia; } }
        public string NazwaKomputera
        { set { _NazwaKomputera = value; } get { return _NazwaKomputera; } }
        public bool CzyWlaczona
        { set { _CzyWlaczona = value; } get { return _CzyWlaczona; } }
        public string Status
        { set { _Status = value; } get { return _Status; } }

        /// <summary>
        /// A missing column or a failed conversion aborts the load and is rethrown through
        /// RowConversionException.GetException with the row attached, so no half-filled object
        /// escapes.
        /// </summary>
        public static CStatusUslugi LoadFromRow(DataRow row)
        {
            try
            {
                return new CStatusUslugi()
                {
                    Id = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id"]),
                    IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(row["id_podmiotu"]),
                    DataUruchomienia = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row["data_uruchomienia"]),
                    NazwaKomputera = BaseClasses.Helpers.DataGettingHelper.ToString(row["nazwa_komputera"]),
                    CzyWlaczona = BaseClasses.Helpers.DataGettingHelper.ToBool(row["czy_wlaczona"]),
                    Status = BaseClasses.Helpers.DataGettingHelper.ToString(row["status"]),
                };
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }
        public void SaveToRow(DataRow row)
        {
            row["id"] = DBNullHelpers.ValueOrDBNull(Id);
            row["id_podmiotu"] = IdPodmiotu;
            // Written as-is, so an instance created with the constructor and never given a start
            // time stores DateTime.MinValue.
            row["data_uruchomienia"] = DataUruchomienia;
            row["nazwa_komputera"] = NazwaKomputera;
            row["czy_wlaczona"] = CzyWlaczona;
            row["status"] = Status;
        }
    }
}
