/*
 * Reads the first Win32_Processor instance through WMI and keeps its properties in a static
 * ConfigValues, so the query runs only until it first succeeds. Any failure, including no
 * processor being returned, yields a new empty ConfigValues that is not cached, so the next call
 * tries again.
 */
#region Using
using System;
using System.Linq;
using System.Management;
using BaseClasses.Helpers;
#endregion

namespace DialogsStarting.WebAccess
{
    internal sealed class CpuInfo
    {
        private static ConfigValues _cpuInfo;
        internal static ConfigValues GetCurrent()
        {
            if (_cpuInfo == null)
            {
                try
                {
                    ManagementObject mgmt = new ManagementObjectSearcher("SELECT * FROM Win32_Processor").Get().Cast<ManagementObject>().First();
                    // A property absent from the collection gives an empty string instead of an
                    // exception.
                    Func<PropertyDataCollection, string, string> getProperty = (props, key) => props.OfType<PropertyData>().Any(p => p.Name == key) ? DataGettingHelper.ToTrimmedString(props[key].Value) : string.Empty;
                    ConfigValues cpuInfo = new ConfigValues();
                    // Slots are filled out of listed order: Name goes first, ExtClock second and
                    // ProcessorId third.
                    cpuInfo.SetThirdValue(getProperty(mgmt.Properties, "ProcessorId"));
                    cpuInfo.SetFourthValue(getProperty(mgmt.Properties, "Caption"));
                    cpuInfo.SetSecondValue(getProperty(mgmt.Properties, "ExtClock"));
                    cpuInfo.SetFifthValue(getProperty(mgmt.Properties, "MaxClockSpeed"));
                    cpuInfo.SetFirstValue(getProperty(mgmt.Properties, "Name"));
                    cpuInfo.SetSixthValue(getProperty(mgmt.Properties, "SocketDesignation"));
                    _cpuInfo = cpuInfo;
                }
                catch (Exception)
                {
                    return new ConfigValues();
                }
            }
            return _cpuInfo;
        }
    }
}
