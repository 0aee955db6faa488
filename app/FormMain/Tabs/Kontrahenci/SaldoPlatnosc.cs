/*
 * Holds one payment-side balance entry: a document id, a number and a remaining value. The static
 * Parse method fills it from a DataRow.
 */
using BaseClasses.Helpers;
using System.Data;

namespace FormMain.Tabs.Kontrahenci
{
    sealed class SaldoPlatnosc
    {
        int _IDDokumentu;
        string _Numer;
        decimal _Wartosc;

        public SaldoPlatnosc()
        {
        }

        public int IDDokumentu
        {
            get
            {
                return _IDDokumentu;
            }
            set
            {
                _IDDokumentu = value;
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

        public decimal Wartosc
        {
            get
            {
                return _Wartosc;
            }
            set
            {
                _Wartosc = value;
            }
        }

        /// <summary>
        /// Unlike SaldoDokument.Parse, this reads the number through DataGettingHelper.ToString and
        /// the value from the "Pozostalo" column. A missing column throws ArgumentException from
        /// the DataRow indexer.
        /// </summary>
        public static SaldoPlatnosc Parse(DataRow row)
        {
            var s = new SaldoPlatnosc();
            s.Numer = DataGettingHelper.ToString(row["numer_dokumentu_finansow_z_magazynu"]);
            s.Wartosc = row["Pozostalo"].ToDecimal();
            s.IDDokumentu = row["iddokumentu_sprzedazy"].ToInt();
            return s;
        }
    }
}
