/*
 * Manages resource-definition rows: listing all of them, fetching one by numeric id or by Guid,
 * inserting a new one, and deleting by Guid. Creating a row uses the base class's empty DataSet
 * and UpdateData. The new row is then read back by its Guid, so the caller receives the row as
 * loaded from the table rather than the in-memory one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static DatabaseLibraries.DatabaseObjectProvider;
using static DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries
{
    public class NavBDAdmPolaDodatkoweZasobyDefinicje : BaseDescriptiveNavigable
    {
        public NavBDAdmPolaDodatkoweZasobyDefinicje()
            : base(NavNames.BD_ADM_POLA_DODATKOWE_ZASOBY_DEFINICJE, NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, string.Empty)
        {
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmId, SqlDbType.Int);
            AddColumn(NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid, SqlDbType.UniqueIdentifier);
            AddColumn(NavNames.ARCHIWUM_DOKUMENTY_HANDLOWE_POZYCJE_Cln_GuidDokumentu, SqlDbType.NVarChar);
            AddColumn(NavNames.BD_ADM_POLA_DODATKOWE_DEFINICJE_ClmNazwaZasobu, SqlDbType.NVarChar);
        }

        /// <summary>
        /// Zwraca listę z definicjami zasobów.
        /// </summary>
        /// <returns></returns>
        public List<CZasobyDefinicja> DajDefinicjeZasobow()
        {
            // User parameters are cleared first, so a parameter set by an earlier
            // DajDefinicje(int) call does not narrow this full listing.
            ClearUserParameters();
            PageSize = int.MaxValue;
            return FirstPage().Rows.OfType<DataRow>().Select(CZasobyDefinicja.FromRow).ToList();
        }

        /// <summary>
        /// Zwraca grid z definicjami pojedynczego, wybranego zasobu.
        /// </summary>
        /// <returns></returns>
        public DataRow DajDefinicje(int id)
        {
            // The id is passed as its string form. The filter name is built by prefixing
            // TableName, so it depends on this table's name.
            SetUserParameter(VwAdmPolaDodatkoweZasoby_NumerId, id.ToString());
            ((BaseNavigable)this).SetFilter(string.Concat(TableName, VwAdmPolaDodatkoweZasoby_C));
            return FirstPage().Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Zwraca grid z definicjami pojedynczego, wybranego zasobu.
        /// </summary>
        /// <returns></returns>
        public DataRow DajDefinicje(Guid guid)
        {
            // This returns null when no row matches, because it uses FirstOrDefault instead of
            // indexing Rows[0].
            return GetRow(NavNames.BD_ADM_ACCESS_RIGHTS_ClmDane, guid).Tables[TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        /// <summary>
        /// Tworzy nową definicję zasobu.
        /// </summary>
        /// <returns>Nowa, pusta definicja zasobu.</returns>
        public DataRow UtworzNowaDefinicje()
        {
            // The new Guid is the only value set on the row, and it is also the key used to read
            // the row back below.
            var guid = Guid.NewGuid();

            var dataSet = GetEmptyDataSet();
            DataRow row = dataSet.Tables[0].NewRow();
            row[NavNames.BD_ADM_DODATKOWE_POLA_DOKUMENT_ClmGuid] = guid;
            dataSet.Tables[0].Rows.Add(row);
            // The row must be added to the table before UpdateData runs. The read-back below can
            // find it only after UpdateData has written it.
            UpdateData();
            return DajDefinicje(guid);
        }

        public void UsunDefinicje(Guid guid)
        {
            // The SQL text refers to @Guid, so this constant must resolve to that parameter name.
            var sqlParameter = new SqlParameter(NavNames.HANDEL_RLC_ClmGuid, SqlDbType.UniqueIdentifier);
            sqlParameter.Value = guid;

            // The Guid is sent as a typed UniqueIdentifier parameter, and only TableName is
            // concatenated into the SQL. The statement removes every row that has this Guid.
            ExecuteQuery("delete from " + TableName + " where Guid = @Guid", new[] { sqlParameter });
        }
    }
}
