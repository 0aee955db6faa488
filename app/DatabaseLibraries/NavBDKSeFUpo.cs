/*
 * Maps the ksef.UPO table onto BaseNavigable, with lookups by id, by Guid and by session reference
 * number, and an existence check by session reference number. Both constructors call AddColumns,
 * so the column list is defined in one place.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using BaseClasses.Helpers;

    public class NavBDKSeFUpo : BaseNavigable
    {
        public NavBDKSeFUpo()
         : base("ksef.UPO", "IdUPO", string.Empty)
        {
            AddColumns();
        }

        public NavBDKSeFUpo(string connectionString)
         : base("ksef.UPO", "IdUPO", connectionString)
        {
            AddColumns();
        }

        /// <summary>
        /// Applies to both constructors. It turns off the delete-flag column and leaves the page
        /// size at the base default.
        /// </summary>
        private void AddColumns()
        {
            HasDeleteFlagColumn = false;
            AddColumn("IdUPO", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("SessionReferenceNumber", SqlDbType.NVarChar, false, null, null);
            AddColumn("UPO", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataDodania", SqlDbType.DateTime, false, null, null);
        }

        public DataRow DajUpo(int id)
        {
            // Each DajUpo overload takes the first row of the main table and throws
            // IndexOutOfRangeException when nothing matches.
            return GetRow(id).Tables[TableName].Rows[0];
        }

        public DataRow DajUpo(Guid guid)
        {
            return GetRow("Guid", guid).Tables[TableName].Rows[0];
        }

        public DataRow DajUpo(string sessionReferenceNumber)
        {
            return GetRow("SessionReferenceNumber", sessionReferenceNumber).Tables[TableName].Rows[0];
        }

        public bool CzyIstnieje(string sessionReferenceNumber)
        {
            // The reference number is passed as a VarChar parameter, not written into the SQL
            // text.
            var parametry = new List<SqlParameter>()
            {
                new SqlParameter("@SessionReferenceNumber", SqlDbType.VarChar) { Value = sessionReferenceNumber }
            };

            // "top 1" over an aggregate still returns a single count row; ToInt falls back to 0 if
            // the value cannot be read.
            var wynik = DataGettingHelper.ToInt(ExecuteScalar("select top 1 cast(count(*) as int) as Ilosc from " + TableName + " where SessionReferenceNumber = @SessionReferenceNumber", parametry), 0);

            // Only a count of exactly one gives true: for example, two rows with the same
            // reference number give a count of 2, and the result is false.
            return wynik == 1;
        }
    }
}
