/*
 * Maps KSeFUpo, which holds UpoXml per session reference number, with lookups by Id, guid or
 * SessionReferenceNumber and an existence check. Both constructors share Wypelnij for their column
 * setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDKSeFUpo : BaseNavigable
    {
        #region Konstruktory

        public NavBDKSeFUpo() : base("KSeFUpo", "Id", string.Empty)
        {
            Wypelnij();
        }

        public NavBDKSeFUpo(string connectionString) : base("KSeFUpo", "Id", connectionString)
        {
            Wypelnij();
        }

        private void Wypelnij()
        {
            HasDeleteFlagColumn = false;

            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("guid", SqlDbType.UniqueIdentifier, false);
            AddColumn("SessionReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("UpoXml", SqlDbType.NVarChar, false);
            AddColumn("DataPobrania", SqlDbType.DateTime, false);
        }

        #endregion

        #region Metody Publiczne

        public DataRow DajUpo(int id)
        {
            // Each DajUpo overload reads Rows[0], which throws IndexOutOfRangeException when
            // nothing matches.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajUpo(Guid guid)
        {
            return GetRow("guid", guid).Tables[TableName].Rows[0];
        }

        public DataRow DajUpo(string sessionReferenceNumber)
        {
            // When CzyIstnieje returns true for the same number, exactly one row has it.
            return GetRow("SessionReferenceNumber", sessionReferenceNumber).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Counts rows through a SqlParameter and returns true only for a count of exactly 1, so
        /// both no rows and duplicate rows for the same number give false.
        /// </summary>
        public bool CzyIstnieje(string sessionReferenceNumber)
        {
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("SessionReferenceNumber", SqlDbType.VarChar)
                {
                    Value = sessionReferenceNumber
                }
            };

            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM " + TableName + " WHERE SessionReferenceNumber = @SessionReferenceNumber", parameters)) == 1;
        }

        #endregion
    }
}
