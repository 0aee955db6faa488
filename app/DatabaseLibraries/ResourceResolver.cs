/*
 * Serves manifest resources from other assemblies on demand. After Register hooks the app domain's
 * ResourceResolve event, a request for a known resource name returns the assembly mapped to it,
 * but only when the call stack holds code from this assembly. The name-to-assembly map is built
 * once, on first use, and each loader keeps its assembly after the first successful load.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

internal static class ResourceResolver
{
    private static readonly Assembly currentAssembly;

    private static volatile Dictionary<string, LazyAssembly> resourceMap;

    static ResourceResolver()
    {
        currentAssembly = typeof(ResourceResolver).Assembly;
    }

    internal static void Register()
    {
        AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(OnResourceResolve);
    }

    private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
    {
        EnsureResourceMap();
        LazyAssembly lazyAssembly;
        // Lookup is ordinal and case-sensitive; an unknown name returns null.
        if (!resourceMap.TryGetValue(args.Name, out lazyAssembly))
        {
            return null;
        }
        if (!IsCalledFromCurrentAssembly())
        {
            return null;
        }
        return lazyAssembly.Load();
    }

    private static void EnsureResourceMap()
    {
        if (resourceMap != null)
        {
            return;
        }
        // Double-checked with the volatile field so that concurrent first requests build the map
        // only once; the map is published only after it is complete.
        lock (currentAssembly)
        {
            if (resourceMap == null)
            {
                // Entries are separated by ':' and fields by '|'. The first field names an
                // assembly and the rest are resource names, so 'A|r1|r2:B|r3' maps r1 and r2 to
                // one shared loader for A, and r3 to a loader for B. A resource name listed twice
                // makes Add throw.
                string[] entries = m.a(-602027259).Split(':');
                Dictionary<string, LazyAssembly> map = new Dictionary<string, LazyAssembly>(2, StringComparer.Ordinal);
                foreach (string entry in entries)
                {
                    string[] parts = entry.Split('|');
                    LazyAssembly lazyAssembly = new LazyAssembly(parts[0]);
                    for (int index = 1; index < parts.Length; index++)
                    {
                        map.Add(parts[index], lazyAssembly);
                    }
                }
                resourceMap = map;
            }
        }
    }

    private static bool IsCalledFromCurrentAssembly()
    {
        try
        {
            StackFrame[] frames = new StackTrace().GetFrames();
            // Starting at index 2 skips this method and OnResourceResolve, so only callers further
            // down the stack count.
            for (int index = 2; index < frames.Length; index++)
            {
                if (frames[index].GetMethod().Module.Assembly == currentAssembly)
                {
                    return true;
                }
            }
            return false;
        }
        catch
        {
            // Any exception while walking the stack counts as a match and lets the load go ahead.
            return true;
        }
    }

    private sealed class LazyAssembly
    {
        private readonly string assemblyName;

        private volatile Assembly assembly;

        internal LazyAssembly(string assemblyName)
        {
            this.assemblyName = assemblyName;
        }

        /// <summary>
        /// Double-checked on the volatile field. If Assembly.Load throws, the field stays null and
        /// the next call tries again.
        /// </summary>
        internal Assembly Load()
        {
            if (assembly == null)
            {
                lock (this)
                {
                    if (assembly == null)
                    {
                        assembly = Assembly.Load(assemblyName);
                    }
                }
            }
            return assembly;
        }
    }
}
