using System;
using System.Collections.Generic;

namespace BaseClasses.Administracja
{
    /// <summary>
    /// One user's access levels, by module Guid or by module name. A module with no stored level
    /// reads as Full, the default of AccessLevel.
    /// </summary>
    public class PluginAccessLevel
    {
        public Dictionary<Guid, AccessLevel> InternalDictionary { get; } = new Dictionary<Guid, AccessLevel>();

        private readonly Dictionary<string, AccessLevel> poNazwie = new Dictionary<string, AccessLevel>(StringComparer.OrdinalIgnoreCase);

        public AccessLevel this[Guid modul]
        {
            get { return InternalDictionary.TryGetValue(modul, out var level) ? level : AccessLevel.Full; }
            set { InternalDictionary[modul] = value; }
        }

        public AccessLevel this[string modul]
        {
            get
            {
                if (Guid.TryParse(modul, out var guid))
                    return this[guid];
                return poNazwie.TryGetValue(modul, out var level) ? level : AccessLevel.Full;
            }
            set
            {
                if (Guid.TryParse(modul, out var guid))
                    this[guid] = value;
                else
                    poNazwie[modul] = value;
            }
        }
    }

    /// <summary>
    /// Access levels of all users, by user id.
    /// </summary>
    public class UserPluginAccessLevel
    {
        public Dictionary<int, PluginAccessLevel> InternalDictionary { get; } = new Dictionary<int, PluginAccessLevel>();

        public PluginAccessLevel this[int idUzytkownika]
        {
            get
            {
                if (!InternalDictionary.TryGetValue(idUzytkownika, out var level))
                    InternalDictionary[idUzytkownika] = level = new PluginAccessLevel();
                return level;
            }
            set { InternalDictionary[idUzytkownika] = value; }
        }
    }
}
