/*
 * Reads only the ID, recipient and contractor columns of offers from the same table as the full
 * offer class. SetFilter builds its WHERE fragment the same way, joining " AND " pieces, always
 * adding DELETED=0 and stripping the first AND. It adds a filter on ID_WYSTAWCA and then passes
 * the result to the base.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Filters;

    /// <summary>
    /// NavBDOfertyID - dostęp do identyfikatorów ofert
    /// </summary>
    public class NavBDOfertyID : BaseNavigable
    {
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public NavBDOfertyID() : base(GlobalClassNames.TBL_OFERTY, GlobalFieldNames.ID, string.Empty)
        {
            this.AddColumn(GlobalFieldNames.ID, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_ODBIORCA, SqlDbType.Int, false);
            this.AddColumn(GlobalFieldNames.ID_KONTRAHENTA, SqlDbType.Int, false);
        }

        /// <summary>
        /// Ustawia filtry dla selecta
        /// </summary>
        /// <param name="filtr">Filtr</param>
        public void SetFilter(CFiltrOferta filtr)
        {
            // Parameters are cleared at the start of every call, so a call without the date filter
            // keeps none from an earlier call.
            this.ClearUserParameters();
            string filterCondition = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("@DataOd", filtr.DataOd);
                // One day is added but neither date is cut to midnight. An end value with a time
                // of day therefore moves that exact time forward by one day.
                this.SetUserParameter("@DataDo", filtr.DataDo.AddDays(1));
                filterCondition += " AND (O.DATA_OFERTY >= :DataOd";
                filterCondition += " AND O.DATA_OFERTY < :DataDo)";
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filterCondition += " AND ID_KONTRAHENTA=" + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                // The subject filter compares IdPodmiotu with ID_WYSTAWCA on the O-qualified
                // source.
                filterCondition += " AND O.ID_WYSTAWCA=" + filtr.IdPodmiotu;
            }

            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filterCondition += " AND ID_MODYFIKUJACY=" + filtr.IdUzytkownika;
            }

            filterCondition = filterCondition + " AND DELETED=0";
            filterCondition = filterCondition.Trim().Replace("*", "%");
            if (filterCondition.StartsWith("AND "))
            {
                filterCondition = filterCondition.Substring(4);
            }

            base.SetFilter(filterCondition);
        }
    }
}
