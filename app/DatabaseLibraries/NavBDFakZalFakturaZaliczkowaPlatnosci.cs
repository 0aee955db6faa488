/*
 * Describes one table to the BaseNavigable base. The constructor registers the table's typed
 * columns and passes the first column to the base as its key. It also turns off delete-flag
 * handling and the paging limit. DajPlatnosciDoFakturyZaliczkowej loads every row tied to a
 * document Guid, using a user parameter and a stored filter, sorted ascending. DajId finds a row's
 * integer id for a Guid with a direct scalar query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaZaliczkowaPlatnosci : BaseNavigable
    {
        public NavBDFakZalFakturaZaliczkowaPlatnosci()
            : base(m.a(1087496201), m.a(1087649225), string.Empty)
        {
            HasDeleteFlagColumn = false;
            // With a page size of Int32.MaxValue, the FirstPage call below is not split into
            // pages, so it returns every matching row.
            PageSize = Int32.MaxValue;
            AddColumn(m.a(1087649225), SqlDbType.Int);
            AddColumn(m.a(1087649278), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087425215), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087424682), SqlDbType.Int);
            AddColumn(m.a(1087424707), SqlDbType.NVarChar);
            AddColumn(m.a(1087724680), SqlDbType.NVarChar);
            AddColumn(m.a(1087724719), SqlDbType.NVarChar);
            AddColumn(m.a(1087424764), SqlDbType.DateTime);
            AddColumn(m.a(1087425311), SqlDbType.DateTime);
            AddColumn(m.a(1087425331), SqlDbType.Int);
            AddColumn(m.a(1087425320), SqlDbType.Decimal);
            AddColumn(m.a(1087425356), SqlDbType.Decimal);
            AddColumn(m.a(1087425377), SqlDbType.NVarChar);
            AddColumn(m.a(1087425413), SqlDbType.Decimal);
            AddColumn(m.a(1087425467), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087724693), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087425233), SqlDbType.UniqueIdentifier);
        }


        #region Pobieranie płatności na podstawie formatek

        public DataTable DajPlatnosciDoFakturyZaliczkowej(string guidDokumentu)
        {
            // Guid.Parse throws on null or malformed text, so callers must pass a valid Guid
            // string.
            return DajPlatnosciDoFakturyZaliczkowej(Guid.Parse(guidDokumentu));
        }


        /// <summary>
        /// Metoda zwraca płatności spięte z fakturą Guid
        /// </summary>
        public DataTable DajPlatnosciDoFakturyZaliczkowej(Guid guidDokumentu)
        {
            // Parameters are cleared first because this instance keeps them between calls, so only
            // this Guid is set when the filter runs.
            ClearUserParameters();
            SetUserParameter(m.a(1087487029), guidDokumentu);

            SetFilter(m.a(1087496261));
            return this.FirstPage(m.a(1087424682), CommonClasses.Interfaces.SortingDirection.Ascending);
        }

        public int DajId(Guid guid)
        {
            // The Guid is sent as uppercase VarChar text in the shown format, not as a
            // UniqueIdentifier.
            List<SqlParameter> parameters = new List<SqlParameter>()
            {
                new SqlParameter(m.a(1087487029), SqlDbType.VarChar) { Value = guid.ToString(m.a(1087433750)).ToUpper()}
            };
            // The statement is TableName framed by two fixed pieces, and the helper turns the
            // scalar into an int.
            return BaseClasses.Helpers.DataGettingHelper.ToInt(ExecuteScalar(m.a(1087500369) + TableName + m.a(1087487040), parameters));
        }
        #endregion
    }
}
