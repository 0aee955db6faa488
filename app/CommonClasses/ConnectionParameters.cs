/*
 * Holds one SQL Server connection profile, builds connection strings from it, and writes changes
 * back into the stored list of profiles. Both builder methods follow the same steps: resolve the
 * server name from Workstation and InstanceName, clamp or default the timeout, choose integrated
 * or SQL login from AuthenticationMode, escape each value, and append encryption keywords when
 * asked. Save reads the whole profile list from a virtual-registry value serialised as a DataSet,
 * overwrites the fields of the profile whose ConfigName matches this one, and writes the full list
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BaseClasses.Helpers;

namespace CommonClasses
{
    [Serializable]
    public class ConnectionParameters
    {
        /// <summary>
        /// Name of the registry value holding every profile; the constants after it are the DataSet
        /// column names Save reads and writes, so renaming one would stop the existing stored rows
        /// from matching.
        /// </summary>
        private const string rejestr_konfiguracje = "rejestr_konfiguracje";
        private const string nazwaKonfiguracji = "nazwaKonfiguracji";
        private const string nazwaStacji = "nazwaStacji";
        private const string nazwaInstancji = "nazwaInstancji";
        private const string nazwaBazyDanych = "nazwaBazyDanych";
        private const string nazwaUzytkownika = "nazwaUzytkownika";
        private const string nazwaHasla = "nazwaHasla";
        private const string authenticationMode = "authenticationMode";
        private const string nazwaPacketSize = "nazwaPacketSize";
        private const string nazwaTimeout = "nazwaTimeout";
        private const string nazwaNumerBazy = "nazwaNumerBazy";
        private const string projektOznaczenieWersjiDemo = "projektOznaczenieWersjiDemo";
        private const string nazwaEncryptConnection = "nazwaEncryptConnection";

        #region Public Fields

        public ConnectionParameters()
        {
        }

        /// <summary>
        /// 0 selects Windows integrated login; any other value switches to user name and password.
        /// </summary>
        public int AuthenticationMode { get; set; }
        public string ConfigName { get; set; }
        public string DatabaseName { get; set; }
        public string InstanceName { get; set; }
        /// <summary>
        /// PacketSize and Timeout are kept as text; Timeout is parsed when a connection string is
        /// built, and PacketSize is passed through escaped.
        /// </summary>
        public string PacketSize { get; set; }
        public string Password { get; set; }
        public string Timeout { get; set; }
        public string UserName { get; set; }
        public string Workstation { get; set; }
        /// <summary>
        /// Saved with the profile but not used by either connection-string builder.
        /// </summary>
        public string LicenceNumber { get; set; }
        public bool EncryptConnection { get; set; }
        public bool WindowsAuthentication => AuthenticationMode == 0;

        /// <summary>
        /// Example: Workstation SRV with InstanceName SQLEXPRESS gives SRV\SQLEXPRESS; InstanceName
        /// SRV\SQLEXPRESS is returned as is; an empty InstanceName gives SRV.
        /// </summary>
        public string WorkstationInstance
        {
            get
            {
                if (string.IsNullOrWhiteSpace(InstanceName))
                {
                    return Workstation;
                }
                else if (!InstanceName.StartsWith(Workstation))
                {
                    return string.Format(@"{0}\{1}", Workstation, InstanceName);
                }

                return InstanceName;
            }
        }

        #endregion

        #region Public Methods

        public override string ToString()
        {
            return ConfigName;
        }

        /// <summary>
        /// A timeoutSeconds above 0 replaces the stored Timeout; 0 keeps it.
        /// </summary>
        public string CreateConnectionString(int timeoutSeconds = 0)
        {
            var workstationInstanceName = string.Empty;

            // Same server-name rule as WorkstationInstance, repeated here inline.
            if (string.IsNullOrWhiteSpace(InstanceName))
            {
                workstationInstanceName = Workstation;
            }
            else if (!InstanceName.StartsWith(Workstation))
            {
                workstationInstanceName = string.Format(@"{0}\{1}", Workstation, InstanceName);
            }
            else
            {
                workstationInstanceName = InstanceName;
            }

            int timeout;
            // Example: Timeout "600" is cut to 240, "30" stays 30, and unparsable text such as
            // "abc" or null gives 15.
            if (int.TryParse(Timeout, out timeout))
            {
                if (timeout > 240)
                {
                    timeout = 240;
                }
            }
            else
            {
                timeout = 15;
            }

            if (timeoutSeconds > 0)
            {
                // The caller's override is not capped at 240.
                timeout = timeoutSeconds;
            }

            string connectionString;

            if (WindowsAuthentication)
            {
                // Data Source gets the resolved server\instance name, while Workstation ID gets
                // the plain Workstation value.
                connectionString = string.Format
                    (
                     "Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Workstation ID={2};Packet Size={3};Connection Timeout={4};",
                     QuoteValue(workstationInstanceName),
                     QuoteValue(DatabaseName),
                     QuoteValue(Workstation),
                     QuoteValue(PacketSize),
                     timeout
                    );
            } else
            {
                // Placeholders are numbered out of text order: {2} is Workstation ID, {3} the
                // user, {4} the password, {5} the packet size and {6} the timeout.
                connectionString = string.Format
                  (
                   "Data Source={0};Initial Catalog={1};User ID={3};Password={4};Workstation ID={2};Packet Size={5};Connection Timeout={6};",
                   QuoteValue(workstationInstanceName),
                   QuoteValue(DatabaseName),
                   QuoteValue(Workstation),
                   QuoteValue(UserName),
                   QuoteValue(Password),
                   QuoteValue(PacketSize),
                   timeout
                  );
            }

            if (EncryptConnection)
            {
                // Encryption also adds Persist Security Info=True, so the password remains
                // readable from the connection after it opens.
                return string.Format("{0}Persist Security Info=True;Encrypt=yes;", connectionString);
            } else
            {
                return connectionString;
            }
        }

        /// <summary>
        /// Escapes one value by the connection-string rules: the builder renders "v=&lt;value&gt;"
        /// and Substring(2) drops the "v=". Example: a;b comes back as "a;b" in quotes, so the
        /// semicolon cannot start another keyword. Null is turned into an empty string first.
        /// </summary>
        private static string QuoteValue(string value)
        {
            var builder = new System.Data.Common.DbConnectionStringBuilder();
            builder["v"] = value ?? string.Empty;
            return builder.ConnectionString.Substring(2);
        }

        public string CreateMasterConnectionString(int timeoutSeconds = 0)
        {
            string connectionString;
            // Same as CreateConnectionString but always targets the master catalog; this literal
            // is not escaped.
            string initialCatalog = "master";

            var workstationInstanceName = string.Empty;

            if (string.IsNullOrWhiteSpace(InstanceName))
            {
                workstationInstanceName = Workstation;
            }
            else if (!InstanceName.StartsWith(Workstation))
            {
                workstationInstanceName = string.Format(@"{0}\{1}", Workstation, InstanceName);
            }
            else
            {
                workstationInstanceName = InstanceName;
            }

            int timeout;
            if (int.TryParse(Timeout, out timeout))
            {
                if (timeout > 240)
                {
                    timeout = 240;
                }
            }
            else
            {
                timeout = 15;
            }

            if (timeoutSeconds > 0)
            {
                timeout = timeoutSeconds;
            }

            if (WindowsAuthentication)
            {
                connectionString = string.Format
                    (
                     "Data Source={0};Initial Catalog={1};Integrated Security=SSPI;Workstation ID={2};Packet Size={3};Connection Timeout={4};",
                     QuoteValue(workstationInstanceName),
                     initialCatalog,
                     QuoteValue(Workstation),
                     QuoteValue(PacketSize),
                     timeout
                    );
            }
            else
            {
                connectionString = string.Format
                  (
                   "Data Source={0};Initial Catalog={1};User ID={3};Password={4};Workstation ID={2};Packet Size={5};Connection Timeout={6};",
                   QuoteValue(workstationInstanceName),
                   initialCatalog,
                   QuoteValue(Workstation),
                   QuoteValue(UserName),
                   QuoteValue(Password),
                   QuoteValue(PacketSize),
                   timeout
                  );
            }

            if (EncryptConnection)
            {
                return string.Format("{0}Persist Security Info=True;Encrypt=yes;", connectionString);
            }
            else
            {
                return connectionString;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Only updates a profile that already exists in the stored list; the whole list is
        /// rewritten, not just this entry.
        /// </summary>
        public void Save()
        {
            using (var virtualRegistry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine))
            {
                // An empty default means no list is stored; in that case nothing is written, but
                // SaveRegistry is still called below.
                var connectionsXML = virtualRegistry.GetString(rejestr_konfiguracje, string.Empty);

                if (!string.IsNullOrEmpty(connectionsXML))
                {
                    var connectionsTable = SerializationHelper.DeserializeDataSet(connectionsXML);

                    var parameters = new List<ConnectionParameters>();

                    // Only the first table's rows are read.
                    foreach (var item in connectionsTable.Tables[0].Rows.OfType<DataRow>())
                    {
                        // Each row becomes a profile; the licence number has every occurrence of
                        // the projektOznaczenieWersjiDemo text removed, and false is passed as the
                        // fallback value to ToBool.
                        var connectionParameter = new ConnectionParameters
                        {
                            ConfigName = DataGettingHelper.ToString(item[nazwaKonfiguracji]),
                            Workstation = DataGettingHelper.ToString(item[nazwaStacji]),
                            InstanceName = DataGettingHelper.ToString(item[nazwaInstancji]),
                            DatabaseName = DataGettingHelper.ToString(item[nazwaBazyDanych]),
                            UserName = DataGettingHelper.ToString(item[nazwaUzytkownika]),
                            Password = DataGettingHelper.ToString(item[nazwaHasla]),
                            AuthenticationMode = DataGettingHelper.ToInt(item[authenticationMode]),
                            PacketSize = DataGettingHelper.ToString(item[nazwaPacketSize]),
                            Timeout = DataGettingHelper.ToString(item[nazwaTimeout]),
                            LicenceNumber = DataGettingHelper.ToString(item[nazwaNumerBazy]).Replace(projektOznaczenieWersjiDemo, string.Empty),
                            EncryptConnection = DataGettingHelper.ToBool(item[nazwaEncryptConnection], false)
                        };

                        parameters.Add(connectionParameter);
                    }

                    // First throws InvalidOperationException when no stored profile has this
                    // ConfigName. item2 is the same object as the one in the list, so the
                    // assignments below show up in the rebuilt rows.
                    var item2 = parameters.First(e => ConfigName == e.ConfigName);

                    // Every field except ConfigName is copied, because ConfigName is the key the
                    // match uses.
                    item2.AuthenticationMode = AuthenticationMode;
                    item2.DatabaseName = DatabaseName;
                    item2.InstanceName = InstanceName;
                    item2.LicenceNumber = LicenceNumber;
                    item2.PacketSize = PacketSize;
                    item2.Password = Password;
                    item2.Timeout = Timeout;
                    item2.UserName = UserName;
                    item2.Workstation = Workstation;
                    item2.EncryptConnection = EncryptConnection;

                    // A second registry handle is opened while the outer one is still in scope,
                    // and it writes the whole list.
                    using (var vr = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine))
                    {
                        // The table is rebuilt from scratch with the same columns the loop above
                        // reads, so every stored profile is serialised again, not just this one.
                        var set = new DataSet("Parameters");
                        set.Tables.Add("Parameters");
                        set.Tables[0].Columns.Add(nazwaKonfiguracji, typeof(string));
                        set.Tables[0].Columns.Add(nazwaStacji, typeof(string));
                        set.Tables[0].Columns.Add(nazwaInstancji, typeof(string));
                        set.Tables[0].Columns.Add(nazwaBazyDanych, typeof(string));
                        set.Tables[0].Columns.Add(nazwaUzytkownika, typeof(string));
                        set.Tables[0].Columns.Add(nazwaHasla, typeof(string));
                        set.Tables[0].Columns.Add(authenticationMode, typeof(int));
                        set.Tables[0].Columns.Add(nazwaPacketSize, typeof(string));
                        set.Tables[0].Columns.Add(nazwaTimeout, typeof(string));
                        set.Tables[0].Columns.Add(nazwaNumerBazy, typeof(string));
                        set.Tables[0].Columns.Add(nazwaEncryptConnection, typeof(bool));

                        foreach (var item in parameters)
                        {
                            var row = set.Tables[0].NewRow();
                            row[nazwaKonfiguracji] = item.ConfigName;
                            row[nazwaStacji] = item.Workstation;
                            row[nazwaInstancji] = item.InstanceName;
                            row[nazwaBazyDanych] = item.DatabaseName;
                            row[nazwaUzytkownika] = item.UserName;
                            row[nazwaHasla] = item.Password;
                            row[authenticationMode] = item.AuthenticationMode;
                            row[nazwaPacketSize] = item.PacketSize;
                            row[nazwaTimeout] = item.Timeout;
                            row[nazwaNumerBazy] = item.LicenceNumber;
                            row[nazwaEncryptConnection] = item.EncryptConnection;
                            set.Tables[0].Rows.Add(row);
                        }

                        vr.SetString(rejestr_konfiguracje, SerializationHelper.SerializeDataSet(set));
                    }
                }

                // Called on every Save, including when no list was stored and nothing changed.
                Registry.VirtualRegistry.SaveRegistry();
            }
        }

        #endregion
    }
}
