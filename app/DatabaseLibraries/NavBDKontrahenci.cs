/*
 * Reads and writes the contractor table through the BaseNavigable base. The constructor registers
 * the columns and two joins, and the methods load single rows, bulk-insert imported contractors,
 * narrow the list and delete a contractor. Deletion first removes attachments found by the
 * contractor's GUID, then overwrites the personal data in place and saves it, and only then
 * deletes the row and the matching rows in three related tables. SetFilter(CFiltrKontrahentow)
 * stores its condition in UserWhereCondition, and SearchFor later wraps typed text inside that
 * stored condition.
 */
namespace DatabaseLibraries
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Text;

	using BaseClasses;
	using BaseClasses.Database;
	using BaseClasses.Filters;
	using BaseClasses.Helpers;

	using CommonClasses;
	using CommonClasses.Interfaces;

	/// <summary>
	/// Implements IIncrementalSearchable through SearchFor; all other behaviour comes from the
	/// columns registered in the constructor and the BaseNavigable members it calls.
	/// </summary>
	public class NavBDKontrahenci : BaseNavigable, IIncrementalSearchable
	{
		#region Fields

		/// <summary>
		/// Holds the condition last built by SetFilter(CFiltrKontrahentow); while it is null or
		/// empty, SearchFor shows no rows for empty text.
		/// </summary>
		private string m_userWhereCondition;

		#endregion

		#region Constructors

		/// <summary>
		/// connectionString defaults to empty and is passed unchanged to the base, together with
		/// the localised table name and IDKONTRAHENCI as the key column.
		/// </summary>
		public NavBDKontrahenci(string connectionString = "") : base(Localised.Contractors_Table, DatabaseConstants.IDKONTRAHENCI, connectionString)
		{
			this.AddColumn(DatabaseConstants.IDKONTRAHENCI, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.GUID, SqlDbType.UniqueIdentifier);
			this.AddColumn(DatabaseConstants.TYP, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.SYMBOL, SqlDbType.VarChar);
			// GRUPA is the only column given the Localised.Groups argument; like
			// KANALKOMUNIKACJIID and GROMADZENIELICZBY, it also passes true as the third argument.
			this.AddColumn(DatabaseConstants.GRUPA, SqlDbType.VarChar, true, Localised.Groups, null);
			this.AddColumn(DatabaseConstants.IMIE, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NAZWISKO, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.PESEL, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NAZWAFIRMY, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NAZWAFIRMYPELNA, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ULICA, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NUMER, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NUMERLOKALU, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.KOD, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.MIEJSCOWOSC, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.WOJEWODZTWO, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.PANSTWO, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.TELEFON, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.TELEFON2, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.TELKOMORKOWY, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.FAKS, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.TELKOMORKOWY2, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.FAKS2, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NIP, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.NIPKRAJ, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.REGON, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.KRS, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.BANKNAZWA, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.BANKNRRACHUNKU, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.IDPRACOWNIKA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDOPIEKUNA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.GUIDPRACOWNIKA, SqlDbType.UniqueIdentifier);
			this.AddColumn(DatabaseConstants.PRACOWNIK, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.WWW, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.EMAIL, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.EMAIL2, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.RABAT, SqlDbType.Float);
			this.AddColumn(DatabaseConstants.IDCENNIKA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDWARUNKUCENOWEGO, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.OPCJEFAKTURY, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.UWAGI, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.KRAJOBCY, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.DRUKUJPELNANAZWE, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.ANULOWANAKARTA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.USUNIETY, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.WALUTOWY, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ZABLOKOWANY, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.PLATNOSCDNIPATNOSCI, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.PLATNOSCDNI, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.PLATNOSCOPIS, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.IDBRANZY, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.WLASNA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.RODZAJWLASNEJ, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.KONTONALICZKI, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.WARTOSCNALICZKI, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.WARTOSCNAZWANALICZKI, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.WARTOSCWALUTYNALICZKI, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.WALUTANALICZKI, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.PLATNOSCWALUTYNALICZKI, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.DATAWALUTYNALICZKI, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.NIWEGISTROWANYVAT, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.TYPKONT, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAFORMAT, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAKOD, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAMIASTO, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAULICA, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAKRAJ, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.ODBIORCADATAWPROWADZENIA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCANAZWA1, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCANAZWA2, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCANAZWA3, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCANIPKRAJ, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAMIASTOFORMAT, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAWOJEWODZTWO, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCANIP, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAADRES, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.ODBIORCAREGON, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.CZYANULOWANO, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCAUWZGLEDNIONA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCAZATWIERDZONA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCADAWNAKARTA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCAANULOWANACARTBLANCHE, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCAANULOWANADAWNYMODULKA, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.ODBIORCADATASKASOWANIACARDBLANCHE, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCADATASKASOWANIADAWNYMODULKA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCADATASKASOWANIA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCADATAWPROWADZENIACARDBLANCHE, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCADATAWPROWADZONIADAWNYMODULKA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCADATAANULOWANIA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.ODBIORCATYPSTRUKTURYKSH, SqlDbType.NVarChar);
			this.AddColumn(DatabaseConstants.IDUZYTKOWNIKAKASUJACEGOZALECENIEPLATNOSCI, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.IDOPERATORA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.OPERATOR, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.DATAWPROWADZENIA, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.IDUZYTKOWNIKA, SqlDbType.Int);
			this.AddColumn(DatabaseConstants.UZYTKOWNIK, SqlDbType.VarChar);
			this.AddColumn(DatabaseConstants.DATAMODYFIKACJI, SqlDbType.DateTime);
			this.AddColumn(DatabaseConstants.DIUOSZEZNACZENIE, SqlDbType.Bit);
			this.AddColumn(DatabaseConstants.TYPKLIENTACASHLOANS, SqlDbType.VarChar);
			// Uses the overload that takes a separate name ahead of the constant; every other
			// column is registered by its constant alone.
			this.AddColumn("TelefonDoKonta", DatabaseConstants.TELEFONDOKONTA, SqlDbType.VarChar);
			// Besides the flag, this column names KanalKomunikacji.IDKANAL, the same target used
			// by the second join condition below.
			this.AddColumn(DatabaseConstants.KANALKOMUNIKACJIID, SqlDbType.NVarChar, true, null, "KanalKomunikacji.IDKANAL");
			this.AddColumn(DatabaseConstants.GROMADZENIELICZBY, SqlDbType.Int, true);
			// Links the contractor's IDKONTONALICZKI value to konta.IDKONTA; both joins pass false
			// as their second argument.
			this.AddJoinCondition(DatabaseConstants.IDKONTONALICZKI + " = konta.IDKONTA", false);
			this.AddJoinCondition(DatabaseConstants.KANALKOMUNIKACJIID + " = KanalKomunikacji.IDKANAL", false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Read by SearchFor to scope its searches and written in this class only by
		/// SetFilter(CFiltrKontrahentow); it is protected so subclasses can read or replace it.
		/// </summary>
		protected string UserWhereCondition
		{
			get
			{
				return m_userWhereCondition;
			}

			set
			{
				m_userWhereCondition = value;
			}
		}

		#endregion

		#region Methods

		#region Public

		/// <summary>
		/// Order matters here. The GUID must be read while the row still exists, because
		/// attachments are found by GUID. Anonymisation also loads the row through DajKontrahenta,
		/// so it must run before the row is deleted. The four deletes share one open connection and
		/// m_Command, and the finally block closes the connection even if a delete throws; nothing
		/// here rolls back the deletes that already ran.
		/// </summary>
		public override void DeleteRow(int rowId)
		{
			NavBDZalaczniki.UsunZalacznikiDoDokumentu(DataGettingHelper.ToGuid(this.ExecuteScalar($@"select GUID from {this.TableName} where {this.IdColumn}={rowId}")));

			// Saves its own update through UpdateData before the delete. If no row has this rowId,
			// DajKontrahenta throws IndexOutOfRangeException, and nothing below runs.
			this.AnonimizujRekordKontrahentaWZakresieRODO(rowId);

			try
			{
				this.OpenConnection();

				// Clears the parameters because the queries below put rowId straight into the
				// command text, and m_Command may still hold parameters from an earlier use.
				m_Command.Parameters.Clear();
				m_Command.CommandText = $"delete from {this.TableName} where {this.IdColumn}={rowId}";
				m_Command.ExecuteNonQuery();

				// The three related tables are matched on IDKONTRAHENTA, the integer id, not on
				// the GUID used for the attachments.
				m_Command.CommandText = $"delete from {TableNames.ADRESKANALYKOMUNIKACJI} where IDKONTRAHENTA={rowId}";
				m_Command.ExecuteNonQuery();

				m_Command.CommandText = $"delete from {TableNames.KLAUZULAZAWIESZONEGO} where IDKONTRAHENTA={rowId}";
				m_Command.ExecuteNonQuery();

				m_Command.CommandText = $"delete from {TableNames.KONTRAHENCICENY} where IDKONTRAHENTA={rowId}";
				m_Command.ExecuteNonQuery();
			}
			finally
			{
				this.CloseConnection();
			}
		}

		/// <summary>
		/// Builds all rows in one empty DataSet from GetEmptyDataSet and writes them with a single
		/// UpdateData call at the end, so an exception while building any row saves nothing. Each
		/// row gets a fresh GUID, the current user profile as both operator and user, and
		/// DateTime.Now as its entry and modification time; IDKONTRAHENCI is not set here. An empty
		/// list still reaches UpdateData, just with no new rows.
		/// </summary>
		public static void ImportKontrahentow(List<CKontrahentImportowany> listaKontrahentow)
		{
			using (NavBDKontrahenci navKontrahenci = new NavBDKontrahenci())
			{
				DataSet ds = navKontrahenci.GetEmptyDataSet();
				foreach (CKontrahentImportowany kontrahent in listaKontrahentow)
				{
					DataRow dr = ds.Tables[0].NewRow();
					dr[DatabaseConstants.GUID] = Guid.NewGuid();
					// Each text value passes through StringHelper.TakeAtMost with its own limit,
					// for example 50 for SYMBOL, 1000 for NAZWAFIRMYPELNA and 3 for NIPKRAJ.
					dr[DatabaseConstants.SYMBOL] = StringHelper.TakeAtMost(kontrahent.Symbol, 50);
					dr[DatabaseConstants.IMIE] = StringHelper.TakeAtMost(kontrahent.Imie, 50);
					dr[DatabaseConstants.NAZWISKO] = StringHelper.TakeAtMost(kontrahent.Nazwisko, 50);
					dr[DatabaseConstants.PESEL] = StringHelper.TakeAtMost(kontrahent.Pesel, 20);
					dr[DatabaseConstants.NAZWAFIRMY] = StringHelper.TakeAtMost(kontrahent.NazwaFirmy, 200);
					dr[DatabaseConstants.NAZWAFIRMYPELNA] = StringHelper.TakeAtMost(kontrahent.NazwaFirmyPelna, 1000);
					dr[DatabaseConstants.ULICA] = StringHelper.TakeAtMost(kontrahent.Ulica, 50);
					dr[DatabaseConstants.NUMER] = StringHelper.TakeAtMost(kontrahent.Numer, 20);
					dr[DatabaseConstants.KOD] = StringHelper.TakeAtMost(kontrahent.Kod, 20);
					dr[DatabaseConstants.MIEJSCOWOSC] = StringHelper.TakeAtMost(kontrahent.Miejscowosc, 50);
					dr[DatabaseConstants.WOJEWODZTWO] = StringHelper.TakeAtMost(kontrahent.Wojewodztwo, 50);
					dr[DatabaseConstants.PANSTWO] = StringHelper.TakeAtMost(kontrahent.Panstwo, 50);
					dr[DatabaseConstants.TELEFON] = StringHelper.TakeAtMost(kontrahent.Telefon, 20);
					dr[DatabaseConstants.TELKOMORKOWY] = StringHelper.TakeAtMost(kontrahent.TelKomorkowy, 20);
					dr[DatabaseConstants.FAKS] = StringHelper.TakeAtMost(kontrahent.Faks, 20);
					dr[DatabaseConstants.NIP] = StringHelper.TakeAtMost(kontrahent.Nip, 20);
					dr[DatabaseConstants.NIPKRAJ] = StringHelper.TakeAtMost(kontrahent.NipKraj, 3);
					dr[DatabaseConstants.REGON] = StringHelper.TakeAtMost(kontrahent.Regon, 20);
					dr[DatabaseConstants.BANKNAZWA] = StringHelper.TakeAtMost(kontrahent.BankNazwa, 50);
					dr[DatabaseConstants.BANKNRRACHUNKU] = StringHelper.TakeAtMost(kontrahent.BankNrRachunku, 50);
					dr[DatabaseConstants.WWW] = StringHelper.TakeAtMost(kontrahent.Www, 1000);
					dr[DatabaseConstants.EMAIL] = StringHelper.TakeAtMost(kontrahent.Email, 1000);
					dr[DatabaseConstants.RABAT] = kontrahent.RabatProcent;
					// DRUKUJPELNANAZWE is an Int column, so the bool is stored as 1 or 0; the Bit
					// columns KRAJOBCY and ANULOWANAKARTA below are set to 0.
					dr[DatabaseConstants.DRUKUJPELNANAZWE] = kontrahent.DrukujPelnaNazwe ? 1 : 0;
					dr[DatabaseConstants.KRAJOBCY] = 0;
					dr[DatabaseConstants.ANULOWANAKARTA] = 0;
					dr[DatabaseConstants.WLASNA] = false;
					dr[DatabaseConstants.RODZAJWLASNEJ] = false;
					// PLATNOSCDNIPATNOSCI is fixed at 2 for every imported contractor, while the
					// day count and the description come from the import record.
					dr[DatabaseConstants.PLATNOSCDNIPATNOSCI] = 2;
					dr[DatabaseConstants.PLATNOSCDNI] = kontrahent.PlatnoscDni;
					dr[DatabaseConstants.PLATNOSCOPIS] = kontrahent.PlatnoscOpis;
					dr[DatabaseConstants.IDOPERATORA] = CCommonSettings.CurrentUserProfile.Id;
					dr[DatabaseConstants.OPERATOR] = CCommonSettings.CurrentUserProfile.Nazwa;
					dr[DatabaseConstants.DATAWPROWADZENIA] = DateTime.Now;
					dr[DatabaseConstants.IDUZYTKOWNIKA] = CCommonSettings.CurrentUserProfile.Id;
					dr[DatabaseConstants.UZYTKOWNIK] = CCommonSettings.CurrentUserProfile.Nazwa;
					dr[DatabaseConstants.DATAMODYFIKACJI] = DateTime.Now;

					ds.Tables[0].Rows.Add(dr);
				}

				navKontrahenci.UpdateData();
			}
		}

		/// <summary>
		/// Returns the first row of this table from the DataSet that GetRow fills, and throws
		/// IndexOutOfRangeException when the id is not found. The row stays attached to that
		/// DataSet, which AnonimizujRekordKontrahentaWZakresieRODO relies on when it saves the row.
		/// </summary>
		public DataRow DajKontrahenta(int idKontrahenta)
		{
			return this.GetRow(idKontrahenta).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Same lookup as the id overload, but matched on the GUID column; it throws the same
		/// exception when nothing matches.
		/// </summary>
		public DataRow DajKontrahenta(Guid guid)
		{
			return this.GetRow(DatabaseConstants.GUID, guid).Tables[this.TableName].Rows[0];
		}

		/// <summary>
		/// Joins up to three parts with and. The TYPKLIENTACASHLOANS is null part is always added,
		/// so even with both switches off, rows that have that column set are excluded. For
		/// example, with FiltrujRodzajKontrahenta on, Grupa 3, FiltrujPrzydzialKontrahenta on and
		/// IdPracownika 7, the result is GRUPAKONTRAHENTA = 3 and IDPRACOWNIKA = 7 and
		/// TYPKLIENTACASHLOANS is null.
		/// </summary>
		public void SetFilter(CFiltrKontrahentow filtrKontrahentow)
		{
			string sqlContractorsCondition = string.Empty;

			// A Grupa of 0 or less adds no group part, even when group filtering is switched on.
			if (filtrKontrahentow.FiltrujRodzajKontrahenta && filtrKontrahentow.Grupa > 0)
			{
				sqlContractorsCondition = $" {DatabaseConstants.GRUPAKONTRAHENTA} = {filtrKontrahentow.Grupa}";
			}

			if (filtrKontrahentow.FiltrujPrzydzialKontrahenta)
			{
				// The Trim check makes sure and is added only when an earlier part exists,
				// ignoring the leading space that the group part starts with.
				if (sqlContractorsCondition.Trim().Length > 0)
				{
					sqlContractorsCondition += " and ";
				}

				sqlContractorsCondition += $" {DatabaseConstants.IDPRACOWNIKA} = {filtrKontrahentow.IdPracownika} ";
			}

			if (sqlContractorsCondition.Trim().Length > 0)
			{
				sqlContractorsCondition += " and ";
			}

			sqlContractorsCondition += $"{DatabaseConstants.TYPKLIENTACASHLOANS} is null";

			// Applies the condition to the navigator first, then keeps it so SearchFor can restore
			// it when the text is cleared and wrap it around search conditions.
			this.SetFilter(sqlContractorsCondition);

			this.UserWhereCondition = sqlContractorsCondition;
		}

		#endregion

		#region Private

		#region Funkcje anonimizujące

		/// <summary>
		/// Keeps the row but replaces SYMBOL, both company names and both e-mail columns with
		/// CalculateMD5 of their string form, and sets the other listed personal, address, bank,
		/// recipient and payment columns to DBNull. Columns not listed, such as GUID, TYP and
		/// DATAWPROWADZENIA, keep their values. The changed row is saved through UpdateData on its
		/// own DataSet, and DeleteRow calls this before it deletes the row.
		/// </summary>
		private void AnonimizujRekordKontrahentaWZakresieRODO(int idKontrahenta)
		{
			DataRow drKontrahentDoAnonimizacji = this.DajKontrahenta(idKontrahenta);
			// These columns receive a hash of their current text instead of DBNull.
			drKontrahentDoAnonimizacji[DatabaseConstants.SYMBOL] = DataGettingHelper.ToString(drKontrahentDoAnonimizacji[DatabaseConstants.SYMBOL]).CalculateMD5();
			drKontrahentDoAnonimizacji[DatabaseConstants.NAZWAFIRMY] = DataGettingHelper.ToString(drKontrahentDoAnonimizacji[DatabaseConstants.NAZWAFIRMY]).CalculateMD5();
			drKontrahentDoAnonimizacji[DatabaseConstants.NAZWAFIRMYPELNA] = DataGettingHelper.ToString(drKontrahentDoAnonimizacji[DatabaseConstants.NAZWAFIRMYPELNA]).CalculateMD5();
			drKontrahentDoAnonimizacji[DatabaseConstants.IMIE] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NAZWISKO] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.PESEL] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ULICA] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NUMER] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NUMERLOKALU] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.KOD] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.MIEJSCOWOSC] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WOJEWODZTWO] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.PANSTWO] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.TELEFON] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.TELEFON2] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.TELKOMORKOWY] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.FAKS] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.TELKOMORKOWY2] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.FAKS2] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NIP] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NIPKRAJ] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.REGON] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.BANKNAZWA] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.BANKNRRACHUNKU] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.IDPRACOWNIKA] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WWW] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.EMAIL] = DataGettingHelper.ToString(drKontrahentDoAnonimizacji[DatabaseConstants.EMAIL]).CalculateMD5();
			drKontrahentDoAnonimizacji[DatabaseConstants.EMAIL2] = DataGettingHelper.ToString(drKontrahentDoAnonimizacji[DatabaseConstants.EMAIL2]).CalculateMD5();
			drKontrahentDoAnonimizacji[DatabaseConstants.OPCJEFAKTURY] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.UWAGI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.KONTONALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WARTOSCNALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WARTOSCNAZWANALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WARTOSCWALUTYNALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.WALUTANALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.PLATNOSCWALUTYNALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.DATAWALUTYNALICZKI] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.NIWEGISTROWANYVAT] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.TYPKONT] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAFORMAT] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAKOD] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAMIASTO] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAULICA] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAKRAJ] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCADATAWPROWADZENIA] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCANAZWA1] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCANAZWA2] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCANAZWA3] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCANIPKRAJ] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAMIASTOFORMAT] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAWOJEWODZTWO] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCANIP] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAADRES] = DBNull.Value;
			drKontrahentDoAnonimizacji[DatabaseConstants.ODBIORCAREGON] = DBNull.Value;
			this.UpdateData(drKontrahentDoAnonimizacji.Table.DataSet);
		}

		#endregion

		/// <summary>
		/// Empty text is not a search; it resets the list to the stored user condition or, when
		/// none is stored, to 1&lt;&gt;1, which matches no row.
		/// </summary>
		public void SearchFor(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				if (string.IsNullOrEmpty(this.UserWhereCondition))
				{
					this.SetFilter("1<>1");
				}
				else
				{
					this.SetFilter(this.UserWhereCondition);
				}

				return;
			}

			// Percent signs are dropped and each single quote is doubled, so O'Neil% becomes
			// O''Neil before it goes into the condition text.
			text = text.Replace("%", string.Empty);
			text = text.Replace("'", "''");

			// When ContainsMonkeyKeywords returns true for the cleaned text, the list is emptied
			// with 1<>1 and no search is run.
			if (ContainsMonkeyKeywords(text))
			{
				this.SetFilter("1<>1");
				return;
			}

			StringBuilder sqlCondition = new StringBuilder();
			// TryParse leaves szukaneId at 0 when the text is not a number, so abc produces ID = 0
			// while 125 produces ID = 125.
			int.TryParse(text, out int szukaneId);

			// Each of the four text parts is a localised fragment, the cleaned text and x, written
			// one per line; the id comparison comes last.
			sqlCondition.AppendLine(Localised.Surname + text + "x");
			sqlCondition.AppendLine(Localised.SymbolShort + text + "x");
			sqlCondition.AppendLine(Localised.Companyname + text + "x");
			sqlCondition.AppendLine(Localised.Taxid + text + "x");
			sqlCondition.AppendLine(Localised.ID + " = " + szukaneId + " ");

			// When a user condition is stored, both sides are put in parentheses and joined with
			// and, so a search can only narrow the user's filter.
			if (string.IsNullOrEmpty(this.UserWhereCondition))
			{
				this.SetFilter(sqlCondition.ToString());
			}
			else
			{
				this.SetFilter($"({this.UserWhereCondition}) and ({sqlCondition})");
			}
		}

		#endregion

		#endregion

	}
}
