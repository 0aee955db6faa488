/*
 * Maps KSeFStatusySynchronizacjiSprzedazy, which holds counters per taxpayer and application
 * start, and answers one query for the latest row. Like the list queries elsewhere,
 * DajOstatniaAktywnosc clears the instance's user parameters, sets a taxpayer filter and calls
 * FirstPage. The filter therefore lives on the instance and is replaced by each call.
 */
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDKSeFStatusySynchronizacjiSprzedazy : BaseNavigable
    {
        #region Konstruktory

        /// <summary>
        /// There is only a connection-string constructor; the delete flag is off and PageSize is
        /// Int32.MaxValue.
        /// </summary>
        public NavBDKSeFStatusySynchronizacjiSprzedazy(string connectionString) : base(
            "KSeFStatusySynchronizacjiSprzedazy", 
            "Id", 
            connectionString)
        {
            HasDeleteFlagColumn = false;
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int, false);
            AddColumn("IdentyfikatorBdkPodatnika", SqlDbType.Int, false);
            AddColumn("DataStartuAplikacji", SqlDbType.DateTime, false);
            AddColumn("DataOstatniejOperacji", SqlDbType.DateTime, false);
            AddColumn("SessionReferenceNumber", SqlDbType.NVarChar, false);
            AddColumn("LiczbaWystawionychDokumentow", SqlDbType.Int, false);
            AddColumn("LiczbaZweryfikowanychWProcesieTworzenia", SqlDbType.Int, false);
            AddColumn("LiczbaZweryfikowanychNieprawidlowo", SqlDbType.Int, false);
            AddColumn("LiczbaZweryfikowanychWPopTransakcji", SqlDbType.Int, false);
            AddColumn("LiczbaWTrakcieWyslania", SqlDbType.Int, false);
            AddColumn("LiczbaOczekujacyWTranzakcji", SqlDbType.Int, false);
            AddColumn("LiczbaOczekujacyWys", SqlDbType.Int, false);
            AddColumn("LiczbaBleduWys", SqlDbType.Int, false);
            AddColumn("LiczbaWyslanoBrakUpo", SqlDbType.Int, false);
            AddColumn("LiczbaWyslanoPrzetworzone", SqlDbType.Int, false);            
            AddColumn("LiczbaSrodkowTrwalych", SqlDbType.Int, false);
            AddColumn("LiczbaPobranych", SqlDbType.Int, false);
        }

        #endregion

        #region Metody Publiczne

        /// <summary>
        /// Returns the taxpayer's row with the latest DataStartuAplikacji, or null when the
        /// taxpayer has no rows.
        /// </summary>
        public DataRow DajOstatniaAktywnosc(int idPodmiotu)
        {
            ClearUserParameters();

            SetUserParameter("IdentyfikatorBdkPodatnika", idPodmiotu);
            
            // The filter restricts rows to the given taxpayer, and FirstPage
            // applies its own sort on DataStartuAplikacji.
            SetFilter("IdentyfikatorBdkPodatnika = @IdentyfikatorBdkPodatnika");

            // The descending sort puts the most recent start first, and FirstOrDefault takes only
            // that row from the page.
            return FirstPage("DataStartuAplikacji", CommonClasses.Interfaces.SortingDirection.Descending)
                .Rows.Cast<DataRow>().FirstOrDefault();

        }

        #endregion
    }
}
