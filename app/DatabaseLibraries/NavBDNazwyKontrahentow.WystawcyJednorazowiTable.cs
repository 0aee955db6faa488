/*
 * Maps the WystawcyJednorazowi table by its integer NazwaS key, with three address lines, split
 * address fields, a bank account with IBAN and a phone number. Only columns are declared here, and
 * HasDeleteFlagColumn and PageSize keep the values BaseNavigable gives them.
 */
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDNazwyKontrahentow : BaseNavigable
    {
        public NavBDNazwyKontrahentow()
            : base("WystawcyJednorazowi", "NazwaS", "")
        {
            AddColumn("NazwaS", SqlDbType.Int, false);
            AddColumn("AdrL1", SqlDbType.VarChar, false);
            AddColumn("AdrL2", SqlDbType.VarChar, false);
            AddColumn("AdrL3", SqlDbType.VarChar, false);
            AddColumn("AdrL1C1", SqlDbType.VarChar, false);
            AddColumn("AdrL1C2", SqlDbType.VarChar, false);
            AddColumn("AdrL2C1", SqlDbType.VarChar, false);
            AddColumn("AdrL2C2", SqlDbType.VarChar, false);
            AddColumn("Konto", SqlDbType.VarChar, false);
            AddColumn("KontIBAN", SqlDbType.VarChar, false);
            AddColumn("NrTelD", SqlDbType.VarChar, false);
        }
    }
}
