/*
 * Gives access to the Uslugi service table: column layout, single-row lookups by ID or Guid,
 * deletion by ID and a filter built from a CFiltrUslug. The filter method joins active conditions
 * on user and warehouses with AND, always appends ordering by name and passes the text to the base
 * SetFilter.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Data;
  using System.Text;
  using BaseClasses.Filters;

  public class NavBDUslugi : BaseNavigable
  {
    public NavBDUslugi() : base("Uslugi", "ID", string.Empty)
    {
      this.PageSize = int.MaxValue;
      this.AddColumn("ID", SqlDbType.Int);
      this.AddColumn("IDMagazynu", SqlDbType.Int);
      this.AddColumn("Guid", SqlDbType.UniqueIdentifier);
      this.AddColumn("Nazwa", SqlDbType.NVarChar);
      this.AddColumn("KodED", SqlDbType.VarChar);
      this.AddColumn("Jm", SqlDbType.VarChar);
      this.AddColumn("KodPKWiU", SqlDbType.NVarChar);
      this.AddColumn("KodCN", SqlDbType.VarChar);
      this.AddColumn("IndeksKatalogowy", SqlDbType.NVarChar);
      this.AddColumn("IDOpakowania", SqlDbType.UniqueIdentifier);
      this.AddColumn("CenaDetal", SqlDbType.Decimal);
      this.AddColumn("CenaZakupuNetto", SqlDbType.Decimal);
      this.AddColumn("StawkaVAT", SqlDbType.Int);
      this.AddColumn("DataWygasniecia", SqlDbType.DateTime);
      this.AddColumn("UstawowoZwolniona", SqlDbType.Bit);
      this.AddColumn("ProduktLekowy", SqlDbType.Bit);
      this.AddColumn("Aktywne", SqlDbType.Bit);
      this.AddColumn("LiczOdCenBrutto", SqlDbType.Bit);
    }

    /// <summary>
    /// Takes the first row of the first table GetRow returns; if no service has this ID, indexing
    /// Rows[0] throws.
    /// </summary>
    public DataRow DajUsluge(int idUslugi)
    {
      return this.GetRow(idUslugi).Tables[0].Rows[0];
    }

    public DataRow DajUsluge(Guid guidUslugi)
    {
      return this.GetRow("Guid", guidUslugi).Tables[0].Rows[0];
    }

    /// <summary>
    /// Removes the row with a DELETE statement rather than marking it.
    /// </summary>
    public void Usun(int id)
    {
      this.ExecuteQuery(string.Format("DELETE FROM {0} WHERE ID = {1}", this.TableName, id));
    }

    /// <summary>
    /// Each active condition adds a line break and "AND ..."; the breaks later become spaces and
    /// the leading AND is cut. Example: only user 5 active gives " Uslugi.IDUzytkownika = 5 ORDER
    /// BY Uslugi.Nazwa" after the first three characters are dropped.
    /// </summary>
    public void SetFilter(CFiltrUslug filtr)
    {
      string warunek = string.Empty;
      // Clears parameters left by an earlier filter; this filter binds none of its own.
      this.ClearUserParameters();
      if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
        warunek = warunek + "\r\n           AND " + this.TableName + ".IDUzytkownika = " + filtr.IdUzytkownika;
      if (filtr.StatusIdMagazynow == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        StringBuilder stringBuilder = new StringBuilder();
        // Builds ",1,2,3" and then drops the leading comma, giving "1,2,3".
        foreach (int idMagazyn in filtr.IdMagazynow)
          stringBuilder.Append(string.Format(",{0}", idMagazyn));
        if (stringBuilder.Length > 0)
          stringBuilder.Remove(0, 1);
        // An empty warehouse list only requires the service's warehouse to exist in Magazyny,
        // which avoids an empty IN () list.
        if (string.IsNullOrWhiteSpace(stringBuilder.ToString()))
          warunek = warunek + "\r\n           AND " + this.TableName + ".IDMagazynu IN (SELECT Magazyny.ID FROM Magazyny WHERE Uslugi.IDMagazynu = Magazyny.ID)";
        else
          warunek = warunek + "\r\n           AND " + this.TableName + ".IDMagazynu IN (SELECT Magazyny.ID FROM Magazyny WHERE " + this.TableName + ".IDMagazynu = Magazyny.ID" + "\r\n                                                                              AND Magazyny.ID IN (" + stringBuilder.ToString() + "))";
      }
      // With no active conditions the text is just "ORDER BY Uslugi.Nazwa", which does not start
      // with AND and passes through unchanged.
      string filter = (warunek + "\r\n        ORDER BY " + this.TableName + ".Nazwa").Trim().Replace("\r\n", " ");
      if (filter.StartsWith("AND"))
        filter = filter.Substring(3);
      this.SetFilter(filter);
    }
  }
}
