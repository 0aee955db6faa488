/*
 * Describes the table named after this class, which logs VAT status checks by NIP for each entity
 * (IDPodmiotu), with request status, error code and dates. SetFilter builds an AND-joined
 * condition on entity and check date, binds the date bounds as parameters and passes the text to
 * the base SetFilter.
 */
namespace DatabaseLibraries
{
  using System;
  using System.Data;
  using BaseClasses.Filters;

  public class NavBDWeryfikacjaStatusowVAT : BaseNavigable
  {
    public NavBDWeryfikacjaStatusowVAT() : base(nameof(NavBDWeryfikacjaStatusowVAT), "ID", string.Empty)
    {
      PageSize = int.MaxValue;
      HasDeleteFlagColumn = false;
      AddColumn("ID", SqlDbType.Int);
      AddColumn("IDPodmiotu", SqlDbType.Int);
      AddColumn("NIP", SqlDbType.NVarChar);
      AddColumn("DataIPGodzinaSprawdzenia", SqlDbType.DateTime);
      AddColumn("StatusVAT", SqlDbType.NVarChar);
      AddColumn("RequestStatus", SqlDbType.Int);
      AddColumn("RequestErrorCode", SqlDbType.VarChar);
      AddColumn("RequestSendDate", SqlDbType.DateTime);
    }

    /// <summary>
    /// When the date range is active, the lower bound is midnight of DataOd and the upper bound is
    /// midnight of the day after DataDo, both compared inclusively; for DataOd = DataDo = 10 May
    /// the range is 10 May 00:00 to 11 May 00:00. No active condition leaves an empty filter.
    /// </summary>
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
      // Whichever condition comes first, the trimmed text starts with "AND", and cutting three
      // characters leaves the rest of the condition.
      if (filter.StartsWith("AND"))
        filter = filter.Substring(3);

      SetFilter(filter);
    }
  }
}
