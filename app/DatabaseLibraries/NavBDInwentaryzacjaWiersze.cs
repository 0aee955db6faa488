/*
 * Maps the table BDInwentaryzacjaWiersze, keyed by BDIW_ID, and loads every row that belongs to
 * one BDIW_IDInwentaryzacji value. DajWierszeDoInwentaryzacji sets a filter and its parameter on
 * this instance and then reads the first page. The filter therefore stays on the object after the
 * call.
 */
namespace DatabaseLibraries
{
    using System.Data;

    public class NavBDInwentaryzacjaWiersze : BaseNavigable
    {
        public NavBDInwentaryzacjaWiersze()
            : base("BDInwentaryzacjaWiersze", "BDIW_ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;

            this.AddColumn("BDIW_ID", SqlDbType.Int, false);
            this.AddColumn("BDIW_IDInwentaryzacji", SqlDbType.Int, false);
            this.AddColumn("BDIW_IDTowaru", SqlDbType.Int, false);
            this.AddColumn("BDIW_Towar", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_GrupaTowaru", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_JednostkaMiary", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_FormaPrezentacji", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_ZnacznikInwentaryzacji", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_Zastane", SqlDbType.Float, false);
            this.AddColumn("BDIW_Stan", SqlDbType.Float, false);
            this.AddColumn("BDIW_CenaZakupu", SqlDbType.Money, false);
            this.AddColumn("BDIW_DokumentPrzesuniety", SqlDbType.Bit, false);
            this.AddColumn("BDIW_OznaczenieKodowe", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_KodEAN", SqlDbType.NVarChar, false);
            this.AddColumn("BDIW_Zaznaczony", SqlDbType.Bit, false);
        }

        public DataTable DajWierszeDoInwentaryzacji(int idInwentaryzacji)
        {
            // PageSize is set to int.MaxValue again here, in case it was changed on this instance
            // after construction, so the one page read below is as large as the setting allows.
            this.PageSize = int.MaxValue;
            this.SetPermanentUserFilter("BDIW_IDInwentaryzacji = @0");
            // The filter text uses the placeholder @0, and this line binds it. For example,
            // idInwentaryzacji 12 makes the filter match rows with BDIW_IDInwentaryzacji = 12.
            this.SetUserParameter("@0", idInwentaryzacji);

            // FirstPage runs only after both the filter and its parameter are set, and it returns
            // the resulting DataTable.
            return this.FirstPage();
        }
    }
}
