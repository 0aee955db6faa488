/*
 * Maps BD_Wiersze_FakturyRR onto BaseNavigable and fetches every row of one invoice, filtered on
 * IdFaktury and sorted by Id. The constructor declares the table and its columns, and each read
 * goes through DajTabelePozycji. Unlike its sibling row tables, this one declares every text
 * column as NVarChar, has an Indeks column and has no Vat column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturyRR : BaseNavigable
    {
        public NavBDWierszeFakturyRR()
            : base("BD_Wiersze_FakturyRR", "Id", string.Empty)
        {
            PageSize = Int32.MaxValue;
            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdFaktury", SqlDbType.Int, false);
            AddColumn("IdTowaru", SqlDbType.Int, false);
            AddColumn("IdUzytkownika", SqlDbType.Int, false);
            AddColumn("IdMagazynu", SqlDbType.Int, false);
            AddColumn("IdPrzyczyny", SqlDbType.Int, false);
            // EAN is NVarChar here, whereas most of the other row tables declare it as VarChar.
            AddColumn("EAN", SqlDbType.NVarChar, false);
            AddColumn("Opis", SqlDbType.NVarChar, false);
            AddColumn("OpisDodatkowy", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelna", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryPelnaSkrot", SqlDbType.NVarChar, false);
            AddColumn("JednostkaMiaryRozliczeniowa", SqlDbType.NVarChar, false);
            AddColumn("Indeks", SqlDbType.NVarChar, false);
            AddColumn("PKWiU", SqlDbType.NVarChar, false);
            AddColumn("Ilosc", SqlDbType.Float, false);
            // Cena is Money here, while the proforma, sales and purchase rows declare it as Float.
            AddColumn("Cena", SqlDbType.Money, false);
            AddColumn("Rabat", SqlDbType.TinyInt, false);
            AddColumn("Wartosc", SqlDbType.Money, false);
            AddColumn("Indeksowany", SqlDbType.Bit, false);
            AddColumn("Nr", SqlDbType.Int, false);
        }

        /// <summary>
        /// DajPozycje returns a new list of the same rows that DajTabelePozycji returns; the list
        /// is empty when the table has no rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury) => DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // This re-applies the unlimited page size, because PageSize may have been changed
            // after construction.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdFaktury", idFaktury, IdColumn);
            // The table is looked up by TableName, and the indexer yields null when the DataSet
            // has no table of that name.
            return ds.Tables[TableName];
        }
    }
}
