/*
 * Maps the BDRodoRejestrCzynnosci table for the navigable base class and offers lookup of one row
 * by id or klucz Guid, plus a delete. DeleteItem runs three commands in a fixed order on one open
 * connection through the shared m_Command. A scalar query yields the row's Guid, a second command
 * is formatted from the table name and id, and a third takes that Guid as its klucz parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDRodoRejestrCzynnosci : BaseNavigable
    {
        public NavBDRodoRejestrCzynnosci() : base("BDRodoRejestrCzynnosci", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("klucz", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("status", System.Data.SqlDbType.Int, false, null, null);
            this.AddColumn("tytul", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("opis", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("procesy_biznesowe", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa_systemu", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("cel_przetwarzania", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("podstawa_prawna", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("lokalizacja_danych_osobowych", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("kategorie_danych_osobowych", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("bezposrednio_od_osoby", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("data_edycji", System.Data.SqlDbType.DateTime, false, null, null);
            this.AddColumn("zabezpieczenia_organizacyjne", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("zabezpieczenia_techniczne", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("wydane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("edytowane_przez", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("timestamp", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
            this.AddColumn("nazwa_skrocona", System.Data.SqlDbType.NVarChar, false, null, null);
        }

        public void DeleteItem(int id)
        {
            try
            {
                // All three commands below reuse this one connection and the same m_Command
                // object, so its CommandText and Parameters are overwritten step by step.
                this.OpenConnection();
                this.m_Command.CommandText = string.Format("JVAXLUAmpLal haPvZIVpZfZZcXbEdypsxM FsChoLSPcbAmjKIWsRTzN \"{0}\" QZX {1}", TableName, id);
                // The Guid must be read here, before the second command runs, because the third
                // command gets its klucz value only from this variable.
                System.Guid guid = DataGettingHelper.ToGuid(this.m_Command.ExecuteScalar());
                this.m_Command.CommandText = string.Format("FIjXHo fLQsaXSrgQuStHvhijJniG QJTFqVEwErxgCzNLjiitRFuuEcaeRXkbbwQDSg {1} QZX \"{0}\" FDf id RiHApuWtcsGaZIie", TableName, id);
                this.m_Command.ExecuteNonQuery();
                this.m_Command.CommandText = "fIeQHDzlrzlyPxsDpZvHL FIjXHo QZXwtTPTelxNsGdftnjLV VmAKRZs RXwoqrELMGjDcSIKhvx CnmNq klucz=schemat1.@klucz";
                // Clearing first drops any parameters left on the shared command, so only klucz is
                // bound; clearing again after execution keeps klucz from being sent with later
                // commands built on m_Command.
                this.m_Command.Parameters.Clear();
                this.m_Command.Parameters.Add(new System.Data.SqlClient.SqlParameter("klucz", guid));
                this.m_Command.ExecuteNonQuery();
                this.m_Command.Parameters.Clear();
            }
            finally
            {
                // Runs even when one of the commands throws, so the connection opened above is
                // closed on every path.
                this.CloseConnection();
            }
        }

        public System.Data.DataRow GetItem(System.Guid guid)
        {
            return GetRow("klucz", guid).Tables[TableName].Rows[0];
        }

        public System.Data.DataRow GetItem(int id)
        {
            // Uses GetRow's lookup on the id key column; an empty result makes Rows[0] throw
            // IndexOutOfRangeException.
            return GetRow(id).Tables[TableName].Rows[0];
        }
    }
}
