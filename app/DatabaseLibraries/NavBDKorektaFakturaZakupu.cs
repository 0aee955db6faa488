/*
 * Reads the link table between purchase invoices and their corrections, by correction id or by
 * invoice id. Each table method calls the inherited GetRows with one column and an id and returns
 * the table named TableName, and each list method copies those rows into a new List<DataRow>.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaFakturaZakupu : BaseNavigable
    {
        public NavBDKorektaFakturaZakupu() : base(DLNames.TableNames.KorektaFakturaZakupu, DLNames.FieldNames.id, string.Empty)
        {
            
            // Largest int, so paging cannot cut a lookup short; the table also has no delete-flag
            // column.
            PageSize = int.MaxValue;

            HasDeleteFlagColumn = false;

            AddColumn(DLNames.FieldNames.id, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idKorekty, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idFaktury, SqlDbType.Int);
        }

        public List<DataRow> DajFakturyDoKorekty(int idKorekty)
        {
            // OfType casts the non-generic row collection to DataRow; no matching links gives an
            // empty list.
            return DajTabeleFakturyDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public List<DataRow> DajKorektyDoFaktury(int idFaktury)
        {
            return DajTabeleKorektyDoFaktury(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleFakturyDoKorekty(int idKorekty)
        {
            var ds = GetRows(DLNames.FieldNames.idKorekty, idKorekty);
            return ds.Tables[TableName];
        }
        public DataTable DajTabeleKorektyDoFaktury(int idFaktury)
        {
            var ds = GetRows(DLNames.FieldNames.idFaktury, idFaktury);
            return ds.Tables[TableName];
        }
    }
}
