/*
 * Maps the BD_WierszeParaguFiskalnego table onto BaseNavigable and reads the rows of one receipt
 * by ParagonyId. Besides the plain columns, the constructor registers one column through a
 * four-argument AddColumn overload together with a join condition. DajPozycje copies into a list
 * the table that DajTabelePozycji returns.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;

  public class NavBDWierszeParagonu : BaseNavigable
  {
    public NavBDWierszeParagonu()
      : base("BD_WierszeParaguFiskalnego", "WierszParaguFiskalnegoId", string.Empty)
    {
      // A page size of int.MaxValue means that FirstPage-style reads return all matching rows at
      // once.
      this.PageSize = int.MaxValue;
      this.AddColumn("WierszParaguFiskalnegoId", SqlDbType.Int);
      this.AddColumn("ParagonyId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoPozycja", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoZlecenieId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoWartoscWersjaZlecenia", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoMagazynId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoTowarId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoFirmaId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoNumerSeryjny", SqlDbType.VarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarNazwa2", SqlDbType.NVarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarCenaNetto", SqlDbType.Float);
      this.AddColumn("WierszParaguFiskalnegoTowarIloscLiczbowo", SqlDbType.Float);
      this.AddColumn("WierszParaguFiskalnegoTowarStawkaVat", SqlDbType.TinyInt);
      this.AddColumn("WierszParaguFiskalnegoTowarNetto", SqlDbType.Money);
      this.AddColumn("WierszParaguFiskalnegoKasowe", SqlDbType.Bit);
      this.AddColumn("WierszParaguFiskalnegoTowarIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarKodPaskowy", SqlDbType.VarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarOpis", SqlDbType.NVarChar);
      this.AddColumn("WierszParaguFiskalnegoTowarGrupaId", SqlDbType.Int);
      this.AddColumn("WierszParaguFiskalnegoTowarJm", SqlDbType.VarChar);
      // ParagonyBrutto is registered through the four-argument AddColumn overload, with
      // WierszParaguFiskalnegoTowarId as its second argument and false as its last one, unlike the
      // two-argument registrations above.
      this.AddColumn("ParagonyBrutto", "WierszParaguFiskalnegoTowarId", SqlDbType.Int, false);
      // The join condition is keyed on ParagonyId, which is also the column that DajTabelePozycji
      // filters on.
      this.AddJoinCondition("ParagonyId", false);
    }

    /// <summary>
    /// Zwraca listę wierszy paragonu
    /// </summary>
    /// <param name="idFaktury">id paragonu</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(int idFaktury)
    {
      // Although the parameter is named idFaktury, it is passed on unchanged and compared with
      // ParagonyId, so callers must give a receipt id.
      return this.DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze paragonu w postaci tabeli
    /// </summary>
    /// <param name="idFaktury">id paragonu</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(int idFaktury)
    {
      // This resets the page size in case it was lowered on this instance since construction.
      this.PageSize = int.MaxValue;
      // The result is the table named by TableName in the returned DataSet, and IdColumn is passed
      // as the third argument.
      return this.GetRowsOrdered("ParagonyId", idFaktury, this.IdColumn).Tables[this.TableName];
    }
  }
}
