/*
 * Maps BD_WierszeKorektFakturSprzedazy onto BaseNavigable and reads every row of one correction.
 * Rows are keyed by IdKorekty rather than IdFaktury and are ordered by Id. The constructor
 * registers the table and its typed columns but adds no join condition. DajPozycje wraps
 * DajTabelePozycji and returns its rows as a list. The class also exposes two public string
 * constants, ORYGINAL and KOREKTA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektFakturSprzedazy : BaseNavigable
    {
        /// <summary>
        /// nameof makes each constant equal to its own identifier, so the values are "ORYGINAL" and
        /// "KOREKTA", and renaming a constant also changes its text.
        /// </summary>
        public const string ORYGINAL = nameof(ORYGINAL);
        public const string KOREKTA = nameof(KOREKTA);

        public NavBDWierszeKorektFakturSprzedazy()
            : base("BD_WierszeKorektFakturSprzedazy", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdKorekty", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("EAN", SqlDbType.VarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            AddColumn("Cena", SqlDbType.Float, false);
            AddColumn("Ilosc", SqlDbType.Float, false);
            AddColumn("Rabat", SqlDbType.TinyInt, false);
            AddColumn("Wartosc", SqlDbType.Money, false);
            AddColumn("Indeksowany", SqlDbType.Bit, false);
            AddColumn("JednostkaMiaryPelna", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelnaSkrot", SqlDbType.VarChar, false);
            AddColumn("JednostkaMiaryRozliczeniowa", SqlDbType.NVarChar, false);
            AddColumn("Nr", SqlDbType.Int, false);
            AddColumn("PKWiU", SqlDbType.VarChar, false);
            // Wersja and NrOryginalnejPozycji are VarChar here, whereas the advance and order
            // correction rows declare them as UniqueIdentifier.
            AddColumn("Wersja", SqlDbType.VarChar, false);
            AddColumn("NrOryginalnejPozycji", SqlDbType.VarChar, false);
            AddColumn("Pozycja", SqlDbType.NVarChar, false);
        }


        /// <summary>
        /// The parameter is a correction id, and the list is empty when that correction has no
        /// rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idKorekty) => DajTabelePozycji(idKorekty).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is reset to Int32.MaxValue on each read, since other code can change it
            // after construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdKorekty", idKorekty, IdColumn);
            // If the DataSet has no table named TableName, this returns null.
            return ds.Tables[TableName];
        }
    }
}
