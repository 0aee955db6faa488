using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Flagi
{
    /// <summary>
    /// Klasa zawiera metody służace do zarządzania istniejącymi flagami w systemie.
    /// </summary>
    public class ManagerFlagi
    {
        /// <summary>
        /// A static cache shared by every caller. It is filled on the first DajFlagi call and
        /// cleared by ZapiszFlagi.
        /// </summary>
        static private List<Flaga> _flagi;

        /// <summary>
        /// Domyślny konstruktor klasy zarządzania flagami.
        /// </summary>
        public ManagerFlagi()
        {        
        }

        /// <summary>
        /// Metoda służy do pobierania flag.
        /// </summary>
        /// <returns>Lista flag pobranych z systemu.</returns>
        public static List<Flaga> DajFlagi()
        {
            // This check is not locked, so two threads can both load the flags. The second list
            // simply replaces the first.
            if (_flagi == null)
            {
                using (NavBDFlagi nawFlagi = new NavBDFlagi())
                {
                    // Only FirstPage is read, so the cache holds just the rows that the navigator
                    // returns on its first page.
                    _flagi = nawFlagi.FirstPage().Rows.Cast<DataRow>().Select(Flaga.LoadFromRow).ToList();
                }
            }
            return _flagi;
        }
        /// <summary>
        /// Metoda służy do zapisywania flag.
        /// </summary>
        /// <param name="flagi">Flagi, które mają zostać zapisane.</param>
        public static void ZapiszFlagi(IEnumerable<Flaga> flagi)
        {
            List<Flaga> flagiCastedList = flagi.ToList();
            using (NavBDFlagi nawFlagi = new NavBDFlagi())
            {
                DataTable tabela = nawFlagi.FirstPage();
                // Rows are matched by position: item i overwrites table row i, and extra rows at
                // the end are deleted.
                DataTableHelper.WyrownajLiczbeWierszy(tabela, flagiCastedList.Count);
                for (int i = 0; i < flagiCastedList.Count; i++)
                {
                    Flaga.SaveToRow(tabela.Rows[i], flagiCastedList[i]);
                }
                // The cache is cleared only after UpdateData; if that throws, the old cache stays
                // in place.
                nawFlagi.UpdateData();
            }
            //Kasujemy cache.
            _flagi = null;
        }
    }
}
