/*
 * Maps the NOTY_ODSETKOWE_WIERSZE table onto BaseNavigable and declares its columns, so the base
 * class can read rows of this table. It adds lookups keyed by a note Guid or by an invoice id.
 * DajPozycje wraps DajTabelePozycji, which asks the base class for every row with a given
 * NotaGuid, ordered by the key column. The two invoice methods run their own SQL through
 * ExecuteScalar and reduce the result to an int or a bool.
 */
using BaseClasses.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DatabaseLibraries
{
    public class NavBDWierszeNotyOdsetkowej : BaseNavigable
    {
        public NavBDWierszeNotyOdsetkowej()
            : base("NOTY_ODSETKOWE_WIERSZE", "Id", string.Empty)
        {
            // Int32.MaxValue lets one page hold every row, so a paged read returns the whole set
            // at once.
            PageSize = Int32.MaxValue;

            AddColumn("Id", SqlDbType.Int);
            AddColumn("Guid", SqlDbType.UniqueIdentifier);
            AddColumn("NotaGuid", SqlDbType.UniqueIdentifier);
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
            AddColumn("DataZwolnienia", SqlDbType.DateTime);
            AddColumn("DataPowstaniaNaMagazynie", SqlDbType.DateTime);
            AddColumn("DataWaznosci", SqlDbType.DateTime);
            AddColumn("IleJmG", SqlDbType.Int);
            AddColumn("CenaNetto", SqlDbType.Money);
            AddColumn("CenaBrutto", SqlDbType.Money);
            AddColumn("RabatKwotowy", SqlDbType.Money);
            AddColumn("RabatProcentowy", SqlDbType.Decimal);
            AddColumn("MarzaNetto", SqlDbType.Money);
            AddColumn("GenerujZapisyMagazynowe", SqlDbType.Bit);
        }

        public List<DataRow> DajPozycje(Guid guidNoty)
        {
            // OfType copies the non-generic Rows collection into a typed list, so a note with no
            // lines gives an empty list.
            return DajTabelePozycji(guidNoty).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidNoty)
        {
            // The page size is set again before each read, so a PageSize changed on this instance
            // since construction cannot cut the result short.
            PageSize = Int32.MaxValue;

            return GetRowsOrdered("NotaGuid", guidNoty, IdColumn).Tables[TableName];
        }

        public int DajIdNotyDoFaktury(int idFaktury)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@IdFaktury", SqlDbType.VarChar) { Value = idFaktury }
            };

            // When several lines point at the same invoice, TOP 1 without ORDER BY lets the server
            // choose which Id comes back. -1 is the fallback handed to ToInt, for example when the
            // invoice has no lines.
            return DataGettingHelper.ToInt(ExecuteScalar(@"
SELECT
	TOP 1 [NOTY_ODSETKOWE_WIERSZE].[Id]
	FROM [NOTY_ODSETKOWE_WIERSZE]
	WHERE  [NOTY_ODSETKOWE_WIERSZE].[FakturaId] = @IdFaktury
", parameters), -1);
        }

        public bool IstniejeDoFaktury(int idFaktury)
        {
            // COUNT(*) returns exactly one row, holding the number of lines for the invoice: 0
            // gives false and 2 gives true.
            return DataGettingHelper.ToInt(ExecuteScalar($@"
SELECT COUNT(*) AS [LICZBA]
FROM [{TableName}]
WHERE
	[{TableName}].[FakturaId] = {idFaktury}
"), 0) > 0;
        }
    }
}
