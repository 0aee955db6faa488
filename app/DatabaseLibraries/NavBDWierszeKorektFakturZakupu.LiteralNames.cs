/*
 * Maps BD_WierszeKorektFakturZakupu onto BaseNavigable and returns all rows of one correction,
 * filtered on IdKorekty and sorted by Id. Its column list and its two string constants match the
 * sales-correction class exactly. The constructor declares the columns, DajTabelePozycji runs the
 * query, and DajPozycje turns the table's rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeKorektFakturZakupu : BaseNavigable
    {
        /// <summary>
        /// Because of nameof, each constant's value is its own name, "ORYGINAL" or "KOREKTA", and
        /// renaming a constant changes that value.
        /// </summary>
        public const string ORYGINAL = nameof(ORYGINAL);
        public const string KOREKTA = nameof(KOREKTA);

        public NavBDWierszeKorektFakturZakupu()
            : base("BD_WierszeKorektFakturZakupu", "Id", string.Empty)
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
            // Wersja and NrOryginalnejPozycji are declared VarChar in this table.
            AddColumn("Wersja", SqlDbType.VarChar, false);
            AddColumn("NrOryginalnejPozycji", SqlDbType.VarChar, false);
            AddColumn("Pozycja", SqlDbType.NVarChar, false);
        }

        /// <summary>
        /// DajPozycje returns a new list that holds the rows for this correction id, or an empty
        /// list when the table has no rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idKorekty) => DajTabelePozycji(idKorekty).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idKorekty)
        {
            // PageSize is set again because it is a settable property, and the constructor's value
            // may no longer hold.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdKorekty", idKorekty, IdColumn);
            // The DataTableCollection indexer yields null when the DataSet has no table with this
            // name.
            return ds.Tables[TableName];
        }
    }
}
