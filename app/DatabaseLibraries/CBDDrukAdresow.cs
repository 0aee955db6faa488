/*
 * Fetches the editable row of the table named by CConst.vcBDDruk_Adresow whose key k_d_id equals a
 * given id, via CBDUniversalTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using BaseClasses;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class CBDDrukAdresow : CBDUniversalTable
    {
        public CBDDrukAdresow()
            : base(CConst.vcBDDruk_Adresow, new string[] { "k_d_id" }, CConst.vcBDDruk_Adresow)
        { }

        public DataRow DajDlaKontrahenta(int idKontrahenta)
        {
            DataTable dtTabela = GetTableForEdit(String.Format("where k_d_id={0}", idKontrahenta));
            // No match gives null rather than an exception.
            if (dtTabela.Rows.Count <= 0) return null;
            return dtTabela.Rows[0];
        }
    }
}
