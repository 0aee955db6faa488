/*
 * Maps the BDRodoEwidencjaZadan table for the navigable base class. It reads single rows by id or
 * by their klucz Guid, and deletes a row together with its linked attachments. The constructor
 * declares the table's own columns, columns from two joined tables and the two join conditions
 * that bring them in; GetItem and DeleteItem rely on that setup. DeleteItem clears attachments
 * before it deletes the row, and that order must be kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRodoEwidencjaZadan : BaseNavigable
    {
        public NavBDRodoEwidencjaZadan() : base("BDRodoEwidencjaZadan", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("klucz", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("id_zalacznika", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("id_przypomnienia", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("typ", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("status", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("opis", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("uzytkownik_do_wykonania", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("data_spotkania", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("data_utworzenia", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("data_edycji", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("wydane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("edytowane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("wlasciciel_przypomnienia", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("timestamp", System.Data.SqlDbType.NVarChar, false, null, null);
            // Columns given a leading table argument come from the joined tables, not from
            // BDRodoEwidencjaZadan, and resolve only through the join conditions registered below.
            this.AddColumn("BDZalacznikiAttachment", "nazwa_zalacznika", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDZalacznikiAttachment", "typ_pliku", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("BDZalacznikiAttachment", "id_magazynu", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("BDPrzypomnienia", "text", System.Data.SqlDbType.VarChar, false, null, null);
            // Each join condition string ends in two colon-separated column names, here
            // id_zalacznika and id, which pair this table's column with a column of the joined
            // table.
            this.AddJoinCondition("tlqHYnIUWCJVMHSZybxgEwerg yjIdUbaaRbVqzWlC khUErMTLGadxlbuG GZVeLZCxtzIKPeUhXMChbnQE:id_zalacznika:id", false);
            this.AddJoinCondition("KkNWKhLOJLQbhBoK hCeMBqeEPxxCmnGj bGoWbOFSoUuxQRBW PiHsQisLAyJzQRYHQ:id_przypomnienia:id", false);
        }
        public void DeleteItem(int id)
        {
            // Runs a scalar query built from the table name and id and converts its result with
            // DataGettingHelper.ToGuid. That Guid goes to
            // NavBDZalaczniki.UsunZalacznikiDoDokumentu. This happens before the connection below
            // is opened, so if it throws, the second command never runs.
            NavBDZalaczniki.UsunZalacznikiDoDokumentu(DataGettingHelper.ToGuid(
                ExecuteScalar(string.Format("JVAXLUAmpLal haPvZIVpZfZZcXbEdypsxM FsChoLSPcbAmjKIWsRTzN \"{0}\" QZX {1}", TableName, id))));
            try
            {
                this.OpenConnection();
                this.m_Command.CommandText = string.Format("FIjXHo fLQsaXSrgQuStHvhijJniG QJTFqVEwErxgCzNLjiitRFuuEcaeRXkbbwQDSg {1} QZX \"{0}\" FDf id RiHApuWtcsGaZIie", TableName, id);
                this.m_Command.ExecuteNonQuery();
            }
            finally
            {
                this.CloseConnection();
            }
        }

        public System.Data.DataRow GetItem(System.Guid guid)
        {
            // Looks the row up by the klucz column; if the returned table has no rows, Rows[0]
            // throws IndexOutOfRangeException instead of giving null.
            return GetRow("klucz", guid).Tables[TableName].Rows[0];
        }

        public System.Data.DataRow GetItem(int id)
        {
            return GetRow(id).Tables[TableName].Rows[0];
        }
    }
}
