/*
 * Declares a three-column read of Zlecenia (ID, IDPodmiotu, IDKontrahenta) keyed by ID, and
 * filters it with the same CFiltrZlecen rules as NavBDZlecenia.SetFilter.
 */
using System;
using System.Data;
using BaseClasses.Enums;
using BaseClasses.Filters;

namespace DatabaseLibraries
{
    public class NavBDZleceniaID : BaseNavigable
    {
        public NavBDZleceniaID()
            : base("Zlecenia", "ID", String.Empty)
        {
            AddColumn("ID", SqlDbType.Int);
            AddColumn("IDPodmiotu", SqlDbType.Int);
            AddColumn("IDKontrahenta", SqlDbType.Int);
        }

        /// <summary>
        /// Builds the same fragment as NavBDZlecenia.SetFilter: active parts are joined by " and ",
        /// the leading "and " is cut off, and DataDo moves forward one day so the strict upper
        /// bound covers the whole DataDo day.
        /// </summary>
        public void SetFilter(CFiltrZlecen filtr)
        {
            ClearUserParameters();
            string warunek = String.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                SetUserParameter("dataOd", filtr.DataOd);
                SetUserParameter("dataDo", filtr.DataDo.AddDays(1));
                warunek +=
                    " and ((dok.DataWystawienia>=@dataOD and dok.DataWystawienia<@dataDo) and zl.IDDokumentu like '1%' or ";
                warunek += "(zm.DataZamowienia >= @dataOD and zm.DataZamowienia <@dataDo) and zl.IDDokumentu like'2%')";
            }
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDKontrahenta=" + filtr.IdKontrahenta + "";
            }
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDPodmiotu=" + filtr.IdPodmiotu + "";
            }
            if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDUzytkownika=" + filtr.IdUzytkownika + "";
            }
            warunek += "";
            warunek = warunek.Trim().Replace(")and", " and"); ;
            if (warunek.StartsWith("and "))
            {
                warunek = warunek.Substring(4);
            }
            base.SetFilter(warunek);
        }
    }
}
