/*
 * Describes the Waluty currency table with ID, name and DlaDostepnaCena flag, no delete-flag
 * column and all rows on a single page.
 */
namespace DatabaseLibraries
{
  using System.Data;

  public class NavBDWaluty : BaseNavigable
  {
    public NavBDWaluty() : base("Waluty", "ID", string.Empty)
    {
      HasDeleteFlagColumn = false;
      PageSize = int.MaxValue;
      AddColumn("ID", SqlDbType.Int);
      AddColumn("Nazwa", SqlDbType.NVarChar);
      AddColumn("DlaDostepnaCena", SqlDbType.Bit);
    }
  }
}
