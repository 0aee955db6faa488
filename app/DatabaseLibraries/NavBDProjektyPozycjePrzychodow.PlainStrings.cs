/*
 * Maps the BDProjektyPozycjePrzychodow table onto BaseNavigable with the same column set and the
 * same lookup as the cost-item class. The constructor registers the columns. DajTabelePozycji
 * filters GetRows by IdProjektu and picks the table named TableName. DajPozycje wraps that table's
 * rows in a list.
 */
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDProjektyPozycjePrzychodow : BaseNavigable
    {
        public NavBDProjektyPozycjePrzychodow() : base("BDProjektyPozycjePrzychodow", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            // Each AddColumn call pairs a column name with the SqlDbType it is registered under,
            // for example IdProjektu as Int, which is the column DajTabelePozycji filters on.
            AddColumn("Id", System.Data.SqlDbType.Int);
            AddColumn("IdProjektu", System.Data.SqlDbType.Int);
            AddColumn("NazwaRodzaju", System.Data.SqlDbType.NVarChar);
            AddColumn("IdTowaru", System.Data.SqlDbType.Int);
            AddColumn("Nazwa", System.Data.SqlDbType.NVarChar);
            AddColumn("Data", System.Data.SqlDbType.DateTime);
            AddColumn("NazwaRoboty", System.Data.SqlDbType.NVarChar);
            AddColumn("IdDostawcy", System.Data.SqlDbType.Int);
            AddColumn("IdPracownika", System.Data.SqlDbType.Int);
            AddColumn("CenaNetto", System.Data.SqlDbType.Decimal);
            AddColumn("CenaBrutto", System.Data.SqlDbType.Decimal);
            AddColumn("Ilosc", System.Data.SqlDbType.Decimal);
            AddColumn("NazwaJednostki", System.Data.SqlDbType.NVarChar);
            AddColumn("WartoscNetto", System.Data.SqlDbType.Decimal);
            AddColumn("WartoscVat", System.Data.SqlDbType.Decimal);
            AddColumn("WartoscBrutto", System.Data.SqlDbType.Decimal);
            AddColumn("KosztStalyPrzychodu", System.Data.SqlDbType.Decimal);
            AddColumn("IdRecznegoZapisu", System.Data.SqlDbType.Int);
            AddColumn("RM", System.Data.SqlDbType.VarChar);
            AddColumn("DRM", System.Data.SqlDbType.DateTime);
        }

        public System.Collections.Generic.List<System.Data.DataRow> DajPozycje(int idProjektu)
        {
            // The list holds the same DataRow objects as the table, so changing a field through an
            // item changes the table's row.
            return DajTabelePozycji(idProjektu).Rows.OfType<System.Data.DataRow>().ToList();
        }

        public System.Data.DataTable DajTabelePozycji(int idProjektu)
        {
            // PageSize is set again here, so a smaller value assigned by a caller since
            // construction does not carry into this GetRows call.
            PageSize = int.MaxValue;
            return GetRows("IdProjektu", idProjektu).Tables[TableName];
        }
    }
}
