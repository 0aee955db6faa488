/*
 * Reads KorektyFakturKoncowych, whose rows pair a KorektaId with a FakturaId, and looks pairs up
 * from either side. The List methods copy the rows of the matching DataTable method into a new
 * list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaFakturaKoncowa : BaseNavigable
    {
        public NavBDKorektaFakturaKoncowa() : base("KorektyFakturKoncowych", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int);
            AddColumn("KorektaId", SqlDbType.Int);
            AddColumn("FakturaId", SqlDbType.Int);
        }
        public bool IstniejeKorektaDoKoncowej(int idFaktury)
        {
            // True for one or more rows. It runs the same query that DajKorektyDoKoncowej runs, so
            // calling both fetches the rows twice.
            return DajTabeleKorektyDoKoncowej(idFaktury).Rows.Count > 0;
        }

        public List<DataRow> DajKoncoweDoKorekty(int idKorekty)
        {
            return DajTabeleKoncowejDoKorekty(idKorekty).Rows.OfType<DataRow>().ToList();
        }

        public List<DataRow> DajKorektyDoKoncowej(int idFaktury)
        {
            return DajTabeleKorektyDoKoncowej(idFaktury).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabeleKoncowejDoKorekty(int idKorekty)
        {
            return GetRows("KorektaId", idKorekty).Tables[TableName];
        }

        public DataTable DajTabeleKorektyDoKoncowej(int idFaktury)
        {
            return GetRows("FakturaId", idFaktury).Tables[TableName];
        }


    }
}
