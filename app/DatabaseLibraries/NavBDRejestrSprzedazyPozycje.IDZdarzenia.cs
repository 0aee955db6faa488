/*
 * Reads and deletes RejestrSprzedazyPozycje rows, which tie a register's IDZdarzenia GUID to
 * IDPozycji and IDPrzeliczenia values.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
  public class NavBDRejestrSprzedazyPozycje : BaseNavigable
  {
    public NavBDRejestrSprzedazyPozycje()
      : base("RejestrSprzedazyPozycje", "ID", "")
    {
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDPozycji", SqlDbType.Int, false, null, null);
      this.AddColumn("IDZdarzenia", SqlDbType.UniqueIdentifier, false, null, null);
      this.AddColumn("IDPrzeliczenia", SqlDbType.UniqueIdentifier, false, null, null);
    }

    public DataTable DajTabelePozycji(Guid guidRejestru)
    {
      return this.GetRows("IDZdarzenia", guidRejestru).Tables[this.TableName];
    }

    public void UsunRejestr(Guid guidRejestru)
    {
      // Removes every row carrying this IDZdarzenia in one parameterised DELETE; a GUID with no
      // rows deletes nothing.
      this.ExecuteQuery("DELETE FROM " + this.TableName + " WHERE IDZdarzenia = @IDZdarzenia", new SqlParameter[] { new SqlParameter("@IDZdarzenia", guidRejestru) });
    }
  }
}
