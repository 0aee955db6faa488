#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

#endregion Using

namespace DatabaseLibraries
{
	public class NavBDPodmioty : BaseNavigable
	{
		public NavBDPodmioty() : base("", "ID_Podmiotu", string.Empty)
		{
			InitTable();
		}

		public NavBDPodmioty(string connectionString) : base("", "ID_Podmiotu", connectionString)
		{
			InitTable();
		}

		public DataRow DajPodmiot(int idPodmiotu)
		{
			// Rows[0] throws when no entity has this number; callers get an exception, not null.
			return GetRow(idPodmiotu).Tables[TableName].Rows[0];
		}

		public DataRow DajPodmiot(Guid guid)
		{
			// Same rule as the lookup by number: an unknown guid throws instead of returning null.
			return GetRow("Guid", guid).Tables[TableName].Rows[0];
		}

		public List<int> DajIdPodmiotow()
		{
			// Branches (Oddzial true) are dropped, so only main entities' numbers come back.
			return AllDataRows().Where(a => !BaseClasses.Helpers.DataGettingHelper.ToBool(a["Oddzial"])).Select(a => BaseClasses.Helpers.DataGettingHelper.ToInt(a["ID_Podmiotu"])).ToList();
		}

		public DataRow UtworzNowyPodmiot(Guid guid)
		{
			// ID_Podmiotu is never set here, so the new record is found again afterwards by its
			// guid.
			DataSet dataSet = GetEmptyDataSet();
			DataRow row = dataSet.Tables[0].NewRow();
			row["Guid"] = guid;
			row["Nazwa"] = string.Empty;
			row["Ulica"] = string.Empty;
			row["Miejscowosc"] = string.Empty;
			// A new record always starts as a main entity, not a branch.
			row["Oddzial"] = false;
			row["CzasUtw"] = DateTime.Now;
			row["CzasMod"] = DateTime.Now;
			dataSet.Tables[0].Rows.Add(row);
			// This must run before the lookup below, which otherwise would not find the unsaved
			// row.
			UpdateData();
			return DajPodmiot(guid);

		}


		public void InitTable()
		{
			// One page is made large enough to hold every row.
			PageSize = int.MaxValue;
			AddColumn("ID_Podmiotu", SqlDbType.Int, false);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
			AddColumn("Ulica", SqlDbType.VarChar, false);
			AddColumn("Miejscowosc", SqlDbType.VarChar, false);
			AddColumn("DataOd", SqlDbType.DateTime, false);
			AddColumn("DataDo", SqlDbType.DateTime, false);
			AddColumn("NrLokalu", SqlDbType.VarChar, false);
			AddColumn("KodPocztowy", SqlDbType.VarChar, false);
			AddColumn("Olsztyn", SqlDbType.VarChar, false);
			AddColumn("Warszawa", SqlDbType.VarChar, false);
			AddColumn("Sokolka", SqlDbType.VarChar, false);
			AddColumn("Kraj", SqlDbType.VarChar, false);
			AddColumn("Wojewodztwo", SqlDbType.VarChar, false);
			AddColumn("Telefon", SqlDbType.VarChar, false);
			AddColumn("Email", SqlDbType.VarChar, false);
			AddColumn("Strona_www", SqlDbType.VarChar, false);
			AddColumn("Wlasnosc", SqlDbType.VarChar, false);
			AddColumn("Skrot", SqlDbType.VarChar, false);
			AddColumn("Baza", SqlDbType.VarChar, false);
			AddColumn("KodBanku", SqlDbType.VarChar, false);
			AddColumn("Nazwa", SqlDbType.VarChar, false);
			AddColumn("Nazwa_banku", SqlDbType.VarChar, false);
			AddColumn("Numer_konta", SqlDbType.VarChar, false);
			AddColumn("KontoSamochodu", SqlDbType.VarChar, false);
			AddColumn("Rejon_VAT", SqlDbType.VarChar, false);
			AddColumn("DataCsv", SqlDbType.NVarChar, false);
			AddColumn("MailHost", SqlDbType.NVarChar, false);
			AddColumn("MailLogin", SqlDbType.NVarChar, false);
			AddColumn("MialHaslo", SqlDbType.VarChar, false);
			AddColumn("MailPort", SqlDbType.VarChar, false);
			AddColumn("MailSendTo", SqlDbType.VarChar, false);
			AddColumn("MailSendTo1", SqlDbType.VarChar, false);
			AddColumn("Logo", SqlDbType.Image, false);
			AddColumn("Wyroznik", SqlDbType.VarChar, false);
			AddColumn("NIP", SqlDbType.VarChar, false);
			AddColumn("KodProducenta", SqlDbType.VarChar, false);
			AddColumn("ProfilEmail", SqlDbType.Text, false);
			AddColumn("Uczelnia", SqlDbType.VarChar, false);
			AddColumn("Oddzial", SqlDbType.Bit, false);
			AddColumn("CzasUtw", SqlDbType.DateTime, false);
			AddColumn("CzasMod", SqlDbType.DateTime, false);
			AddColumn("AiD", SqlDbType.NVarChar, false);
		}
	}
}
