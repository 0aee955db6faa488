/*
 * Maps the WeryfikacjaStatusowVAT table of VAT status checks. It builds a filter by counterparty
 * and query date in the same way as the account-number check table, but this table has no NIP or
 * RequestId columns. The date bounds are passed as user parameters, and the counterparty id goes
 * straight into the text.
 */
using System;
using System.Data;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDWeryfikacjaStatusowVAT : BaseNavigable
    {
        public NavBDWeryfikacjaStatusowVAT()
            : base("WeryfikacjaStatusowVAT", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("PodmiotNazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataZapytania", SqlDbType.DateTime, false, null, null);
            AddColumn("StanWeryfikacji", SqlDbType.NVarChar, false, null, null);
            AddColumn("Usunieto", SqlDbType.Int, false, null, null);
            AddColumn("Operator", SqlDbType.VarChar, false, null, null);
            AddColumn("TimestampZmiany", SqlDbType.DateTime, false, null, null);
        }

        public void SetFilter(CFiltrPodstawowy filtr)
        {
            string query = string.Empty;
            ClearUserParameters();

            // With the counterparty filter active, only checks for that counterparty id remain.
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                query = query + " AND IdPodmiotu = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // DataOd is cut to midnight, and DataDo moves to midnight of the next day, so a
                // one-day range covers the whole of that day.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);

                query = query + " AND DataZapytania >= @DataOd";
                query = query + " AND DataZapytania <= @DataDo";
                ClearUserParameters();
                SetUserParameter("@DataOd", dataOd);
                SetUserParameter("@DataDo", dataDo);
            }

            // With no active parts the result is an empty string. Otherwise, the leading "AND " is
            // cut off before the text is handed to the base.
            query = query.Trim().Replace("WHERE AND ", "WHERE ");
            if (query.StartsWith("AND "))
                query = query.Substring(4);

            base.SetFilter(query);
        }

    }
}
