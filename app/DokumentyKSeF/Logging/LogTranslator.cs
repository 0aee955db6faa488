/*
 * Translates log types to display names and one-letter codes to log types through two fixed lookup
 * tables. Both lookups index the dictionaries directly, so an unlisted value, including a
 * lower-case letter, throws KeyNotFoundException.
 */
using System.Collections.Generic;

namespace DokumentyKSeF.Logging
{
    public static class LogTranslator
    {
        private static Dictionary<LogType, string> m_LogTypeDescriptions = new Dictionary<LogType, string>()
        {
            { LogType.Debug, "Debug"},
            { LogType.Info, "Info"},
            { LogType.Error, "Error"},
        };

        private static Dictionary<char, LogType> m_LogTypeEnums = new Dictionary<char, LogType>()
        {
            { 'D', LogType.Debug},
            { 'I', LogType.Info},
            { 'E', LogType.Error},
        };

        public static string LogTypeDescription(LogType type)
        {
            return m_LogTypeDescriptions[type];
        }

        public static LogType LogTypeEnum(char type)
        {
            return m_LogTypeEnums[type];
        }
    }
}
