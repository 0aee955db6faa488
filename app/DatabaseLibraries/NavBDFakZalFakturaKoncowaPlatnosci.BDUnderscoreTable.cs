/*
 * Reads rows of the BD_FakZalFakturaKoncowaPlatnosci table through the BaseNavigable base class:
 * the constructor registers the table, its key column and every column the queries may use.
 * DajPlatnosciDoFakturyKoncowej fetches all rows that belong to one final invoice GUID, ordered by
 * Lp. DajId looks up a single id by the GuidDokumentu column with a hand-written scalar query.
 * Both methods rely on the parameter and filter state held by the base class instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
    public class NavBDFakZalFakturaKoncowaPlatnosci : BaseNavigable
    {
        public NavBDFakZalFakturaKoncowaPlatnosci() : base("BD_FakZalFakturaKoncowaPlatnosci", "BD_FakZalFakturaKoncowaId", string.Empty)
        {
            HasDeleteFlagColumn = false;
            // With the page size at int.MaxValue, the one page that FirstPage returns is not cut
            // down to a smaller row count.
            PageSize = int.MaxValue;

            AddColumn("BD_FakZalFakturaKoncowaId", SqlDbType.Int, false, null, null);
            AddColumn("BD_FakZalFakturaKoncowaGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("BD_FakZalFakturaZaliczkowaGuid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Lp", SqlDbType.Int, false, null, null);
            AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
            AddColumn("NrFaktury", SqlDbType.NVarChar, false, null, null);
            AddColumn("NrParagonu", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataDokumentu", SqlDbType.DateTime, false, null, null);
            AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
            AddColumn("Zaliczka", SqlDbType.Int, false, null, null);
            AddColumn("Netto", SqlDbType.Decimal, false, null, null);
            AddColumn("Brutto", SqlDbType.Decimal, false, null, null);
            AddColumn("WorkFolder", SqlDbType.NVarChar, false, null, null);
            AddColumn("Doplata", SqlDbType.Decimal, false, null, null);
            AddColumn("GuidKasy", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("GuidDokumentu", SqlDbType.UniqueIdentifier, false, null, null);
        }

        public DataTable DajPlatnosciDoFakturyKoncowej(Guid guidDokumentu)
        {
            // Parameters set by an earlier call on this instance are cleared first, so only
            // @GuidDokumentu is left for the filter below.
            ClearUserParameters();
            SetUserParameter("@GuidDokumentu", guidDokumentu);

            // The filter compares BD_FakZalFakturaKoncowaGuid, not GuidDokumentu, even though the
            // parameter name is reused.
            SetFilter("[BD_FakZalFakturaKoncowaGuid] = @GuidDokumentu");

            // Rows come back ordered by Lp ascending, so payments keep their line-number order.
            var platnoscie = FirstPage("Lp", SortingDirection.Ascending);

            return platnoscie;
        }

        public int DajId(Guid guid)
        {
            var parameters = new List<SqlParameter>
            {
                new SqlParameter("@GuidDokumentu", SqlDbType.VarChar)
                {
                    // SQL Server converts a uniqueidentifier to uppercase text in the 8-4-4-4-12
                    // hyphenated form. The "D" format plus ToUpper produces that same text, so the
                    // string comparison can match.
                    Value = guid.ToString("D").ToUpper()
                }
            };

            // ExecuteScalar yields only the first column of the first matching row, so at most one
            // id is returned even if several rows share the GUID.
            return DataGettingHelper.ToInt(ExecuteScalar("SELECT " + MainIdColumn + " FROM " + TableName + " WHERE CONVERT(VARCHAR(50), GuidDokumentu) = @GuidDokumentu", parameters));
        }
    }
}
