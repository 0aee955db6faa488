using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.WyciagiBankowe
{
    /// <summary>
    /// Loads, saves and checks links between bank entries and documents.
    /// </summary>
    public class PozycjaWyciaguBankowegoDoDokumentu
    {
        /// <summary>Konstruktor domyślny </summary>
        public PozycjaWyciaguBankowegoDoDokumentu()
        {
        }
        /// <summary>
        /// Sprawdza czy istnieje pozycja do dokumentu
        /// </summary>
        /// <param name="pozycjaId">Identyfikator pozycji wyciągu bankowego</param>
        /// <param name="dokumentGuid">Unikalny identyfikator dokumentu</param>
        /// <returns>True jeżeli istnieje</returns>
        public static bool IstniejePozycjaDoDokumentu(int pozycjaId, Guid dokumentGuid)
        {
            using (NavBDWyciagiBankowePozycjeDoDokumentu nwpdds = new NavBDWyciagiBankowePozycjeDoDokumentu())
            {
                // True when a link between this entry and this document already exists.
                return nwpdds.IstniejePozycjaDoDokumentu(pozycjaId, dokumentGuid);
            }
        }

        /// <summary>
        /// Wczytuje pozycje wyciągu bankowego
        /// </summary>
        /// <param name="id">Identyfikator wyciągu bankowego</param>
        /// <returns>Pozycja wyciągu bankowego</returns>
        public CPozycjaWyciaguBankowegoDoDokumentu Wczytaj(int id)
        {
            using (NavBDWyciagiBankowePozycjeDoDokumentu navigator = new NavBDWyciagiBankowePozycjeDoDokumentu())
            {
                // Yields null when no link has this ID. This is an instance method, unlike the
                // other members.
                var row = navigator.GetRow(id).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();
                if (row == null)
                    return null;

                return CPozycjaWyciaguBankowegoDoDokumentu.LoadFromRow(row);
            }
        }
        
        /// <summary>
        /// Zapisuje pozycję wycięgu bankowego do dokumentu
        /// </summary>
        /// <param name="pdd">Pozycja do dokumentu wyciągu bankowego</param>
        public static void Zapisz(CPozycjaWyciaguBankowegoDoDokumentu pdd)
        {
            // Id present means update of that link; otherwise a new link row is added.
            if (pdd.Id.HasValue)
            {
                using (NavBDWyciagiBankowePozycjeDoDokumentu navigator = new NavBDWyciagiBankowePozycjeDoDokumentu())
                {
                    var row = navigator.GetRow(pdd.Id.Value).Tables[0].Rows.Cast<DataRow>().FirstOrDefault();

                    pdd.SaveToRow(row);
                    navigator.UpdateData();
                }
            }
            else
            {
                using (NavBDWyciagiBankowePozycjeDoDokumentu navigator = new NavBDWyciagiBankowePozycjeDoDokumentu())
                {
                    // Nothing is returned, so the caller does not get the ID of a new link.
                    var row = navigator.GetNewEmptyMainTableRow();

                    pdd.SaveToRow(row);
                    navigator.UpdateData();
                }
            }
        }
    }
}
