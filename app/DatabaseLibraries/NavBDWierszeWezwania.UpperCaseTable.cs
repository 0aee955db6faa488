/*
 * Maps the WEZWANIA_WIERSZE table onto BaseNavigable and answers lookups for payment-request
 * lines. DajPozycje and DajTabelePozycji fetch all lines with one WezwanieGuid through the base
 * class. The other three methods send their own SQL to ExecuteScalar. One finds a line Id by
 * FakturaId, one finds it by ProformaId, and one reports whether any line refers to an invoice.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    public class NavBDWierszeWezwania : BaseNavigable
    {
        public NavBDWierszeWezwania()
            : base("WEZWANIA_WIERSZE", "Id", string.Empty)
        {
            // One unlimited page lets a paged read return the full set.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("WezwanieGuid", SqlDbType.UniqueIdentifier);
            AddColumn("RodzajDokumentu", SqlDbType.Int);
            AddColumn("TowarId", SqlDbType.Int);
            AddColumn("MagazynId", SqlDbType.Int);
            AddColumn("RodzajCenyId", SqlDbType.Int);
            AddColumn("FakturaId", SqlDbType.Int);
            AddColumn("ZlecenieId", SqlDbType.Int);
            AddColumn("ProformaId", SqlDbType.Int);
            AddColumn("KorektaId", SqlDbType.Int);
            AddColumn("IdKontrahenta", SqlDbType.NVarChar);
            AddColumn("NumerDokumentu", SqlDbType.NVarChar);
            AddColumn("DataPowstania", SqlDbType.DateTime);
            AddColumn("DataSprzedazy", SqlDbType.DateTime);
            AddColumn("CenaNetto", SqlDbType.Money);
            AddColumn("CenaBrutto", SqlDbType.Money);
            AddColumn("RabatKwotowy", SqlDbType.Money);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
        }

        public List<DataRow> DajPozycje(Guid guidWezwania)
        {
            return DajTabelePozycji(guidWezwania).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidWezwania)
        {
            // The page size is reset before the read, so that a page size changed on this instance
            // since construction cannot drop lines.
            PageSize = Int32.MaxValue;

            return GetRowsOrdered("WezwanieGuid", guidWezwania, IdColumn).Tables[TableName];
        }
        public int DajIdWezwaniaDoFaktury(int idFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@IdFaktury", SqlDbType.VarChar) { Value = idFaktury }
            };

            // With no TOP or ORDER BY, several matching lines leave the first row to the server.
            // ISNULL turns a NULL Id into -1, and -1 is also the fallback passed to ToInt.
            return DataGettingHelper.ToInt(ExecuteScalar(@"
SELECT
	ISNULL([WEZWANIA_WIERSZE].[Id], -1) AS [Id]
	FROM [WEZWANIA_WIERSZE]
	WHERE [WEZWANIA_WIERSZE].[FakturaId] = @IdFaktury
", parameters), -1);
        }

        public int DajIdWezwaniaDoProformy(int idProformy)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@IdFaktury", SqlDbType.VarChar) { Value = idProformy }
            };

            // This is the same shape as the invoice query, differing only in the column filtered
            // on, so a missing match ends in the -1 fallback here as well.
            return DataGettingHelper.ToInt(ExecuteScalar(@"
SELECT
	ISNULL([WEZWANIA_WIERSZE].[Id], -1) AS [Id]
	FROM [WEZWANIA_WIERSZE]
	WHERE [WEZWANIA_WIERSZE].[ProformaId] = @IdFaktury
", parameters), -1);
        }

        public bool IstniejeDoFaktury(int idFaktury)
        {
            // The int is written straight into the SQL text. COUNT(*) above 0 means at least one
            // line points at the invoice, so 1 gives true and 0 gives false.
            return DataGettingHelper.ToInt(ExecuteScalar($@"
SELECT COUNT(*) AS [LICZBA]
FROM [{TableName}]
WHERE
	[{TableName}].[FakturaId] = {idFaktury}
"), 0) > 0;
        }

    }
}
