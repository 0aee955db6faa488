/*
 * Reads the link table between bills and their corrections, looking up link rows by either the
 * bill id or the correction id. Each table method calls the inherited GetRows with one column name
 * and an id and returns the table named TableName. The list methods copy those rows into a new
 * List<DataRow>, and the static check builds and disposes its own instance to count them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaRachunek : BaseNavigable
    {
        public NavBDKorektaRachunek() : base(DLNames.TableNames.KorektaRachunek, DLNames.FieldNames.id, string.Empty)
        {
            
            // Largest int, so the page size cannot limit how many links a lookup returns.
            PageSize = int.MaxValue;

            HasDeleteFlagColumn = false;

            AddColumn(DLNames.FieldNames.id, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idKorekty, SqlDbType.Int);
            AddColumn(DLNames.FieldNames.idRachunku, SqlDbType.Int);
        }

        /// <summary>
        /// Określa czy istnieje przynajmniej jedna korekta do rachunku
        /// </summary>
        /// <param name="idRachunku"></param>
        public static bool IstniejeKorektaDoRachunku(int idRachunku)
        {
            using (var nav = new NavBDKorektaRachunek())
            {
                // Non-zero row count means at least one correction links to this bill.
                return nav.DajTabeleKorektyDoRachunku(idRachunku).Rows.Count > 0;
            }
        }

        public List<DataRow> DajKorektyDoRachunku(int idRachunku)
        {
            return DajTabeleKorektyDoRachunku(idRachunku).Rows.OfType<DataRow>().ToList();
        }

        public List<DataRow> DajRachunkiDoKorekty(int idRachunku)
        {
            return DajTabeleRachunkiDoKorekty(idRachunku).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleKorektyDoRachunku(int idRachunku)
        {
            var ds = GetRows(DLNames.FieldNames.idRachunku, idRachunku);
            return ds.Tables[TableName];
        }
        public DataTable DajTabeleRachunkiDoKorekty(int idRachunku)
        {
            // The argument is matched against the idKorekty column, so it is a correction id;
            // passing 9 returns the bills linked to correction 9.
            var ds = GetRows(DLNames.FieldNames.idKorekty, idRachunku);
            return ds.Tables[TableName];
        }
    }
}
