using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;
using static DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries
{
    /// <summary>
    /// Reads, creates and deletes value rows of extra-field resources, linked to their definition
    /// by guid.
    /// </summary>
    public class NavBDAdmPolaDodatkoweZasoby : BaseDescriptiveNavigable
    {
        public NavBDAdmPolaDodatkoweZasoby()
            : base(NavNames.BD_ADM_POLA_DODATKOWE_ZASOBY, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_ZASOBY_ClmDefinicjeGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_ZASOBY_ClmWartosc, SqlDbType.NVarChar);
        }

        /// <summary>
        /// Zwraca gotową listę z przygotowanymi obiektami typu CZasob.
        /// </summary>
        /// <param name="zasobyDefinicjeGuid">Guid definicji zasobu dla którego chcemy pobrać wartości.</param>
        /// <returns>Przygotowaną listę z obiektami typu CZasob.</returns>
        public List<PolaDodatkowe.CZasob> DajZasoby(Guid zasobyDefinicjeGuid)
        {
            // Clears parameters left from earlier calls on this instance before setting the one
            // this filter needs.
            ClearUserParameters();
            PageSize = int.MaxValue;
            SetUserParameter(VwAdmPolaDodatkoweZasoby_Filtr, zasobyDefinicjeGuid.ToString());
            ((BaseNavigable)this).SetFilter(string.Concat(TableName, VwAdmPolaDodatkoweZasoby_A));
            // Each row becomes a resource object; an empty result gives an empty list, not null.
            return FirstPage().Rows.OfType<DataRow>().Select(PolaDodatkowe.CZasob.FromRow).ToList();
        }

        /// <summary>
        /// Do jakiego zasobu należy definicja.
        /// </summary>
        /// <param name="id">Id zasobu</param>
        /// <returns>Definicja zasobu o wskazanym Id.</returns>
        public DataRow DajZasob(int id)
        {
            // Parameters are not cleared first, so ones left from earlier calls stay set.
            SetUserParameter(VwAdmPolaDodatkoweZasoby_NumerId, id.ToString());
            ((BaseNavigable)this).SetFilter(string.Concat(TableName, VwAdmPolaDodatkoweZasoby_C));
            // Returns null when no resource has this id.
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Do jakiego zasobu należy definicja.
        /// </summary>
        /// <param name="guid">Guid zasobu</param>
        /// <returns>Definicja zasobu o wskazanym Guid.</returns>
        public DataRow DajZasob(Guid guid)
        {
            var ds = GetRow(NavNames.BD_ADM_ACCESS_RIGHTS_ClmDane, guid);
            return ds.Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Tworzy nową definicję zasobu.
        /// </summary>
        /// <returns>Nowa, pusta definicja zasobu.</returns>
        public DataRow UtworzNowyZasob(Guid inputGuid)
        {
            // An empty guid means the caller has none, so a new one is generated; any other guid
            // is kept.
            var guid = inputGuid == Guid.Empty ? Guid.NewGuid() : inputGuid;

            var dataSet = GetEmptyDataSet();
            DataRow row = dataSet.Tables[0].NewRow();
            row[NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid] = guid;
            // The row must be in the table before the save, or nothing is written.
            dataSet.Tables[0].Rows.Add(row);
            UpdateData();
            // Reads the row back so the caller gets values filled in by the database, such as the
            // id.
            return DajZasob(guid);
        }

        public void UsunZasob(Guid guid)
        {
            // A typed parameter keeps the guid out of the SQL text; the table name comes from the
            // class.
            var sqlParameter = new SqlParameter(NavNames.HANDEL_RLC_ClmGuid, SqlDbType.UniqueIdentifier);
            sqlParameter.Value = guid;

            ExecuteQuery("delete from " + TableName + " where Guid = @Guid", new[] { sqlParameter });
        }

        /// <summary>
        /// Sprawdza, czy istnieje zasób o podanym guid.
        /// </summary>
        /// <param name="guid">Guid zasobu.</param>
        /// <returns>True gdy istnieje.</returns>
        public bool IstniejeZasob(Guid guid)
        {
            // The result is turned into a bool through the helper instead of being cast directly.
            return DataGettingHelper.ToBool(ExecuteScalar("pl_ASEList2EXISTSDate", "@AkceptExportIS", SqlDbType.UniqueIdentifier, guid));
        }
    }
}
