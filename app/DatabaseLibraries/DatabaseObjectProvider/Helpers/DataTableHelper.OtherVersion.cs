using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Klasa przydatnych metod rozszerzających operacje na objekcie DataTable.
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// Służy wyrównaniu liczby wierszy.
        /// </summary>
        /// <param name="table">Tabela, na której ma zostać wyrównana liczba wierszy.</param>
        /// <param name="docelowaLiczbaWierszy">Docelowa liczba wierszy.</param>
        public static void WyrownajLiczbeWierszy(DataTable table, int docelowaLiczbaWierszy)
        {
            //różnica
            int r = docelowaLiczbaWierszy - table.Rows.Count;

            if (r > 0)
            {
                for (; r > 0; r--)
                {
                    table.Rows.Add(table.NewRow());
                }
            }
            else if (r < 0)
            {
                int total = table.Rows.Count;
                for (; r < 0; r++)
                {
                    // Delete only marks a row that is already stored; it is removed from the
                    // database when the adapter updates. A row added since the last save
                    // disappears at once. Either way the rows before it keep their positions.
                    table.Rows[total - 1].Delete();
                    total -= 1;
                }
            }
        }
    }
}
