/*
 * Reads the table that links a correction to the correction it amends, with one column for each
 * side of the link. A lookup by idOryginalnejKorekty returns the later corrections of one
 * original, and a lookup by idKorekty returns the original row or rows for one correction. Each
 * table method calls the inherited GetRows with one column and an id and takes the table named
 * TableName.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Klasa zajmuje się matowaniem pomiedzy sobą przez wielu do jednego korekty do korekt
    /// </summary>
    public class NavBDKorektaKorekta : BaseNavigable
    {
        public NavBDKorektaKorekta() : base(DLNames.TableNames.KorektaKorekta, DLNames.FieldNames.id, string.Empty)
        {
            
            // Largest int, so paging cannot drop links from a lookup.
            PageSize = int.MaxValue;

            HasDeleteFlagColumn = false;

            AddColumn(DLNames.FieldNames.id, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idKorekty, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idOryginalnejKorekty, SqlDbType.Int);
        }

        public List<DataRow> DajKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            // For example, if corrections 11 and 12 both amend correction 10, passing 10 returns
            // their two link rows.
            return DajTabeleKorektyDoOryginalu(idOryginalnejKorekty).Rows.OfType<DataRow>().ToList();
        }
        public List<DataRow> DajOryginalDoKorekty(int idKorekty)
        {
            return DajTabeleOryginaluDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleKorektyDoOryginalu(int idOryginalnejKorekty)
        {
            var ds = GetRows(DLNames.FieldNames.idOryginalnejKorekty, idOryginalnejKorekty);
            return ds.Tables[TableName];
        }
        public DataTable DajTabeleOryginaluDoKorekty(int idKorekty)
        {
            var ds = GetRows(DLNames.FieldNames.idKorekty, idKorekty);
            return ds.Tables[TableName];
        }
    }
}
