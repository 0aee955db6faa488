/*
 * Reads product groups from obi_GrupyTowarow and turns them into CGrupaTowaru objects. The
 * constructor registers the columns. WczytajGrupy creates a temporary instance, fetches its first
 * page and maps each row.
 */
using BaseClasses.Database;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable Class for table which contains products groups (Categories).
    /// </summary>
    public class NavBDGrupyTowarow : BaseNavigable
    {
        #region Constructors
        public NavBDGrupyTowarow() : base("obi_GrupyTowarow", "ID_Grupy", string.Empty)
        {
            // With int.MaxValue as the page size, FirstPage does not split the table, so
            // WczytajGrupy gets every group in one call.
            PageSize = int.MaxValue;
            AddColumn("ID_Grupy", SqlDbType.Int);
            AddColumn("Nazwa", SqlDbType.VarChar);
            AddColumn("ID_TypTowaruUslugi", SqlDbType.VarChar);
            HasDeleteFlagColumn = false;
        }
        #endregion

        #region Static Wczytaj
        public static List<CGrupaTowaru> WczytajGrupy()
        {
            using (NavBDGrupyTowarow oBDGrupyTowarow = new NavBDGrupyTowarow())
            {
                // ToList finishes mapping every row through UtworzDokument while the navigable is
                // still inside its using block; the caller gets a ready list.
                return oBDGrupyTowarow.FirstPage().Rows.OfType<DataRow>().Select(CGrupaTowaru.UtworzDokument).ToList();
            }
        }
        #endregion
    }
}
