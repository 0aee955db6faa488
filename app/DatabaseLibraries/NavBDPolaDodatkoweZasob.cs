/*
 * Provides access to a set of extra fields tied to documents. The constructor registers eight
 * columns on the base navigable. The two reading methods set a document GUID parameter and a
 * filter before fetching the first page. The two existence checks run a scalar query with name and
 * document-type parameters and turn the result into a bool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using m = BaseClasses.StringObf.MethodsKeeper;

namespace DatabaseLibraries
{
    public class NavBDPolaDodatkoweZasob : BaseDescriptiveNavigable, INavBDPolaDodatkowe
    {
        public NavBDPolaDodatkoweZasob() : base(m.a(1087507973), m.a(1087649225))
        {
            // Page size is the largest int, which matters because
            // DajTabelePolDodatkowychDoDokumentu returns only FirstPage.
            PageSize = Int32.MaxValue;
            HasDeleteFlagColumn = false;
            AddColumn(m.a(1087649225), SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087731206), SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087444248), SqlDbType.UniqueIdentifier, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087422921), SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087430983), SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087447929), SqlDbType.Int, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087508027), SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
            AddColumn(m.a(1087447912), SqlDbType.NVarChar, false, null, null, Enums.Columns.Undefined);
        }

        /// <summary>
        /// Sets its own parameter and filter, then delegates to DajTabelePolDodatkowychDoDokumentu,
        /// which sets a second parameter and filter before reading. The resulting DataRow objects
        /// are returned as a list, which is empty when the table has no rows.
        /// </summary>
        public List<DataRow> DajPolaDodatkoweDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter(m.a(1087439534), dokumentGuid);
            SetFilter(m.a(1087511223));
            return DajTabelePolDodatkowychDoDokumentu(dokumentGuid).Rows.Cast<DataRow>().ToList();
        }

        public DataTable DajTabelePolDodatkowychDoDokumentu(Guid dokumentGuid)
        {
            SetUserParameter(m.a(1087511213), dokumentGuid);
            SetFilter(m.a(1087511257));
            return FirstPage();
        }

        /// <summary>
        /// The document type is sent as the enum member name from ToString, and
        /// DataGettingHelper.ToBool converts the scalar result.
        /// </summary>
        public bool IstniejeWartoscPolaDodatkowego(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            return DataGettingHelper.ToBool(
                ExecuteScalar(
                    m.a(1087508009),
                    new[]
                    {
                        new SqlParameter(m.a(1087505805), SqlDbType.NVarChar) {Value = nazwa},
                        new SqlParameter(m.a(1087518211), SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                    }));
        }

        /// <summary>
        /// Same check without a name parameter, so only the document type is passed.
        /// </summary>
        public bool IstniejeWartoscPolaDodatkowego(PolaDodatkoweTypDokumentu typDokumentu)
        {
            return DataGettingHelper.ToBool(
                ExecuteScalar(
                    m.a(1087508209),
                    new[]
                    {
                        new SqlParameter(m.a(1087518211), SqlDbType.NVarChar) {Value = typDokumentu.ToString()}
                    }));
        }
    }
}
