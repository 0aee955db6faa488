/*
 * Maps the ksef.StatusySynchronizacjiSprzedazy table onto BaseNavigable and looks up the most
 * recent status row for one IdPodmiotu. DajOstatniaAktywnosc clears earlier parameters and sets a
 * new parameter and filter before it reads. It then sorts by DataDodania, newest first, and keeps
 * only the first row.
 */
namespace DatabaseLibraries
{
    using System.Data;
    using System.Linq;

    public class NavBDKSeFStatusySynchronizacjiSprzedazy : BaseNavigable
    {
        /// <summary>
        /// Unlike some sibling classes, this one has no default, so callers must pass a connection
        /// string.
        /// </summary>
        public NavBDKSeFStatusySynchronizacjiSprzedazy(string connectionString)
         : base("ksef.StatusySynchronizacjiSprzedazy", "IdStatusu", connectionString)
        {
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;

            AddColumn("IdStatusu", SqlDbType.Int, false, null, null);
            AddColumn("IdFirmy", SqlDbType.Int, false, null, null);
            AddColumn("DataDodania", SqlDbType.DateTime, false, null, null);
            AddColumn("KoniecPobierania", SqlDbType.DateTime, false, null, null);
            AddColumn("NazwaKomputera", SqlDbType.NVarChar, false, null, null);
            AddColumn("LiczbaPobranychDokumentow", SqlDbType.Int, false, null, null);
            AddColumn("NumerFakturyOd", SqlDbType.Int, false, null, null);
            AddColumn("PierwszaNowaFaktura", SqlDbType.Int, false, null, null);
            AddColumn("OstatniaZapisanaFakturaWsesji", SqlDbType.Int, false, null, null);
            AddColumn("IdFakturyNaJejPodstawie", SqlDbType.Int, false, null, null);
            AddColumn("IdDokumentu", SqlDbType.Int, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("IdOperacji", SqlDbType.Int, false, null, null);
            AddColumn("IdOperatora", SqlDbType.Int, false, null, null);
            AddColumn("IdStanu", SqlDbType.Int, false, null, null);
            AddColumn("IdStanuNowy", SqlDbType.Int, false, null, null);
            AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
        }

        public DataRow DajOstatniaAktywnosc(int idPodmiotu)
        {
            // Clearing first stops parameter values left by an earlier call from joining this
            // query.
            ClearUserParameters();
            SetUserParameter("IdPodmiotu", idPodmiotu);
            // This filter includes the "WHERE" keyword and the table name, and it refers to the
            // value as @IdPodmiotu.
            SetFilter("WHERE " + TableName + ".IdPodmiotu = @IdPodmiotu");

            // Sorting by DataDodania descending puts the newest row first; FirstOrDefault returns
            // null when no row exists for this IdPodmiotu.
            return FirstPage("DataDodania", CommonClasses.Interfaces.SortingDirection.Descending).Rows.Cast<DataRow>().FirstOrDefault();
        }
    }
}
