/*
 * Reads the bank-statement documents that are waiting to be matched, optionally filtered by
 * payment due date and by paid state. DajDokumenty clears any earlier user parameters, builds a
 * WHERE fragment and the parameter values, applies the filter, and returns every row of the first
 * page. Because the filter and parameters are held on the instance, each call replaces the ones
 * from the previous call.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Linq;
  using System.Text;

  public class NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania : BaseNavigable
  {
    public NavBDWyciagiBankoweDokumentyDoPrzyporzadkowania()
      : base("BD_DokumentyDoPrzyporzadkowania", "WyciagBankowyGuidId", string.Empty)
    {
      this.PageSize = int.MaxValue;
      this.AddColumn("WyciagBankowyId", SqlDbType.Int);
      this.AddColumn("WyciagBankowyGuidId", SqlDbType.UniqueIdentifier);
      this.AddColumn("WyciagiBankoweDokumentSprzedazyIndeks", SqlDbType.VarChar);
      this.AddColumn("WyciagiBankoweNumerDokumentuSprzedazy", SqlDbType.VarChar);
      this.AddColumn("WyciagiBankowePlatnoscTermin", SqlDbType.DateTime);
      this.AddColumn("WyciagiBankoweDokumentSprzedazyBrutto", SqlDbType.Decimal);
      this.AddColumn("WyciagiBankoweKontrhntSklepWirtualnyNazwa", SqlDbType.NVarChar);
      this.AddColumn("WyciagiBankoweAnulowanieSkrot", SqlDbType.Int);
      this.AddColumn("WyciagiBankowePlatnoscKwota", SqlDbType.Decimal);
      this.HasDeleteFlagColumn = false;
    }

    /// <summary>
    /// Zwraca dokumenty do przyporządkowania na podstawie przekazanych parametrów.
    /// </summary>
    /// <param name="dataOd">Opcjonalna data od używana do filtrowania dokumentów do przyporządkowania</param>
    /// <param name="dataDo">Opcjonalna data do używana do filtrowania dokumentów do przyporządkowania</param>
    /// <param name="tylkoNiezaplacone">True, gdy mają zostać pobrane tylko dokumenty nie mające statusu OPŁACONY</param>
    /// <returns>Zwraca dokumenty do przyporządkowania</returns>
    public List<DataRow> DajDokumenty(DateTime? dataOd, DateTime? dataDo, bool tylkoNiezaplacone)
    {
      // Parameters from an earlier call are cleared first, so a date left over from that call
      // cannot reach this query.
      this.ClearUserParameters();
      StringBuilder filterBuilder = new StringBuilder();

      if (tylkoNiezaplacone)
      {
        // This branch runs first, so its text never needs a leading " AND ".
        filterBuilder.Append("WyciagiBankoweDokumentSprzedazyLiczoneOd IS NULL");
      }

      if (dataOd != null)
      {
        this.SetUserParameter("DataOd", dataOd.Value);

        // " AND " is added only when text already exists, which keeps the fragment from starting
        // with an operator.
        if (filterBuilder.Length > 0)
        {
          filterBuilder.Append(" AND ");
        }

        filterBuilder.Append("WyciagiBankowePlatnoscTermin >= @DataOd");
      }

      if (dataDo != null)
      {
        this.SetUserParameter("DataDo", dataDo.Value);

        if (filterBuilder.Length > 0)
        {
          filterBuilder.Append(" AND ");
        }

        // Both bounds are inclusive. For example, a null dataOd with a set dataDo and
        // tylkoNiezaplacone false gives "WyciagiBankowePlatnoscTermin <= @DataDo".
        filterBuilder.Append("WyciagiBankowePlatnoscTermin <= @DataDo");
      }

      // When tylkoNiezaplacone is false and both dates are null, the builder is empty and an empty
      // string is passed as the filter.
      this.SetFilter(filterBuilder.ToString());
      // Because PageSize is int.MaxValue, the first page holds every matching row, and Cast copies
      // those rows into a list.
      return this.FirstPage().Rows.Cast<DataRow>().ToList();
    }
  }
}
