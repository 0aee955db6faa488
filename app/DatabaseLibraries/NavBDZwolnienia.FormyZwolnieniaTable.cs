#region Using

using System.Data;

using BaseClasses.DataTypes;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Repo.Enums;

using Dalbeno.Base;

#endregion

namespace DatabaseLibraries
{
   /// <summary>
   /// Nawigowalna baza danych dla tabeli ze zwolnieniami do dokumentów
   /// </summary>
   public class NavBDZwolnienia : BaseNavigable
   {
      #region Konstruktor

      /// <summary>
      /// Tworzy nową, nawigowalną bazę danych służącą do obsługi zwolnień do dokumentów
      /// </summary>
      public NavBDZwolnienia() :
         base("FormyZwolnienia", "ID", string.Empty)
      {
         // Release forms are read as a single page that holds every row.
         this.PageSize = int.MaxValue;
         // No deleted-flag check is applied here; deleted rows are held back only by the Usuniety
         // filter below.
         this.HasDeleteFlagColumn = false;

         #region Kolumny

         AddColumn("ID", SqlDbType.Int);
         AddColumn("NazwaFormyZwolnienia", SqlDbType.NVarChar);
         AddColumn("ID_UstalenieDoWniosku", SqlDbType.NVarChar);
         AddColumn("Bufor_KodFormyZwolnienia", SqlDbType.Int);
         AddColumn("ID_UstalenieDoWniosku_ID", SqlDbType.Bit);

         #endregion
      }

      #endregion

      #region Public

      /// <summary>
      /// Ustawia filtr dla tabeli nazw form zwolnień
      /// </summary>
      /// <param name="filtr">Obiekt reprezentujący filtr</param>
      public void SetFilter(CFiltrSlownika filtr)
      {
         this.ClearUserParameters();
         string userFilter = string.Empty;

         // When the visibility filter is inactive the filter is an empty string and every row is
         // returned.
         if (filtr.StatusWidoczny == Filtr.Status.Aktywny)
         {
            // Unlike the order filters, this text starts with its own WHERE keyword and compares
            // against a parameter value.
            userFilter = "WHERE FormyZwolnienia.Usuniety <> @Usuniety";
            SetUserParameter("Usuniety", filtr.Widoczny);
         }

         base.SetFilter(userFilter);
      }

      #endregion
   }
}
