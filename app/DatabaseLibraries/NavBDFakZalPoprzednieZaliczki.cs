/*
 * Maps a table whose rows link to a document Guid. DajZaliczkiDoDokumentu reads all of one
 * document's rows through a user parameter and a stored filter, sorted ascending on an integer
 * column. DajId returns a row's integer id for a Guid with a direct scalar query. The layout
 * follows NavBDFakZalFakturaZaliczkowaPlatnosci.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DatabaseLibraries
{
    public class NavBDFakZalPoprzednieZaliczki : BaseNavigable
    {
        public NavBDFakZalPoprzednieZaliczki()
            : base(m.a(1087496360), m.a(1087649225), string.Empty)
        {
            HasDeleteFlagColumn = false;
            // Unlimited page size lets FirstPage return every matching row in one page.
            PageSize = Int32.MaxValue;
            AddColumn(m.a(1087649225), SqlDbType.Int);
            AddColumn(m.a(1087649278), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087452519), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087425500), SqlDbType.Int);
            AddColumn(m.a(1087425525), SqlDbType.NVarChar);
            AddColumn(m.a(1087725327), SqlDbType.NVarChar);
            AddColumn(m.a(1087425512), SqlDbType.DateTime);
            AddColumn(m.a(1087425035), SqlDbType.DateTime);
            AddColumn(m.a(1087425071), SqlDbType.Decimal);
            AddColumn(m.a(1087425088), SqlDbType.NVarChar);
            AddColumn(m.a(1087425124), SqlDbType.Decimal);
            AddColumn(m.a(1087425178), SqlDbType.UniqueIdentifier);
            AddColumn(m.a(1087724776), SqlDbType.UniqueIdentifier);
        }


        #region Obsługa zaliczek

        public DataTable DajZaliczkiDoDokumentu(Guid guidDokumentu)
        {
            // Earlier parameter values are cleared so only this Guid is set when the filter runs.
            ClearUserParameters();
            SetUserParameter(m.a(1087487029), guidDokumentu);
            SetFilter(m.a(1087496447));
            return this.FirstPage(m.a(1087425500), CommonClasses.Interfaces.SortingDirection.Ascending);
        }

        public int DajId(Guid guid)
        {
            // The Guid is sent as uppercase VarChar text in the shown format rather than as a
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
