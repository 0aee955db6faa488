/*
 * Maps the invoice-row table BD_Wiersze_FakturyMarza onto BaseNavigable and reads every row that
 * belongs to one invoice. The constructor passes the table name and its Id key column, registers
 * the typed columns, and then adds IdFaktury as a join condition. DajTabelePozycji filters on
 * IdFaktury and sorts by the key column, and DajPozycje copies that table's rows into a list.
 * PageSize is set to Int32.MaxValue both here and before each read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyMarza : BaseNavigable
    {
        public NavBDWierszeFakturyMarza()
            : base("BD_Wiersze_FakturyMarza", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdFaktury", SqlDbType.Int, false);
            AddColumn("IdMagazynu", SqlDbType.Int, false);
            AddColumn("Vat", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("EAN", SqlDbType.VarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            AddColumn("PKWiU", SqlDbType.VarChar, false);
            AddColumn("Ilosc", SqlDbType.Float, false);
            // Rabat is Float in this table, whereas the other invoice-row tables declare it as
            // TinyInt; this table also has no Cena column.
            AddColumn("Rabat", SqlDbType.Float, false);
            AddColumn("Wartosc", SqlDbType.Money, false);
            AddColumn("JednostkaMiaryPelna", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelnaSkrot", SqlDbType.VarChar, false);
            AddColumn("JednostkaMiaryRozliczeniowa", SqlDbType.NVarChar, false);
            AddColumn("Indeksowany", SqlDbType.Bit, false);
            // This call registers IdRejestruVat together with a second name, IdUzytkownika, which
            // the constructor has already registered above as a column of its own.
            AddColumn("IdRejestruVat", "IdUzytkownika", SqlDbType.Int, false);
            AddJoinCondition("IdFaktury");
        }

        /// <summary>
        /// The list is newly built on each call, so when no row carries idFaktury the caller gets
        /// an empty list rather than null.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury) => DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is set again here because it is a settable property, and other code may
            // have changed it since the constructor ran.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdFaktury", idFaktury, IdColumn);
            // The DataTableCollection indexer returns null when the DataSet holds no table named
            // TableName.
            return ds.Tables[TableName];
        }
    }
}
