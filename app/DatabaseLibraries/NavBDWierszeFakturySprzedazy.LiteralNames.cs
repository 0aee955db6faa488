/*
 * Maps BD_Wiersze_FakturySprzedazy onto BaseNavigable and loads all rows of one invoice. The
 * constructor registers the table, its Id key and its typed columns. It also adds IdRejestruVat
 * under a second name and makes IdFaktury a join condition. DajTabelePozycji filters on IdFaktury
 * and orders by the key, and DajPozycje turns the resulting DataTable into a List<DataRow>. This
 * column list matches the purchase-row class column for column, so a change to one usually needs
 * the same change in the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDWierszeFakturySprzedazy : BaseNavigable
    {
        public NavBDWierszeFakturySprzedazy()
            : base("BD_Wiersze_FakturySprzedazy", "Id", string.Empty)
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
            // Cena is Float but Wartosc is Money, so code that reads both receives a double and a
            // decimal.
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
            // IdRejestruVat is given IdUzytkownika as an extra name, and the constructor also
            // registers IdUzytkownika above as an ordinary column.
            AddColumn("IdRejestruVat", "IdUzytkownika", SqlDbType.Int, false);
            AddJoinCondition("IdFaktury");
        }

        /// <summary>
        /// The list is rebuilt on every call and is empty, not null, when the table has no rows.
        /// </summary>
        public List<DataRow> DajPozycje(int idFaktury) => DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();

        public DataTable DajTabelePozycji(int idFaktury)
        {
            // PageSize is restored each time, since any caller can change it between reads.
            PageSize = Int32.MaxValue;
            var ds = GetRowsOrdered("IdFaktury", idFaktury, IdColumn);
            // The result is null if the DataSet contains no table named TableName.
            return ds.Tables[TableName];
        }
    }
}
