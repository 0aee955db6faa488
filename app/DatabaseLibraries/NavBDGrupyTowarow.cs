/*
 * Maps the table BDGrupyTowarow, keyed by BDGT_ID, and turns its rows into CGrupaTowaru objects.
 * WczytajGrupy builds a fresh navigator, reads its first page once and passes each DataRow through
 * CGrupaTowaru.UtworzDokument.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BaseClasses.Database;

    public class NavBDGrupyTowarow : BaseNavigable
    {
        public NavBDGrupyTowarow()
            : base("BDGrupyTowarow", "BDGT_ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn("BDGT_ID", SqlDbType.Int, false);
            this.AddColumn("BDGT_Nazwa", SqlDbType.VarChar, false);
            this.AddColumn("BDGT_Guid", SqlDbType.VarChar, false);
            this.HasDeleteFlagColumn = false;
        }

        public static List<CGrupaTowaru> WczytajGrupy()
        {
            using (var qNowa = new NavBDGrupyTowarow())
            {
                // ToList runs the whole mapping while the using block is still open, so every row
                // is converted before the navigator is disposed. With PageSize at int.MaxValue,
                // this single page is as large as the setting allows.
                return qNowa.FirstPage().Rows.OfType<DataRow>().Select(CGrupaTowaru.UtworzDokument).ToList();
            }
        }
    }
}
