/*
 * Maps KSeFStatusyUslugi and looks up a row by taxpayer and computer name. Both constructors run
 * Wypelnij after the base constructor, so they share the same column setup and a PageSize of 1.
 */
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKSeFStatusyUslugi : BaseNavigable
    {
        #region Konstruktory

        public NavBDKSeFStatusyUslugi() : base("KSeFStatusyUslugi", "Id", string.Empty)
        {
            Wypelnij();
        }

        public NavBDKSeFStatusyUslugi(string connectionString) : base("KSeFStatusyUslugi", "Id", connectionString)
        {
            Wypelnij();
        }

        private void Wypelnij()
        {
            // A PageSize of 1 means FirstPage is asked for a single row, which fits
            // DajStatusUslugiJesliIstnieje reading only the first row.
            PageSize = 1;    
            HasDeleteFlagColumn = false;

            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdentyfikatorBdkPodatnika", SqlDbType.Int, false);
            AddColumn("DataStartuAplikacji", SqlDbType.DateTime, false);
            AddColumn("NazwaKomputera", SqlDbType.NVarChar, false);
            AddColumn("ClientWppszosIsStarted", SqlDbType.Bit, false);
            AddColumn("BladNiegrozny", SqlDbType.NVarChar, false);
        }

        #endregion

        #region Metody Publiczne

        public DataRow DajStatusUslugiJesliIstnieje(int idPodmiotu, string nazwaKomputera)
        {
            ClearUserParameters();
         
            SetUserParameter("NazwaKomputera", nazwaKomputera);
            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);

            SetFilter("NazwaKomputera = @NazwaKomputera and IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            // FirstPage gets no sort column here, and FirstOrDefault returns null when no row
            // matches both the computer name and the taxpayer.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }

        #endregion
    }
}
