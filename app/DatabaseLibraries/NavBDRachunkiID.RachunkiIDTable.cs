/*
 * Maps the RachunkiID table, with its integer ID and IDRachunku columns, onto the BaseNavigable
 * navigator, and turns an invoice filter object into a filter string for it.
 * SetFilter(CFiltrFaktur) builds the clause piece by piece, registers the date parameters through
 * SetUserParameter, and passes the finished text to the base SetFilter overload that takes a
 * string.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
  public class NavBDRachunkiID : DatabaseLibraries.BaseNavigable
  {
    /// <summary>
    /// The base call names the table RachunkiID with ID as its key column, and the AddColumn calls
    /// declare its two integer columns.
    /// </summary>
    public NavBDRachunkiID() : base("RachunkiID", "ID", "")
    {
      this.AddColumn("ID", SqlDbType.Int, false, null, null);
      this.AddColumn("IDRachunku", SqlDbType.Int, false, null, null);
    }
    #region GetData methods

    public void SetFilter(BaseClasses.Filters.CFiltrFaktur filtr)
    {
      string where = "";
      if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        // The date range applies only when the date filter is active, and WyborWedlugDaty picks
        // which column is compared; any other WyborWedlugDaty value adds no date condition at all.
        if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DatyRejestrVAT)
        {
          where += " WHERE ";
          where += "(dokumenty.DataRejestruVAT >= @DataOd) AND (dokumenty.DataRejestruVAT < @DataDo) ";
          SetUserParameter("@DataOd", filtr.DataOd.Date);
          // The upper bound is midnight of the day after DataDo, compared with a strict <, so the
          // whole last day counts: DataOd the 3rd and DataDo the 5th give >= 3rd 00:00 and < 6th
          // 00:00.
          SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
        }
        else if (filtr.WyborWedlugDaty == BaseClasses.Enums.DataRejestruVAT.DatyDokumentow)
        {
          where += " WHERE ";
          where += "(dokumenty.DataWystawienia >= @DataOd) AND (dokumenty.DataWystawienia < @DataDo) ";
          SetUserParameter("@DataOd", filtr.DataOd.Date);
          SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
        }
      }
      // Each remaining condition starts with AND. Example: with only the contractor filter active
      // and IdKontrahenta 7, the text is "AND dokumenty.IDKontrahenta = 7 ORDER BY ID DESC", and
      // the steps below make it "WHERE dokumenty.IDKontrahenta = 7 ORDER BY ID DESC".
      if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        where += " AND dokumenty.IDPodmiotu = " + filtr.IdPodmiotu;
      }
      if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        where += " AND dokumenty.IDKontrahenta = " + filtr.IdKontrahenta;
      }
      if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        where += " AND dokumenty.IDUzytkownika = " + filtr.IdUzytkownika;
      }
      // Blokada adds a condition only when its status is active: 1 for Tak, 0 for Nie; any other
      // value adds nothing.
      if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny && filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Tak)
      {
        where += " AND dokumenty.Blokada = 1";
      }
      else if (filtr.StatusBlokada == BaseClasses.Enums.Filtr.Status.Aktywny && filtr.Blokada == BaseClasses.Enums.Filtr.Blokada.Nie)
      {
        where += " AND dokumenty.Blokada = 0";
      }
      where += " ORDER BY ID DESC";

      where = where.Trim().Replace("WHERE AND", "WHERE");

      // After Trim the text can no longer start with a space, so a leading AND is replaced
      // with WHERE.
      if (where.StartsWith("AND "))
        where = "WHERE " + where.Substring(4);

      // The text passed on includes its ORDER BY clause.
      SetFilter(where);
    }

    #endregion
  }
}
