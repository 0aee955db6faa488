/*
 * Manages rows of bd_adm_pola_dodatkowe_zasoby_definicja: reading all of them, reading one by id
 * or Guid, creating one and deleting one by Guid. Lookups go through the base paging query with a
 * user parameter and filter, or through GetRow for the Guid. UtworzNowaDefinicje writes a new row
 * with a fresh Guid and then reads it back with DajDefinicje(Guid), so the two must agree on the
 * Guid column.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using BaseClasses.Helpers;
    using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
    using System.Data.SqlClient;
    using System.Linq;
    using DatabaseLibraries.Enums;

    /// <summary>
    /// Klasa reprezentuje definicje zasobów
    /// </summary>
    public class NavBDAdmPolaDodatkoweZasobyDefinicje : BaseDescriptiveNavigable
    {
        #region Public Constructors

        public NavBDAdmPolaDodatkoweZasobyDefinicje()
            : base("bd_adm_pola_dodatkowe_zasoby_definicja", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            this.AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            this.AddColumn("NazwaZasobu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
            this.AddColumn("NazwaPolaZSystemu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Pobierz wszystkie definicje zasobów
        /// </summary>
        /// <returns>Definicje zasobów</returns>
        public List<CZasobyDefinicja> DajDefinicjeZasobow()
        {
            // Drops user parameters left on this instance by earlier calls, such as @Id from
            // DajDefinicje(int), before the list is read.
            this.ClearUserParameters();
            this.PageSize = int.MaxValue;

            // Each row is mapped through CZasobyDefinicja.FromRow; an empty table gives an empty
            // list.
            return this.FirstPage().Rows.OfType<DataRow>().Select(CZasobyDefinicja.FromRow).ToList();
        }

        /// <summary>
        /// Pobierz wybrany zasób
        /// </summary>
        /// <param name="id">Id wybranego zasobu</param>
        /// <returns>Wiersze zasobów</returns>
        public DataRow DajDefinicje(int id)
        {
            // The id is passed as text, for example 42 becomes "42", and compared with the Id
            // column by the filter below.
            this.SetUserParameter("@Id", id.ToString());
            this.SetFilter(TableName + ".Id = @Id");
            return this.FirstPage().Rows.OfType<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Pobierz wybraną definicje
        /// </summary>
        /// <param name="guid">Guid wybranej definicji</param>
        /// <returns>Wiersze definicji</returns>
        public DataRow DajDefinicje(Guid guid)
        {
            // FirstOrDefault returns null when no row has this Guid, instead of throwing.
            return this.GetRow(nameof(guid), guid).Tables[this.TableName].Rows.OfType<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Tworzy nową definicje
        /// </summary>
        /// <returns>Stworzona definicja</returns>
        public DataRow UtworzNowaDefinicje()
        {
            var tempNavBDAdmPolaDodatkoweZasoby = this.GetEmptyDataSet();
            // Only Guid is set on the new row; its id is not set here, so this Guid is the value
            // later used to find the row again.
            var newGuid = Guid.NewGuid();
            var newRow = tempNavBDAdmPolaDodatkoweZasoby.Tables[0].NewRow();
            newRow["Guid"] = newGuid;
            tempNavBDAdmPolaDodatkoweZasoby.Tables[0].Rows.Add(newRow);
            // Must run before the read-back below, otherwise the new row cannot be found by its
            // Guid.
            this.UpdateData();

            // Returns the row as read back, or null if the lookup finds nothing.
            return this.DajDefinicje(newGuid);
        }

        /// <summary>
        /// Usuwa wybraną definicje
        /// </summary>
        /// <param name="guid">Guid wybranej definicji</param>
        public void UsunDefinicje(Guid guid)
        {
            // The Guid is sent as a typed UniqueIdentifier parameter and not written into the SQL
            // text; only the table name set in the constructor is concatenated.
            var guidParam = new SqlParameter("@guid", SqlDbType.UniqueIdentifier)
                                { Value = guid };

            this.ExecuteQuery("DELETE " + this.TableName + " WHERE Guid = @guid", new SqlParameter[] { guidParam });
        }

        #endregion Public Methods
    }
}
