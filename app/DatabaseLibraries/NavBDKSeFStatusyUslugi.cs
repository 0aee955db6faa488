/*
 * Maps the ksef.StatusyUslugi table onto BaseNavigable, with a page size of one and no delete-flag
 * column. DajStatusUslugiJesliIstnieje filters by computer name and IdPodmiotu and returns the
 * single row on the first page, or null.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Linq;

    public class NavBDKSeFStatusyUslugi : BaseNavigable
    {
        public NavBDKSeFStatusyUslugi()
         : base("ksef.StatusyUslugi", "IdStatusu", string.Empty)
        {
            // With a page size of 1, FirstPage returns at most one row, even when several rows
            // match the filter.
            PageSize = 1;
            HasDeleteFlagColumn = false;

            AddColumn("IdStatusu", SqlDbType.Int, false, null, null);
            AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
            AddColumn("DataDodania", SqlDbType.DateTime, false, null, null);
            AddColumn("NazwaKomputera", SqlDbType.NVarChar, false, null, null);
            AddColumn("Uruchomiony", SqlDbType.Bit, false, null, null);
            AddColumn("IdOperatora", SqlDbType.NVarChar, false, null, null);
        }

        /// <summary>
        /// This constructor repeats the column setup of the parameterless one, so a change to the
        /// column list must be made in both.
        /// </summary>
        public NavBDKSeFStatusyUslugi(string connectionString)
         : base("ksef.StatusyUslugi", "IdStatusu", connectionString)
        {
            PageSize = 1;
            HasDeleteFlagColumn = false;

            AddColumn("IdStatusu", SqlDbType.Int, false, null, null);
            AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
            AddColumn("DataDodania", SqlDbType.DateTime, false, null, null);
            AddColumn("NazwaKomputera", SqlDbType.NVarChar, false, null, null);
            AddColumn("Uruchomiony", SqlDbType.Bit, false, null, null);
            AddColumn("IdOperatora", SqlDbType.NVarChar, false, null, null);
        }

        public DataRow DajStatusUslugiJesliIstnieje(int idPodmiotu, string nazwaKomputera)
        {
            // Old parameters are cleared before the two new ones are set, so no value from an
            // earlier call is carried into this filter.
            ClearUserParameters();
            SetUserParameter("NazwaKomputera", nazwaKomputera);
            SetUserParameter("IdPodmiotu", idPodmiotu);
            // This filter has no "WHERE" keyword and uses the ":" prefix for parameter names,
            // unlike the "@" form used elsewhere in this namespace.
            SetFilter("NazwaKomputera = :NazwaKomputera and IdPodmiotu = :IdPodmiotu");

            // Returns null when no row matches the computer name and IdPodmiotu.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }
    }
}
