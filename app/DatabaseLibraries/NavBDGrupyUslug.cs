/*
 * Maps the table BDGrupyUslug, keyed by BDGU_ID, and turns its rows into CGrupaUslug objects.
 * WczytajGrupy builds a fresh navigator, reads its first page once and passes each DataRow through
 * CGrupaUslug.UtworzDokument.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BaseClasses.Database;

    public class NavBDGrupyUslug : BaseNavigable
    {
        public NavBDGrupyUslug()
            : base("BDGrupyUslug", "BDGU_ID", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn("BDGU_ID", SqlDbType.Int, false);
            this.AddColumn("BDGU_Guid", SqlDbType.UniqueIdentifier, false);
            this.AddColumn("BDGU_Nazwa", SqlDbType.VarChar, false);
            this.HasDeleteFlagColumn = false;
        }

        public static List<CGrupaUslug> WczytajGrupy()
        {
            using (var qNowa = new NavBDGrupyUslug())
            {
                // ToList runs the whole mapping while the using block is still open, so every row
                // is converted before the navigator is disposed. With PageSize at int.MaxValue,
                // this single page is as large as the setting allows.
                return qNowa.FirstPage().Rows.OfType<DataRow>().Select(CGrupaUslug.UtworzDokument).ToList();
            }
        }
    }
}
