/*
 * Reads KorektyFakturMarzy, whose rows pair a KorektaId with a FakturaId, and looks pairs up from
 * either side. The List methods copy the DataTable rows into a new list, and the static check is
 * true when at least one row holds the given FakturaId.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKorektaFakturaMarza : BaseNavigable
    {
        public NavBDKorektaFakturaMarza() : base("KorektyFakturMarzy", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", SqlDbType.Int);
            AddColumn("KorektaId", SqlDbType.Int);
            AddColumn("FakturaId", SqlDbType.Int);
        }

        /// <summary>
        /// Static, so callers need no instance. It creates its own navigator and queries by
        /// FakturaId. The using block disposes the navigator even though the return happens inside
        /// it.
        /// </summary>
        public static bool IstniejeKorektaDoFaktury(int idFaktury)
        {
            using (var nbk = new NavBDKorektaFakturaMarza())
            {
                return nbk.DajTabeleKorektyDoFaktury(idFaktury).Rows.Count > 0;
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
            return GetRows("KorektaId", idKorekty).Tables[TableName];
        }

        public DataTable DajTabeleKorektyDoFaktury(int idFaktury)
        {
            return GetRows("FakturaId", idFaktury).Tables[TableName];
        }


    }
}
