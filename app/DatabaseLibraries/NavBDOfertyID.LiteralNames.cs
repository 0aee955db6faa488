/*
 * A lighter mapping of bd_oferty that registers only the offer id, customer id and bank id, so
 * offers can be selected by filter without loading their other columns. Its SetFilter builds the
 * same kind of WHERE fragment as the full offer class and also supports a subject condition.
 */
using BaseClasses;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using System;
using System.Data;

namespace DatabaseLibraries
{
    public class NavBDOfertyID : BaseNavigable
    {
        public NavBDOfertyID()               
            : base("bd_oferty", "bo_id_oferty", string.Empty)
        {
            AddColumn("bo_id_oferty", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_podmiotu", SqlDbType.Int, false, null, null);
            AddColumn("bo_id_banku", SqlDbType.Int, false, null, null);
        }
        public void SetFilter(CFiltrOferta filtr)
        {
            // User parameters are cleared on every call, whether or not the date part is used.
            ClearUserParameters();

            string filtrStr = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                // Dates are bound as given, without cutting to midnight. For example, DataDo at
                // 09:30 on day N gives an exclusive bound of 09:30 on day N+1.
                SetUserParameter("WarDataOd", filtr.DataOd);
                SetUserParameter("WarDataDo", filtr.DataDo.AddDays(1));
                filtrStr += " AND ((bo_Data >= @WarDataOd" + " AND bo_Data < @WarDataDo)" +
                    " OR  (bo_data_wystawienia >= @WarDataOd" + " AND bo_data_wystawienia < @WarDataDo))";
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filtrStr += " AND (bo_id_podmiotu = " + filtr.IdKontrahenta;
            }
            // Adds a plain bo_id_podmiotu condition without brackets.
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filtrStr += " AND bo_id_podmiotu = " + filtr.IdPodmiotu;
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                filtrStr += " AND (bo_id_uzytkownika = " + filtr.IdUzytkownika + ")";
            }
            if (filtr.StatusKontrahent == Filtr.Status.Wlaczony) filtrStr += ")";
            filtrStr = filtrStr.TrimEnd().Replace("(  OR", "( OR");
            if (filtrStr.StartsWith(" AND")) filtrStr = filtrStr.Substring(4);
            SetFilter(filtrStr);
        }
    }
}
