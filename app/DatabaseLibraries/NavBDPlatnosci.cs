/*
 * Lists payment rows from PlatnosciCzasownik with their document amounts and dates. The
 * constructor turns off paging and the delete-flag column, so a filter followed by AllDataTable
 * returns every matching row. A static helper reads one customer's overdue amount and overrun
 * count with its own CBDBase connection, independent of any instance.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDPlatnosci : BaseNavigable
    {
        #region Construction

        public NavBDPlatnosci()
            : base( Test.Models.Wspolne.PlatnosciCzasownik.Tabela, "PlatnosciCzasownik.IDtab", String.Empty )
        {
            // With PageSize at Int32.MaxValue, every matching row fits on one page.
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn("PlatnosciCzasownik.IDtab", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("Opis", System.Data.SqlDbType.VarChar, false, null, null);
            AddColumn("NazwaPlatnosci", System.Data.SqlDbType.VarChar, false, null, null);
            AddColumn("ILEdni", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("iddok", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("ddok", System.Data.SqlDbType.Int, false, null, null);


            AddColumn("datawyst", System.Data.SqlDbType.DateTime, false, null, null);
            AddColumn("datarej", System.Data.SqlDbType.DateTime, false, null, null);
            AddColumn("flaga", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("rozliczono", System.Data.SqlDbType.Int, false, null, null);

            AddColumn("netto", System.Data.SqlDbType.Decimal, false, null, null);
            AddColumn("vat", System.Data.SqlDbType.Decimal, false, null, null);
            AddColumn("brutto", System.Data.SqlDbType.Decimal, false, null, null);

            AddColumn("uzytklic", System.Data.SqlDbType.VarChar, false, null, null);
            AddColumn("typwyst", System.Data.SqlDbType.Int, false, null, null);
            AddColumn("nadawca", System.Data.SqlDbType.VarChar, false, null, null);

            AddColumn("staryczydata", System.Data.SqlDbType.DateTime, false, null, null);
            AddColumn("stara", System.Data.SqlDbType.DateTime, false, null, null);
            AddColumn("kwota", System.Data.SqlDbType.Decimal, false, null, null);
            AddColumn("lokata", System.Data.SqlDbType.VarChar, false, null, null);
            AddColumn("koszt", System.Data.SqlDbType.Int, false, null, null);
        }
        #endregion

        /// <summary>
        /// Returns the overdue amount and the overrun count, or (0, 0) when no row exists for this
        /// id.
        /// </summary>
        public static Tuple<decimal, int> DajKwoteZaleglosci( int idKontrahenta )
        {
            // A separate CBDBase is created here because the method is static; the finally block
            // releases it and then disposes it.
            var db = new CBDBase();

            try
            {
                db.Polacz();

                var zapytanie = string.Format("SELECT KwotaZaleglosci, IloscPrzekr FROM LogFeedP WHERE idfirmy = {0}", idKontrahenta);

                decimal kwotaZaleglosci = 0;
                var iloscPrzekroczen = 0;

                var reader = db.ExecuteReader( zapytanie );

                // Only the first row is read; any further rows for the same idfirmy are ignored.
                if ( reader.Read() )
                {
                    // Column 0 becomes the amount through DataGettingHelper.ToDecimal with the
                    // arguments 0 and 2, and column 1 becomes the count with a default of 0.
                    kwotaZaleglosci = DataGettingHelper.ToDecimal( reader[0] , 0,2);
                    iloscPrzekroczen = DataGettingHelper.ToInt( reader[1], 0 );
                }


                return new Tuple<decimal,int>( kwotaZaleglosci,iloscPrzekroczen );
            }
            finally
            {
                db.Zwolnij();
                db.Dispose();

            }
        }

        /// <summary>
        /// Metoda pozwala odfiltrować dane dla konktrahenta.
        /// </summary>
        /// <param name="idKontrahenta">id kontrahenta</param>
        /// <returns>tabela płatności kontrahenta</returns>
        public DataTable DajPlatnosci( int idKontrahenta )
        {
            // The filter joins PODMIOTY.IDtab to STAKMR.IDFirma through ifnull, falling back to
            // PODMIOTY.IDtab itself, and limits the rows to one idfirma.
            const string filter = "PODMIOTY.IDtab = ifnull( STAKMR.IDFirma,PODMIOTY.IDtab ) AND idfirma = {0};";
            SetFilter( string.Format( filter, idKontrahenta ) );

            // Returns the table built by AllDataTable after SetFilter has been applied; since
            // paging is off, this holds every matching row.
            return AllDataTable();
        }
    }
}
