using System;
using System.Reflection;
using System.Collections.Generic;

namespace CommonClasses
{
    /// <summary>
    /// Przechowuje wczytane zestawy, dzięki czemu każdy z nich wczytywany jest tylko raz.
    /// </summary>
    public static class CAssemblyStore
    {
        private const string AssemblyFileExtension = ".dll";

        /// <summary>
        /// This cache is a plain Dictionary with no locking. The name as passed, extension
        /// included, is the key, so "X" and "X.dll" are cached separately.
        /// </summary>
        private static readonly Dictionary<string, Assembly> assemblies = new Dictionary<string, Assembly>();

        /// <summary>
        /// Wczytanie zestawu o podanej nazwie; rozszerzenie pliku jest pomijane.
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <returns></returns>
        public static Assembly Load(string assemblyName)
        {
            if (!assemblies.ContainsKey(assemblyName))
            {
                Assembly assembly;
                if (assemblyName.EndsWith(AssemblyFileExtension, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The extension is cut at its first case-insensitive occurrence, not
                    // necessarily at the end. For "a.dll.dll", only "a" is loaded.
                    var index = assemblyName.ToUpper().IndexOf(AssemblyFileExtension.ToUpper());
                    assembly = Assembly.Load(assemblyName.Substring(0, index));
                }
                else
                {
                    assembly = Assembly.Load(assemblyName);
                }

                assemblies.Add(assemblyName, assembly);
            }

            return assemblies[assemblyName];
        }


    }
}
