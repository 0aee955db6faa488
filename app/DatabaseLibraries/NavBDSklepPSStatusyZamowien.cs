/*
 * Lists the order statuses in SklepPSStatusyZamowien (Id, LP, Kod, Nazwa, DeleteFlag), all on a
 * single page.
 */
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDSklepPSStatusyZamowien: BaseNavigable
    {
        public NavBDSklepPSStatusyZamowien()
            : base ("SklepPSStatusyZamowien", "Id", string.Empty)
        {
            PageSize = int.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("LP", SqlDbType.Int);
            AddColumn("Kod", SqlDbType.NVarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("DeleteFlag", SqlDbType.Bit);
        }
    }
}
