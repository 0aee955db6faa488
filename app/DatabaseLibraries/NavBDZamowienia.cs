/*
 * Reads, creates and updates orders through BaseNavigable. The orders are joined to customers and
 * to users and units. New orders are saved with defaults and then reread by Guid. SetFilter turns
 * a CFiltrZamowien into filter text plus user parameters. The update and delete helpers format ids
 * and names into stored SQL templates and run them with ExecuteQuery. The static helpers run
 * scalar queries without an instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses;
using BaseClasses.Consts;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using Registry;

namespace DatabaseLibraries
{
	public class NavBDZamowienia : BaseNavigable
	{
		/// <summary>The order's number (the Zamowienia table's Numer column).</summary>
		public const string kol_Nr_Dokument_Zamowienia = "Numer";

		/// <summary>The ordered quantity's column, which the goods orders list places its status after when it has one.</summary>
		public const string kol_Ilosc_Zamowiona = "IloscZamowiona";

		#region Constructors

		/// <summary>
		/// When pobierzSzczegoly is false, the Opis text column is left out of the column list, so
		/// rows read by this instance carry no such column.
		/// </summary>
		public NavBDZamowienia(bool pobierzSzczegoly = true) : base(GlobalLanguageDatabase.Table_Zamowienia, GlobalLanguageDatabase.Column_ZamowieniaId, string.Empty)
		{
			HasDeleteFlagColumn = false;
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaId, SqlDbType.Int);
			AddColumn(kol_Nr_Dokument_Zamowienia, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdSposobuPlatnosci, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdKontrahenta, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdLiczbyRobocza, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdUzytkownika, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdJednostki, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdSerii, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdMagazynu, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdPlatnika, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaGuid, SqlDbType.UniqueIdentifier);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaDataModyfikacji, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaTerminWykonaniaDatowo, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaDataDodania, SqlDbType.DateTime);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaFlaga, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaGuidZrodlaDokumentu, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdZrodlaDokumentu, SqlDbType.BigInt);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaKodZrodlaDokumentu, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaWartoscBrutto, SqlDbType.Money);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaWartoscNetto, SqlDbType.Money);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaKurs, SqlDbType.Decimal);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaWaluta, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdBlokadaDokumentu, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaOpiekun, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaRzutuj, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusRzutuj, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusRozlicz, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusZakup, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusWydaj, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusPrzyjmij, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusWlasny, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusOpakowanie, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusK10, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatusK11, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaFlag1, SqlDbType.Bit);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaFlag2, SqlDbType.Bit);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaFlag3, SqlDbType.Bit);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaFlag4, SqlDbType.Bit);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaStatus, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdKontrahentaRegionu, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaIdDzialu, SqlDbType.Int);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaUwagiZamowienia, SqlDbType.NVarChar);
			if (pobierzSzczegoly)
			{
				AddColumn(GlobalLanguageDatabase.Column_ZamowieniaOpis, SqlDbType.Text);
			}
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaUwagiNaSekcjiPZ, SqlDbType.NVarChar);
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaGuidNumerator, SqlDbType.UniqueIdentifier);
			// These columns come from the joined customer and user tables and are registered with
			// a false flag. They rely on the two join conditions added at the end of the
			// constructor.
			AddColumn(GlobalLanguageDatabase.Table_Kontrahenci, GlobalLanguageDatabase.Column_ZamowieniaKod, SqlDbType.Int, false);
			AddColumn(GlobalLanguageDatabase.Table_Kontrahenci, GlobalLanguageDatabase.Column_ZamowieniaNazwaDowolna, SqlDbType.VarChar, false);
			AddColumn(GlobalLanguageDatabase.Table_Kontrahenci, GlobalLanguageDatabase.Column_ZamowieniaTyp, SqlDbType.VarChar, false);
			// This overload also supplies the ZamowieniaFilterKraj text for the country column.
			AddColumn(GlobalLanguageDatabase.Column_ZamowieniaKraj, SqlDbType.NVarChar, true, null, GlobalLanguageDatabase.ZamowieniaFilterKraj);
			AddColumn(GlobalLanguageDatabase.Table_Uzytkownicy, GlobalLanguageDatabase.Column_ZamowieniaIdUzytkownicy, SqlDbType.Int, false);
			AddColumn(GlobalLanguageDatabase.Table_Uzytkownicy, GlobalLanguageDatabase.Column_ZamowieniaLogin, SqlDbType.VarChar, false);
			AddColumn(GlobalLanguageDatabase.Table_Uzytkownicy, GlobalLanguageDatabase.Column_ZamowieniaImie, SqlDbType.VarChar, false);
			AddColumn(GlobalLanguageDatabase.Table_Uzytkownicy, GlobalLanguageDatabase.Column_ZamowieniaNazwisko, SqlDbType.VarChar, false);
			AddJoinCondition(GlobalLanguageDatabase.ZamowieniaUzytkownicyIJednostki_JoinCondition, false);
			AddJoinCondition(GlobalLanguageDatabase.ZamowieniaUzytkownicyAndKontrahenci_JoinCondition, false);
		}

		#endregion Constructors

		#region Public (static) Methods

		/// <summary>
		/// The id is formatted into the SQL text as an int. The nullable result can carry a missing
		/// flag.
		/// </summary>
		public static int? PobierzFlage(int id)
		{
			return CBDBaseConnection.GetNullableIntScalar(string.Format(GlobalLanguageDatabase.ZamowieniaSelectFlaga, id));
		}

		public static string PobierzNumerZamowienia(int id)
		{
			return CBDBaseConnection.GetStringScalar(string.Format(GlobalLanguageDatabase.Zamowienia_SelectKodZamowienia, id));
		}

		#endregion Public (static) Methods

		#region Public Methods

		/// <summary>
		/// Guid.Parse throws FormatException for a malformed string. A DBNull result becomes an
		/// ApplicationException carrying the not-found message, so the method returns a value only
		/// when an id was found.
		/// </summary>
		public int DajIdZamowienia(string guid)
		{
			var p = new SqlParameter(GlobalLanguageDatabase.Param_GuidZamowienia, SqlDbType.UniqueIdentifier) { Value = Guid.Parse(guid) };
			var val = ExecuteScalar(GlobalLanguageDatabase.Zamowienia_GetIdZamowieniaFromGuidZamowienia, new SqlParameter[] { p });
			if (val == DBNull.Value)
			{
				throw new ApplicationException(GlobalLanguageDatabase.Zamowienia_BladNieZnalezionoZamowienia);
			}
			return DataGettingHelper.ToInt(val);
		}

		/// <summary>
		/// Zwraca DataRow nowego zamowienia.
		/// </summary>
		/// <returns>Nowo utworzony wiersz tabeli Zamowienie</returns>
		public DataRow DajNoweZamowienie(int idPodmiotu)
		{
			// The Guid is created here so the saved row can be found again by DajZamowienie after
			// UpdateData.
			Guid guid = Guid.NewGuid();
			DataSet dsNew = this.GetEmptyDataSet();
			DataRow row = dsNew.Tables[0].NewRow();
			row[GlobalLanguageDatabase.Column_ZamowieniaIdJednostki] = idPodmiotu;
			row[GlobalLanguageDatabase.Column_ZamowieniaGuid] = guid;
			// Each new order starts on the main numbering line, with the four flags set to false
			// and status 0.
			row[GlobalLanguageDatabase.Column_ZamowieniaGuidNumerator] = Numeracja.LINIA_GLOWNA;
			row[GlobalLanguageDatabase.Column_ZamowieniaFlag1] = false;
			row[GlobalLanguageDatabase.Column_ZamowieniaFlag2] = false;
			row[GlobalLanguageDatabase.Column_ZamowieniaFlag3] = false;
			row[GlobalLanguageDatabase.Column_ZamowieniaFlag4] = false;
			row[GlobalLanguageDatabase.Column_ZamowieniaStatus] = 0;
			dsNew.Tables[0].Rows.Add(row);
			// Saves the new row, then rereads it so the caller gets the row as stored.
			this.UpdateData();
			return this.DajZamowienie(guid);
		}

		public DataRow DajZamowienie(Guid guidZamowienia)
		{
			// Rows[0] throws IndexOutOfRangeException when no order matches. The same holds for
			// the overloads below.
			return base.GetRow(GlobalLanguageDatabase.Column_ZamowieniaGuid, guidZamowienia).Tables[this.TableName].Rows[0];
		}

		public DataRow DajZamowienie(string guidZamowienia)
		{
			// Converts the string with DataGettingHelper.ToGuid, passing null as the second
			// argument, and then looks the row up by Guid.
			return DajZamowienie(DataGettingHelper.ToGuid(guidZamowienia, null));
		}

		public DataRow DajZamowienie(int idZamowienia)
		{
			return base.GetRow(idZamowienia).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Clears the user parameters first, so date parameters left from an earlier filter are not
		/// kept. Each active criterion then adds its own clause. For example, if only Zamkniete is
		/// active and set to true, the Zamkniete template is formatted with 1 and that clause alone
		/// is applied.
		/// </summary>
		public void SetFilter(BaseClasses.Filters.CFiltrZamowien filtr)
		{
			this.ClearUserParameters();
			string filter = string.Empty;
			if (filtr.StatusDataOd == Status.Aktywny)
			{
				filter += string.Format(GlobalLanguageDatabase.ZamowieniaSetFilter_DataOd);
				// Only the date part is bound, so the time of day in DataOd and DataDo is dropped.
				SetUserParameter(GlobalLanguageDatabase.Param_DataOd, filtr.DataOd.Date);
			}
			if (filtr.StatusDataDo == Status.Aktywny)
			{
				filter += string.Format(GlobalLanguageDatabase.ZamowieniaSetFilter_DataDo);
				SetUserParameter(GlobalLanguageDatabase.Param_DataDo, filtr.DataDo.Date);
			}
			if (filtr.StatusZamkniete == Status.Aktywny)
			{
				filter += string.Format(GlobalLanguageDatabase.ZamowieniaSetFilter_Zamkniete, filtr.Zamkniete ? 1 : 0);
			}
			if (filtr.StatusKontrahent == Status.Aktywny)
			{
				// The customer id is formatted into the filter text rather than bound as a
				// parameter.
				filter += string.Format(GlobalLanguageDatabase.ZamowieniaSetFilter_IdKontrahenta, filtr.IdKontrahenta);
			}

			// Trims the combined text and replaces every FiltrZAnd occurrence with FiltrEqual.
			filter = filter.Trim().Replace(GlobalLanguageDatabase.FiltrZAnd, GlobalLanguageDatabase.FiltrEqual);
			if (filter.StartsWith(GlobalLanguageDatabase.FiltrUsun))
			{
				// The fixed count of 4 assumes the FiltrUsun prefix is four characters long, so
				// changing that constant requires changing this count too.
				filter = filter.Substring(4);
			}
			// Calls the inherited SetFilter(string) overload with the finished text.
			this.SetFilter(filter);
		}

		/// <summary>
		/// The field name is formatted into the SQL text. A non-null name must therefore consist
		/// only of letters, digits or underscores, or an ArgumentException is thrown.
		/// IsLetterOrDigit also accepts non-Latin letters.
		/// </summary>
		public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
		{
			if (nazwaPola != null && !nazwaPola.All(c => char.IsLetterOrDigit(c) || c == '_'))
			{
				throw new ArgumentException("Nieprawidłowa nazwa pola.", "nazwaPola");
			}
			// The value selects one of two templates, so no bool reaches the SQL text.
			if (wartosc)
			{
				ExecuteQuery(string.Format(GlobalLanguageDatabase.ZamowieniaUstawPoleBitowe_Robocza_1, nazwaPola, idZamowienia));
			}
			else
			{
				ExecuteQuery(string.Format(GlobalLanguageDatabase.ZamowieniaUstawPoleBitowe_Robocza_0, nazwaPola, idZamowienia));
			}
		}

		/// <summary>
		/// Deletes the order first, then its attachments. The attachment query is given this
		/// table's name, its id column and the order id.
		/// </summary>
		public void UsunZamowienie(int idZamowienia)
		{
			ExecuteQuery(string.Format(GlobalLanguageDatabase.ZamowieniaUsunZamowienie, idZamowienia));
			ExecuteQuery(string.Format(GlobalLanguageDatabase.UsunZalacznikiDoDokumentu, TableName, IdColumn, idZamowienia));
		}

		public void UstawNumerFakturyZakupu(int idZamowienia, int idFaktury)
		{
			// The table name, invoice id and order id fill the template in that order. The sales
			// invoice method below does the same with its own template.
			ExecuteQuery(string.Format(GlobalLanguageDatabase.ZamowieniaUstawNumerFakturyZakupu, TableName, idFaktury, idZamowienia));
		}

		public void UstawNumerFakturySprzedazy(int idZamowienia, int idFaktury)
		{
			ExecuteQuery(string.Format(GlobalLanguageDatabase.ZamowieniaUstawNumerFakturySprzedazy, TableName, idFaktury, idZamowienia));
		}

		#endregion Public Methods
	}
}
