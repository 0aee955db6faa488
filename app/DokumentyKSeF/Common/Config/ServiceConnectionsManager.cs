using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using CommonClasses;
using DatabaseLibraries;

namespace DokumentyKSeF.Common.Config
{
    /// <summary>
    /// One database connection that the KSeF sending service serves, with the file it is kept in.
    /// A configuration removed from the program stays in the file marked deleted, so the service's
    /// status window can still show it.
    /// </summary>
    public class ServiceConnectionConfiguration
    {
        public ConnectionParameters ConnectionParameters { get; set; }

        public bool IsDeleted { get; set; }

        [XmlIgnore]
        public string Source { get; set; }
    }

    /// <summary>
    /// The database connections of the KSeF sending service (BusinessServer). The program hands
    /// its own connection configurations on (AddCurrentServerSettingsToServiceConnections, at
    /// logging in); the service and its status window read them from one machine-wide file.
    /// </summary>
    public class ServiceConnectionsManager
    {
        public static readonly string SERVICE_CONFIGURATION_FILE = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DALBENO", "BusinessServer", "ServiceConnections.xml");

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<ServiceConnectionConfiguration>));

        public List<ServiceConnectionConfiguration> GetDatabaseConnectionConfigurations(bool includeDeleted)
        {
            return Load().Where(x => includeDeleted || !x.IsDeleted).ToList();
        }

        public List<ConnectionParameters> GetServiceConnectionParameters(bool includeDeleted)
        {
            return GetDatabaseConnectionConfigurations(includeDeleted).Select(x => x.ConnectionParameters).ToList();
        }

        /// <summary>
        /// Adds or updates each configuration of this program by its name, and marks deleted those
        /// that the program no longer holds.
        /// </summary>
        public void AddCurrentServerSettingsToServiceConnections()
        {
            var current = CBDPolaczenie.GetAvailableConfigurations();
            var stored = Load();
            foreach (var item in stored)
            {
                item.IsDeleted = current.All(x => x.ConfigName != item.ConnectionParameters.ConfigName);
            }
            foreach (var parameters in current)
            {
                var item = stored.FirstOrDefault(x => x.ConnectionParameters.ConfigName == parameters.ConfigName);
                if (item == null)
                {
                    stored.Add(new ServiceConnectionConfiguration { ConnectionParameters = parameters });
                }
                else
                {
                    item.ConnectionParameters = parameters;
                }
            }

            Directory.CreateDirectory(Path.GetDirectoryName(SERVICE_CONFIGURATION_FILE));
            using (var stream = File.Create(SERVICE_CONFIGURATION_FILE))
            {
                Serializer.Serialize(stream, stored);
            }
        }

        private static List<ServiceConnectionConfiguration> Load()
        {
            if (!File.Exists(SERVICE_CONFIGURATION_FILE))
            {
                return new List<ServiceConnectionConfiguration>();
            }
            using (var stream = File.OpenRead(SERVICE_CONFIGURATION_FILE))
            {
                var list = (List<ServiceConnectionConfiguration>)Serializer.Deserialize(stream);
                list.ForEach(x => x.Source = SERVICE_CONFIGURATION_FILE);
                return list;
            }
        }
    }
}
