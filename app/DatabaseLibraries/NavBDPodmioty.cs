/*
 * Maps the Podmioty table, keyed by ID, onto the BaseNavigable base class. It reads single rows by
 * ID or by Guid, lists the IDs of rows whose Oddzial flag is false, and inserts a new record. Both
 * constructors run InitTable, so the column set is registered before any read or write. The
 * parameterless constructor passes an empty connection string to the base.
 */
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
		public NavBDPodmioty() : base("Podmioty", "ID", string.Empty)
		{
			InitTable();
		}

		public NavBDPodmioty(string connectionString) : base("Podmioty", "ID", connectionString)
		{
			InitTable();
		}

		/// <summary>
		/// Returns the first row of the named table in the data set that GetRow gives for this key;
		/// if that table holds no rows, Rows[0] throws instead of returning null.
		/// </summary>
		public DataRow DajPodmiot(int idPodmiotu)
		{
			return GetRow(idPodmiotu).Tables[TableName].Rows[0];
		}

		/// <summary>
		/// Same lookup as the ID overload but filtered on the Guid column, which is how
		/// UtworzNowyPodmiot reads back the row it has just inserted.
		/// </summary>
		public DataRow DajPodmiot(Guid guid)
		{
			return GetRow("Guid", guid).Tables[TableName].Rows[0];
		}

		public List<int> DajIdPodmiotow()
		{
			// Oddzial is converted through ToBool, so only rows that convert to false add their
			// ID, in the order AllDataRows yields them.
			return AllDataRows().Where(a => !BaseClasses.Helpers.DataGettingHelper.ToBool(a["Oddzial"])).Select(a => BaseClasses.Helpers.DataGettingHelper.ToInt(a["ID"])).ToList();
		}

		public DataRow UtworzNowyPodmiot(Guid guid)
		{
			// ID is never set here, so the new record is found again afterwards by its
			// guid.
			DataSet dataSet = GetEmptyDataSet();
			// Only Guid, Nazwa, Ulica, Miejscowosc, Oddzial and the two timestamps get values
			// here; every other column keeps the new row's default.
			DataRow row = dataSet.Tables[0].NewRow();
			row["Guid"] = guid;
			row["Nazwa"] = string.Empty;
			row["Ulica"] = string.Empty;
			row["Miejscowosc"] = string.Empty;
			row["Oddzial"] = false;
			// DateTime.Now is read separately for CzasUtw and CzasMod, so the two values can
			// differ slightly.
			row["CzasUtw"] = DateTime.Now;
			row["CzasMod"] = DateTime.Now;
			dataSet.Tables[0].Rows.Add(row);
			// The row is added to the table before UpdateData runs, and the returned row is the
			// one read back through GetRow by guid, not this local row.
			UpdateData();
			return DajPodmiot(guid);

		}


		public void InitTable()
		{
			// Set before the columns are registered; int.MaxValue is the largest value an int page
			// size can take.
			PageSize = int.MaxValue;
			// Every column is registered with its SQL type and the same false flag; ID, the key
			// named in both constructors, comes first.
			AddColumn("ID", SqlDbType.Int, false);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false);
			AddColumn("Ulica", SqlDbType.VarChar, false);
			AddColumn("Miejscowosc", SqlDbType.VarChar, false);
			AddColumn("DzialaOd", SqlDbType.DateTime, false);
			AddColumn("DzialaDo", SqlDbType.DateTime, false);
			AddColumn("NrLokalu", SqlDbType.VarChar, false);
			AddColumn("NrPocztowy", SqlDbType.VarChar, false);
			AddColumn("NrDomu", SqlDbType.VarChar, false);
			AddColumn("Gmina", SqlDbType.VarChar, false);
			AddColumn("Powiat", SqlDbType.VarChar, false);
			AddColumn("Panstwo", SqlDbType.VarChar, false);
			AddColumn("Wojewodztwo", SqlDbType.VarChar, false);
			AddColumn("Telefon", SqlDbType.VarChar, false);
			AddColumn("Email", SqlDbType.VarChar, false);
			AddColumn("StronaWWW", SqlDbType.VarChar, false);
			AddColumn("PanstwoKod", SqlDbType.VarChar, false);
			AddColumn("Poczta", SqlDbType.VarChar, false);
			AddColumn("NaglowekWydruku", SqlDbType.VarChar, false);
			AddColumn("NaglowekWydrukuRTF", SqlDbType.VarChar, false);
			AddColumn("Nazwa", SqlDbType.VarChar, false);
			AddColumn("NazwaBanku", SqlDbType.VarChar, false);
			AddColumn("NrRachunku", SqlDbType.VarChar, false);
			AddColumn("NumerBDO", SqlDbType.VarChar, false);
			AddColumn("NumerGLN", SqlDbType.VarChar, false);
			AddColumn("NumerKRS", SqlDbType.NVarChar, false);
			AddColumn("Opis", SqlDbType.NVarChar, false);
			AddColumn("NazwaPelna", SqlDbType.NVarChar, false);
			AddColumn("NipKraj", SqlDbType.VarChar, false);
			AddColumn("NipZagraniczny", SqlDbType.VarChar, false);
			AddColumn("Regon", SqlDbType.VarChar, false);
			AddColumn("Regon2", SqlDbType.VarChar, false);
			AddColumn("Logo_Firmy", SqlDbType.Image, false);
			AddColumn("MiejsceWystawienia", SqlDbType.VarChar, false);
			AddColumn("Nip", SqlDbType.VarChar, false);
			AddColumn("Imie", SqlDbType.VarChar, false);
			AddColumn("Licencje", SqlDbType.Text, false);
			AddColumn("Nazwisko", SqlDbType.VarChar, false);
			AddColumn("Oddzial", SqlDbType.Bit, false);
			AddColumn("CzasUtw", SqlDbType.DateTime, false);
			AddColumn("CzasMod", SqlDbType.DateTime, false);
			AddColumn("DrukujPelnaNazwe", SqlDbType.Int, false);
			AddColumn("Usuniety", SqlDbType.Bit, false);
		}
	}
}
