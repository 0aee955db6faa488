#region Using

using System.Data;

using BaseClasses.Enums;
using BaseClasses.Filters;

using Dalbeno.Base;

#endregion

namespace DatabaseLibraries
{
   /// <summary>
   /// Nawigowalna baza danych dla tabeli z zleceniami wyłącznie używajacą pól: ID, ID_Podmiotu, ID_Kontrahenta
   /// </summary>
   public class NavBDZleceniaID : BaseNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę danych służącą do obsługi zleceń
      /// </summary>
      public NavBDZleceniaID() :
         base("Zlecenia", "ID", string.Empty)
      {
         // Only the three key columns are loaded, which keeps rows small when just ids are needed.
         AddColumn("ID", SqlDbType.Int);
         AddColumn("ID_Podmiotu", SqlDbType.Int);
         AddColumn("ID_Kontrahenta", SqlDbType.Int);
      }

      #endregion

      #region Public

      /// <summary>
      /// Ustawia filtr dla tej bazy
      /// </summary>
      public void SetFilter(CFiltrZlecen filtr)
      {
         // This filter is built the same way as in NavBDZlecenia.SetFilter; a change to one should
         // be made to the other too.
         this.ClearUserParameters();
         string userFilter = string.Empty;

         if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
         {
            SetUserParameter("startDate", filtr.DataOd);
            // The end date is moved one day ahead and compared with <, so the whole last day is
            // included.
            SetUserParameter("endDate", filtr.DataDo.AddDays(1));

            userFilter += " AND Zlecenia.DataGodzWystawienia >= @startDate ";
            userFilter += "AND Zlecenia.DataGodzWystawienia < @endDate";
         }

         if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
         {
            userFilter += " AND Kontrahent.ID = " + filtr.IdKontrahenta;
         }

         if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
         {
            userFilter += " AND Podmiot.ID = " + filtr.IdPodmiotu;
         }

         if (filtr.StatusUzytkownik == Filtr.Status.Aktywny)
         {
            userFilter += "   AND Uzytkownik.ID = " + filtr.IdUzytkownika;
         }

         // Deleted orders are always excluded, so the filter is never empty.
         userFilter += "   AND Zlecenia.Usuniety = 0";

         // The leading "AND " is removed before the filter reaches the base class, leaving
         // the conditions joined by AND.
         userFilter = userFilter.Trim();
         if (userFilter.StartsWith("AND "))
            userFilter = userFilter.Substring(4);

         base.SetFilter(userFilter);
      }

      #endregion
   }
}
