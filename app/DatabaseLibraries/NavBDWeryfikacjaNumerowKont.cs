/*
 * Describes the table named after this class, which records account-number checks per entity
 * (IDPodmiotu) along with request status, error code and dates. SetFilter narrows it by entity and
 * by check date, binding the date bounds as parameters before handing the condition text to the
 * base SetFilter.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Data;
  using BaseClasses.Filters;

  public class NavBDWeryfikacjaNumerowKont : BaseNavigable
  {
    public NavBDWeryfikacjaNumerowKont() : base(nameof(NavBDWeryfikacjaNumerowKont), "ID", string.Empty)
    {
      PageSize = int.MaxValue;
      HasDeleteFlagColumn = false;
      AddColumn("ID", SqlDbType.Int);
      AddColumn("IDPodmiotu", SqlDbType.Int);
      AddColumn("NumerKonta", SqlDbType.NVarChar);
      AddColumn("TryIdentyfikacja", SqlDbType.NVarChar);
      AddColumn("DataIPGodzinaSprawdzenia", SqlDbType.DateTime);
      AddColumn("ResultIdentyfikacja", SqlDbType.NVarChar);
      AddColumn("RequestID", SqlDbType.NVarChar);
      AddColumn("RequestStatus", SqlDbType.Int);
      AddColumn("RequestErrorCode", SqlDbType.VarChar);
      AddColumn("RequestSendDate", SqlDbType.DateTime);
    }

    public void SetFilter(CFiltrPodstawowy filtr)
    {
      var filter = string.Empty;
      ClearUserParameters();

      if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
        filter += "AND IDPodmiotu = " + filtr.IdKontrahenta;

      if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
      {
        var dataOd = filtr.DataOd.Date;
        var dataDo = filtr.DataDo.Date.AddDays(1);

        filter += " AND DataIPGodzinaSprawdzenia >= @DataOd";
        filter += " AND DataIPGodzinaSprawdzenia <= @DataDo";

        ClearUserParameters();
        SetUserParameter("@DataOd", dataOd);
        SetUserParameter("@DataDo", dataDo);
      }

      filter = filter.Trim().Replace("\r\n", " ");
      // The entity condition starts with "AND" and the date conditions with " AND"; after Trim
      // either form begins with "AND", and those three characters are removed.
      if (filter.StartsWith("AND"))
        filter = filter.Substring(3);

      SetFilter(filter);
    }
  }
}
