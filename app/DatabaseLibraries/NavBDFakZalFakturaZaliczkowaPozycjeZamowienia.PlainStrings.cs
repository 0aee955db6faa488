/*
 * Describes a table of ordered items attached to an advance invoice and loads every item of one
 * invoice Guid. DajPozycje builds on DajTabelePozycji, which resets PageSize and calls GetRows
 * filtered on GuidFakturyZaliczkowej. From the returned DataSet it picks the table named by
 * TableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries
{
	public class NavBDFakZalFakturaZaliczkowaPozycjeZamowienia : BaseNavigable
	{
		public NavBDFakZalFakturaZaliczkowaPozycjeZamowienia() : base("FakZalFakturaZaliczkowaPozycjeZamowienia", "Id", string.Empty)
		{
			PageSize = int.MaxValue;

			AddColumn("Id", SqlDbType.Int, false);
			AddColumn("GuidFakturyZaliczkowej", SqlDbType.UniqueIdentifier, false);
			AddColumn("ID_Artykulu", SqlDbType.Int, false);
			AddColumn("IdStawkiVATZamowiona", SqlDbType.Int, false);
			AddColumn("Nr_Wiersza", SqlDbType.Int, false);
			AddColumn("Nr_Wiersza_Zam", SqlDbType.Int, false);
			AddColumn("ZamowionaIlosc", SqlDbType.Int, false);
			AddColumn("TOW_Nazwa", SqlDbType.NVarChar, false);
			AddColumn("TOW_SymbolInny", SqlDbType.NVarChar, false);
			AddColumn("ZAM_OpisPozycji", SqlDbType.NVarChar, false);
			AddColumn("NazwaStawkiVAT", SqlDbType.NVarChar, false);
			AddColumn("JM", SqlDbType.VarChar, false);
			AddColumn("TOW_JednStruktura", SqlDbType.NVarChar, false);
			AddColumn("ZAM_SwWydGrPod", SqlDbType.NVarChar, false);
			AddColumn("CenaJednostkowaNetto", SqlDbType.Decimal, false);
			AddColumn("CenaJednostkowaBrutto", SqlDbType.Decimal, false);
			AddColumn("StawkaVAT", SqlDbType.SmallInt, false);
			AddColumn("WartoscZamowiona", SqlDbType.Decimal, false);
			AddColumn("IdStawkiVAT", SqlDbType.Int, false);
		}

		public List<DataRow> DajPozycje(Guid guidFakturyZaliczkowej)
		{
			// OfType copies the table's rows into a new list; adding or removing list entries
			// leaves the table unchanged, while the rows themselves are the same objects.
			return DajTabelePozycji(guidFakturyZaliczkowej).Rows.OfType<DataRow>().ToList();
		}

		public DataTable DajTabelePozycji(Guid guidFakturyZaliczkowej)
		{
			// PageSize is reset here as well as in the constructor, so a caller that lowered it on
			// this instance still receives all items.
			PageSize = int.MaxValue;
			return GetRows("GuidFakturyZaliczkowej", guidFakturyZaliczkowej).Tables[TableName];
		}
	}
}
