using BaseClasses.Database;
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
    /// <summary>
    /// Navigable dla tabeli bd Kategorie towarów
    /// </summary>
    public class NavBDKategorieTowarow : BaseNavigable
    {
        #region Constructors

        /// <summary>
        /// Product categories form a tree in which ID_Kategorie_Nadrzedna holds the GUID of the
        /// parent category.
        /// </summary>
        public NavBDKategorieTowarow() : base("beo_KategorieTowarow", "ID_Kategorie", string.Empty)
        {
            HasDeleteFlagColumn = false;
            PageSize = int.MaxValue;
            AddColumn("ID_Kategorie", SqlDbType.Int);
            AddColumn("ID_ARU", SqlDbType.UniqueIdentifier);
            AddColumn("ID_Kategorie_Nadrzedna", SqlDbType.UniqueIdentifier);
            AddColumn("Nazwa", SqlDbType.NVarChar);
        }

        #endregion Constructors

        #region Metody publiczne

        /// <summary>
        /// Maps a category GUID held in ID_ARU to its integer ID_Kategorie, passing the GUID as a
        /// typed parameter.
        /// </summary>
        public int DajId(Guid guid)
        {
            object o1 = ExecuteScalar("SELECT ID_Kategorie FROM " + TableName + " WHERE ID_ARU = {0}", "ID_ARU", SqlDbType.UniqueIdentifier, guid);
            // A null or DBNull result leads to the exception below.
            if (o1 == null || o1 == DBNull.Value)
            {
                throw new ApplicationException(String.Format("Znaleziono kategorie towarów o następującym guid-zie {0}.Nie jest dodawane jeszcze gdziekolwiek do bazy.", guid));
            }
            return DataGettingHelper.ToInt(o1);
        }

        /// <summary>
        /// Zwraca DataRow z informacjami na temat kategorii towaru o wskazanym ID_Kategorii
        /// </summary>
        /// <param name="idKategorii"></param>
        /// <returns></returns>
        public DataRow DajKategorieTowaru(int idKategorii)
        {
            // Returns null when no category has that id.
            return GetRow(idKategorii).Tables[TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Zwraca DataRow z informacjami na temat kategorii towaru o podanym guid-zie
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public DataRow DajKategorieTowaru(Guid guid)
        {
            // Looks the category up by ID_ARU and returns null when none matches.
            return GetRow("ID_ARU", guid).Tables[TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        #endregion Metody publiczne
    }
}
