/*
 * Maps the WeryfikacjaNumerowKont table of account-number checks and builds its filter from a
 * CFiltrPodstawowy. The counterparty clause carries the id directly in the text, while the date
 * range goes in as the @DataOd and @DataDo user parameters. Each clause starts with " AND ", and
 * the leading AND is removed before the text reaches the base SetFilter.
 */
using System;
using System.Data;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDWeryfikacjaNumerowKont : BaseNavigable
    {
        public NavBDWeryfikacjaNumerowKont()
            : base("WeryfikacjaNumerowKont", "Id", string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("PodmiotNazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("NIP", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataZapytania", SqlDbType.DateTime, false, null, null);
            AddColumn("StanWeryfikacji", SqlDbType.NVarChar, false, null, null);
            AddColumn("RequestId", SqlDbType.NVarChar, false, null, null);
            AddColumn("Usunieto", SqlDbType.Int, false, null, null);
            AddColumn("Operator", SqlDbType.VarChar, false, null, null);
            AddColumn("TimestampZmiany", SqlDbType.DateTime, false, null, null);
        }

        public void SetFilter(CFiltrPodstawowy filtr)
        {
            string query = string.Empty;
            ClearUserParameters();
            // The counterparty id is an integer written straight into the clause.
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                query = query + " AND IdPodmiotu = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Both bounds are rounded to whole days. A DataOd of 14:30 becomes midnight of
                // that day, and DataDo becomes midnight of the following day, so every time on the
                // DataDo date falls inside the range.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);

                query = query + " AND DataZapytania >= @DataOd";
                query = query + " AND DataZapytania <= @DataDo";
                // Parameters are cleared again right before the two date parameters are set.
                ClearUserParameters();
                SetUserParameter("@DataOd", dataOd);
                SetUserParameter("@DataDo", dataDo);
            }

            // If neither part of the filter is active, the query stays empty and an empty filter
            // is passed to the base.
            query = query.Trim().Replace("WHERE AND ", "WHERE ");
            if (query.StartsWith("AND "))
                query = query.Substring(4);

            base.SetFilter(query);
        }

    }
}
