/*
 * Maps the NavBDRejestrVatDokumentZakupuPozycja table, keyed by nId, and reads back the item rows
 * that belong to one VAT document, identified by the guid stored in NavVAT_GID.
 */
namespace DatabaseLibraries
{
    public class NavBDRejestrVatDokumentZakupuPozycja : BaseNavigable
    {
        public NavBDRejestrVatDokumentZakupuPozycja()
            : base("NavBDRejestrVatDokumentZakupuPozycja", "nId", string.Empty)
        {
            // The column list below has no delete-flag column, and this flag is set to match.
            HasDeleteFlagColumn = false;
            AddColumn("nId", System.Data.SqlDbType.Int);
            AddColumn("cGuid", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("NavVAT_GID", System.Data.SqlDbType.UniqueIdentifier);
            AddColumn("nIdPozycjiDokumentu", System.Data.SqlDbType.Int);
            AddColumn("cNazwa", System.Data.SqlDbType.NVarChar);
            AddColumn("cOpis", System.Data.SqlDbType.NVarChar);
            AddColumn("mIloscRemanentu", System.Data.SqlDbType.Money);
            AddColumn("mVATPozycji", System.Data.SqlDbType.Money);
            AddColumn("mIloscPrzedRemanentem", System.Data.SqlDbType.Money);
            AddColumn("mKurs", System.Data.SqlDbType.Money);
            AddColumn("mVatPozycjiWalutowej", System.Data.SqlDbType.Money);
            AddColumn("mNettoPozycjiWalutowej", System.Data.SqlDbType.Money);
            AddColumn("bDoZaplaty", System.Data.SqlDbType.Bit);
            AddColumn("cNumerDokumentu", System.Data.SqlDbType.NVarChar);
            AddColumn("gIdTowaru", System.Data.SqlDbType.UniqueIdentifier);
        }

        public System.Data.DataTable DajTabelePozycji(System.Guid guidDokumentu)
        {
            // Parameters left from an earlier filter are dropped first, so only @gNavVAT_GID is
            // bound when the filter runs.
            ClearUserParameters();
            SetUserParameter("@gNavVAT_GID", guidDokumentu);
            // The column is qualified with TableName so the filter stays unambiguous if the base
            // query joins other tables.
            SetFilter(TableName + ".NavVAT_GID = @gNavVAT_GID");
            return AllDataTable();
        }
    }
}
