/*
 * Maps the BD_WierszeZamowienia table onto BaseNavigable and reads the rows of one order by
 * ZamowienieId. Unlike the other row tables, this one turns on the delete-flag setting and
 * registers an IsDeleted bit column. DajPozycje returns, as a list, the rows of the table that
 * DajTabelePozycji fetches.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;

  public class NavBDWierszeZamowienia : BaseNavigable
  {
    public NavBDWierszeZamowienia()
      : base("BD_WierszeZamowienia", "WierszZamowieniaId", string.Empty)
    {
      // An unlimited page size lets one read return every row of an order.
      this.PageSize = int.MaxValue;
      // This is set before the columns are added; the IsDeleted column registered at the end of
      // the constructor goes with this flag.
      this.HasDeleteFlagColumn = true;
      this.AddColumn("WierszZamowieniaId", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaGuid", SqlDbType.UniqueIdentifier);
      this.AddColumn("ZamowienieId", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaMagazynId", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaPozycja", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaTowarIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarNazwa2", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarKodPaskowy", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarOpis", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarUwagi", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarJm", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarCenaNetto", SqlDbType.Float);
      this.AddColumn("WierszZamowieniaTowarIloscLiczbowo", SqlDbType.Float);
      // The price and quantity columns use different SQL types: Float for the net price and
      // quantities, Money for the gross price and value, and Decimal for the discount. Values read
      // back from them come out as different .NET types.
      this.AddColumn("WierszZamowieniaTowarCenaBrutto", SqlDbType.Money);
      this.AddColumn("WierszZamowieniaTowarWartosc", SqlDbType.Money);
      this.AddColumn("WierszZamowieniaTowarStawkaVat", SqlDbType.TinyInt);
      this.AddColumn("WierszZamowieniaKasowe", SqlDbType.Bit);
      this.AddColumn("WierszZamowieniaTowarGrupaId", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaTowarId", SqlDbType.Int);
      this.AddColumn("WierszZamowieniaTowarKodGTU", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarKodPKWiU", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarKodCN", SqlDbType.NVarChar);
      this.AddColumn("WierszZamowieniaTowarIloscDostarczona", SqlDbType.Float);
      this.AddColumn("WierszZamowieniaTowarRabat", SqlDbType.Decimal);
      this.AddColumn("WierszZamowieniaLiczOdCenBrutto", SqlDbType.Bit);
      // IsDeleted is registered like any other bit column, so it travels with each row that is
      // read.
      this.AddColumn("IsDeleted", SqlDbType.Bit);
    }

    /// <summary>
    /// Zwraca listę wierszy zamówienia
    /// </summary>
    /// <param name="idZamowienia">id zamówienia</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(int idZamowienia)
    {
      // The returned list is a copy; removing items from it does not remove rows from the
      // underlying DataTable.
      return this.DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze zamówienia w postaci tabeli
    /// </summary>
    /// <param name="idZamowienia">id zamówienia</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(int idZamowienia)
    {
      // This resets the page size in case the shared instance was changed to page through results.
      this.PageSize = int.MaxValue;
      // The filter is ZamowienieId equal to idZamowienia, and IdColumn, WierszZamowieniaId, is
      // passed as the third argument.
      return this.GetRowsOrdered("ZamowienieId", idZamowienia, this.IdColumn).Tables[this.TableName];
    }
  }
}
