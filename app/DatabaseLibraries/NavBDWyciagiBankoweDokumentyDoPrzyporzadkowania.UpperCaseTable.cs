/*
 * Maps the WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA source onto BaseNavigable, keyed by
 * Guid, and lists documents for a bank statement to be matched against. DajDokumenty builds a
 * filter from up to three optional conditions and binds the date bounds as user parameters. It
 * then hands the filter to the base class and returns the first page, which holds every row
 * because the page size is unlimited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DatabaseLibraries
{
    public class NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania : BaseNavigable
    {
        public NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania()
            : base("WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA", "Guid", string.Empty)
        {
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("Numer", SqlDbType.VarChar);
            AddColumn("KodKontrahenta", SqlDbType.VarChar);
            AddColumn("Data", SqlDbType.DateTime);
            AddColumn("DoZaplaty", SqlDbType.Decimal);
            AddColumn("Sposob", SqlDbType.NVarChar);
            AddColumn("IdRodzajuDokumentu", SqlDbType.Int);
            AddColumn("IdKontrahenta", SqlDbType.Int);
            HasDeleteFlagColumn = false;
        }

        public List<DataRow> DajDokumenty(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
        {
            // Parameters left over from an earlier call are cleared first, so a bound date that is
            // absent this time cannot linger.
            ClearUserParameters();
            StringBuilder sbFiltr = new StringBuilder();

            if (tylkoNiezaplacone)
            {
                // Both amounts are rounded to two places before comparing, so a document counts as
                // unpaid only when DoZaplaty and majatek_rozl differ at cent precision. For
                // example, 100.004 and 100.00 both round to 100.00 and the document is left out.
                sbFiltr.Append("(ROUND([WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA].[DoZaplaty],2) <> ROUND([WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA].[majatek_rozl],2))");
            }
            if (dataOd != null)
            {
                SetUserParameter("DataOd", dataOd.Value);
                // " AND " is added only when an earlier condition exists, so the filter never
                // starts with AND.
                if (sbFiltr.Length > 0)
                {
                    sbFiltr.Append(" AND ");
                }
                sbFiltr.Append("([WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA].[Data] >= @DataOd)");
            }
            if (dataDo != null)
            {
                SetUserParameter("DataDo", dataDo.Value);
                if (sbFiltr.Length > 0)
                {
                    sbFiltr.Append(" AND ");
                }
                sbFiltr.Append("([WYCIAGI_BANKOWE_DOKUMENTY_DO_PRZYPORZADKOWANIA].[Data] <= @DataDo)");
            }
            
            // With all three options off, the filter is an empty string. With only dataOd and
            // tylkoNiezaplacone set, it reads "(ROUND…<>ROUND…) AND ([Data] >= @DataOd)". Both
            // date bounds are inclusive.
            SetFilter(sbFiltr.ToString());
            return FirstPage().Rows.OfType<DataRow>().ToList();
        }
    }
}
