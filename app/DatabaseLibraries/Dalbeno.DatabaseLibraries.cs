/*
 * Data access over SQL Server through ADO.NET, with four classes built on CBDBase and its shared
 * connection, command, adapter and data set. Most methods call Open, fill or run a command, and
 * call Close in a finally block, so a connection is held only for one call. CBDPracownicy reads a
 * list or one row of employees, CBDProduktySkladoweMaterialy loads and saves an editable table,
 * and CBDSesja writes the start and end of a session record through static state that Init must
 * set up first. CBDStanyMagazynowe checks whether a stock document may be issued or removed by
 * computing the stock on a day and then walking later movements, keeping a running total that must
 * never go below zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries;
using BaseClasses.Administracja;
namespace DatabaseLibraries
{
	public class CBDPracownicy : CBDBase
	{
		/// <summary>
		/// Used only for the single-row lookup, so DajPracownik does not clear the list held in the
		/// base m_DataSet.
		/// </summary>
		private SqlDataAdapter adapterPracownika;

		private DataSet dataSetPracownika;

		public CBDPracownicy()
		{
			adapterPracownika = new SqlDataAdapter();
			dataSetPracownika = new DataSet();
			// The builder is created and discarded because it attaches itself to the adapter, and
			// the adapter keeps it alive.
			adapterPracownika.SelectCommand = new SqlCommand(m.a(-601887928), m_Connection);
			adapterPracownika.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			new SqlCommandBuilder(adapterPracownika);
			m_Adapter.SelectCommand = new SqlCommand(m.a(-601887882), m_Connection);
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			new SqlCommandBuilder(m_Adapter);
		}

		/// <summary>
		/// Returns a view over the freshly filled list table, filtered and sorted by the strings
		/// passed to the DataView constructor and showing only current rows.
		/// </summary>
		public DataView DajPracownicy()
		{
			DataView result;
			try
			{
				Open();
				WypelnijPracownikow();
				// The view is bound to the table inside m_DataSet, so a later fill on this
				// instance replaces the rows the view shows.
				result = new DataView(m_DataSet.Tables[m.a(-601888049)], m.a(-601888034), m.a(-601888021), DataViewRowState.CurrentRows);
			}
			finally
			{
				Close();
			}
			return result;
		}

		/// <summary>
		/// The id is appended straight into the command text; the returned row belongs to
		/// dataSetPracownika and is cleared by the next call on this instance.
		/// </summary>
		public DataRow DajPracownik(int idPracownika)
		{
			try
			{
				Open();
				adapterPracownika.SelectCommand.CommandText = m.a(-601888009) + idPracownika;
				dataSetPracownika.Clear();
				adapterPracownika.Fill(dataSetPracownika, m.a(-601888049));
				dataSetPracownika.Tables[m.a(-601888049)].Columns[m.a(-601888021)].ReadOnly = true;
				try
				{
					// An empty result makes Rows[0] throw, which the catch turns into
					// EExPracownicy carrying the requested id.
					return dataSetPracownika.Tables[m.a(-601888049)].Rows[0];
				}
				catch
				{
					throw new EExPracownicy(string.Format(m.a(-601888221), idPracownika));
				}
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Clears before filling so repeated calls do not pile up duplicate rows in the same table.
		/// </summary>
		private void WypelnijPracownikow()
		{
			m_DataSet.Clear();
			Open();
			m_Adapter.Fill(m_DataSet, m.a(-601888049));
			// Marks the column read-only in the loaded table.
			m_DataSet.Tables[m.a(-601888049)].Columns[m.a(-601888021)].ReadOnly = true;
		}
	}
	public class CBDProduktySkladoweMaterialy : CBDBase
	{
		/// <summary>
		/// Static, so every new instance rewrites it; all instances build it from the same table
		/// name.
		/// </summary>
		private static string zapytanieSelect;

		private readonly string nazwaTabeli;

		/// <summary>
		/// Raised around every fill, letting a caller show progress while the adapter loads the
		/// table.
		/// </summary>
		public event WypelnianieDelegate WypelnianieStart;

		public event WypelnianieDelegate WypelnianieStop;

		public CBDProduktySkladoweMaterialy()
		{
			nazwaTabeli = m.a(-601888374);
			// Unlike the other classes, this constructor creates its own connection, command,
			// adapter and data set.
			m_Connection = CBDPolaczenie.Connection.GetConnection();
			m_Command = CBDPolaczenie.Connection.GetCommand();
			m_Adapter = new SqlDataAdapter();
			m_DataSet = new DataSet();
			zapytanieSelect = string.Format(m.a(-601888347), nazwaTabeli);
			m_Adapter.SelectCommand = new SqlCommand(zapytanieSelect, m_Connection);
			m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
			m_Adapter.InsertCommand = new SqlCommand(m.a(-601888636), m_Connection);
			m_Adapter.InsertCommand.CommandTimeout = m_Command.CommandTimeout;
			b(m.a(-601888757), SqlDbType.Int);
			b(m.a(-602149988), SqlDbType.Int);
			b(m.a(-602188762), SqlDbType.Float);
			m_Adapter.UpdateCommand = new SqlCommand(m.a(-601888747), m_Connection);
			m_Adapter.UpdateCommand.CommandTimeout = m_Command.CommandTimeout;
			c(m.a(-601888757), SqlDbType.Int);
			c(m.a(-602149988), SqlDbType.Int);
			c(m.a(-602188762), SqlDbType.Float);
			c(m.a(-601888869), SqlDbType.Int);
			m_Adapter.DeleteCommand = new SqlCommand(m.a(-601888878), m_Connection);
			m_Adapter.DeleteCommand.CommandTimeout = m_Command.CommandTimeout;
			// The delete command takes a single Int parameter of size 4 bound to a source column
			// of the table.
			m_Adapter.DeleteCommand.Parameters.Add(m.a(-601931765), SqlDbType.Int, 4, m.a(-601888869));
		}

		private void OnWypelnianieStart()
		{
			if (WypelnianieStart != null)
			{
				WypelnianieStart();
			}
		}

		private void OnWypelnianieStop()
		{
			if (WypelnianieStop != null)
			{
				WypelnianieStop();
			}
		}

		/// <summary>
		/// Rolls back every in-memory edit since the last AcceptChanges, across all tables in the
		/// data set.
		/// </summary>
		public void CancelChanges()
		{
			m_DataSet.RejectChanges();
		}

		/// <summary>
		/// Reloads the table and then creates a detached row kept in m_NewRow; it only reaches the
		/// table and the database when SaveChanges runs.
		/// </summary>
		public DataRow GetNew()
		{
			try
			{
				Open();
				Wypelnij();
				m_NewRow = m_DataSet.Tables[nazwaTabeli].NewRow();
				return m_NewRow;
			}
			finally
			{
				Close();
			}
		}

		public DataRow GetRow(int id)
		{
			try
			{
				Open();
				Wypelnij();
				// Select returns an empty array when no row matches, so [0] throws and the catch
				// wraps it in EExBase with the id.
				return m_DataSet.Tables[nazwaTabeli].Select(m.a(-602187501) + id)[0];
			}
			catch (Exception innerException)
			{
				throw new EExBase(string.Format(m.a(-602181873), id), innerException);
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Puts back the unfiltered select, because the filtered overload replaces the adapter's
		/// SelectCommand and that would otherwise stick for later fills.
		/// </summary>
		public DataTable GetTableForEdit()
		{
			try
			{
				m_Adapter.SelectCommand = new SqlCommand(zapytanieSelect, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				Open();
				Wypelnij();
			}
			finally
			{
				Close();
			}
			return m_DataSet.Tables[nazwaTabeli];
		}

		public DataTable GetTableForEdit(string whereCondition)
		{
			try
			{
				// The condition text is formatted directly into the query string, and the filtered
				// command stays in place for later fills until the overload without arguments is
				// called again.
				string zapytanie = string.Format(m.a(-601888810), nazwaTabeli, whereCondition);
				m_Adapter.SelectCommand = new SqlCommand(zapytanie, m_Connection);
				m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
				Open();
				Wypelnij();
			}
			finally
			{
				Close();
			}
			return m_DataSet.Tables[nazwaTabeli];
		}

		/// <summary>
		/// Order matters: the pending new row is attached first, only the changed rows are sent,
		/// AcceptChanges then marks the whole set as saved, and the reload picks up values the
		/// server set on insert.
		/// </summary>
		public void SaveChanges()
		{
			try
			{
				if (m_NewRow != null)
				{
					m_DataSet.Tables[nazwaTabeli].Rows.Add(m_NewRow);
					// Cleared at once so a second save does not try to add the same row twice.
					m_NewRow = null;
				}
				if (m_DataSet.HasChanges())
				{
					Open();
					DataSet changes = m_DataSet.GetChanges();
					if (changes != null)
					{
						m_Adapter.Update(changes, nazwaTabeli);
					}
					m_DataSet.AcceptChanges();
					Wypelnij();
				}
			}
			catch (Exception)
			{
				// On any failure the in-memory edits are rejected, including the row just added,
				// and the exception is passed on.
				CancelChanges();
				throw;
			}
			finally
			{
				Close();
			}
		}

		private void Wypelnij()
		{
			OnWypelnianieStart();
			m_DataSet.Clear();
			m_Adapter.Fill(m_DataSet, nazwaTabeli);
			OnWypelnianieStop();
		}
	}
	public class CBDSesja : CBDBase
	{
		/// <summary>
		/// Set by Init and by the constructor; the session methods refuse to run while it is false.
		/// </summary>
		private static bool zainicjowano;

		private static SqlCommand komenda;

		private static SqlConnection polaczenie;

		public CBDSesja()
		{
			zainicjowano = true;
		}

		/// <summary>
		/// Builds a Session from machine and user details, gives it the next ID and inserts it in
		/// one named transaction, then closes the shared connection.
		/// </summary>
		public static Session BeginNextSession()
		{
			if (!zainicjowano)
			{
				throw new EExSesja(m.a(-601889119));
			}
			// Apostrophes become underscores, so a user name like ab'c is stored as ab_c.
			string computerUserName = SystemInformation.UserName.Replace('\'', '_');
			string computerName = SystemInformation.ComputerName.Replace('\'', '_');
			string ipAddress;
			try
			{
				ipAddress = GlobalHelper.GetIPAddressOfLocalHost();
			}
			catch
			{
				ipAddress = string.Empty;
			}
			// Values are cut to 50, 50 and 20 characters, so a 60-character computer name keeps
			// only its first 50.
			if (computerUserName.Length > 50)
			{
				computerUserName = computerUserName.Substring(0, 50);
			}
			if (computerName.Length > 50)
			{
				computerName = computerName.Substring(0, 50);
			}
			if (ipAddress.Length > 20)
			{
				ipAddress = ipAddress.Substring(0, 20);
			}
			Session session = new Session();
			session.ComputerUserName = computerUserName;
			session.CompterName = computerName;
			session.IPAddress = ipAddress;
			session.LogOn = DateTime.Now;
			session.AppUserName = CCommonSettings.CurrentUserProfile.Nazwa;
			session.ProgrammID = CCommonSettings.FakturyGuid.ToUpper();
			session.AppVersion = CCommonSettings.WersjaProgramu;
			try
			{
				if (polaczenie.State == ConnectionState.Closed)
				{
					polaczenie.Open();
				}
				using (SqlTransaction sqlTransaction = polaczenie.BeginTransaction(m.a(-601889046)))
				{
					komenda.Transaction = sqlTransaction;
					komenda.CommandText = m.a(-601889030);
					object value = komenda.ExecuteScalar();
					// The scalar result plus one becomes the new ID; a result of 41 gives 42.
					// Reading it and inserting inside one transaction keeps the two steps
					// together.
					session.ID = DataGettingHelper.ToInt(value, 0) + 1;
					// Parameters are cleared first because the same static command is reused by
					// EndSession and by earlier calls.
					komenda.Parameters.Clear();
					komenda.Parameters.Add(new SqlParameter(m.a(-601889264), SqlDbType.Int)).Value = session.ID;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889245), SqlDbType.DateTime)).Value = session.LogOn;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889226), SqlDbType.VarChar)).Value = session.IPAddress;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889215), SqlDbType.VarChar)).Value = session.CompterName;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889198), SqlDbType.VarChar)).Value = session.ComputerUserName;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889182), SqlDbType.VarChar)).Value = session.AppUserName;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889393), SqlDbType.Bit)).Value = false;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889379), SqlDbType.VarChar)).Value = m.a(-601889368);
					komenda.Parameters.Add(new SqlParameter(m.a(-601889354), SqlDbType.VarChar)).Value = session.ProgrammID;
					komenda.Parameters.Add(new SqlParameter(m.a(-601889344), SqlDbType.VarChar)).Value = session.AppVersion;
					komenda.CommandText = m.a(-601889326);
					komenda.ExecuteNonQuery();
					sqlTransaction.Commit();
				}
				// The transaction is detached from the shared command so later commands on it do
				// not refer to a disposed transaction.
				komenda.Transaction = null;
			}
			catch (Exception)
			{
				// Rolls back by the same savepoint name used when the transaction began, only when
				// a transaction is still attached to the command.
				komenda.Transaction?.Rollback(m.a(-601889046));
				throw;
			}
			finally
			{
				if (zainicjowano && polaczenie.State == ConnectionState.Open)
				{
					polaczenie.Close();
				}
			}
			return session;
		}

		/// <summary>
		/// Writes the end time for the given session id, with the current local time as the value
		/// of the second parameter.
		/// </summary>
		public static void EndSession(int idSesji)
		{
			if (!zainicjowano)
			{
				throw new EExSesja(m.a(-601889119));
			}
			try
			{
				if (polaczenie.State == ConnectionState.Closed)
				{
					polaczenie.Open();
				}
				komenda.Parameters.Clear();
				komenda.Parameters.Add(new SqlParameter(m.a(-601889264), SqlDbType.Int)).Value = idSesji;
				komenda.Parameters.Add(new SqlParameter(m.a(-601889573), SqlDbType.DateTime)).Value = DateTime.Now;
				komenda.CommandText = m.a(-601889559);
				komenda.ExecuteNonQuery();
			}
			finally
			{
				if (polaczenie.State == ConnectionState.Open)
				{
					polaczenie.Close();
				}
			}
		}

		/// <summary>
		/// Must run before the session methods, which need both the connection and the command it
		/// sets.
		/// </summary>
		public static void Init()
		{
			polaczenie = CBDPolaczenie.Connection.GetConnection();
			komenda = CBDPolaczenie.Connection.GetCommand();
			zainicjowano = true;
		}
	}
	public class CBDStanyMagazynowe : CBDBase
	{
		private static CBDStanyMagazynowe instancja;

		/// <summary>
		/// These four fields default to -1, which skips their commands; a value of zero or more
		/// makes each stock query run an extra command before and another after its main work,
		/// formatted with that value.
		/// </summary>
		private int wykluczPW = -1;

		private int wykluczPZ = -1;

		private int wykluczRW = -1;

		private int wykluczWZ = -1;

		/// <summary>
		/// Lazily creates one shared instance on first access and returns it afterwards.
		/// </summary>
		public static CBDStanyMagazynowe StanyMagazynowe
		{
			get
			{
				if (instancja == null)
				{
					instancja = new CBDStanyMagazynowe();
				}
				return instancja;
			}
		}

		public int WykluczPW
		{
			get
			{
				return wykluczPW;
			}
			set
			{
				wykluczPW = value;
			}
		}

		public int WykluczPZ
		{
			get
			{
				return wykluczPZ;
			}
			set
			{
				wykluczPZ = value;
			}
		}

		public int WykluczRW
		{
			get
			{
				return wykluczRW;
			}
			set
			{
				wykluczRW = value;
			}
		}

		public int WykluczWZ
		{
			get
			{
				return wykluczWZ;
			}
			set
			{
				wykluczWZ = value;
			}
		}

		/// <summary>
		/// Always allows removal, without touching the database.
		/// </summary>
		public bool CzyMoznaUsunacMM(int idMM)
		{
			return true;
		}

		/// <summary>
		/// Reads all rows into a list first and closes the connection, because each per-row check
		/// opens the connection and reuses the same command. Returns false at the first row that
		/// fails and true when there are no rows.
		/// </summary>
		public bool CzyMoznaUsunacPW(int idPW)
		{
			try
			{
				List<DataIdIlosc> list = new List<DataIdIlosc>();
				Open();
				m_Command.CommandText = string.Format(m.a(-601889757), idPW);
				using (SqlDataReader sqlDataReader = m_Command.ExecuteReader())
				{
					while (sqlDataReader.Read())
					{
						DataIdIlosc dataIdIlosc = new DataIdIlosc();
						// The date is cut to the day and the quantity rounded to six places before
						// the check.
						dataIdIlosc.Data = ((DateTime)sqlDataReader[m.a(-602195193)]).Date;
						dataIdIlosc.IdMaterialu = DataGettingHelper.ToInt(sqlDataReader[m.a(-602188779)]);
						dataIdIlosc.Ilosc = DataGettingHelper.ToDecimalRounded(sqlDataReader[m.a(-602188762)], 6);
						DataIdIlosc item = dataIdIlosc;
						list.Add(item);
					}
					sqlDataReader.Close();
				}
				Close();
				foreach (DataIdIlosc item2 in list)
				{
					if (!CzyMoznaUsunacPW(item2.IdMagazynu, item2.IdMaterialu, item2.Ilosc, item2.Data))
					{
						return false;
					}
				}
				return true;
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Removing a receipt lowers stock just as an issue does, so it is checked as an issue of
		/// the same quantity on the same day.
		/// </summary>
		public bool CzyMoznaUsunacPW(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
		{
			return CzyMoznaWystawicWZ(idMagazynu, idMaterialu, ilosc, data);
		}

		public bool CzyMoznaUsunacPZ(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
		{
			return CzyMoznaWystawicWZ(idMagazynu, idMaterialu, ilosc, data);
		}

		/// <summary>
		/// Same flow as the PW variant, with the id appended to the query text.
		/// </summary>
		public bool CzyMoznaUsunacPZ(int idPZ)
		{
			try
			{
				List<DataIdIlosc> list = new List<DataIdIlosc>();
				Open();
				m_Command.CommandText = m.a(-601889892) + idPZ;
				using (SqlDataReader sqlDataReader = m_Command.ExecuteReader())
				{
					while (sqlDataReader.Read())
					{
						DataIdIlosc dataIdIlosc = new DataIdIlosc();
						dataIdIlosc.Data = ((DateTime)sqlDataReader[m.a(-602195193)]).Date;
						dataIdIlosc.IdMaterialu = DataGettingHelper.ToInt(sqlDataReader[m.a(-602188779)]);
						dataIdIlosc.Ilosc = DataGettingHelper.ToDecimalRounded(sqlDataReader[m.a(-602188762)], 6);
						DataIdIlosc item = dataIdIlosc;
						list.Add(item);
					}
					sqlDataReader.Close();
				}
				Close();
				foreach (DataIdIlosc item2 in list)
				{
					if (!CzyMoznaUsunacPZ(item2.IdMagazynu, item2.IdMaterialu, item2.Ilosc, item2.Data))
					{
						return false;
					}
				}
				return true;
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Checks moving a receipt of ilosc from dataStara to dataNowa, comparing dates only.
		/// </summary>
		public bool CzyMoznaWystawicPW(int idMagazynu, int idMaterialu, decimal ilosc, DateTime dataStara, DateTime dataNowa)
		{
			DateTime date = dataStara.Date;
			DateTime date2 = dataNowa.Date;
			// When the receipt moves earlier or stays put, stock can only rise before the old
			// date, so the check starts from the stock at the new date plus ilosc and walks the
			// movements from the next day on.
			if (date2 <= date)
			{
				decimal d = DajStanMaterialu(idMagazynu, idMaterialu, date2);
				d += ilosc;
				{
					foreach (DataRow row in DajRuchyMaterialu(idMagazynu, idMaterialu, date2.AddDays(1.0)).Rows)
					{
						_ = (DateTime)row[m.a(-601889796)];
						decimal d2 = DataGettingHelper.ToDecimalRounded(row[m.a(-601889807)], 6);
						d += d2;
						if (d < 0m)
						{
							return false;
						}
					}
					return true;
				}
			}
			// When it moves later, the walk starts from the stock on the day before the old date
			// and adds ilosc at the first movement dated on or after the new date. With stock 2
			// and a movement of -3 between the two dates, the total reaches -1 and the result is
			// false.
			decimal stan = DajStanMaterialu(idMagazynu, idMaterialu, date.AddDays(-1.0));
			DataTable dataTable = DajRuchyMaterialu(idMagazynu, idMaterialu, date);
			bool czyDodanoIlosc = false;
			foreach (DataRow row2 in dataTable.Rows)
			{
				DateTime dateTime = (DateTime)row2[m.a(-601889796)];
				decimal iloscWiersza = DataGettingHelper.ToDecimalRounded(row2[m.a(-601889807)], 6);
				if (!czyDodanoIlosc && dateTime >= date2)
				{
					stan += ilosc;
					czyDodanoIlosc = true;
				}
				stan += iloscWiersza;
				if (stan < 0m)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Same logic as CzyMoznaWystawicPW, applied to the other receipt type.
		/// </summary>
		public bool CzyMoznaWystawicPZ(int idMagazynu, int idMaterialu, decimal ilosc, DateTime dataStara, DateTime dataNowa)
		{
			DateTime date = dataStara.Date;
			DateTime date2 = dataNowa.Date;
			if (date2 <= date)
			{
				decimal d = DajStanMaterialu(idMagazynu, idMaterialu, date2);
				d += ilosc;
				{
					foreach (DataRow row in DajRuchyMaterialu(idMagazynu, idMaterialu, date2.AddDays(1.0)).Rows)
					{
						_ = (DateTime)row[m.a(-601889796)];
						decimal d2 = DataGettingHelper.ToDecimalRounded(row[m.a(-601889807)], 6);
						d += d2;
						if (d < 0m)
						{
							return false;
						}
					}
					return true;
				}
			}
			decimal stan = DajStanMaterialu(idMagazynu, idMaterialu, date.AddDays(-1.0));
			DataTable dataTable = DajRuchyMaterialu(idMagazynu, idMaterialu, date);
			bool czyDodanoIlosc = false;
			foreach (DataRow row2 in dataTable.Rows)
			{
				DateTime dateTime = (DateTime)row2[m.a(-601889796)];
				decimal iloscWiersza = DataGettingHelper.ToDecimalRounded(row2[m.a(-601889807)], 6);
				if (!czyDodanoIlosc && dateTime >= date2)
				{
					stan += ilosc;
					czyDodanoIlosc = true;
				}
				stan += iloscWiersza;
				if (stan < 0m)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Internal issues are checked exactly like the WZ issue.
		/// </summary>
		public bool CzyMoznaWystawicRW(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
		{
			return CzyMoznaWystawicWZ(idMagazynu, idMaterialu, ilosc, data);
		}

		/// <summary>
		/// Takes ilosc from the stock at the end of the day and replays every later movement. With
		/// stock 10, ilosc 4 and later movements of -3 and -4 the total goes 6, 3, -1, so the
		/// result is false.
		/// </summary>
		public bool CzyMoznaWystawicWZ(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
		{
			decimal d = DajStanMaterialu(idMagazynu, idMaterialu, data);
			// A stock lower than ilosc on the day itself fails without reading any later movement.
			if (d < ilosc)
			{
				return false;
			}
			d -= ilosc;
			DataRowCollection rows = DajRuchyMaterialu(idMagazynu, idMaterialu, data.Date.AddDays(1.0)).Rows;
			foreach (DataRow item in rows)
			{
				_ = (DateTime)item[m.a(-601889796)];
				decimal d2 = DataGettingHelper.ToDecimalRounded(item[m.a(-601889807)], 6);
				d += d2;
				if (d < 0m)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Sums six queries up to the start of the next day and returns the first, second and fifth
		/// sums minus the third, fourth and sixth. A time of any hour on day D is turned into
		/// midnight of D+1.
		/// </summary>
		public decimal DajStanMaterialu(int idMagazynu, int idMaterialu, DateTime data)
		{
			try
			{
				Open();
				DateTime date = data.Date.AddDays(1.0);
				using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction(m.a(-601890038)))
				{
					try
					{
						m_Command.Transaction = sqlTransaction;
						m_Command.Parameters.Clear();
						m_Command.CommandType = CommandType.Text;
						// The exclusion commands run inside the same named transaction as the
						// sums, and their second set runs after the sums and before commit.
						if (WykluczWZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890026), WykluczWZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601889983), WykluczPZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601889936), WykluczPW);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczRW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890141), WykluczRW);
							m_Command.ExecuteNonQuery();
						}
						// DajSume sets values by parameter name, so these three parameters must be
						// added before it is called.
						m_Command.Parameters.Add(m.a(-602250597), SqlDbType.DateTime);
						m_Command.Parameters.Add(m.a(-601931765), SqlDbType.Int);
						m_Command.Parameters.Add(m.a(-601890094), SqlDbType.Int);
						decimal num = DajSume(m.a(-601890052), date, idMaterialu, idMagazynu);
						decimal num2 = DajSume(m.a(-601890420), date, idMaterialu, idMagazynu);
						decimal num3 = DajSume(m.a(-601890532), date, idMaterialu, idMagazynu);
						decimal num4 = DajSume(m.a(-601890644), date, idMaterialu, idMagazynu);
						decimal num5 = DajSume(m.a(-601890756), date, idMaterialu, idMagazynu);
						decimal num6 = DajSume(m.a(-601890872), date, idMaterialu, idMagazynu);
						if (WykluczWZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890985), WykluczWZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891194), WykluczPZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891151), WykluczPW);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczRW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891104), WykluczRW);
							m_Command.ExecuteNonQuery();
						}
						sqlTransaction.Commit();
						return num + num2 + num5 - num3 - num4 - num6;
					}
					catch
					{
						// Rolls back by the transaction's name and rethrows; the finally block
						// still clears the parameters and closes the connection.
						sqlTransaction.Rollback(m.a(-601890038));
						throw;
					}
				}
			}
			finally
			{
				// Parameters are cleared here so the shared command does not carry these three
				// into the next query.
				m_Command.Parameters.Clear();
				Close();
			}
		}

		/// <summary>
		/// Returns the movements of one material in one warehouse from the given day on, read
		/// within the same exclusion commands as DajStanMaterialu.
		/// </summary>
		private DataTable DajRuchyMaterialu(int idMagazynu, int idMaterialu, DateTime data)
		{
			try
			{
				Open();
				using (SqlTransaction sqlTransaction = m_Connection.BeginTransaction(m.a(-601891309)))
				{
					try
					{
						m_Command.Transaction = sqlTransaction;
						if (WykluczWZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890026), WykluczWZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601889983), WykluczPZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601889936), WykluczPW);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczRW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890141), WykluczRW);
							m_Command.ExecuteNonQuery();
						}
						// The table returned is the first table of the shared m_DataSet, so any
						// later fill on this instance, including the next call here, clears the
						// rows a caller may still be walking.
						m_DataSet.Clear();
						// The adapter's SelectCommand is replaced here, so later fills through
						// m_Adapter use this query.
						m_Adapter.SelectCommand = new SqlCommand(m.a(-601891269), m_Connection);
						m_Adapter.SelectCommand.Transaction = sqlTransaction;
						m_Adapter.SelectCommand.Parameters.Clear();
						m_Adapter.SelectCommand.Parameters.Add(m.a(-602178574), SqlDbType.DateTime);
						m_Adapter.SelectCommand.Parameters.Add(m.a(-601931765), SqlDbType.Int);
						m_Adapter.SelectCommand.Parameters.Add(m.a(-601890094), SqlDbType.Int);
						m_Adapter.SelectCommand.Parameters[m.a(-602178574)].Value = data.Date;
						m_Adapter.SelectCommand.Parameters[m.a(-601931765)].Value = idMaterialu;
						m_Adapter.SelectCommand.Parameters[m.a(-601890094)].Value = idMagazynu;
						m_Adapter.Fill(m_DataSet);
						if (WykluczWZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601890985), WykluczWZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPZ >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891194), WykluczPZ);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczPW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891151), WykluczPW);
							m_Command.ExecuteNonQuery();
						}
						if (WykluczRW >= 0)
						{
							m_Command.CommandText = string.Format(m.a(-601891104), WykluczRW);
							m_Command.ExecuteNonQuery();
						}
						sqlTransaction.Commit();
						return m_DataSet.Tables[0];
					}
					catch
					{
						sqlTransaction.Rollback(m.a(-601891309));
						throw;
					}
				}
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Relies on the caller having opened the connection, attached the transaction and added
		/// the three named parameters; it changes only the text and the parameter values.
		/// </summary>
		private decimal DajSume(string zapytanie, DateTime data, int idMaterialu, int idMagazynu)
		{
			m_Command.CommandText = zapytanie;
			m_Command.Parameters[m.a(-602250597)].Value = data;
			m_Command.Parameters[m.a(-601931765)].Value = idMaterialu;
			m_Command.Parameters[m.a(-601890094)].Value = idMagazynu;
			object suma = m_Command.ExecuteScalar();
			// A missing sum, returned as null or DBNull, counts as zero; any other value is
			// rounded to six decimal places.
			if (suma == null || suma == DBNull.Value)
			{
				return 0m;
			}
			return DataGettingHelper.ToDecimalRounded(suma, 6);
		}
	}
}
