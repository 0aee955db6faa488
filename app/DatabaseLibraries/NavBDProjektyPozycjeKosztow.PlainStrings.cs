/*
 * Maps the BDProjektyPozycjeKosztow table onto BaseNavigable and reads the rows of one project.
 * The constructor registers each column with its SQL type. DajTabelePozycji asks GetRows for rows
 * whose IdProjektu equals the given id and takes the table named TableName from the returned set.
 * DajPozycje turns that table's rows into a list.
 */
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDProjektyPozycjeKosztow : BaseNavigable
    {
        public NavBDProjektyPozycjeKosztow() : base("BDProjektyPozycjeKosztow", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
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
            // OfType<DataRow> copies the row references into a new List, so adding or removing
            // items leaves the table untouched, but editing a row's fields changes the row held by
            // the table.
            return DajTabelePozycji(idProjektu).Rows.OfType<System.Data.DataRow>().ToList();
        }

        public System.Data.DataTable DajTabelePozycji(int idProjektu)
        {
            // PageSize is reset on every call, so any value a caller set on this instance since
            // construction is overwritten before GetRows runs.
            PageSize = int.MaxValue;
            return GetRows("IdProjektu", idProjektu).Tables[TableName];
        }
    }
}
