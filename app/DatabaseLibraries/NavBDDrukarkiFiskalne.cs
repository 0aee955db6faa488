/*
 * Maps the rows of Tablice.SESjaDrukarkaFiskalna (identifiers, device numbers, login fields and
 * bit flags) to a navigable view that returns every row in one page. It also offers a single hard
 * delete by row id.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using BaseClasses;
    using System.Data.SqlClient;
    using BaseClasses.Helpers;
    using Dalbeno.FiscalDevices;

    public class NavBDDrukarkiFiskalne : BaseNavigable
    {
        public NavBDDrukarkiFiskalne() : base(Tablice.SESjaDrukarkaFiskalna, Columns.Identifier, string.Empty)
        {
            // A page size of int.MaxValue makes the first page hold every row.
            this.PageSize = int.MaxValue;
            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.IdGuid, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.NazwaDrukarki, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.KodKasy, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.NumerUrzadzenia, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.NumerFabryczny, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.MagazynSdId, SqlDbType.Int, false, null);
            this.AddColumn(C.Model, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.StanowiskoKasowe, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Login, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.LoginPodmiotowId, SqlDbType.Int, false, null);
            this.AddColumn(C.Haslo, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.PodmiotId, SqlDbType.Int, false, null);
            this.AddColumn(C.MagazynSzyldowyIdGuid, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Wyslij, SqlDbType.Bit, false, null);
            this.AddColumn(C.DrukujReklame, SqlDbType.Bit, false, null);
            this.AddColumn(C.Reczna, SqlDbType.Bit, false, null);
            this.AddColumn(C.Aktywna, SqlDbType.Bit, false, null);
            this.AddColumn(C.KomentarzDrukarki, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.DrukujKodQR, SqlDbType.Bit, false, null);
        }

        public void UsunDrukarkeFiskalna(int id)
        {
            // Deletes the row outright with a DELETE whose table name is written literally rather
            // than taken from TableName, so the two must be kept in step. The int id is formatted
            // straight into the SQL text.
            this.ExecuteQuery(string.Format("Delete From SESjaDrukarkaFiskalna Where Id={0}", id));
        }
    }
}
