/*
 * Reads the link table between purchase corrections and the purchase corrections they amend, in
 * either direction. Searching idOryginalnejKorekty finds the corrections of one original, and
 * searching idKorekty finds what one correction amends. Each table method calls the inherited
 * GetRows with one column and an id and returns the table named TableName.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Klasa zajmuje się matowaniem pomiedzy sobą przez wielu do jednego korekty do korekt
    /// </summary>
    public class NavBDKorektaKorektaZakupu : BaseNavigable
    {
        public NavBDKorektaKorektaZakupu() : base(DLNames.TableNames.KorektaKorektaZakupu, DLNames.FieldNames.id, string.Empty)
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
            // For example, if corrections 21 and 22 both amend correction 20, passing 20 returns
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
