/*
 * Gives access to Materialy (products) through BaseNavigable, with LEFT JOINs that add columns
 * from Grupy and TypyPodstawCennika. The lookups return a CMaterial or a DataRow by id, Guid, EAN
 * or name. The creation methods insert rows with default values and Utracony = true, then read
 * them back by Guid. UsunLubUkryjTowar chains the usage checks to decide whether a product is
 * blocked, hidden or deleted. SearchFor and DajMaterialy set filters on the instance, and later
 * FirstPage calls read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;

namespace DatabaseLibraries
{
	/// <summary>
	///     Klasa zapewnia dostęp do tablicy Materialy.
	/// </summary>
	public class NavBDMaterialy : BaseNavigable, IIncrementalSearchable
	{
		#region Constructors

		/// <summary>
		/// PageSize is 500000, so one page normally holds the whole result. With excludeHidden set
		/// to true, rows with Utracony = 1 are filtered out permanently.
		/// </summary>
		public NavBDMaterialy(bool excludeHidden = true, bool excludeImage = false)
			: base("Materialy", "IdTowaru", string.Empty)
		{
			//ustawianie rozmiaru strony
			PageSize = 500000;

			// definicja kolumn
			AddColumn("IdTowaru", SqlDbType.Int, false, null, null);
			AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
			AddColumn("Guid", SqlDbType.VarChar, false, null, null);

			AddColumn("Kod", SqlDbType.VarChar, false, null, null);
			AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
			AddColumn("KodPaskowy", SqlDbType.VarChar, false, null, null);
			AddColumn("CenaZakupu", SqlDbType.VarChar, false, null, null);
			AddColumn("StawkaVat", SqlDbType.Decimal, false, null, null);
			AddColumn("StPodTow", SqlDbType.VarChar, false, null, null);
			AddColumn("NumerKatalogowy", SqlDbType.VarChar, false, null, null);
			AddColumn("WWW", SqlDbType.VarChar, false, null, null);
			AddColumn("PodKat", SqlDbType.VarChar, false, null, null);
			AddColumn("Metoda", SqlDbType.Bit, false, null, null);
			AddColumn("DataModyfikacji", SqlDbType.DateTime, false, null, null);
			AddColumn("CenaZakupuPrzRabat", SqlDbType.Float, false, null, null);
			AddColumn("MarzaDomyslna", SqlDbType.Float, false, null, null);
			AddColumn("SPCenaZakPrzRabat", SqlDbType.VarChar, false, null, null);
			AddColumn("Jednostka", SqlDbType.NVarChar, false, null, null);
			AddColumn("JmPrzePod", SqlDbType.VarChar, false, null, null);
			AddColumn("StPodEan", SqlDbType.NVarChar, false, null, null);
			AddColumn("CenaBrutto", SqlDbType.VarChar, false, null, null);
			AddColumn("WagaJ", SqlDbType.Decimal, false, null, null);
			AddColumn("StPodWaJ", SqlDbType.Int, false, null, null);
			AddColumn("StIloscProsta", SqlDbType.Bit, false, null, null);
			AddColumn("Usluga", SqlDbType.Bit, false, null, null);
			AddColumn("MozliwyDoProdukcji", SqlDbType.Bit, false, null, null);
			AddColumn("IloscDo", SqlDbType.Float, false, null, null);
			AddColumn("IloscOd", SqlDbType.Float, false, null, null);
			AddColumn("StPodIlDo", SqlDbType.Int, false, null, null);
			AddColumn("StPodIlOd", SqlDbType.Float, false, null, null);
			AddColumn("CenaZakPrzRabTransport", SqlDbType.Float, false, null, null);
			AddColumn("StPodIlDoTransport", SqlDbType.Int, false, null, null);
			AddColumn("TypPodstawy", SqlDbType.Int, false, null, null);
			AddColumn("PolaUzytkownika1", SqlDbType.NVarChar, false, null, null);
			AddColumn("PolaUzytkownika2", SqlDbType.NVarChar, false, null, null);
			AddColumn("PolaUzytkownika3", SqlDbType.NVarChar, false, null, null);
			AddColumn("PolaUzytkownika4", SqlDbType.NVarChar, false, null, null);
			AddColumn("Utracony", SqlDbType.Bit, false, null, null);
			AddColumn("IdDostawcy", SqlDbType.Int, false, null, null);
			AddColumn("Composed", SqlDbType.Bit, false, null, null);
			AddColumn("AutoProduce", SqlDbType.Bit, false, null, null);

			if (!excludeImage)
				AddColumn("Obrazek", SqlDbType.VarBinary, false, null, null);

			AddColumn("PoziomCenWTransporcie", SqlDbType.Int, false, null, null);
			AddColumn("CzyCenaSprzedazyBrutto", SqlDbType.Bit, false, null, null);
			AddColumn("WyszukajPoNumerachKatalogowychFaWu", SqlDbType.Bit, false, null, null);
			AddColumn("GruCechId", SqlDbType.Int, false, null, null);
			AddColumn("JednostkaGus", SqlDbType.NVarChar, false, null, null);
			AddColumn("Typ", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("RozpoczeciePromocji", SqlDbType.Float, true, null, null);
			AddColumn("ZakonczeniePromocji", SqlDbType.Float, true, null, null);
			// This overload takes the joined table name first, so these columns come from Grupy
			// and TypyPodstawCennika rather than from Materialy.
			AddColumn("Grupy", "KodGrupy", SqlDbType.VarChar, false, null, null, false);
			AddColumn("Grupy", "KodCechyGlownejGrupy", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("TypyPodstawCennika", "StPodTow", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("TypyPodstawCennika", "Kod", SqlDbType.NVarChar, false, null, null, false);
			AddColumn("TypyPodstawCennika", "TypSprzedazy2", SqlDbType.Int, false, null, null, false);
			AddJoinCondition("LEFT JOIN Grupy ON Materialy.GruCechId = Grupy.GruCechId", false);
			AddJoinCondition("LEFT JOIN TypyPodstawCennika ON Materialy.StPodwBaz = TypyPodstawCennika.TypyPodId", false);
			// This condition starts with AND, so it extends the ON clause of the
			// TypyPodstawCennika join added just above it. A price row matches only when both
			// StPodwBaz and Typ agree.
			AddJoinCondition("AND Materialy.Typ = TypyPodstawCennika.TypyPodGuid", false);

			if (excludeHidden)
				SetPermanentUserFilter("Utracony = 0");
		}

		#endregion Constructors

		#region Public methods

		/// <summary>
		/// Counts rows in PozycjeRejestruVAT for the product. If the scalar cannot be converted,
		/// ToInt falls back to 0, which reads as not used.
		/// </summary>
		public bool CzyTowarBylUzyty(int idTowaru)
		{
			var idParam = new SqlParameter("@IdTowaru", SqlDbType.Int) { Value = idTowaru };

			return DataGettingHelper.ToInt(ExecuteScalar("SELECT COUNT(*) FROM PozycjeRejestruVAT WHERE IdTowaru = @IdTowaru", new[] { idParam }), 0) > 0;
		}

		/// <summary>
		/// If no row matches, Rows[0] throws; DajMaterialWedlugEAN and DajMaterialWedlugNazwy
		/// return null instead.
		/// </summary>
		public CMaterial DajMaterial(int idMaterialu)
		{
			return CMaterial.UtworzDokument(GetRow(idMaterialu).Tables[0].Rows[0]);
		}

		public CMaterial DajMaterial(string guid)
		{
			return CMaterial.UtworzDokument(GetRow("Guid", guid).Tables[0].Rows[0]);
		}

		public CMaterial DajMaterialWedlugEAN(string eanCode)
		{
			// When several rows share the EAN, only the first one is used; DajMaterialyWedlugEAN
			// returns all of them.
			var data = GetRow("KodPaskowy", eanCode);
			if (data.Tables[0].Rows.Count > 0)
				return CMaterial.UtworzDokument(data.Tables[0].Rows[0]);

			return null;
		}

		public CMaterial DajMaterialWedlugNazwy(string nazwa)
		{
			var data = GetRow("Nazwa", nazwa);
			if (data.Tables[0].Rows.Count > 0)
				return CMaterial.UtworzDokument(data.Tables[0].Rows[0]);

			return null;
		}

		public DataTable DajMaterialyWedlugEAN(string eanCode)
		{
			return GetRow("KodPaskowy", eanCode).Tables[0];
		}

		public DataTable DajMaterialy(IEnumerable<int> idTowarow)
		{
			// The ids are written into the SQL text, so for example ids 3 and 7 give
			// "Materialy.IdTowaru IN (3,7)". Because the filter is permanent, it stays on this
			// instance for later pages.
			var filtr = $"{TableName}.IdTowaru IN ({string.Join(",", idTowarow)})";
			SetPermanentUserFilter(filtr);
			return FirstPage();
		}

		public DataRow DajTowar(int idTowaru)
		{
			return GetRow(idTowaru).Tables[0].Rows[0];
		}

		public DataRow DajTowar(Guid guidTowaru)
		{
			// Guid is stored as VarChar, so the lookup matches the uppercase text form of the
			// Guid.
			return GetRow("Guid", guidTowaru.ToString().ToUpper()).Tables[0].Rows[0];
		}

		public bool Exists(string nazwa, string jednostka, string kod, bool ignoreHidden = false)
		{
			var nazwaParam = new SqlParameter("@Nazwa", SqlDbType.VarChar) { Value = nazwa };
			var jmParam = new SqlParameter("@Jednostka", SqlDbType.VarChar) { Value = jednostka };
			var kodParam = new SqlParameter("@Kod", SqlDbType.VarChar) { Value = kod };

			// With ignoreHidden true both hidden and visible products are counted, and otherwise
			// only visible ones.
			var zapytanie = ignoreHidden
				? "SELECT COUNT(*) FROM Materialy WHERE Nazwa = @Nazwa AND Jednostka = @Jednostka AND Kod = @Kod"
				: "SELECT COUNT(*) FROM Materialy WHERE Nazwa = @Nazwa AND Jednostka = @Jednostka AND Kod = @Kod AND Materialy.Utracony = 0";

			// Returns true as soon as at least one row has the same name, unit and code.
			return
				DataGettingHelper.ToInt(
					ExecuteScalar(zapytanie, new[] { nazwaParam, jmParam, kodParam }),
					0) > 0;
		}

		/// <summary>
		/// The new row is saved at once with numeric defaults and Utracony = true, so it counts as
		/// hidden until that flag is cleared. It is then read back by its generated Guid, so the
		/// result includes IdTowaru and the joined columns.
		/// </summary>
		public DataSet GetNewRow()
		{
			var dataSet = GetEmptyDataSet();

			var row = dataSet.Tables[TableName].NewRow();
			var guid = GlobalHelper.GetNewGuidAsString();

			row["Guid"] = guid;
			row["CenaZakupuPrzRabat"] = 0;
			row["MarzaDomyslna"] = 0;
			row["WagaJ"] = 0;
			row["MozliwyDoProdukcji"] = 0;
			row["Usluga"] = 0;
			row["IloscDo"] = 0;
			row["IloscOd"] = 0;
			row["StPodIlDo"] = 0;
			row["StPodIlOd"] = 0;
			row["CenaZakPrzRabTransport"] = 0;
			row["StPodIlDoTransport"] = 0;
			row["TypPodstawy"] = 0;
			row["StIloscProsta"] = 0;
			row["Utracony"] = true;

			dataSet.Tables[TableName].Rows.Add(row);
			UpdateData(dataSet);

			return GetRow("Guid", guid);
		}

		/// <summary>
		/// Each row adds " OR Materialy.Guid = '...'" to the filter, and Substring(3) removes the
		/// first " OR". For example, two rows with Guids G1 and G2 give " Materialy.Guid = 'G1' OR
		/// Materialy.Guid = 'G2'". This needs rowCount to be at least 1, because Substring(3) on an
		/// empty builder throws.
		/// </summary>
		public DataSet GetNewRows(int rowCount)
		{
			var filter = new StringBuilder();
			var dataSet = GetEmptyDataSet();
			for (var i = 0; i < rowCount; i++)
			{
				var row = dataSet.Tables[TableName].NewRow();
				var guid = GlobalHelper.GetNewGuidAsString();

				row["Guid"] = guid;
				row["CenaZakupuPrzRabat"] = 0;
				row["MarzaDomyslna"] = 0;
				row["WagaJ"] = 0;
				row["MozliwyDoProdukcji"] = 0;
				row["Usluga"] = 0;
				row["IloscDo"] = 0;
				row["IloscOd"] = 0;
				row["StPodIlDo"] = 0;
				row["StPodIlOd"] = 0;
				row["CenaZakPrzRabTransport"] = 0;
				row["StPodIlDoTransport"] = 0;
				row["TypPodstawy"] = 0;
				row["StIloscProsta"] = 0;
				row["Utracony"] = true;

				dataSet.Tables[TableName].Rows.Add(row);
				filter.AppendFormat(" OR Materialy.Guid = '{0}'", guid);
			}

			// All rows are inserted before the filter is set, so the FirstPage call afterwards can
			// find them.
			UpdateData(dataSet);
			SetPermanentUserFilter(filter.ToString().Substring(3));

			return FirstPage().DataSet;
		}

		public void UkryjTowar(int idTowaru)
		{
			// UkryjTowar and OdkryjTowar differ only in the Utracony value; both stamp
			// DataModyfikacji with the server's GETDATE().
			ExecuteQuery(string.Format("UPDATE Materialy SET Utracony = 1, DataModyfikacji = GETDATE() WHERE IdTowaru = {0}", idTowaru));
		}

		public void OdkryjTowar(int idTowaru)
		{
			ExecuteQuery(string.Format("UPDATE Materialy SET Utracony = 0, DataModyfikacji = GETDATE() WHERE IdTowaru = {0}", idTowaru));
		}

		/// <summary>
		/// The checks run in a fixed order. First, references in TowaryWschodnie block the change,
		/// and their descriptions are returned. Next, a product found in PozycjeRejestruVAT is only
		/// hidden. Otherwise the product is deleted. An empty list means the product was either
		/// hidden or deleted.
		/// </summary>
		public List<string> UsunLubUkryjTowar(int idTowaru)
		{
			var errors = new List<string>();

			if (TowarWshodniUzyjest(idTowaru, errors))
				return errors;

			if (CzyTowarBylUzyty(idTowaru))
			{
				UkryjTowar(idTowaru);
				return errors;
			}

			UsunTowar(idTowaru);

			return errors;
		}

		private bool TowarWshodniUzyjest(int id, List<string> errors)
		{
			// Xml is decompressed with DBDecompress when Skompresowany = 1 and then searched as
			// text. The spaces around the attribute mean that id 5 matches ' IdTowaru="5" ' but
			// not IdTowaru="50". Only rows with Typ = 0 are checked.
			var query = string.Format("SELECT * FROM TowaryWschodnie WHERE Typ = 0 AND IIF(Skompresowany = 1, CONVERT(VARCHAR(MAX), DBDecompress(Xml)), Xml) LIKE '% IdTowaru=\"{0}\" %' ", id);
			var wasUsed = false;
			try
			{
				OpenConnection();
				using (var reader = ExecuteReader(query))
				{
					// Every matching row adds one description line to errors, and any match at all
					// makes the method return true.
					while (reader.Read())
					{
						wasUsed = true;
						var dok = DataGettingHelper.ToInt(reader["IdDokumentu"]);
						var idTowaru = DataGettingHelper.ToInt(reader["IdTowaru"]);
						var typInfo = DataGettingHelper.ToString(reader["TypInfo"]);
						var nazwaTowaru = DataGettingHelper.ToString(reader["Nazwa"]);
						errors.Add(String.Format("IdDok: {0}, TypInfo: {1}, IdTowaru: {2}, NazwaTowaru: {3}", dok, typInfo, idTowaru, nazwaTowaru));
					}
				}
			}
			finally
			{
				// The connection is opened by hand for the reader and is always closed here, even
				// when reading throws.
				CloseConnection();
			}

			return wasUsed;
		}

		/// <summary>
		/// Removes the row outright, unlike UkryjTowar, which only sets Utracony.
		/// </summary>
		public void UsunTowar(int idTowaru)
		{
			ExecuteQuery(string.Format("DELETE FROM Materialy WHERE IdTowaru = {0}", idTowaru));
		}

		public DataRow UtworzNowyTowar()
		{
			var dataSet = GetNewRow();
			return dataSet.Tables[0].Rows[0];
		}

		public void SearchFor(string text)
		{
			// Null or empty text sets the filter "(1=0)", so the search returns no rows instead of
			// every product.
			if (string.IsNullOrEmpty(text))
			{
				SetFilter("(1=0)");
				return;
			}

			text = text.Replace("\"", string.Empty);
			// Double quotes are removed first. If ContainsMonkeyKeywords then reports a match, the
			// search also returns no rows.
			if (ContainsMonkeyKeywords(text))
			{
				SetFilter("(1=0)");
				return;
			}

			StringBuilder query = new StringBuilder();
			query.AppendLine("(Materialy.Nazwa LIKE @SearchText)");
			query.AppendLine(" or (Materialy.Kod LIKE @SearchText)");
			query.AppendLine(" or(Materialy.KodPaskowy  LIKE @SearchText) ");

			// Name, Kod and KodPaskowy are all matched with LIKE against the same parameter, so
			// the text "abc" becomes "%abc%" and matches anywhere in those columns.
			SetFilter(query.ToString());
			SetUserParameter("@SearchText", "%" + text + "%");
		}


		/// <summary>
		///     Sprawdza, czy w liście znajduje się jakikolwiek towar produkcyjny.
		/// </summary>
		/// <param name="idMaterialow">Lista identyfikatorów towarów.</param>
		/// <returns>true, jeżeli znajduje się co najmniej jeden towar 'produkcyjny', zaś false w każdym innym przypadku.</returns>
		public bool ZawieraTowarMozliwyDoProdukcji(List<int> idMaterialow)
		{
			// The ids are joined into the IN list of the query, and the result is true when at
			// least one listed product has MozliwyDoProdukcji = 1.
			string query = $"SELECT COUNT(*) FROM Materialy WHERE MozliwyDoProdukcji = 1 AND IdTowaru IN ({string.Join(",", idMaterialow)})";
			return DataGettingHelper.ToInt(ExecuteScalar(query)) > 0;
		}

		#endregion Public methods
	}
}
