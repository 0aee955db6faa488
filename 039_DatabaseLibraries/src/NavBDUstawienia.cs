namespace DatabaseLibraries
{
  using System.Data;

  /// <summary>
  /// General settings table, with no delete-flag column and read in one page.
  /// </summary>
  public class NavBDUstawienia : BaseNavigable
  {
    public NavBDUstawienia() :
      base("UstawieniaOgolne", "ID", string.Empty)
    {
      PageSize = int.MaxValue;
      HasDeleteFlagColumn = false;
      AddColumn("ID", SqlDbType.Int);
      AddColumn("Netto", SqlDbType.VarChar);
      AddColumn("Brutto", SqlDbType.VarChar);
      AddColumn("PrecyzjaCeny", SqlDbType.Int);
      AddColumn("PozycjeDlugiNazwyTowarow", SqlDbType.Int);
    }
  }
}
