namespace DatabaseLibraries
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
    using BaseClasses.Helpers;
    using System.Data.SqlClient;
    using System.Linq;
    using DatabaseLibraries.Enums;
    using BaseClasses.Database;

    /// <summary>
    /// Klasa reprezentuje definicje zasobów
    /// </summary>
    public class NavBDAdmPolaDodatkoweZasoby : BaseDescriptiveNavigable
    {
        #region Public Constructors

        public NavBDAdmPolaDodatkoweZasoby()
            : base("bd_adm_pola_dodatkowe_zasoby", "id", string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.HasDeleteFlagColumn = false;
            this.AddColumn("id", SqlDbType.Int, false, null, null, Columns.Undefined);
            this.AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            this.AddColumn("ZasobDefinicja", SqlDbType.UniqueIdentifier, false, null, null, Columns.Undefined);
            this.AddColumn("WartoscZasobu", SqlDbType.NVarChar, false, null, null, Columns.Undefined);
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// Przypisuje zasoby do pola dodatkowego na podstawie <paramref name="zasobyDefinicjeGuid"/>
        /// </summary>
        /// <param name="zasobyDefinicjeGuid">ID definicji pól dodatkowych</param>
        /// <returns>Zasoby definicji pól dodatkowych</returns>
        public List<CZasob> DajZasoby(Guid zasobyDefinicjeGuid)
        {
            // Drops parameters set by earlier calls on this instance before @ZasobyDefinicja is
            // bound.
            this.ClearUserParameters();
            this.PageSize = int.MaxValue;
            // The GUID is bound as its text form.
            this.SetUserParameter("@ZasobyDefinicja", zasobyDefinicjeGuid.ToString());
            this.SetFilter(this.TableName + ".ZasobDefinicja = @ZasobyDefinicja");

            // Each row becomes a CZasob. Returns an empty list when the definition has no
            // resources.
            return this.FirstPage().Rows.OfType<DataRow>().Select(CZasob.FromRow).ToList();
        }

        /// <summary>
        /// Pobierz wybrany zasób
        /// </summary>
        /// <param name="id">Id wybranego zasobu</param>
        /// <returns>Wiersze zasobów</returns>
        public DataRow DajZasob(int id)
        {
            // Unlike DajZasoby, this does not clear earlier parameters first. Returns null when no
            // row has this id.
            this.SetUserParameter("@Id", id.ToString());
            this.SetFilter(TableName + ".Id = @Id");
            return this.FirstPage().Rows.OfType<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Pobierz wybrany zasób
        /// </summary>
        /// <param name="guid">Id wybranego zasobu</param>
        /// <returns>Wiersze zasobów</returns>
        public DataRow DajZasob(Guid guid)
        {
            // Rows[0] throws IndexOutOfRangeException when no row has this GUID, unlike
            // DajZasob(int), which returns null.
            return this.GetRow(nameof(guid), guid).Tables[this.TableName].Rows[0];
        }

        /// <summary>
        /// Tworzy nowy zasób
        /// </summary>
        /// <param name="inputGuid">Parametr GUID przy edycji istniejącego rekordu</param>
        /// <returns>Stworzony zasób</returns>
        public DataRow UtworzNowyZasob(Guid inputGuid)
        {
            // Guid.Empty means that a new GUID is generated. Any other value is reused as the new
            // row's Guid.
            Guid guid = inputGuid == Guid.Empty ? Guid.NewGuid() : inputGuid;

            var tempNavBDAdmPolaDodatkoweZasoby = this.GetEmptyDataSet();
            var newRow = tempNavBDAdmPolaDodatkoweZasoby.Tables[0].NewRow();
            newRow["Guid"] = guid;
            tempNavBDAdmPolaDodatkoweZasoby.Tables[0].Rows.Add(newRow);
            this.UpdateData();

            // Reads the row back by its GUID, so the returned row comes from the database rather
            // than the temporary DataSet.
            return this.DajZasob(guid);
        }

        /// <summary>
        /// Usuwa wybrany zasób
        /// </summary>
        /// <param name="guid">Identyfikator usuwanego zasobu</param>
        public void UsunZasob(Guid guid)
        {
            var guidParam = new SqlParameter("@guid", SqlDbType.UniqueIdentifier)
                                { Value = guid };

            // Deletes every row with this GUID, which is sent as a typed uniqueidentifier
            // parameter.
            this.ExecuteQuery("DELETE " + this.TableName + " WHERE Guid = @guid", new SqlParameter[] { guidParam });
        }

        /// <summary>
        /// Sprawdza czy istnieje już zasób o podanym guid
        /// </summary>
        /// <param name="guid">Identyfikator zasobu</param>
        public bool IstniejeZasob(Guid guid)
        {
            // The query selects the constant 1, and ToBool turns that scalar into the result.
            return DataGettingHelper.ToBool(this.ExecuteScalar("SELECT TOP 1 1",
                                                               "y2014_BDAdm_Pola_Dodatkowe_Zasoby",
                                                               SqlDbType.UniqueIdentifier, guid));
        }

        #endregion Public Methods
    }
}
