/*
 * Maps the BD_WierszeZlecenia table onto BaseNavigable and reads the rows of one job by
 * WierszZleceniaZlecenieId. The constructor turns on the delete-flag setting, registers the
 * columns, and adds one column through the four-argument AddColumn overload plus a join condition.
 * DajPozycje is a list wrapper over DajTabelePozycji.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;

  public class NavBDWierszeZlecenia : BaseNavigable
  {
    public NavBDWierszeZlecenia()
      : base("BD_WierszeZlecenia", "WierszZleceniaId", string.Empty)
    {
      this.PageSize = int.MaxValue;
      // The delete-flag setting is turned on here, as in NavBDWierszeZamowienia.
      this.HasDeleteFlagColumn = true;
      this.AddColumn("WierszZleceniaId", SqlDbType.Int);
      this.AddColumn("WierszeZleceniaGuid", SqlDbType.Int);
      this.AddColumn("WierszZleceniaZlecenieId", SqlDbType.Int);
      this.AddColumn("WierszZleceniaMagazynId", SqlDbType.Int);
      this.AddColumn("WierszZleceniaPozycja", SqlDbType.Int);
      this.AddColumn("WierszZleceniaTowarId", SqlDbType.Int);
      this.AddColumn("WierszZleceniaFirmaId", SqlDbType.Int);
      this.AddColumn("WierszZleceniaTowarIndeks", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarNazwa", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarNazwa2", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarKodPaskowy", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarOpis", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarUwagi", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarJm", SqlDbType.NVarChar);
      this.AddColumn("WierszZleceniaTowarCenaNetto", SqlDbType.Money);
      // The quantity column is registered as Money and not as Float, so quantities read through
      // this class carry Money's fixed scale.
      this.AddColumn("WierszZleceniaTowarIloscLiczbowo", SqlDbType.Money);
      this.AddColumn("WierszZleceniaTowarStawkaVat", SqlDbType.TinyInt);
      this.AddColumn("ZlecenieWartoscWersjaZlecenia", SqlDbType.Money);
      this.AddColumn("WierszZleceniaTowarGrupaId", SqlDbType.Int);
      this.AddColumn("WierszZleceniaKasowe", SqlDbType.Bit);
      // OperacjaMagazynowaId is registered through the four-argument overload, naming
      // WierszZleceniaTowarId as its second argument.
      this.AddColumn("OperacjaMagazynowaId", "WierszZleceniaTowarId", SqlDbType.Int, false);
      // The join uses ZlecenieId.
      this.AddJoinCondition("ZlecenieId", false);
    }

    /// <summary>
    /// Zwraca listę wierszy zlecenia
    /// </summary>
    /// <param name="idZlecenia">id zlecenia</param>
    /// <returns>lista DataRow</returns>
    public List<DataRow> DajPozycje(int idZlecenia)
    {
      // An id that matches no rows gives an empty list, not null.
      return this.DajTabelePozycji(idZlecenia).Rows.OfType<DataRow>().ToList();
    }

    /// <summary>
    /// Zwraca wiersze zlecenia w postaci tabeli
    /// </summary>
    /// <param name="idZlecenia">id zlecenia</param>
    /// <returns>tabela z pozycjami</returns>
    public DataTable DajTabelePozycji(int idZlecenia)
    {
      // PageSize is settable from outside, so it is reset to keep all of a job's rows in one
      // result.
      this.PageSize = int.MaxValue;
      // Filtering uses the row's own WierszZleceniaZlecenieId column, not the ZlecenieId named in
      // the join condition.
      return this.GetRowsOrdered("WierszZleceniaZlecenieId", idZlecenia, this.IdColumn).Tables[this.TableName];
    }
  }
}
