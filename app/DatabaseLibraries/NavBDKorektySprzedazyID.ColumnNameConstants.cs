/*
 * Loads only the ID, idRejestruVAT and idPodmiotu columns of the table and turns a CFiltrFaktur
 * into the filter text passed to the base class. Conditions for the chosen date column,
 * contractor, entity and OSS flag are appended as " AND" fragments. The text is then trimmed and
 * its leading AND removed.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// Tabela z danymi korekt faktury sprzedaży - tylko identyfikatory
    /// </summary>
    public partial class NavBDKorektySprzedazyID : BaseNavigable
    {
        /// <summary>
        /// Konstruktora
        /// </summary>
        public NavBDKorektySprzedazyID() : base(TableName, ColumnNameID, string.Empty)
        {
            AddColumn(ColumnNameID, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidRejestruVAT, SqlDbType.Int, false, null, null);
            AddColumn(ColumnNameidPodmiotu, SqlDbType.Int, false, null, null);
        }

        /// <summary>
        /// Filtruje widok
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string filter = string.Empty;

            if (filtr.StatusDatyOdDo == Enums.Filtr.Status.Aktywny)
            {
                if (filtr.WyborWedlugDaty == DataRejestruVAT.DataWystawienia)
                {
                    // Issue-date bounds are turned into integers by DateTimeHelper.ToInt and
                    // written as literals, while the sale-date branch below passes DateTime
                    // parameters instead.
                    Int32 dataOdInt = DateTimeHelper.ToInt(filtr.DataOd);
                    Int32 dataDoInt = DateTimeHelper.ToInt(filtr.DataDo.Date.AddDays(1));
                    filter += " AND [" + TableName + "].[" + ColumnNameDataWystawieniaKorekty + "] >= " + dataOdInt;
                    // DataDo is moved forward one day so the last selected day is included.
                    filter += " AND [" + TableName + "].[" + ColumnNameDataWystawieniaKorekty + "] < " + dataDoInt;
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    filter += " AND (";
                    // Filtering by sale date uses ColumnNameDataSprzedazyKorektyJPK rather than
                    // ColumnNameDataSprzedazyKorekty.
                    filter += "[" + TableName + "].[" + ColumnNameDataSprzedazyKorektyJPK + "] >= @DataOd AND [" + TableName + "].[" + ColumnNameDataSprzedazyKorektyJPK + "] < @DataDo)";
                    SetUserParameter("@DataOd", filtr.DataOd.Date);
                    SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusKontrahent == Enums.Filtr.Status.Aktywny)
            {
                filter += " AND [" + TableName + "].[" + ColumnNameidKontrahenta + "] = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Enums.Filtr.Status.Aktywny)
            {
                filter += " AND [" + TableName + "].[" + ColumnNameidPodmiotu + "] = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusProceduraOSS == Enums.Filtr.Status.Aktywny)
            {
                // When the OSS status is active, the condition always narrows to one value: true
                // keeps rows with 1 and false keeps rows with 0.
                if (filtr.ProceduraOSS == true)
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameOptymalizacjaProceduraOSS + "] = 1)";
                }
                else
                {
                    filter += " AND ([" + TableName + "].[" + ColumnNameOptymalizacjaProceduraOSS + "] = 0)";
                }
            }

            filter += ";" ;
            filter = filter.Trim().Replace(" WHERE  AND ", " WHERE  ");

            // After Trim, any added condition leaves the text starting with "AND", which
            // Substring(3) removes. For example, " AND [T].[idPodmiotu] = 7;" becomes "
            // [T].[idPodmiotu] = 7;", and with no condition the text is just ";".
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(3);
            }

            base.SetFilter(filter);
        }
    }
}
