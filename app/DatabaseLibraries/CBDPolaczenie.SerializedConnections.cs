/*
 * Holds the connection settings for the Fakturowanie database, plus the SqlConnection and
 * SqlCommand of one CBDPolaczenie instance. Configurations come from a DataSet stored as a
 * serialized string through VirtualRegistry, or from a one-row default built from single registry
 * values. The first configuration in ConfigName order becomes CurrentConnectionParameters unless
 * another is assigned. The two connection strings are built from those parameters on first read
 * and cached in static fields until CancelConnection clears their flags. Initialize applies a
 * connection string to the instance's connection and opens it through SafeOpen, and UsunPolaczenie
 * disposes both objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Registry;
using BaseClasses.Helpers;
using CommonClasses;

namespace DatabaseLibraries
{
    public class CBDPolaczenie
    {
        #region zmienne prywatne

        /// <summary>
        /// Filled lazily by CurrentConnectionParameters. It is static, so every instance shares it.
        /// </summary>
        private static ConnectionParameters m_DefaultConnectionParameters;

        private SqlCommand m_command;
        private SqlConnection m_connection;
        /// <summary>
        /// Backing field of the static Connection property, and only that setter assigns it here.
        /// </summary>
        private static CBDPolaczenie _connection;
        /// <summary>
        /// Set to true only after Initialize opens a connection string without error, and back to
        /// false after a failure or UsunPolaczenie.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// When true, Initialize passes a failure to ErrorHelper.SaveErrorInformation before
        /// rethrowing.
        /// </summary>
        private bool m_saveErrorInformation = true;

        /// <summary>
        /// Each flag records whether the matching cached string below has been built.
        /// CancelConnection clears both, so the next read rebuilds the string.
        /// </summary>
        static bool FakturyDatabaseMasterConnectionStringLoaded;
        static bool FakturyDatabaseInternalConnectionStringLoaded;
        static string FakturyDatabaseMasterInternalConnectionString;
        static string FakturyDatabaseInternalConnectionString;

        #endregion

        #region Konstruktor

        public CBDPolaczenie()
        {
            m_connection = new SqlConnection();
            m_command = new SqlCommand();
            initialized = false;
        }

        #endregion

        #region kostanty

        /// <summary>
        /// Registry paths read as fallbacks when LoadConnectionConfigurationData builds the default
        /// configuration.
        /// </summary>
        public static string DEF_DATABASE = @"Options/Connection/Fakturowanie/Database";
        public static string DEF_DATASOURCE = @"Options/Connection/Fakturowanie/Datasource";
        public static string DEF_PACKET_SIZE = @"Options/Connection/Fakturowanie/PacketSize";
        public static string DEF_PASSWORD = @"Options/Connection/Fakturowanie/Password";
        public static string DEF_SERVER_NAME = @"Options/Connection/Fakturowanie/ServernName";
        public static string DEF_TIMEOUT = @"Options/Connection/Fakturowanie/TimeOut";
        public static string DEF_USERNAME = @"Options/Connection/Fakturowanie/Username";
        public static string DEF_WINAUTH = @"Options/Connection/Fakturowanie/WindowsAuthentication";

        #endregion

        #region Właściwości

        public bool SaveErrorInformation
        {
            get
            {
                return m_saveErrorInformation;
            }
            set
            {
                m_saveErrorInformation = value;
            }
        }

        /// <summary>
        /// A static instance shared by callers, which this class only stores.
        /// </summary>
        public static CBDPolaczenie Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                _connection = value;
            }
        }

        public static ConnectionParameters CurrentConnectionParameters
        {
            get
            {
                // On first read, this falls back to the first configuration in ConfigName order,
                // and First throws InvalidOperationException when there are none. Assigning a new
                // value leaves the cached connection strings as they were, so CancelConnection
                // must be called afterwards for them to reflect it.
                if (m_DefaultConnectionParameters == null)
                {
                    m_DefaultConnectionParameters = GetAvailableConfigurations().First();
                }

                return m_DefaultConnectionParameters;
            }
            set
            {
                m_DefaultConnectionParameters = value;
            }
        }

        public static string DatabaseName
        {
            get
            {
                return CurrentConnectionParameters.DatabaseName;
            }
        }

        public static string MasterDatabaseConnectionString
        {
            get
            {
                // The string is built once from the parameters current at that moment. Later reads
                // return it even if CurrentConnectionParameters has been replaced since.
                if (!FakturyDatabaseMasterConnectionStringLoaded)
                {
                    FakturyDatabaseMasterInternalConnectionString = CurrentConnectionParameters.CreateMasterConnectionString(0);
                    FakturyDatabaseMasterConnectionStringLoaded = true;
                }
                return FakturyDatabaseMasterInternalConnectionString;
            }
        }

        public static string FakturyDatabaseConnectionString
        {
            get
            {
                if (!FakturyDatabaseInternalConnectionStringLoaded)
                {
                    FakturyDatabaseInternalConnectionString = CurrentConnectionParameters.CreateConnectionString(0);
                    FakturyDatabaseInternalConnectionStringLoaded = true;
                }
                return FakturyDatabaseInternalConnectionString;
            }
        }

        public static string FakturyDatabaseName
        {
            get
            {
                return DatabaseName;
            }
        }

        public bool Initialized
        {
            get
            {
                return initialized;
            }
        }

        private void SetInitialized(bool value)
        {
            initialized = value;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Only clears the cache flags and does not touch any open connection.
        /// </summary>
        public static void CancelConnection()
        {
            FakturyDatabaseInternalConnectionStringLoaded = false;
            FakturyDatabaseMasterConnectionStringLoaded = false;
        }

        /// <summary>
        /// Zwraca w postaci tablicy nazwy konfiguracji w kolejnosci alfabetycznej.
        /// </summary>
        public static List<ConnectionParameters> GetAvailableConfigurations()
        {
            List<ConnectionParameters> configs = new List<ConnectionParameters>();

            // Tables[0] is the configuration table, either deserialized from the registry or built
            // as the default.
            DataRow[] configurations = LoadConnectionConfigurationData().Tables[0].Rows.OfType<DataRow>().ToArray();
            foreach (DataRow currentConfiguration in configurations)
            {
                // Dashes are removed from LicenceNumber. EncryptConnection is read with false as
                // the fallback, which covers rows from stored data that lacked that column before
                // it was added.
                var connectionParameters = new ConnectionParameters
                {
                    ConfigName = DataGettingHelper.ToString(currentConfiguration[@"ConfigName"]),
                    Workstation = DataGettingHelper.ToString(currentConfiguration[@"Workstation"]),
                    InstanceName = DataGettingHelper.ToString(currentConfiguration[@"InstanceName"]),
                    DatabaseName = DataGettingHelper.ToString(currentConfiguration[@"DatabaseName"]),
                    UserName = DataGettingHelper.ToString(currentConfiguration[@"UserName"]),
                    Password = DataGettingHelper.ToString(currentConfiguration[@"Password"]),
                    AuthenticationMode = DataGettingHelper.ToInt(currentConfiguration[@"AuthenticationMode"]),
                    PacketSize = DataGettingHelper.ToString(currentConfiguration[@"PacketSize"]),
                    Timeout = DataGettingHelper.ToString(currentConfiguration[@"Timeout"]),
                    LicenceNumber = DataGettingHelper.ToString(currentConfiguration[@"LicenceNumber"]).Replace(@"-", string.Empty),
                    EncryptConnection = DataGettingHelper.ToBool(currentConfiguration[@"EncryptConnection"], false)
                };

                configs.Add(connectionParameters);
            }

            // OrderBy uses the default string comparer, which is culture-sensitive, and keeps
            // equal names in their stored order.
            return configs.OrderBy(a => a.ConfigName).ToList();
        }

        /// <summary>
        /// Tworzy nowe polecenie
        /// </summary>
        public static SqlCommand GetNewCommand(SqlConnection connection)
        {
            // The command timeout copies the connection's ConnectionTimeout, so queries get the
            // same number of seconds as opening the connection.
            return new SqlCommand()
            {
                Connection = connection,
                CommandTimeout = connection.ConnectionTimeout
            };
        }

        /// <summary>
        /// Tworzy nowe wystąpienie połączenia.
        /// </summary>
        public static SqlConnection GetNewConnection()
        {
            // The connection is returned unopened, and the caller opens and disposes it.
            return new SqlConnection(FakturyDatabaseConnectionString);
        }

        /// <summary>
        /// Źródło danych o połączeniach z bazami dla obsługi.
        /// </summary>
        public static DataSet LoadConnectionConfigurationData()
        {
            using (VirtualRegistry vr = new VirtualRegistry(RegistryLocation.CurrentUserSoftware))
            {
                DataSet connectionParameters;

                string connectionsData = vr.GetString(@"Connections/Fakturowanie/ConectionsDataSet", string.Empty);
                // An empty stored string means no configurations have been saved.
                if (!string.IsNullOrEmpty(connectionsData))
                {
                    connectionParameters = SerializationHelper.DeserializeDataSet(connectionsData);
                    // Stored data may lack EncryptConnection, and adding the column gives its
                    // existing rows DBNull there.
                    if (!connectionParameters.Tables[0].Columns.Contains(@"EncryptConnection"))
                    {
                        connectionParameters.Tables[0].Columns.Add(@"EncryptConnection", typeof(bool));
                    }
                }
                else
                {
                    // When nothing has been stored yet, a one-row default configuration is built
                    // from individual registry values, with the values stored under the DEF_ paths
                    // used as fallbacks.
                    connectionParameters = new DataSet(@"Parametry połączeń");
                    connectionParameters.Tables.Add(@"Parametry połączeń");

                    #region Początkowa rejestracja parametrów połączenia 1/2.

                    connectionParameters.Tables[0].Columns.Add(@"ConfigName", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"Workstation", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"InstanceName", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"DatabaseName", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"UserName", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"Password", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"AuthenticationMode", typeof(int));
                    connectionParameters.Tables[0].Columns.Add(@"PacketSize", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"Timeout", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"LicenceNumber", typeof(string));
                    connectionParameters.Tables[0].Columns.Add(@"EncryptConnection", typeof(bool));


                    // AuthenticationMode becomes 1 when the stored WindowsAuthentication text
                    // converts to true, and 0 otherwise.
                    var initConParam = new ConnectionParameters
                    {
                        Workstation = vr.GetString(@"Workstation", vr.GetString(DEF_SERVER_NAME, string.Empty)),
                        InstanceName = vr.GetString(@"InstanceName", vr.GetString(DEF_DATASOURCE, string.Empty)),
                        DatabaseName = vr.GetString(@"DatabaseName", vr.GetString(DEF_DATABASE, string.Empty)),
                        UserName = vr.GetString(@"UserName", vr.GetString(DEF_USERNAME, string.Empty)),
                        Password = vr.GetString(@"Password", vr.GetString(DEF_PASSWORD, string.Empty)),
                        PacketSize = vr.GetString(@"PacketSize", vr.GetString(DEF_PACKET_SIZE, string.Empty)),
                        Timeout = vr.GetString(@"Timeout", vr.GetString(DEF_TIMEOUT, string.Empty)),
                        AuthenticationMode = DataGettingHelper.ToBool(vr.GetString(@"WindowsAuthentication", vr.GetString(DEF_WINAUTH, string.Empty))) ? 1 : 0,
                        EncryptConnection = false
                    };

                    DataRow initRow = connectionParameters.Tables[0].NewRow();
                    // This built row is returned but not written to the registry by this method.
                    initRow[@"ConfigName"] = @"Config_base_1";
                    initRow[@"Workstation"] = initConParam.Workstation;
                    initRow[@"InstanceName"] = initConParam.InstanceName;
                    initRow[@"DatabaseName"] = initConParam.DatabaseName;
                    initRow[@"UserName"] = initConParam.UserName;
                    initRow[@"Password"] = initConParam.Password;
                    initRow[@"AuthenticationMode"] = initConParam.WindowsAuthentication ? 1 : 0;
                    initRow[@"PacketSize"] = initConParam.PacketSize;
                    initRow[@"Timeout"] = initConParam.Timeout;
                    initRow[@"EncryptConnection"] = initConParam.EncryptConnection;

                    using (VirtualRegistry vrNewKey = new VirtualRegistry(RegistryLocation.CurrentUserSoftware, @"Key"))
                    {
                        // LicenceNumber joins the A, B and C values of the Key subkey with no
                        // separator.
                        initRow[@"LicenceNumber"] = vrNewKey.GetString(@"A", string.Empty) + vrNewKey.GetString(@"B", string.Empty) + vrNewKey.GetString(@"C", string.Empty);
                    }

                    connectionParameters.Tables[0].Rows.Add(initRow);

                    #endregion
                }

                return connectionParameters;
            }
        }

        public SqlCommand GetCommand()
        {
            return m_command;
        }

        public SqlConnection GetConnection()
        {
            return m_connection;
        }

        public void Initialize()
        {
            // The property is read before Initialize(string) calls CancelConnection, so a cached
            // string is used as it is, and only later reads rebuild it.
            Initialize(FakturyDatabaseConnectionString);
        }

        public void Initialize(string connectionString)
        {
            try
            {
                // Clearing the cache flags here makes the static connection strings rebuild on
                // their next read, from whatever CurrentConnectionParameters holds then.
                CancelConnection();

                if (m_connection != null)
                {
                    ConnectionHelper.SafeClose(m_connection);
                }

                m_connection.ConnectionString = connectionString;

                // SafeOpen is the check of the new string. An exception from it lands in the catch
                // block, which passes the connection to SafeClose, records the error if
                // SaveErrorInformation is set, marks the instance uninitialized and rethrows.
                ConnectionHelper.SafeOpen(m_connection);
                
                m_command.Connection = m_connection;
                // The command timeout copies ConnectionTimeout, as in GetNewCommand.
                m_command.CommandTimeout = m_connection.ConnectionTimeout;
                SetInitialized(true);
            }
            catch (Exception e)
            {
                ConnectionHelper.SafeClose(m_connection);
                if (m_saveErrorInformation)
                {
                    ErrorHelper.SaveErrorInformation(e);
                }
                SetInitialized(false);
                throw;
            }
            finally
            {
                // This runs after success as well, so SafeClose is applied before Initialize
                // returns, not only on failure.
                if (m_connection != null)
                {
                    ConnectionHelper.SafeClose(m_connection);
                }
            }
        }

        /// <summary>
        /// After this call, GetConnection and GetCommand return null and Initialized is false.
        /// </summary>
        public void UsunPolaczenie()
        {
            if (m_connection != null)
            {
                ConnectionHelper.SafeClose(m_connection);
                m_connection.Dispose();
            }

            if (m_command != null)
            {
                m_command.Dispose();
            }

            SetInitialized(false);

            m_connection = null;
            m_command = null;
        }
        #endregion
    }
}
