/*
 * Maps BD_Wiersze_FakturyProforma onto BaseNavigable and reads the rows of one invoice, selected
 * by IdFaktury and ordered by the Id key. The constructor registers the table, its key and its
 * typed columns. Unlike the margin, sales and purchase row sets, it adds no IdFaktury join
 * condition and no IdRejestruVat column. DajPozycje is a thin wrapper: it takes the table from
 * DajTabelePozycji and returns its rows as a List<DataRow>.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyProforma : BaseNavigable
    {
        public NavBDWierszeFakturyProforma()
            : base("BD_Wiersze_FakturyProforma", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdFaktury", SqlDbType.Int, false);
            AddColumn("IdJMP", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("IdMagazynu", SqlDbType.Int, false);
            AddColumn("IdPrzyczyny", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("Vat", SqlDbType.Int, false);
            AddColumn("EAN", SqlDbType.VarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            // Cena is stored as Float here, while Wartosc uses Money, so the two come back as
            // different CLR types, double and decimal.
            AddColumn("Cena", SqlDbType.Float, false);
            AddColumn("Ilosc", SqlDbType.Float, false);
            // Rabat is declared TinyInt, which SQL Server limits to whole numbers from 0 to 255.
            AddColumn("Rabat", SqlDbType.TinyInt, false);
            AddColumn("Wartosc", SqlDbType.Money, false);
            AddColumn("Indeksowany", SqlDbType.Bit, false);
            AddColumn("JednostkaMiaryPelna", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelnaSkrot", SqlDbType.VarChar, false);
            AddColumn("JednostkaMiaryRozliczeniowa", SqlDbType.NVarChar, false);
            AddColumn("Nr", SqlDbType.Int, false);
            AddColumn("PKWiU", SqlDbType.VarChar, false);
        }

        /// <summary>
        /// The method builds a fresh list on every call, and a table with no rows gives an empty
        /// list.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury) => DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is reset on each call because the value set in the constructor can be
            // overwritten between reads.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdFaktury", idFaktury, IdColumn);
            // If the returned DataSet has no table named TableName, this returns null.
            return ds.Tables[TableName];
        }
    }
}
