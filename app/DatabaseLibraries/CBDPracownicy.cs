/*
 * Data-access classes built on CBDBase that read and write SQL Server tables through ADO.NET
 * adapters, datasets and commands. CBDPracownicy and CBDProduktySkladoweMaterialy fill an
 * in-memory DataSet and hand out views, tables or rows; the second also writes edited rows back
 * through explicit insert, update and delete commands and then reloads. CBDSesja works through a
 * static connection and command that Init must set, inserting a Sesja row under the next free ID
 * and later stamping its LogOFF column. CBDStanyMagazynowe sums MagazynWMMM movements up to a day
 * to get a stock balance, then replays later movements one by one to decide whether a document may
 * be issued or removed without the running balance going below zero. Database methods open the
 * connection themselves and close it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
#region Using directives

using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using FormEditCommon;

#endregion

namespace DatabaseLibraries
{
    /// <summary>
    /// Reads BDPracownicy in two ways: DajPracownicy returns the whole table as a sorted view, and
    /// DajPracownik returns a single row by key. The constructor reads m_Command.CommandTimeout and
    /// assigns m_Adapter.SelectCommand, so these inherited members must already exist when it runs.
    /// </summary>
    public class CBDPracownicy : CBDBase
    {
        // The employees' table, its key and the columns the list is sorted by.
        private static class Pracownik
        {
            /// <summary>
            /// Used as the DataTable name in both datasets, so Fill, the read-only marking and the
            /// lookups all refer to the same table.
            /// </summary>
            public const string nazwaTabeli = "BDPracownicy";
            /// <summary>
            /// Key column compared with the requested id in DajPracownik's where clause.
            /// </summary>
            public const string idFieldName = "IDPracownika";
            /// <summary>
            /// Primary sort key of the view; rows with equal values here are ordered by
            /// displayField, so two rows with the same Nazwisko come out ordered by Imie.
            /// </summary>
            public const string databaseName = "Nazwisko";
            public const string displayField = "Imie";
        }

        /// <summary>
        /// Private adapter and dataset used only by DajPracownik, so a single-row lookup never
        /// clears or overwrites the table held in m_DataSet.
        /// </summary>
        private SqlDataAdapter adpt;
        private DataSet ds;

        public CBDPracownicy()
        {
            adpt = new SqlDataAdapter();
            ds = new DataSet();
            // DajPracownik replaces this command text before every Fill, so only the connection
            // and timeout set here carry over.
            adpt.SelectCommand = new SqlCommand("select distinct ID, \'\' as Wybor %LOOKUPCOLUMN% from %TABLENAME%",
                m_Connection);
            adpt.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            // Attaching a SqlCommandBuilder lets the adapter derive insert, update and delete
            // commands from its select command when Update runs.
            SqlCommandBuilder sqlcmb = new SqlCommandBuilder(adpt);
            // Every column is returned plus a constant empty-string column Wybor; GetDataset fills
            // m_DataSet with this query.
            m_Adapter.SelectCommand = new SqlCommand("select * , \'\' as Wybor from %TABLENAME%", m_Connection);
            m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
            SqlCommandBuilder mcb = new SqlCommandBuilder(m_Adapter);
        }

        /// <summary>
        /// Reloads m_DataSet and wraps the table in a new view. The view reads the in-memory table,
        /// so closing the connection afterwards does not affect it. A view returned by an earlier
        /// call points at the same DataTable and so shows the rows of the latest reload.
        /// </summary>
        public DataView DajPracownicy()
        {
            try
            {
                OpenConnection();
                GetDataset();
                // The empty filter keeps every row, and CurrentRows leaves out rows marked as
                // deleted.
                return new DataView(m_DataSet.Tables[Pracownik.nazwaTabeli], "",
                    Pracownik.databaseName + " ASC, " + Pracownik.displayField + " ASC", DataViewRowState.CurrentRows);
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Each call clears ds before filling, so ds holds only the rows of the latest lookup.
        /// </summary>
        public DataRow DajPracownik(int idPracownika)
        {
            try
            {
                OpenConnection();
                // The id is an int, so the concatenation inserts only digits and an optional minus
                // sign; for example, 42 gives "where IDPracownika=42".
                adpt.SelectCommand.CommandText = "select * from %TABLENAME% where " + Pracownik.idFieldName + "=" +
                                                 idPracownika;
                ds.Clear();
                adpt.Fill(ds, Pracownik.nazwaTabeli);
                ds.Tables[Pracownik.nazwaTabeli].Columns["Wybor"].ReadOnly = true;
                // Rows[0] throws when the query matched nothing. The catch turns that into
                // EExPracownicy, whose message carries the requested id.
                try
                {
                    return ds.Tables[Pracownik.nazwaTabeli].Rows[0];
                }
                catch
                {
                    throw new EExPracownicy(
                        string.Format("Unikalny identyfikator pracownika \"N{0}\" nie istnieje w bazie danych!",
                            idPracownika));
                }
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Clears the rows of every table in m_DataSet, refills BDPracownicy from m_Adapter and
        /// leaves the connection open; the calling method closes it.
        /// </summary>
        private void GetDataset()
        {
            m_DataSet.Clear();
            OpenConnection();
            m_Adapter.Fill(m_DataSet, Pracownik.nazwaTabeli);

            // Wybor comes from the select as a constant, and marking it read-only makes any
            // assignment to it on an existing row throw.
            m_DataSet.Tables[Pracownik.nazwaTabeli].Columns["Wybor"].ReadOnly = true;
        }
    }

    /// <summary>
    /// Edits the rows of ProduktySkladoweMaterialy held in m_DataSet. GetTableForEdit loads them,
    /// GetNew prepares a detached row, GetRow finds a row by ID, and SaveChanges writes changes
    /// through the constructor's commands and reloads. Every reload goes through GetDataset and
    /// raises WypelnianieStart and WypelnianieStop around it.
    /// </summary>
    public class CBDProduktySkladoweMaterialy : CBDBase
    {
        /// <summary>
        /// This field is static, so the last query built here is shared by every instance. The
        /// filtered GetTableForEdit builds its own query and leaves this one unchanged.
        /// </summary>
        private static string sqlCommandString;
        /// <summary>
        /// Serves both as the SQL table name in the selects and as the DataTable name in m_DataSet,
        /// so Fill, Rows.Add and Update all work on the same table.
        /// </summary>
        private readonly string tableName;

        /// <summary>
        /// Takes the connection and command from CBDPolaczenie.Connection and creates a fresh
        /// adapter and dataset. It then gives each adapter command the shared command's timeout.
        /// </summary>
        public CBDProduktySkladoweMaterialy()
        {
            tableName = "ProduktySkladoweMaterialy";
            m_Connection = CBDPolaczenie.Connection.GetConnection();
            m_Command = CBDPolaczenie.Connection.GetCommand();
            m_Adapter = new SqlDataAdapter();
            m_DataSet = new DataSet();

            // Every new instance resets the shared text to the unfiltered select, including for
            // instances created earlier.
            sqlCommandString = string.Format("select * from {0}", tableName);
            m_Adapter.SelectCommand = new SqlCommand(sqlCommandString, m_Connection);
            var sqlAdapter = m_Adapter.SelectCommand;
            sqlAdapter.CommandTimeout = m_Command.CommandTimeout;


            // Insert, update and delete target ProduktySkladoweMaterialy, the table read above.
            m_Adapter.InsertCommand = new SqlCommand(
                "INSERT INTO ProduktySkladoweMaterialy (IDProduktu, IDMaterialu, IloscNaProdukt) VALUES (@IdProduktu, @IdMaterialu, @IloscNaProdukt)",
                m_Connection);
            var sqlAdapter1 = m_Adapter.InsertCommand;
            sqlAdapter1.CommandTimeout = m_Command.CommandTimeout;

            AddParameter("@IdProduktu", SqlDbType.Int);
            AddParameter("@IdMaterialu", SqlDbType.Int);
            AddParameter("@IloscNaProdukt", SqlDbType.Float);

            m_Adapter.UpdateCommand = new SqlCommand(
                "UPDATE ProduktySkladoweMaterialy SET IDProduktu = @IdProduktu, IDMaterialu = @IdMaterialu, IloscNaProdukt = @IloscNaProdukt WHERE ID = @Id",
                m_Connection);
            var sqlAdapter2 = m_Adapter.UpdateCommand;
            sqlAdapter2.CommandTimeout = m_Command.CommandTimeout;

            AddUpdateParameter("@IdProduktu", SqlDbType.Int);
            AddUpdateParameter("@IdMaterialu", SqlDbType.Int);
            AddUpdateParameter("@IloscNaProdukt", SqlDbType.Float);
            // @Id is used in the WHERE clause, so each update changes only the row whose ID
            // matches.
            AddUpdateParameter("@Id", SqlDbType.Int);

            m_Adapter.DeleteCommand = new SqlCommand("DELETE FROM ProduktySkladoweMaterialy WHERE ID = @Id",
                m_Connection);
            var sqlAdapter3 = m_Adapter.DeleteCommand;
            sqlAdapter3.CommandTimeout = m_Command.CommandTimeout;

            // The parameter is bound to source column ID, so during Update it takes its value from
            // each deleted row's ID.
            m_Adapter.DeleteCommand.Parameters.Add("@Id", SqlDbType.Int, 4, "ID");
        }

        /// <summary>
        /// Raised by GetDataset before the dataset is cleared; WypelnianieStop is raised after the
        /// fill, so subscribers can bracket each reload.
        /// </summary>
        public event WypelnianieDelegate WypelnianieStart;

        public event WypelnianieDelegate WypelnianieStop;

        /// <summary>
        /// Checks for null because an event with no subscribers holds a null delegate, and invoking
        /// it would throw.
        /// </summary>
        private void ZdarzenieStart()
        {
            if (WypelnianieStart != null)
                WypelnianieStart();
        }

        private void ZdarzenieStop()
        {
            if (WypelnianieStop != null)
                WypelnianieStop();
        }

        /// <summary>
        /// Reverts every addition, edit and deletion in m_DataSet since the last fill or
        /// AcceptChanges. A row from GetNew that has not yet been added is not in the table, so
        /// this leaves it untouched.
        /// </summary>
        public void CancelChanges()
        {
            m_DataSet.RejectChanges();
        }

        /// <summary>
        /// Reloads the table first, which discards any unsaved edits in m_DataSet. It then creates
        /// a row with the table's schema and keeps it in m_NewRow; the row enters the table only
        /// when SaveChanges adds it.
        /// </summary>
        public DataRow GetNew()
        {
            try
            {
                OpenConnection();
                GetDataset();
                m_NewRow = m_DataSet.Tables[tableName].NewRow();
                return m_NewRow;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Reloads the table and returns the first row whose ID equals id. If no row matches,
        /// indexing the empty array throws, and the catch wraps that, or any load failure, in
        /// EExBase with the id in the message.
        /// </summary>
        public DataRow GetRow(int id)
        {
            try
            {
                OpenConnection();
                GetDataset();
                // Builds a DataTable filter expression such as "ID=5" and applies it to the
                // in-memory rows.
                return m_DataSet.Tables[tableName].Select(string.Concat("ID=", id))[0];
            }
            catch (Exception exception)
            {
                throw new EExBase(string.Format("Unikalny identyfikator .\"ID={0}\" nie istnieje w bazie danych!", id),
                    exception);
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Puts the unfiltered select back on the adapter, which also removes a filter set by the
        /// overload below. It then reloads and returns the table.
        /// </summary>
        public DataTable GetTableForEdit()
        {
            try
            {
                // The select is rebuilt from the static sqlCommandString.
                m_Adapter.SelectCommand = new SqlCommand(sqlCommandString, m_Connection);
                m_Adapter.SelectCommand.CommandTimeout = m_Command.CommandTimeout;
                OpenConnection();
                GetDataset();
            }
            finally
            {
                CloseConnection();
            }
            // The table is returned after the connection has closed, and it stays filled in
            // memory.
            return m_DataSet.Tables[tableName];
        }

        /// <summary>
        /// whereCondition is inserted into the SQL text as given, so it must be a complete boolean
        /// expression over the table's columns; for example, "IDProduktu = 7" yields "select * from
        /// ProduktySkladoweMaterialy where IDProduktu = 7". The filtered command stays on
        /// m_Adapter, so later reloads by GetNew, GetRow and SaveChanges keep the filter until the
        /// parameterless GetTableForEdit runs.
        /// </summary>
        public DataTable GetTableForEdit(string whereCondition)
        {
            try
            {
                string filteredCommandString = string.Format("select * from {0} where {1}", tableName, whereCondition);
                m_Adapter.SelectCommand = new SqlCommand(filteredCommandString, m_Connection);
                var adapter = m_Adapter.SelectCommand;
                adapter.CommandTimeout = m_Command.CommandTimeout;

                OpenConnection();
                GetDataset();
            }
            finally
            {
                CloseConnection();
            }
            return m_DataSet.Tables[tableName];
        }

        /// <summary>
        /// Adds the pending new row, sends the changed rows to the database, accepts the changes
        /// and reloads. On failure, all pending changes in m_DataSet are rejected and the exception
        /// is rethrown. A row added by this call is removed by that rejection, and m_NewRow is
        /// already null, so it has to be created again.
        /// </summary>
        public void SaveChanges()
        {
            try
            {
                if (m_NewRow != null)
                {
                    m_DataSet.Tables[tableName].Rows.Add(m_NewRow);
                    m_NewRow = null;
                }
                if (m_DataSet.HasChanges())
                {
                    OpenConnection();
                    // GetChanges copies only added, modified and deleted rows and returns null
                    // when there are none. Update works on this copy, so m_DataSet keeps its
                    // pending row states until AcceptChanges runs.
                    var datasetChanges = m_DataSet.GetChanges();
                    if (datasetChanges != null)
                    {
                        m_Adapter.Update(datasetChanges, tableName);
                    }
                    m_DataSet.AcceptChanges();
                    // Reloading replaces the accepted rows with what the database now holds,
                    // including values the database generated during the insert.
                    GetDataset();
                }
            }
            catch (Exception)
            {
                CancelChanges();
                throw;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// If Fill throws, WypelnianieStop is not raised, and the dataset is left cleared.
        /// </summary>
        private void GetDataset()
        {
            ZdarzenieStart();
            m_DataSet.Clear();
            m_Adapter.Fill(m_DataSet, tableName);
            ZdarzenieStop();
        }
    }

    /// <summary>
    /// Records application sessions in the Sesja table through a static connection and command, so
    /// every instance and both static methods share them. Init stores those objects, and the two
    /// methods throw EExSesja until czySql is true.
    /// </summary>
    public class CBDSesja : CBDBase
    {
        private static bool czySql;
        private static SqlCommand sqlCmd;
        private static SqlConnection sqlCon;

        public CBDSesja()
        {
            czySql = true;
        }

        /// <summary>
        /// Builds a Session from machine, user and application settings. Inside a transaction it
        /// inserts the session into Sesja under the next ID, then returns it carrying that ID.
        /// </summary>
        public static Session BeginNextSession()
        {
            if (!czySql)
            {
                throw new EExSesja("Nie zainicjowano modułu \"CBDSesja\"");
            }
            // Apostrophes become underscores; for example, ab'c is stored as ab_c.
            var computerUserName = SystemInformation.UserName.Replace('\'', '_');
            var computerName = SystemInformation.ComputerName.Replace('\'', '_');
            string ipAddress;
            // If the local IP address cannot be read, the session is still created and an empty
            // string is stored instead.
            try
            {
                ipAddress = GlobalHelper.GetIPAddressOfLocalHost();
            }
            catch
            {
                ipAddress = string.Empty;
            }
            // Longer values are truncated to 50, 50 and 20 characters; for example, a 60-character
            // computer name keeps its first 50.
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
            var session = new Session
            {
                ComputerUserName = computerUserName,
                CompterName = computerName,
                IPAddress = ipAddress,
                LogOn = DateTime.Now,
                AppUserName = CCommonSettings.CurrentUserProfile.Nazwa,
                ProgrammID = CCommonSettings.FakturyGuid.ToUpper(),
                AppVersion = CCommonSettings.WersjaProgramu
            };
            try
            {
                // The shared connection is opened only when it is closed, and the finally block
                // closes it again.
                if (sqlCon.State == ConnectionState.Closed)
                {
                    sqlCon.Open();
                }
                using (var sqlTransaction = sqlCon.BeginTransaction("__sesja"))
                {
                    sqlCmd.Transaction = sqlTransaction;
                    // The xlock hint takes exclusive locks on the rows read and holds them until
                    // commit, so another caller running the same query waits instead of reading
                    // the same maximum.
                    sqlCmd.CommandText = "select max(ID) from Sesja with (xlock)";
                    var maxId = sqlCmd.ExecuteScalar();
                    // The new ID is one above the converted maximum; a current maximum of 41 gives
                    // 42.
                    session.ID = maxId.ToInt(0) + 1;
                    // sqlCmd is static and EndSession also uses it, so parameters left from an
                    // earlier call are removed before this call's ten are added.
                    sqlCmd.Parameters.Clear();
                    var r1 = sqlCmd.Parameters.Add(new SqlParameter("@id", SqlDbType.Int));
                    r1.Value = session.ID;
                    var r2 = sqlCmd.Parameters.Add(new SqlParameter("@logOn", SqlDbType.DateTime));
                    r2.Value = session.LogOn;
                    var r3 = sqlCmd.Parameters.Add(new SqlParameter("@ipAdr", SqlDbType.VarChar));
                    r3.Value = session.IPAddress;
                    var r4 = sqlCmd.Parameters.Add(new SqlParameter("@compterName", SqlDbType.VarChar));
                    r4.Value = session.CompterName;
                    var r5 =
                        sqlCmd.Parameters.Add(new SqlParameter("@comuterUserName", SqlDbType.VarChar));
                    r5.Value = session.ComputerUserName;
                    var r6 = sqlCmd.Parameters.Add(new SqlParameter("@userProfile", SqlDbType.VarChar));
                    r6.Value = session.AppUserName;
                    var r7 = sqlCmd.Parameters.Add(new SqlParameter("@logOff", SqlDbType.Bit));
                    r7.Value = false;
                    var r8 = sqlCmd.Parameters.Add(new SqlParameter("@komunikat", SqlDbType.VarChar));
                    r8.Value = string.Empty;
                    var r9 = sqlCmd.Parameters.Add(new SqlParameter("@programmID", SqlDbType.VarChar));
                    r9.Value = session.ProgrammID;
                    var r10 = sqlCmd.Parameters.Add(new SqlParameter("@appVersion", SqlDbType.VarChar));
                    r10.Value = session.AppVersion;
                    // The insert writes one row whose LogOFF starts as false; EndSession later
                    // updates that column for the same ID.
                    sqlCmd.CommandText = "insert into Sesja (ID, LogOn, IPAddress, KomputerName, KomputerUser, AppUser, LogOFF, Komunikat, AplikacjaGUID, AplikacjaWersja) " +
                                         "select @id, @logOn, @ipAdr, @compterName, @comuterUserName, @userProfile, @logOff, @komunikat, @programmID, @appVersion";
                    sqlCmd.ExecuteNonQuery();
                    sqlTransaction.Commit();
                }
                // Detaches the committed transaction so later commands on the shared sqlCmd do not
                // carry it.
                sqlCmd.Transaction = null;
            }
            catch (Exception)
            {
                if (sqlCmd.Transaction != null)
                {
                    sqlCmd.Transaction.Rollback("__sesja");
                }
                throw;
            }
            finally
            {
                if (czySql && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                }
            }
            return session;
        }

        /// <summary>
        /// Writes the current time into LogOFF of the Sesja row with the given ID, without a
        /// transaction. An ID with no matching row updates nothing and raises no error.
        /// </summary>
        public static void EndSession(int idSesji)
        {
            if (!czySql)
            {
                throw new EExSesja("Nie zainicjowano modułu \"CBDSesja\"");
            }
            try
            {
                if (sqlCon.State == ConnectionState.Closed)
                {
                    sqlCon.Open();
                }
                // Removes the ten parameters that BeginNextSession leaves on the shared command.
                sqlCmd.Parameters.Clear();
                var r1 =
                    sqlCmd.Parameters.Add(new SqlParameter("@idSesji", SqlDbType.Int));
                r1.Value = idSesji;
                var r2 =
                    sqlCmd.Parameters.Add(new SqlParameter("@logOff", SqlDbType.DateTime));
                r2.Value = DateTime.Now;
                sqlCmd.CommandText = "update Sesja set LogOFF = @logOff where ID = @idSesji";
                sqlCmd.ExecuteNonQuery();
            }
            finally
            {
                if (sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                }
            }
        }

        /// <summary>
        /// Must run before BeginNextSession or EndSession, because it fills the static connection
        /// and command that both methods use and sets the flag they check.
        /// </summary>
        public static void Init()
        {
            sqlCon = CBDPolaczenie.Connection.GetConnection();
            sqlCmd = CBDPolaczenie.Connection.GetCommand();
            czySql = true;
        }
    }

    /// <summary>
    /// Answers stock questions for one material in one warehouse from MagazynWMMM. DajStanMaterialu
    /// gives the balance up to the end of a day, and GetData lists the movements from a day on in
    /// date order. The CzyMozna methods combine the two and fail as soon as a running balance drops
    /// below zero. When a Wyklucz value is zero or more, each read first writes it into the
    /// Wykluczenie column of the matching rows and resets marks afterwards, all within the same
    /// transaction as the read.
    /// </summary>
    public class CBDStanyMagazynowe : CBDBase
    {
        /// <summary>
        /// Created on the first read of StanyMagazynowe and reused after that; the public
        /// constructor still allows separate instances with their own Wyklucz values.
        /// </summary>
        private static CBDStanyMagazynowe __stanyMagazynowe;
        private int wykluczPW;
        private int wykluczPZ;
        private int wykluczRW;
        private int wykluczWZ;

        public CBDStanyMagazynowe()
        {
            // Minus one switches the matching marking step off; any value of zero or more switches
            // it on and is the value written into Wykluczenie.
            wykluczPW = -1;
            wykluczPZ = -1;
            wykluczRW = -1;
            wykluczWZ = -1;
        }

        public static CBDStanyMagazynowe StanyMagazynowe
        {
            get
            {
                if (__stanyMagazynowe == null)
                {
                    __stanyMagazynowe = new CBDStanyMagazynowe();
                }
                return __stanyMagazynowe;
            }
        }

        public int WykluczPW
        {
            get { return wykluczPW; }
            set { wykluczPW = value; }
        }

        public int WykluczPZ
        {
            get { return wykluczPZ; }
            set { wykluczPZ = value; }
        }

        public int WykluczRW
        {
            get { return wykluczRW; }
            set { wykluczRW = value; }
        }

        public int WykluczWZ
        {
            get { return wykluczWZ; }
            set { wykluczWZ = value; }
        }

        public bool CzyMoznaUsunacMM(int idMM)
        {
            return true;
        }

        /// <summary>
        /// Reads the Rozchod = 0 rows of the document with IDMM = idPW and checks each one through
        /// the four-argument overload. The first failing row makes the result false, and a document
        /// with no rows gives true.
        /// </summary>
        public bool CzyMoznaUsunacPW(int idPW)
        {
            try
            {
                var list = new List<DataIdIlosc>();
                OpenConnection();
                m_Command.CommandText = string.Format(
                    "select Data, IDMaterialu, Ilosc, IDMagazynu  from MagazynWMMM where IDMM = {0} and Rozchod = 0", idPW);
                using (var sqlDataReader = m_Command.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        var dataIdIlosc = new DataIdIlosc(((DateTime) sqlDataReader["Data"]).Date, sqlDataReader["IDMagazynu"].ToInt(), sqlDataReader["IDMaterialu"].ToInt(), sqlDataReader["Ilosc"].ToDecimalRounded(6));
                        list.Add(dataIdIlosc);
                    }
                    sqlDataReader.Close();
                }
                // The reader is done and the connection is closed before the checks, because they
                // open the connection and reuse m_Command themselves.
                CloseConnection();
                foreach (var item in list)
                {
                    if (!CzyMoznaUsunacPW(item.IdMagazynu, item.IdMaterialu, item.Ilosc, item.Data))
                    {
                        return false;
                    }
                }
                return true;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Removing this amount is checked exactly like issuing a WZ for the same amount on the
        /// same date: the balance must cover it and must stay non-negative through every later
        /// movement.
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
        /// Works like the PW overload, but without the Rozchod filter, so every row with IDMM =
        /// idPZ is checked.
        /// </summary>
        public bool CzyMoznaUsunacPZ(int idPZ)
        {
            try
            {
                var list = new List<DataIdIlosc>();
                OpenConnection();
                m_Command.CommandText = "select Data, IDMaterialu, Ilosc, IDMagazynu  from MagazynWMMM where IDMM = " + idPZ;
                using (var sqlDataReader = m_Command.ExecuteReader())
                {
                    while (sqlDataReader.Read())
                    {
                        var dataIdIlosc = new DataIdIlosc(((DateTime) sqlDataReader["Data"]).Date, sqlDataReader["IDMagazynu"].ToInt(), sqlDataReader["IDMaterialu"].ToInt(), sqlDataReader["Ilosc"].ToDecimalRounded(6));
                        list.Add(dataIdIlosc);
                    }
                    sqlDataReader.Close();
                }
                CloseConnection();
                foreach (var item in list)
                {
                    if (!CzyMoznaUsunacPZ(item.IdMagazynu, item.IdMaterialu, item.Ilosc, item.Data))
                    {
                        return false;
                    }
                }
                return true;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Replays the balance with ilosc placed at dataNowa instead of dataStara and fails on the
        /// first negative running value. Amounts from GetData are added as they come. Only the date
        /// parts of the two dates are compared.
        /// </summary>
        public bool CzyMoznaWystawicPW(int idMagazynu, int idMaterialu, decimal ilosc, DateTime dataStara,
            DateTime dataNowa)
        {
            var d = dataStara.Date;
            var d2 = dataNowa.Date;
            // When the new date is not later than the old one, the replay starts from the balance
            // at the end of d2 plus ilosc and goes through the rows from the next day. For
            // example, a balance of 10 plus 5 gives 15; rows of -12 and then -4 bring it to 3 and
            // then -1, so the result is false.
            if (d2 <= d)
            {
                var stan = DajStanMaterialu(idMagazynu, idMaterialu, d2);
                stan += ilosc;
                foreach (DataRow row in GetData(idMagazynu, idMaterialu, d2.AddDays(1.0)).Rows)
                {
                    var extractedDate = (DateTime) row["Data"];
                    stan += row["Ilosc"].ToDecimalRounded(6);
                    if (stan < decimal.Zero)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // When the new date is later, the replay starts before the old date and adds ilosc
                // at the first row dated on or after d2. For example, 10, then a row of -8 on d,
                // gives 2; ilosc 5 is added at the row dated d2, giving 7; that row's -6 gives 1,
                // so the result is true.
                var stan = DajStanMaterialu(idMagazynu, idMaterialu, d.AddDays(-1.0));
                var data = GetData(idMagazynu, idMaterialu, d);
                var czyDodanoIlosc = false;
                foreach (DataRow row2 in data.Rows)
                {
                    var dateToAnalyze = (DateTime) row2["Data"];
                    var iloscWiersza = row2["Ilosc"].ToDecimalRounded(6);
                    // If no row falls on or after d2, ilosc is never added. It could only have
                    // raised the balance, so no check is lost.
                    if (!czyDodanoIlosc && dateToAnalyze >= d2)
                    {
                        stan += ilosc;
                        czyDodanoIlosc = true;
                    }
                    stan += iloscWiersza;
                    if (stan < decimal.Zero)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Performs the same computation as CzyMoznaWystawicPW, step for step, so both return the
        /// same answer for the same arguments.
        /// </summary>
        public bool CzyMoznaWystawicPZ(int idMagazynu, int idMaterialu, decimal ilosc, DateTime dataStara,
            DateTime dataNowa)
        {
            var d = dataStara.Date;
            var d2 = dataNowa.Date;
            if (d2 <= d)
            {
                var stan = DajStanMaterialu(idMagazynu, idMaterialu, d2);
                stan += ilosc;
                foreach (DataRow row in GetData(idMagazynu, idMaterialu, d2.AddDays(1.0)).Rows)
                {
                    var extractedDate = (DateTime) row["Data"];
                    stan += row["Ilosc"].ToDecimalRounded(6);
                    if (stan < decimal.Zero)
                    {
                        return false;
                    }
                }
            }
            else
            {
                var stan = DajStanMaterialu(idMagazynu, idMaterialu, d.AddDays(-1.0));
                var data = GetData(idMagazynu, idMaterialu, d);
                var czyDodanoIlosc = false;
                foreach (DataRow row2 in data.Rows)
                {
                    var dateToAnalyze = (DateTime) row2["Data"];
                    var iloscWiersza = row2["Ilosc"].ToDecimalRounded(6);
                    if (!czyDodanoIlosc && dateToAnalyze >= d2)
                    {
                        stan += ilosc;
                        czyDodanoIlosc = true;
                    }
                    stan += iloscWiersza;
                    if (stan < decimal.Zero)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// An RW is checked exactly like a WZ of the same amount and date.
        /// </summary>
        public bool CzyMoznaWystawicRW(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
        {
            return CzyMoznaWystawicWZ(idMagazynu, idMaterialu, ilosc, data);
        }

        /// <summary>
        /// The balance at the end of data must cover ilosc. The remainder is then carried through
        /// every later movement, and a negative running value gives false. For example, a balance
        /// of 10 with ilosc 4 leaves 6; later rows of -5, +2 and -4 give 1, 3 and -1, so the result
        /// is false.
        /// </summary>
        public bool CzyMoznaWystawicWZ(int idMagazynu, int idMaterialu, decimal ilosc, DateTime data)
        {
            decimal stan = DajStanMaterialu(idMagazynu, idMaterialu, data);
            if (stan < ilosc)
            {
                return false;
            }
            stan -= ilosc;
            // Movements on data's own day are already in the balance, so the replay starts at the
            // next midnight.
            foreach (DataRow row in GetData(idMagazynu, idMaterialu, data.Date.AddDays(1.0)).Rows)
            {
                var extractedDate = (DateTime) row["Data"];
                stan += row["Ilosc"].ToDecimalRounded(6);
                if (stan < decimal.Zero)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns PW + PZ + incoming MM - WZ - RW - outgoing MM, each a sum of Ilosc in
        /// MagazynWMMM for this material and warehouse dated before the next midnight. For example,
        /// 100 + 20 + 5 - 30 - 10 - 15 = 70.
        /// </summary>
        public decimal DajStanMaterialu(int idMagazynu, int idMaterialu, DateTime data)
        {
            try
            {
                OpenConnection();
                // Every query filters with "< date" where date is the following midnight, so a
                // time of 14:30 on day D becomes the start of D+1 and all of day D is included.
                var date = data.Date.AddDays(1.0);
                // Marking, summing and resetting run in one named transaction, so the marks are
                // committed together with their reset, or rolled back together on failure.
                using (var sqlTransaction = m_Connection.BeginTransaction("__stanmm"))
                {
                    try
                    {
                        m_Command.Transaction = sqlTransaction;
                        m_Command.Parameters.Clear();
                        m_Command.CommandType = CommandType.Text;
                        // Each marking step runs only when its value is zero or more, and it
                        // writes that value into Wykluczenie on rows chosen through WMMM.
                        if (WykluczWZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW>0 and WZNetto=1 and IDDokumentuRW in (select WZ.IDDokumentuRW from WMMM WZ where WZ.IDMM < 0 and WZ.WykluczenieStanow<{0})",
                                WykluczWZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW>0 and WZNetto=0 and IDDokumentuRW in (select WZ.IDDokumentuRW from WMMM WZ where WZ.IDMM < 0 and WZ.WykluczenieStanow<{0})",
                                WykluczPZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW=0 and Wykluczenie=0 and IDMM in (select PW.IDMM from WMMM PW where (PW.IDMM > 0 and PW.WykluczenieStanow<{0}) and PW.IDMMBazowy in (select RW.IDMM from WMMM RW where RW.IDMM < 0))",
                                WykluczPW);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczRW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW=0 and Wykluczenie=0 and IDMM in (select RW.IDMM from WMMM RW where RW.IDMM < 0 and RW.WykluczenieStanow<{0})",
                                WykluczRW);
                            m_Command.ExecuteNonQuery();
                        }
                        // The three parameters are added once without values; Execute changes the
                        // command text and fills in the values for each of the six sums.
                        m_Command.Parameters.Add("@data", SqlDbType.DateTime);
                        m_Command.Parameters.Add("@idMaterialu", SqlDbType.Int);
                        m_Command.Parameters.Add("@idMagazynu", SqlDbType.Int);
                        var iloscPW = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW=0 and DataDok < @data and IDMaterialu = @idMaterialu and IDMM > 0 and Rozchod = 0 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        // The PW and RW sums filter on DataDok, while the PZ, WZ and both MM sums
                        // filter on Data.
                        var iloscPZ = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW>0 and Data < @data and IDMaterialu = @idMaterialu and Rozchod = 1 and WZNetto <> 1 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        var iloscWZ = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW>0 and Data < @data and IDMaterialu = @idMaterialu and Rozchod = 1 and WZNetto = 1 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        var iloscRW = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW=0 and DataDok < @data and IDMaterialu = @idMaterialu and IDMM < 0 and Rozchod = 1 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        var iloscMMPrzychod = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW=0 and Data < @data and IDMaterialu = @idMaterialu and IDMM_PW > 0 and IDMM_RW = 0 and Rozchod = 0 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        var iloscMM = Execute(
                            "select sum(Ilosc) from MagazynWMMM where IDDokumentuRW=0 and Data < @data and IDMaterialu = @idMaterialu and IDMM_PW < 0 and IDMM_RW = 0 and Rozchod = 0 and IDMagazynu = @idMagazynu",
                            date, idMaterialu, idMagazynu);
                        // The reset steps reuse @data, which the last Execute left on the command,
                        // to set Wykluczenie back to 0 on rows dated before the cutoff.
                        if (WykluczWZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDDokumentuRW>0 and WZNetto=1 and Data < @data)",
                                WykluczWZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDDokumentuRW>0 and WZNetto<>1 and DataDok < @data)",
                                WykluczPZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDMM_PW>0 and IDMM_RW=0 and DataDok < @data)",
                                WykluczPW);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczRW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDMM<0 and DataDok < @data)",
                                WykluczRW);
                            m_Command.ExecuteNonQuery();
                        }
                        sqlTransaction.Commit();
                        // The transaction commits before the result is returned; the result
                        // combines the six sums, each of which is 0 when it had no rows.
                        return iloscPW + iloscPZ + iloscMMPrzychod - iloscWZ - iloscRW - iloscMM;
                    }
                    catch
                    {
                        // Any failure in marking, summing or resetting rolls back the named
                        // transaction and rethrows the exception.
                        sqlTransaction.Rollback("__stanmm");
                        throw;
                    }
                }
            }
            finally
            {
                // Parameters are cleared even on failure, so the next user of m_Command does not
                // inherit @data and the ids.
                m_Command.Parameters.Clear();
                CloseConnection();
            }
        }

        /// <summary>
        /// Runs one scalar sum on m_Command with the three parameters that DajStanMaterialu added;
        /// only their values change between calls.
        /// </summary>
        private decimal Execute(string commandString, DateTime date, int idMaterialu, int idMagazynu)
        {
            m_Command.CommandText = commandString;
            m_Command.Parameters["@data"].Value = date;
            m_Command.Parameters["@idMaterialu"].Value = idMaterialu;
            m_Command.Parameters["@idMagazynu"].Value = idMagazynu;
            var suma = m_Command.ExecuteScalar();
            // SUM over no matching rows returns NULL, which arrives here as DBNull and counts as
            // 0, so a movement type with no rows adds nothing.
            if (suma == null || suma == DBNull.Value)
            {
                return decimal.Zero;
            }
            return suma.ToDecimalRounded(6);
        }

        /// <summary>
        /// Returns the movements of one material in one warehouse dated on or after data's day. The
        /// result combines four selects into the columns Ilosc, Data, Typ and WZNetto, ordered by
        /// date and then Typ, so within a day Typ 0 rows come first, then 1, then 2. It also leaves
        /// this select on m_Adapter and runs the same optional marking and reset as
        /// DajStanMaterialu inside its own transaction.
        /// </summary>
        private DataTable GetData(int idMagazynu, int idMaterialu, DateTime data)
        {
            try
            {
                OpenConnection();
                using (var sqlTransaction = m_Connection.BeginTransaction("__rozch"))
                {
                    try
                    {
                        m_Command.Transaction = sqlTransaction;
                        // The clearing steps below read @data on the shared command.
                        m_Command.Parameters.Clear();
                        m_Command.Parameters.Add("@data", SqlDbType.DateTime).Value = data.Date;
                        if (WykluczWZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW>0 and WZNetto=1 and IDDokumentuRW in (select WZ.IDDokumentuRW from WMMM WZ where WZ.IDMM < 0 and WZ.WykluczenieStanow<{0})",
                                WykluczWZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW>0 and WZNetto=0 and IDDokumentuRW in (select WZ.IDDokumentuRW from WMMM WZ where WZ.IDMM < 0 and WZ.WykluczenieStanow<{0})",
                                WykluczPZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW=0 and Wykluczenie=0 and IDMM in (select PW.IDMM from WMMM PW where (PW.IDMM > 0 and PW.WykluczenieStanow<{0}) and PW.IDMMBazowy in (select RW.IDMM from WMMM RW where RW.IDMM < 0))",
                                WykluczPW);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczRW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie={0} where IDDokumentuRW=0 and Wykluczenie=0 and IDMM in (select RW.IDMM from WMMM RW where RW.IDMM < 0 and RW.WykluczenieStanow<{0})",
                                WykluczRW);
                            m_Command.ExecuteNonQuery();
                        }
                        // Clearing leaves Tables[0] holding only this result; a table returned by
                        // an earlier call is emptied by the next call.
                        m_DataSet.Clear();
                        // UNION removes duplicate rows, so two movements with equal Ilosc, Data,
                        // Typ and WZNetto come back as a single row.
                        m_Adapter.SelectCommand = new SqlCommand(
                            "select Ilosc, Data, 0 AS Typ, WZNetto from MagazynWMMM where IDMMBazowy=0 and IDDokumentuRW>0 and Data >= @data and IDMaterialu = @idMaterialu and Rozchod = 1 and IDMagazynu = @idMagazynu union "
                            + "select Ilosc, DataDok AS Data, 1 AS Typ, 1 AS WZNetto from MagazynWMMM where IDDokumentuRW=0 and DataDok >= @data and IDMaterialu = @idMaterialu and IDMM > 0 and Rozchod = 0 and IDMagazynu = @idMagazynu union "
                            + "select Ilosc, DataDok AS Data, 0 AS Typ, 1 AS WZNetto from MagazynWMMM where IDDokumentuRW=0 and DataDok >= @data and IDMaterialu = @idMaterialu and IDMM < 0 and Rozchod = 1 and IDMagazynu = @idMagazynu union "
                            + "select Ilosc, Data, 2 AS Typ, 1 AS WZNetto from MagazynWMMM where IDDokumentuRW=0 and Data >= @data and IDMaterialu = @idMaterialu and IDMM_PW < 0 and IDMM_RW = 0 and Rozchod = 0 and IDMagazynu = @idMagazynu "
                            + "order by Data ASC, Typ ASC", m_Connection);
                        // SqlClient rejects a command on a connection with a pending local
                        // transaction unless the command's Transaction is set, so the select is
                        // enlisted here.
                        m_Adapter.SelectCommand.Transaction = sqlTransaction;
                        m_Adapter.SelectCommand.Parameters.Clear();
                        m_Adapter.SelectCommand.Parameters.Add("@data", SqlDbType.DateTime);
                        m_Adapter.SelectCommand.Parameters.Add("@idMaterialu", SqlDbType.Int);
                        m_Adapter.SelectCommand.Parameters.Add("@idMagazynu", SqlDbType.Int);
                        // Only the date part is passed, so rows at any time on the first day are
                        // included.
                        m_Adapter.SelectCommand.Parameters["@data"].Value = data.Date;
                        m_Adapter.SelectCommand.Parameters["@idMaterialu"].Value = idMaterialu;
                        m_Adapter.SelectCommand.Parameters["@idMagazynu"].Value = idMagazynu;
                        // Fill without a table name puts the result in the dataset's first table,
                        // which the return statement reads.
                        m_Adapter.Fill(m_DataSet);
                        if (WykluczWZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDDokumentuRW>0 and WZNetto=1 and Data < @data)",
                                WykluczWZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPZ >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDDokumentuRW>0 and WZNetto<>1 and DataDok < @data)",
                                WykluczPZ);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczPW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDMM_PW>0 and IDMM_RW=0 and DataDok < @data)",
                                WykluczPW);
                            m_Command.ExecuteNonQuery();
                        }
                        if (WykluczRW >= 0)
                        {
                            m_Command.CommandText = string.Format(
                                "update MagazynWMMM set Wykluczenie=0 where IDMagazynuWMMM in (select IDMagazynuWMMM from MagazynWMMM where IDMM<0 and DataDok < @data)",
                                WykluczRW);
                            m_Command.ExecuteNonQuery();
                        }
                        sqlTransaction.Commit();
                        return m_DataSet.Tables[0];
                    }
                    catch
                    {
                        sqlTransaction.Rollback("__rozch");
                        throw;
                    }
                }
            }
            finally
            {
                CloseConnection();
            }
        }
    }
}
