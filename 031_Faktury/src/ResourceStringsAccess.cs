using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Faktury.Core")]
[assembly: InternalsVisibleTo("Dalbeno.Exporter")]
[assembly: InternalsVisibleTo("Dalbeno.Jpk")]
[assembly: InternalsVisibleTo("Faktury")]
[assembly: InternalsVisibleTo("BusinessServer")]
[assembly: InternalsVisibleTo("BusinessServerConfig")]
[assembly: InternalsVisibleTo("DalbenoImports")]

/// <summary>
/// The names under which the program's files read a hidden string; each one hands the id to
/// DecryptString.
/// </summary>
internal static partial class ResourceStrings
{
    internal static string a(int id)
    {
        return DecryptString(id);
    }

    internal static string Get(int id)
    {
        return DecryptString(id);
    }

    internal static string GetString(int id)
    {
        return DecryptString(id);
    }

    /// <summary>Where the string table was first asked from.</summary>
    [Flags]
    private enum CallerOrigin
    {
        None = 0,
        OwnAssembly = 1,
        ForeignAssembly = 2,
        Reflection = 4,
        Unknown = 8
    }
}

/// <summary>
/// The stamp that DecryptString mixes into its key. Its real source is not in the first commit;
/// nothing is decoded here, so it gives no stamp.
/// </summary>
internal static class d
{
    internal static long a()
    {
        return 0L;
    }
}

// The other names under which the parts read a hidden string (by a numeric id); each hands the id
// to ResourceStrings.DecryptString, the program's one reader of the hidden strings.

internal static class m
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class r
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class k
{
    internal static string js(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class h
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class e
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class StringResolver
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }

    internal static string js(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class StringTable
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }

    internal static string Get(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class TextResources
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class EncodedStrings
{
    internal static string Get(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class StringDecoder
{
    internal static string Decode(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class Strings
{
    internal static string Get(int id) { return ResourceStrings.DecryptString(id); }
}
