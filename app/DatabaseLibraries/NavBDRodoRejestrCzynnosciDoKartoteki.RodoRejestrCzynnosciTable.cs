/*
 * Reads RodoRejestrCzynnosci registers together with their link rows, to list the registers
 * attached to one contractor or one user. The constructor maps the same register columns as
 * NavBDRodoRejestrCzynnosci and adds link columns from RodoRejestrCzynnosciDoKartoteki, joined on
 * the register Guid. Each query method clears user parameters, sets a filter on one link column
 * and returns every matching row.
 */
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDRodoRejestrCzynnosciDoKartoteki : BaseNavigable
    {

        public NavBDRodoRejestrCzynnosciDoKartoteki()
            : base("RodoRejestrCzynnosci", "IdAutoInc", string.Empty)
        {
            this.PageSize = Int32.MaxValue;
            this.HasDeleteFlagColumn = false;
            AddColumn("IdAutoInc", System.Data.SqlDbType.Int);
            AddColumn("Guid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("IdPodmiotu", System.Data.SqlDbType.Int);
            AddColumn("Operator", System.Data.SqlDbType.NVarChar);
            AddColumn("NumerRejestru", System.Data.SqlDbType.NVarChar);
            AddColumn("RozpoczecieProwadzeniaRejestruData", System.Data.SqlDbType.NVarChar);
            AddColumn("RozpoczecieProwadzeniaRejestruMiejsce", System.Data.SqlDbType.NVarChar);
            AddColumn("RodzajRejestru", System.Data.SqlDbType.NVarChar);
            AddColumn("InformacjeDodatkowe", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoWypelniajacego", System.Data.SqlDbType.NVarChar);
            AddColumn("DataWypelnienia", System.Data.SqlDbType.NVarChar);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychDane", System.Data.SqlDbType.NVarChar);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychDataPowierzenia", System.Data.SqlDbType.DateTime);
            AddColumn("OsobaOdpowiedzialnaZaOchroneDanychMiejscePowierzenia", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoAdministratoraDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("AdresAdministratoraDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("ImieNazwiskoIAdresInspektoraOchronyDanych", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosci", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosciAdres", System.Data.SqlDbType.NVarChar);
            AddColumn("JednostkaEgzekwowanieOdpowiedzialnosciOsobaKontaktowa", System.Data.SqlDbType.NVarChar);

            // These link columns are registered with the link table's name, unlike the bare
            // register columns above, and some of them, such as DataWypelnienia, share a name with
            // a register column.
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "IdUzytkownika", System.Data.SqlDbType.Int);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "IdKontrahenta", System.Data.SqlDbType.Int);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "DataWypelnienia", System.Data.SqlDbType.DateTime);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "ImieNazwiskoWypelniajacego", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "OsobaOdpowiedzialnaZaOchroneDanychDane", System.Data.SqlDbType.NVarChar);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "OsobaOdpowiedzialnaZaOchroneDanychDataPowierzenia", System.Data.SqlDbType.DateTime);
            AddColumn("RodoRejestrCzynnosciDoKartoteki", "OsobaOdpowiedzialnaZaOchroneDanychMiejscePowierzenia", System.Data.SqlDbType.NVarChar);

            // The LEFT JOIN keeps registers that have no link rows, and a register linked several
            // times appears once per link. The filters in the methods below then keep only rows
            // whose link matches.
            AddJoinCondition("LEFT JOIN RodoRejestrCzynnosciDoKartoteki on RodoRejestrCzynnosci.Guid = RodoRejestrCzynnosciDoKartoteki.IdRodoRejestrCzynnosci", false);
        }

        public System.Data.DataTable DajRejestrKontrahenta(int idKontrahenta)
        {
            ClearUserParameters();
            // The int id is formatted straight into the filter; for example, 42 yields
            // RodoRejestrCzynnosciDoKartoteki.IdKontrahenta = 42.
            SetFilter(string.Format(@"RodoRejestrCzynnosciDoKartoteki.IdKontrahenta = {0}", idKontrahenta));
            return AllDataTable();
        }

        public System.Data.DataTable DajRejestrPracownika(int idPracownika)
        {
            ClearUserParameters();
            // Same pattern as above, but it matches the link's IdUzytkownika, so rows linked only
            // to a contractor are excluded.
            SetFilter(string.Format(@"RodoRejestrCzynnosciDoKartoteki.IdUzytkownika = {0}", idPracownika));
            return AllDataTable();
        }

    }
}
