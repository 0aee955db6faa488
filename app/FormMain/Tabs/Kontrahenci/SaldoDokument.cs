/*
 * Holds one sales document's balance entry: its id, its number, the full amount and the amount
 * still remaining. The static Parse method builds an instance from a DataRow by reading four fixed
 * column names.
 */
using BaseClasses.Helpers;
using System.Data;

namespace FormMain.Tabs.Kontrahenci
{
    sealed class SaldoDokument
    {
        int _IDDokumenuSprzedaży;
        string _Numer;
        decimal _Pozostaje;
        decimal _CałaKwota;

        public SaldoDokument()
        {
        }

        public int IDDokumenuSprzedaży
        {
            get
            {
                return _IDDokumenuSprzedaży;
            }
            set
            {
                _IDDokumenuSprzedaży = value;
            }
        }

        public string Numer
        {
            get
            {
                return _Numer;
            }
            set
            {
                _Numer = value;
            }
        }

        public decimal Pozostaje
        {
            get
            {
                return _Pozostaje;
            }
            set
            {
                _Pozostaje = value;
            }
        }

        public decimal CałaKwota
        {
            get
            {
                return _CałaKwota;
            }
            set
            {
                _CałaKwota = value;
            }
        }

        /// <summary>
        /// Reads the columns by name. A row that lacks any of the four columns makes the DataRow
        /// indexer throw ArgumentException, and nothing is returned.
        /// </summary>
        public static SaldoDokument Parse(DataRow row)
        {
            var s = new SaldoDokument();
            s.Numer = row["numer_dokumentu_finansow_z_magazynu"].ToUpperString();
            // CałaKwota and Pozostaje come from separate columns, and nothing here checks that the
            // remaining amount is at most the full amount.
            s.CałaKwota = row["naleznosc_ogolem_pln"].ToDecimal();
            s.Pozostaje = row["pozostaje_pln"].ToDecimal();
            s.IDDokumenuSprzedaży = row["iddokumentu_sprzedazy"].ToInt();
            return s;
        }
    }
}
