/*
 * Maps BD_WierszeKorektZamowienia onto BaseNavigable and reads every row of one correction,
 * selected by IdKorekty and ordered by Id. The constructor declares the table and its typed
 * columns with no join condition. DajTabelePozycji runs the query and DajPozycje returns its rows
 * as a list. Its columns mirror the invoice-correction rows, except that Wersja and
 * NrOryginalnejPozycji are UniqueIdentifier, and it defines no ORYGINAL or KOREKTA constants.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektZamowienia : BaseNavigable
    {
        public NavBDWierszeKorektZamowienia()
            : base("BD_WierszeKorektZamowienia", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdKorekty", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("EAN", SqlDbType.VarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            // Cena is Float while Wartosc is Money, so readers receive a double and a decimal.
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
            // As UniqueIdentifier columns, Wersja and NrOryginalnejPozycji hold Guid values here,
            // not the strings used by the invoice-correction tables.
            AddColumn("Wersja", SqlDbType.UniqueIdentifier, false);
            AddColumn("NrOryginalnejPozycji", SqlDbType.UniqueIdentifier, false);
            AddColumn("Pozycja", SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// DajPozycje builds a new list on each call, which is empty when the correction has no
        /// rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idKorekty) => DajTabelePozycji(idKorekty).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is set again because other code may have changed it since construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdKorekty", idKorekty, IdColumn);
            // The DataTableCollection indexer returns null when no table in the DataSet is named
            // TableName.
            return ds.Tables[TableName];
        }
    }
}
