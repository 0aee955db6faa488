/*
 * Maps order line items and loads all lines of one order, as a DataSet, a DataTable or a list of
 * rows. Lines can be loaded by integer order id or by order Guid; the Guid variant resolves the id
 * through a subquery inside the filter. Each read resets PageSize to int.MaxValue before fetching,
 * so one page carries every line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
	public class NavBDFakZalZamowieniePozycje : BaseNavigable
	{
		public NavBDFakZalZamowieniePozycje() : base("PracaFKZZ_ZPZ_ZamowieniePodmiotowePozycje", "ZPZ_ID", string.Empty)
		{
			PageSize = int.MaxValue;

			AddColumn("ZPZ_ID", SqlDbType.Int, false);
			AddColumn("ZPZ_ID_ZAM", SqlDbType.Int, false);
			AddColumn("ZAM_IdPozycjiOryginalu", SqlDbType.Int, false);
			AddColumn("ZAM_OrgKorektyId", SqlDbType.Int, false);
			AddColumn("ZAM_OrgKorektyNr", SqlDbType.Int, false);
			AddColumn("Nr_Wiersza", SqlDbType.Int, false);
			AddColumn("ZPZ_ID_Artykulu", SqlDbType.Int, false);
			AddColumn("ZPZ_Symbol", SqlDbType.VarChar, false);
			AddColumn("Opis_Wiersza", SqlDbType.NVarChar, false);
			AddColumn("ZPZ_Opis", SqlDbType.NVarChar, false);
			AddColumn("ZPZ_JM", SqlDbType.NVarChar, false);
			AddColumn("ZPZ_VatSymbol", SqlDbType.VarChar, false);
			AddColumn("ZPZ_VATOpis", SqlDbType.NVarChar, false);
			AddColumn("ZPZ_SwWydGrPod", SqlDbType.VarChar, false);
			AddColumn("ZPZ_CenaNetto", SqlDbType.Decimal, false);
			AddColumn("ZPZ_CenaBrutto", SqlDbType.Decimal, false);
			AddColumn("ZPZ_VATProcent", SqlDbType.SmallInt, false);
			AddColumn("ZPZ_Wartosc", SqlDbType.Decimal, false);
			AddColumn("ID_STAWKI_VAT", SqlDbType.Int, false);
		}

		public DataSet DajWierszeDoZamowienia(int idZamowienia)
		{
			PageSize = int.MaxValue;
			// idZamowienia is an int, so only digits and an optional minus sign enter the filter
			// text.
			SetFilter($"ZPZ_ID_ZAM = {idZamowienia}");

			// The DataSet that holds the fetched page table is returned, rather than the table
			// itself.
			return FirstPage().DataSet;
		}

		public DataSet DajWierszeDoZamowienia(string guidZamowienia)
		{
			PageSize = int.MaxValue;
			ClearUserParameters();
			// A null Guid is sent as an empty string. If the subquery finds no order, the
			// comparison with NULL matches no lines; if it finds several, SQL Server raises an
			// error.
			SetUserParameter("@guid", guidZamowienia ?? string.Empty);
			SetFilter("ZPZ_ID_ZAM = (select ZAM_IdZamowieniaPodmiotowego from PracaFKZZ_ZAM_ZamowieniePodmiotowe where ZAM_Guid = @guid)");

			return FirstPage().DataSet;
		}

		public List<DataRow> DajPozycje(int idZamowienia)
		{
			// The rows are copied into a new list; the DataRow objects are shared with the table.
			return DajTabelePozycji(idZamowienia).Rows.OfType<DataRow>().ToList();
		}

		public DataTable DajTabelePozycji(int idZamowienia)
		{
			PageSize = int.MaxValue;
			// GetRows filters on ZPZ_ID_ZAM, and the table named by TableName is taken from the
			// returned DataSet.
			return GetRows("ZPZ_ID_ZAM", idZamowienia).Tables[TableName];
		}
    }
}
