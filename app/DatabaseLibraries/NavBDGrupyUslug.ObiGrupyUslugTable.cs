/*
 * Reads service groups from obi_GrupyUslug and turns them into CGrupaUslug objects. The
 * constructor registers the columns and sets an unlimited page size, and WczytajGrupy maps every
 * row of the first page.
 */
using BaseClasses.Database;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    public class NavBDGrupyUslug : BaseNavigable
    {
        #region Konstruktor

        public NavBDGrupyUslug() : base("obi_GrupyUslug", "ID_Grupy", string.Empty)
        {
            PageSize = int.MaxValue;
            AddColumn("ID_Grupy", SqlDbType.Int);
            AddColumn("ID_ARU", SqlDbType.UniqueIdentifier);
            AddColumn("Nazwa", SqlDbType.VarChar);
            HasDeleteFlagColumn = false;
        }

        #endregion Konstruktor

        #region Static Wczytaj

        public static List<CGrupaUslug> WczytajGrupy()
        {
            using (NavBDGrupyUslug oBDGrupyTowarow = new NavBDGrupyUslug())
            {
                // ToList completes the mapping before the using block disposes the temporary
                // navigable.
                return oBDGrupyTowarow.FirstPage().Rows.OfType<DataRow>().Select(CGrupaUslug.UtworzDokument).ToList();
            }
        }

        #endregion Static Wczytaj
    }
}
