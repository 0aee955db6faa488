namespace DatabaseLibraries
{
    using BaseClasses.Helpers;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// Navigable dla tabeli y2014_BDAdm_AccessRights.
    /// Flaga PageSize = int.MaxValue pozwala pobrać wszystkie dane jako pojedyncze wiersze.
    /// </summary>
    public class NavBDAdmAccessRights : BaseNavigable
    {
        #region Public Constructors

        /// <summary>
        /// Konstruktor bezparametryczny
        /// </summary>
        public NavBDAdmAccessRights()
            : base("y2014_BDAdm_AccessRights", "ID", string.Empty)
        {
            // With an int.MaxValue page size, one fetch returns every matching row instead of a
            // single page.
            this.PageSize = int.MaxValue;
            // The table has no delete-flag column.
            this.HasDeleteFlagColumn = false;

            this.AddColumn("ID", SqlDbType.Int, false);
            this.AddColumn("id_user", SqlDbType.Int, false);
            this.AddColumn("cObiekt", SqlDbType.VarChar, false);
            this.AddColumn("di", SqlDbType.Int, false);
            this.AddColumn("rekord", SqlDbType.VarChar, false);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Zwraca wiersze tabeli o wartości w kolumnie id_user określonej przez idUzytkownika
        /// </summary>
        /// <param name="idUzytkownika">Identyfikator użytkownika</param>
        /// <returns></returns>
        public List<DataRow> DajPozycje(int idUzytkownika)
        {
            // Returns an empty list, not null, when the user has no rows.
            return this.DajTabelePozycji(idUzytkownika).Rows.OfType<DataRow>().ToList();
        }

        /// <summary>
        /// Zwraca tabelę wierszy o wartości w kolumnie id_user określonej przez idUzytkownika
        /// </summary>
        /// <param name="idUzytkownika">Identyfikator użytkownika</param>
        /// <returns></returns>
        public DataTable DajTabelePozycji(int idUzytkownika)
        {
            // This is set again on every call because PageSize can be changed on this instance
            // after construction.
            this.PageSize = int.MaxValue;

            // The rows are taken from the table named TableName in the returned DataSet.
            return this.GetRows("id_user", idUzytkownika).Tables[this.TableName];
        }

        /// <summary>
        /// Zwraca wszystkie wiersze tabeli
        /// </summary>
        /// <returns></returns>
        public DataTable DajTabelePozycji()
        {
            // This is set again so that all rows come back, not a single page.
            this.PageSize = int.MaxValue;
            return this.AllDataTable();
        }

        #endregion Public Methods
    }
}
