using System;

namespace CommonClasses
{
    /// <summary>
    /// The class is serialized by public properties, so it needs the parameterless constructor and
    /// settable members.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Klasa przechowuj?ca informacje o konfiguracji po??czenia.
    /// Wykorzystywana do prawid?owego serializowania listy konfiguracji.
    /// </summary>
    public class ConnectionConfiguration
    {
        public ConnectionConfiguration()
        {
        }

        public string ConfigurationName { get; set; }

        public ConnectionParameters ConnectionParameters { get; set; }

        public override string ToString()
        {
            return ConfigurationName;
        }
    }
}
