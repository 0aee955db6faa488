/*
 * Loads warehouse PZ and WZ documents selected by a filter, all inside the constructor. For each
 * kind, it sets up a navigator with the filter and a page size of int.MaxValue, takes the
 * DataTable from FirstPage, reads an id from each row and loads that document by id. The results
 * go into two lists that PzDocuments and WzDocuments return directly, so callers share them and
 * can change them.
 */
namespace Dalbeno
{
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using BaseClasses.Filters;
  using BaseClasses.Helpers;
  using DatabaseLibraries;
  using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

  internal class WarehouseDocumentSet
  {
    private List<DokumentPZ> pzDocuments = new List<DokumentPZ>();
    private List<DokumentWZ> wzDocuments = new List<DokumentWZ>();

    public WarehouseDocumentSet(CFiltrDokumentowMagazynowych filter)
    {
      foreach (DataRow row in this.LoadPzTable(filter).Rows.OfType<DataRow>())
      {
        // Both loops read the same column key, so the PZ and WZ id tables must both expose it.
        // Each row costs one separate WczytajDokument call.
        int idPZ = DataGettingHelper.ToInt(row[r.a(-1386863799)]);
        this.PzDocuments().Add(DokumentPZ.WczytajDokument(idPZ));
      }
      foreach (DataRow row in this.LoadWzTable(filter).Rows.OfType<DataRow>())
      {
        int idWZ = DataGettingHelper.ToInt(row[r.a(-1386863799)]);
        this.WzDocuments().Add(DokumentWZ.WczytajDokument(idWZ));
      }
    }

    public List<DokumentPZ> PzDocuments() => this.pzDocuments;

    private void SetPzDocuments(List<DokumentPZ> documents) => this.pzDocuments = documents;

    public List<DokumentWZ> WzDocuments() => this.wzDocuments;

    private void SetWzDocuments(List<DokumentWZ> documents) => this.wzDocuments = documents;

    private DataTable LoadPzTable(CFiltrDokumentowMagazynowych filter)
    {
      NavBDDokumentyPZID navBdDokumentyPzid = new NavBDDokumentyPZID();
      ((BaseNavigable) navBdDokumentyPzid).PageSize = int.MaxValue;
      navBdDokumentyPzid.SetFilter(filter);
      return ((BaseNavigable) navBdDokumentyPzid).FirstPage();
    }

    private DataTable LoadWzTable(CFiltrDokumentowMagazynowych filter)
    {
      NavBDDokumentyWZID navBdDokumentyWzid = new NavBDDokumentyWZID();
      ((BaseNavigable) navBdDokumentyWzid).PageSize = int.MaxValue;
      navBdDokumentyWzid.SetFilter(filter);
      return ((BaseNavigable) navBdDokumentyWzid).FirstPage();
    }
  }
}
