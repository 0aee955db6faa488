/*
 * Reads the lines of a recurring document from WierszeDokumentuCyklicznego. Lines can be fetched
 * for one document, as a table or as a list, ordered by ID, or fetched from a list of line IDs
 * through an IN filter. Each reader sets the page size to the largest int first so all rows come
 * back in one call.
 */
namespace DatabaseLibraries
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Text;

  public class NavBDWierszeDokumentuCyklicznego : BaseNavigable
  {
    public NavBDWierszeDokumentuCyklicznego() : base("WierszeDokumentuCyklicznego", "ID", string.Empty)
    {
      this.PageSize = int.MaxValue;
      this.AddColumn("ID", SqlDbType.Int);
      this.AddColumn("IDDokumentu", SqlDbType.Int);
      this.AddColumn("IDMagazynu", SqlDbType.Int);
      this.AddColumn("IDTowaru", SqlDbType.Int);
      this.AddColumn("Nazwa", SqlDbType.NVarChar);
      this.AddColumn("IndeksKatalogowy", SqlDbType.NVarChar);
      this.AddColumn("Kod", SqlDbType.NVarChar);
      this.AddColumn("NazwaGrupy", SqlDbType.NVarChar);
      this.AddColumn("TowarKodPKWiU", SqlDbType.NVarChar);
      this.AddColumn("TowarKodCN", SqlDbType.NVarChar);
      this.AddColumn("JednostkaMiary", SqlDbType.NVarChar);
      this.AddColumn("Cena", SqlDbType.Money);
      this.AddColumn("Ilosc", SqlDbType.Money);
      this.AddColumn("VAT", SqlDbType.TinyInt);
      this.AddColumn("Rabat", SqlDbType.Money);
      this.AddColumn("LiczOdCenBrutto", SqlDbType.Bit);
      this.AddColumn("Guid", SqlDbType.Int);
    }

    /// <summary>
    /// Wraps the table from DajTabelePozycji as a list of rows; the order is unchanged.
    /// </summary>
    public List<DataRow> DajPozycje(int idDokumentu)
    {
      return this.DajTabelePozycji(idDokumentu).Rows.OfType<DataRow>().ToList<DataRow>();
    }

    /// <summary>
    /// Fetches every line whose IDDokumentu matches, ordered by the ID column, and returns the
    /// table named after TableName.
    /// </summary>
    public DataTable DajTabelePozycji(int idDokumentu)
    {
      this.PageSize = int.MaxValue;
      return this.GetRowsOrdered("IDDokumentu", idDokumentu, this.IdColumn).Tables[this.TableName];
    }

    /// <summary>
    /// Returns the lines whose IDs are listed, using a single IN filter. The filter stays set on
    /// this instance afterwards.
    /// </summary>
    internal List<DataRow> DajPozycjeWgId(List<int> idPozycji)
    {
      // An empty list returns at once, since it would otherwise produce an empty IN () list.
      if (idPozycji.Count == 0)
        return new List<DataRow>();
      StringBuilder builder = new StringBuilder();
      foreach (int id in idPozycji)
        builder.AppendFormat("{0},", id);
      // Drops the trailing comma: IDs 4 and 9 build "4,9," and become "4,9".
      string listaId = builder.ToString(0, builder.Length - 1);
      this.PageSize = int.MaxValue;
      this.SetFilter(string.Format("AND WierszeDokumentuCyklicznego.ID IN ({0})", listaId));
      return this.FirstPage().Rows.OfType<DataRow>().ToList<DataRow>();
    }
  }
}
