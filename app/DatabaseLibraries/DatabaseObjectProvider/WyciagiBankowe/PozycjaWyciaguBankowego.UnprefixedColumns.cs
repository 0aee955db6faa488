using BaseClasses.Helpers;
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
    /// <summary>
    /// Klasa reprezentująca operacje posiadające pozycję wyciągu bankowego
    /// </summary>
    public class PozycjaWyciaguBankowego
    {
        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public PozycjaWyciaguBankowego()
        {
        }

        /// <summary>
        /// Wczytaj pozycję wyciągu bankowego
        /// </summary>
        /// <param name="id">Identyfikator pozycji wyciągu bankowego</param>
        /// <returns>Pozycja wyciągu bankowego</returns>
        public static CPozycjaWyciaguBankowego Wczytaj(int id)
        {
            using (NavBDWyciagiBankowePozycje navigator = new NavBDWyciagiBankowePozycje())
            {
                // Yields null when no row has this ID.
                var row = navigator.GetRow(id).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                if (row == null)
                    return null;

                return CPozycjaWyciaguBankowego.LoadFromRow(row);
            }
        }

        /// <summary>
        /// Wczytaj pozycję wyciągu bankowego
        /// </summary>
        /// <param name="guid">Unikalny identyfikator pozycji wyciągu bankowego</param>
        /// <returns>Pozycja wyciągu bankowego</returns>
        public static CPozycjaWyciaguBankowego Wczytaj(Guid guid)
        {
            using (NavBDWyciagiBankowePozycje navigator = new NavBDWyciagiBankowePozycje())
            {
                var row = navigator.GetRow("GUID", guid).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                if (row == null)
                    return null;

                return CPozycjaWyciaguBankowego.LoadFromRow(row);
            }
        }
        
        /// <summary>
        /// Zapisz pozycję wyciągu bankowego
        /// </summary>
        /// <param name="pwb">Pozycja wyciągu bankowego</param>
        /// <returns>Zapisana pozycja wyciągu bankowego</returns>
        public static CPozycjaWyciaguBankowego Zapisz(CPozycjaWyciaguBankowego pwb)
        {
            // Id present means update; otherwise a new row is added.
            if (pwb.Id.HasValue)
            {
                using (NavBDWyciagiBankowePozycje navigator = new NavBDWyciagiBankowePozycje())
                {
                    var row = navigator.GetRow(pwb.Id.Value).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();

                    pwb.SaveToRow(row);
                    navigator.UpdateData();
                }
            }
            else
            {
                using (NavBDWyciagiBankowePozycje navigator = new NavBDWyciagiBankowePozycje())
                {
                    var row = navigator.GetNewEmptyMainTableRow();

                    pwb.SaveToRow(row);
                    navigator.UpdateData();
                }
            }

            // Reloaded by Guid because a new row's ID is not known here. The Guid set before
            // saving must match the stored one.
            return Wczytaj(pwb.Guid);
        }
    }
}
