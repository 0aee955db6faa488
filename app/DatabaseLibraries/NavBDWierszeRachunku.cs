/*
 * Maps the BD_WierszeRachunku table onto BaseNavigable and reads the rows of one bill by
 * RachunekId. The constructor registers the plain columns, one column through the four-argument
 * AddColumn overload, and a join condition on RachunekId. DajPozycje turns the table from
 * DajTabelePozycji into a list.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;

  public class NavBDWierszeRachunku : BaseNavigable
  {
    public NavBDWierszeRachunku()
      : base("BD_WierszeRachunku", "WierszRachunkuId", string.Empty)
    {
      // A page size of int.MaxValue keeps each result in a single page.
      this.PageSize = int.MaxValue;
      this.AddColumn("WierszRachunkuId", SqlDbType.Int);
      this.AddColumn("RachunekId", SqlDbType.Int);
      this.AddColumn("WierszRachunkuPozycja", SqlDbType.Int);
      this.AddColumn("WierszeRachunkuZlecenieId", SqlDbType.Int);
      this.AddColumn("WierszRachunkuMagazynId", SqlDbType.Int);
      this.AddColumn("WierszRachunkuTowarId", SqlDbType.Int);
      this.AddColumn("WierszRachunkuTowarIndeks", SqlDbType.VarChar);
      this.AddColumn("WierszRachunkuTowarNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszRachunkuTowarNazwa2", SqlDbType.NVarChar);
      this.AddColumn("WierszRachunkuTolKodPaskowy", SqlDbType.VarChar);
      this.AddColumn("WierszRachunkuTowarCenaNetto", SqlDbType.Float);
      this.AddColumn("WierszRachunkuTowarIloscLiczbowo", SqlDbType.Float);
      this.AddColumn("WierszRachunkuNetto", SqlDbType.Money);
      this.AddColumn("WierszRachunkuIdentyfikatorPartiiTowaru", SqlDbType.NVarChar);
      this.AddColumn("WierszRachunkuNumerySeryjne", SqlDbType.VarChar);
      this.AddColumn("WierszRachunkuOperacjeMagazynoweIlosc", SqlDbType.NVarChar);
      this.AddColumn("WierszRachunkuKasowe", SqlDbType.Bit);
      // WierszRachunkuGrupaDokumentuId is registered through the four-argument overload, with
      // WierszRachunkuTowarId as its second argument.
      this.AddColumn("WierszRachunkuGrupaDokumentuId", "WierszRachunkuTowarId", SqlDbType.Int, false);
      this.AddJoinCondition("RachunekId", false);
    }

    /// <summary>
    /// Zwraca listę wierszy rachunku
    /// </summary>
    /// <param name="idFaktury">id rachunku</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(int idFaktury)
    {
      // The value passed as idFaktury is forwarded as idRachunku and matched against RachunekId.
      return this.DajTabelePozycji(idFaktury).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze rachunku w postaci tabeli
    /// </summary>
    /// <param name="idRachunku">id rachunku</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(int idRachunku)
    {
      // PageSize can be set by any holder of this instance, so it is reset before each read to
      // avoid getting back only part of the rows.
      this.PageSize = int.MaxValue;
      // Rows are filtered by RachunekId equal to the given id, with IdColumn, WierszRachunkuId, as
      // the third argument.
      return this.GetRowsOrdered("RachunekId", idRachunku, this.IdColumn).Tables[this.TableName];
    }
  }
}
