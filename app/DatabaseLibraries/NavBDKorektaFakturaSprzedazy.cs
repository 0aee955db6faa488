/*
 * Reads the link table between sales invoices and their corrections, looking up link rows by
 * either the correction id or the invoice id. Each table method passes one column name and an id
 * to the inherited GetRows and takes the table named TableName from the returned DataSet. The list
 * methods copy that table's rows into a new List<DataRow>, and the static check builds and
 * disposes its own instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaFakturaSprzedazy : BaseNavigable
    {
        public NavBDKorektaFakturaSprzedazy() : base(DLNames.TableNames.KorektaFakturaSprzedazy, DLNames.FieldNames.id, string.Empty)
        {
            
            // Set to the largest int so the page size cannot limit how many link rows one lookup
            // returns.
            PageSize = int.MaxValue;

            // The table has no delete-flag column, only the three int columns added below.
            HasDeleteFlagColumn = false;

            AddColumn(DLNames.FieldNames.id, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idKorekty, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idFaktury, SqlDbType.Int);
        }

        /// <summary>
        /// Określa czy istnieje przynajmniej jedna korekta do faktury
        /// </summary>
        /// <param name="idFaktury"></param>
        public static bool IstniejeKorektaDoFaktury(int idFaktury)
        {
            using (var nav = new NavBDKorektaFakturaSprzedazy())
            {
                // For example, two link rows with idFaktury 5 give a count of 2 and true, and no
                // rows gives false.
                return nav.DajTabeleKorektyDoFaktury(idFaktury).Rows.Count > 0;
            }
        }

        public List<DataRow> DajFakturyDoKorekty(int idKorekty)
        {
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
