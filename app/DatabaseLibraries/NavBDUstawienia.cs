/*
 * Describes the Ustawienia table with a VarChar ID key and TEXT, INTEGER and FLAG value columns,
 * no delete-flag column, one page for all rows and ForceInsertIdColumn enabled.
 */
namespace DatabaseLibraries
{
  using System.Data;

  public class NavBDUstawienia : BaseNavigable
  {
    public NavBDUstawienia() :
      base("Ustawienia", "ID", string.Empty)
    {
      PageSize = int.MaxValue;
      HasDeleteFlagColumn = false;
      ForceInsertIdColumn = true;
      AddColumn("ID", SqlDbType.VarChar);
      AddColumn("TEXT", SqlDbType.NVarChar);
      AddColumn("INTEGER", SqlDbType.Int);
      AddColumn("FLAG", SqlDbType.Int);
    }
  }
}
