/*
 * Reads machine details through WMI in two ways. GetHardwareInfo runs four separate
 * single-property queries and returns a HardwareInfo whose strings start empty. GetSystemSnapshot
 * runs one query, pulls four named properties from its first result through WmiPropertyReader, and
 * keeps the result in a static cache. PropertyNameMatcher supplies the name test that lets the
 * reader return an empty string for a property the result lacks. The cached snapshot is shared by
 * every caller in the process and is stored only after a read that completes without an exception.
 */
namespace DialogsStarting.WebAccess
{
    using BaseClasses.Helpers;
    using System;
    using System.Linq;
    using System.Management;

    internal sealed class SystemInfo
    {
        /// <summary>
        /// Null until the first successful GetSystemSnapshot; after that every call returns this
        /// same instance without querying WMI again.
        /// </summary>
        private static SystemInfoSnapshot cachedSnapshot;

        /// <summary>
        /// The machine's identity as WMI reports it: the system's product id, the computer's model
        /// and maker and the mainboard's serial number. Empty values where WMI is not available.
        /// </summary>
        internal static HardwareInfo GetHardwareInfo()
        {
            var info = new HardwareInfo();
            // One try covers all four queries, so a failure keeps the values already read: if the
            // third query throws, ProductId and Model are set while Manufacturer and SerialNumber
            // stay empty.
            try
            {
                info.ProductId = ReadFirst("SELECT SerialNumber FROM Win32_OperatingSystem", "SerialNumber");
                info.Model = ReadFirst("SELECT Model FROM Win32_ComputerSystem", "Model");
                info.Manufacturer = ReadFirst("SELECT Manufacturer FROM Win32_ComputerSystem", "Manufacturer");
                info.SerialNumber = ReadFirst("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber");
            }
            catch (Exception)
            {
            }
            return info;
        }

        /// <summary>
        /// Runs the query and returns the named property of its first result, or an empty string
        /// when the query returns no object; the searcher is disposed before the method returns.
        /// </summary>
        private static string ReadFirst(string query, string property)
        {
            using (var searcher = new ManagementObjectSearcher(query))
            {
                var first = searcher.Get().Cast<ManagementObject>().FirstOrDefault();
                return first == null ? string.Empty : DataGettingHelper.ToTrimmedString(first[property]);
            }
        }

        internal static SystemInfoSnapshot GetSystemSnapshot()
        {
            if (cachedSnapshot == null)
            {
                try
                {
                    // First throws when the query returns no object, and that lands in the catch
                    // like any other WMI error.
                    ManagementObject sessionId = new ManagementObjectSearcher(h.a(-2022338275)).Get().Cast<ManagementObject>().First<ManagementObject>();
                    // The delegate is created on the first call and kept in a static field, so
                    // later calls reuse it.
                    Func<PropertyDataCollection, string, string> func = WmiPropertyReader.cachedReader ?? (WmiPropertyReader.cachedReader = new Func<PropertyDataCollection, string, string>(WmiPropertyReader.Instance.ReadPropertyValue));
                    SystemInfoSnapshot snapshot = new SystemInfoSnapshot();
                    snapshot.SetProcessorName(func(sessionId.Properties, h.a(-2022339064)));
                    snapshot.SetGraphicsCard(func(sessionId.Properties, h.a(-2022338189)));
                    snapshot.SetMotherboardName(func(sessionId.Properties, h.a(-2022338203)));
                    snapshot.SetTotalMemory(func(sessionId.Properties, h.a(-2022338224)));
                    cachedSnapshot = snapshot;
                }
                catch (Exception)
                {
                    // A failure returns a new snapshot whose fields are all null and leaves the
                    // cache unset, so the next call queries WMI again.
                    return new SystemInfoSnapshot();
                }
            }
            return cachedSnapshot;
        }

        [Serializable]
        private sealed class WmiPropertyReader
        {
            public static Func<PropertyDataCollection, string, string> cachedReader;
            public static readonly SystemInfo.WmiPropertyReader Instance = new SystemInfo.WmiPropertyReader();

            public WmiPropertyReader()
            {
            }

            internal string ReadPropertyValue(PropertyDataCollection properties, string name)
            {
                SystemInfo.PropertyNameMatcher matcher = new SystemInfo.PropertyNameMatcher();
                matcher.propertyName = name;
                // The name is checked first so that a property missing from the result gives an
                // empty string instead of reaching the indexer on the next line.
                if (!properties.OfType<PropertyData>().Any<PropertyData>(new Func<PropertyData, bool>(matcher.MatchesPropertyName)))
                {
                    return string.Empty;
                }
                return BaseClasses.Helpers.DataGettingHelper.ToTrimmedString(properties[matcher.propertyName].Value);
            }
        }

        private sealed class PropertyNameMatcher
        {
            public string propertyName;

            public PropertyNameMatcher()
            {
            }

            internal bool MatchesPropertyName(PropertyData property)
            {
                // Uses ordinal, case-sensitive string equality, so the requested name must match
                // the WMI property name exactly.
                return property.Name == propertyName;
            }
        }
    }

    /// <summary>
    /// All four strings start empty, so a caller reading a field that WMI never filled gets an
    /// empty string, not null.
    /// </summary>
    internal sealed class HardwareInfo
    {
        public string ProductId { get; set; } = string.Empty;

        public string Model { get; set; } = string.Empty;

        public string SerialNumber { get; set; } = string.Empty;

        public string Manufacturer { get; set; } = string.Empty;
    }
}
