/*
 * Reads the ID, idRejestruVAT and idPodmiotu columns of the KorektaFZ table, reusing the
 * column-name constants of NavBDKorektyFakturZakupu, and converts a CFiltrFaktur into the filter
 * text for the base class. Date, contractor and entity conditions are appended as " AND"
 * fragments. The text is then trimmed and its leading AND removed.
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
    /// Tabela z danymi korekt faktury zakupu - tylko identyfikatory
    /// </summary>
    public class NavBDKorektyZakupuID : BaseNavigable
    {
        /// <summary>
        /// Konstruktora
        /// </summary>
        public NavBDKorektyZakupuID() : base(KorektaFZ.TableName, NavBDKorektyFakturZakupu.ColumnNameID, string.Empty)
        {
            AddColumn(NavBDKorektyFakturZakupu.ColumnNameID, SqlDbType.Int, false, null, null);
            AddColumn(NavBDKorektyFakturZakupu.ColumnNameidRejestruVAT, SqlDbType.Int, false, null, null);
            AddColumn(NavBDKorektyFakturZakupu.ColumnNameidPodmiotu, SqlDbType.Int, false, null, null);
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
                    // Issue-date bounds are integers from DateTimeHelper.ToInt written into the
                    // text, while the sale-date bounds below are DateTime parameters.
                    Int32 dataOdInt = DateTimeHelper.ToInt(filtr.DataOd);
                    Int32 dataDoInt = DateTimeHelper.ToInt(filtr.DataDo.Date.AddDays(1));
                    filter += " AND [" + KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameDataWystawieniaKorekty + "] >= " + dataOdInt;
                    // The end bound is the day after DataDo, so the whole last selected day is included.
                    filter += " AND [" + KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameDataWystawieniaKorekty + "] < " + dataDoInt;
                }
                else if (filtr.WyborWedlugDaty == DataRejestruVAT.DataSprzedazy)
                {
                    // Sale date here is taken from ColumnNameDataSprzedazyKorekty, not from a JPK
                    // column.
                    filter += " AND (";
                    filter += "[" + KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameDataSprzedazyKorekty + "] >= @DataOd AND [" +
                        KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameDataSprzedazyKorekty + "] < @DataDo)";
                    SetUserParameter("@DataOd", filtr.DataOd.Date);
                    SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                }
            }

            if (filtr.StatusKontrahent == Enums.Filtr.Status.Aktywny)
            {
                // Contractor and entity ids are inserted as numeric literals, not as parameters.
                filter += " AND [" + KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameidKontrahenta + "] = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Enums.Filtr.Status.Aktywny)
            {
                filter += " AND [" + KorektaFZ.TableName + "].[" + NavBDKorektyFakturZakupu.ColumnNameidPodmiotu + "] = " + filtr.IdPodmiotu;
            }

            filter += ";";
            filter = filter.Trim().Replace(" WHERE  AND ", " WHERE  ");

            // Trim leaves the text starting with "AND" whenever a condition was added, and
            // Substring(3) drops it. For example, " AND [T].[idPodmiotu] = 7;" becomes "
            // [T].[idPodmiotu] = 7;", and with no condition the text is just ";".
            if (filter.StartsWith("AND"))
            {
                filter = filter.Substring(3);
            }

            base.SetFilter(filter);
        }
    }
}
