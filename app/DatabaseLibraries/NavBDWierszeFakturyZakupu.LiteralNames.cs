/*
 * Maps BD_Wiersze_FakturyZakupu onto BaseNavigable and reads one invoice's rows, selected by
 * IdFaktury and ordered by Id. The constructor registers the same columns, in the same order, as
 * the sales-row class. These include IdRejestruVat with a second name and the IdFaktury join
 * condition. Reads run through DajTabelePozycji, and DajPozycje only copies its rows into a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyZakupu : BaseNavigable
    {
        public NavBDWierszeFakturyZakupu()
            : base("BD_Wiersze_FakturyZakupu", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdFaktury", SqlDbType.Int, false);
            AddColumn("IdJMP", SqlDbType.Int, false);
            AddColumn("IdMagazynu", SqlDbType.Int, false);
            AddColumn("IdPrzyczyny", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("Vat", SqlDbType.Int, false);
            AddColumn("EAN", SqlDbType.VarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            // Cena is Float, while Wartosc is Money.
            AddColumn("Cena", SqlDbType.Float, false);
            AddColumn("Ilosc", SqlDbType.Float, false);
            // Rabat is TinyInt, so only whole numbers from 0 to 255 fit in it.
            AddColumn("Rabat", SqlDbType.TinyInt, false);
            AddColumn("Wartosc", SqlDbType.Money, false);
            AddColumn("Indeksowany", SqlDbType.Bit, false);
            AddColumn("JednostkaMiaryPelna", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelnaSkrot", SqlDbType.VarChar, false);
            AddColumn("JednostkaMiaryRozliczeniowa", SqlDbType.NVarChar, false);
            AddColumn("Nr", SqlDbType.Int, false);
            AddColumn("PKWiU", SqlDbType.VarChar, false);
            // IdRejestruVat is registered together with IdUzytkownika, a name the constructor has
            // already added above as a separate column.
            AddColumn("IdRejestruVat", "IdUzytkownika", SqlDbType.Int, false);
            AddJoinCondition("IdFaktury");
        }

        /// <summary>
        /// This creates a new list on each call; a table with no rows gives an empty list.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury) => DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // The unlimited page size is set again because PageSize is mutable and may have been
            // lowered since construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdFaktury", idFaktury, IdColumn);
            // The DataTableCollection indexer returns null when no table in the DataSet is named
            // TableName.
            return ds.Tables[TableName];
        }
    }
}
