/*
 * Maps the WystawcyKsiegowosc table by integer ID, with a code, a short name, a first name and
 * four address lines.
 */
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDNazwyPracownikow : BaseNavigable
    {
        /// <summary>
        /// constructor
        /// </summary>
        public NavBDNazwyPracownikow() : base("WystawcyKsiegowosc", "ID", "")
        {
            AddColumn("ID", SqlDbType.Int, false);
            AddColumn("Kod", SqlDbType.VarChar, false);
            AddColumn("NazwKr", SqlDbType.VarChar, false);
            AddColumn("Imie_1", SqlDbType.VarChar, false);
            AddColumn("AdrL1", SqlDbType.VarChar, false);
            AddColumn("AdrL2", SqlDbType.VarChar, false);
            AddColumn("AdrL3", SqlDbType.VarChar, false);
            AddColumn("AdrL4", SqlDbType.VarChar, false);
            // NIP is the only column added through the longer AddColumn overload, with true and
            // "Kraj#NIP" as its extra arguments, and it is NVarChar where the others are VarChar.
            AddColumn("NIP", SqlDbType.NVarChar, true, null, "Kraj#NIP");
        }
    }
}
