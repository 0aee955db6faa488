using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Faktury.Core")]
[assembly: InternalsVisibleTo("Dalbeno.Exporter")]
[assembly: InternalsVisibleTo("Dalbeno.Jpk")]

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
