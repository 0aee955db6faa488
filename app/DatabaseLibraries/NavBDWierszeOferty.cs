/*
 * Maps the BD_WierszeOferty table onto BaseNavigable and reads the rows that belong to one offer,
 * matched on the OfertaId column. DajPozycje wraps DajTabelePozycji, which resets the page size
 * and then returns the table found under TableName in the query result.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;

  public class NavBDWierszeOferty : BaseNavigable
  {
    public NavBDWierszeOferty()
      : base("BD_WierszeOferty", "WierszId", string.Empty)
    {
      // An unlimited page size keeps every row of an offer in one page, so a single read is
      // enough.
      this.PageSize = int.MaxValue;
      this.AddColumn("WierszId", SqlDbType.Int);
      this.AddColumn("WierszeOfertyGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("OfertaId", SqlDbType.Int);
      this.AddColumn("WierszeOfertyStatus", SqlDbType.Int);
      this.AddColumn("WierszeOfertyPorzadek", SqlDbType.Int);
      this.AddColumn("WierszeOfertyTowarIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarNazwa2", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTolKodPaskowy", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarOpis", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarUwagi", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarJm", SqlDbType.NVarChar);
      this.AddColumn("WierszeOfertyTowarCenaNetto", SqlDbType.Money);
      this.AddColumn("WierszeOfertyTowarIloscLiczbowo", SqlDbType.Float);
      this.AddColumn("WierszeOfertyTowarStawkaVat", SqlDbType.TinyInt);
      this.AddColumn("WierszeOfertyTowarNettoDlaPl", SqlDbType.Money);
      this.AddColumn("WierszeOfertyTowarGrupaId", SqlDbType.Int);
      this.AddColumn("WierszeOfertyKasowe", SqlDbType.Bit);
    }

    /// <summary>
    /// Zwraca listę wierszy oferty
    /// </summary>
    /// <param name="idOferty">id oferty</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(int idOferty)
    {
      // The list is a snapshot copy of the table's rows; a missing offer id gives an empty list.
      return this.DajTabelePozycji(idOferty).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze oferty w postaci tabeli
    /// </summary>
    /// <param name="idOferty">id oferty</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(int idOferty)
    {
      // This resets a public PageSize that other code may have changed on the same instance;
      // without it, long offers could come back cut short.
      this.PageSize = int.MaxValue;
      // The query filters on OfertaId with the given id and passes IdColumn, which is WierszId
      // here, as the third argument.
      return this.GetRowsOrdered("OfertaId", idOferty, this.IdColumn).Tables[this.TableName];
    }
  }
}
