/*
 * Maps the BDProjektyZadania table onto BaseNavigable and reads the rows of one project. The
 * constructor registers the columns, DajTabelePozycji filters GetRows by IdProjektu, and
 * DajPozycje lists the resulting rows.
 */
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDProjektyZadania : BaseNavigable
    {
        public NavBDProjektyZadania() : base("BDProjektyZadania", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("Id", System.Data.SqlDbType.Int);
            AddColumn("IdProjektu", System.Data.SqlDbType.Int);
            AddColumn("IdPracownika", System.Data.SqlDbType.Int);
            AddColumn("DataPoczatku", System.Data.SqlDbType.DateTime);
            AddColumn("DataKonca", System.Data.SqlDbType.DateTime);
            AddColumn("NazwaRoboty", System.Data.SqlDbType.NVarChar);
            AddColumn("OpisRoboty", System.Data.SqlDbType.NVarChar);
            AddColumn("Postep", System.Data.SqlDbType.Int);
            AddColumn("IdRecznegoZapisu", System.Data.SqlDbType.Int);
            AddColumn("RM", System.Data.SqlDbType.VarChar);
            AddColumn("DRM", System.Data.SqlDbType.DateTime);
        }

        public System.Collections.Generic.List<System.Data.DataRow> DajPozycje(int idProjektu)
        {
            // Returns a new List over the table's DataRow objects, so the list can change without
            // changing the table.
            return DajTabelePozycji(idProjektu).Rows.OfType<System.Data.DataRow>().ToList();
        }

        public System.Data.DataTable DajTabelePozycji(int idProjektu)
        {
            PageSize = int.MaxValue;
            // When the returned DataSet has no table named TableName, the DataTableCollection
            // indexer yields null instead of throwing.
            return GetRows("IdProjektu", idProjektu).Tables[TableName];
        }
    }
}
