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

internal static partial class r
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class k
{
    internal static string js(int id) { return ResourceStrings.DecryptString(id); }
}

internal static class f
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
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

    internal static string CalcAndReturn(int id) { return ResourceStrings.DecryptString(id); }

    /// <summary>A named text (not a hidden id) of the partner dialog's group list, written from its name.</summary>
    internal static string WszystkieKontrahenci => "Wszyscy kontrahenci";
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

internal static class NumberFormats
{
    internal static string a(int id) { return ResourceStrings.DecryptString(id); }
}

/// <summary>The hidden strings FZmianaCen's designer reads through its field catalog.</summary>
internal sealed class catalog
{
    internal string _222 => ResourceStrings.DecryptString(222);
    internal string _334 => ResourceStrings.DecryptString(334);
    internal string _358 => ResourceStrings.DecryptString(358);
    internal string _527 => ResourceStrings.DecryptString(527);
    internal string _532 => ResourceStrings.DecryptString(532);
    internal string _535 => ResourceStrings.DecryptString(535);
    internal string _536 => ResourceStrings.DecryptString(536);
    internal string _537 => ResourceStrings.DecryptString(537);
    internal string _538 => ResourceStrings.DecryptString(538);
    internal string _1192 => ResourceStrings.DecryptString(1192);
    internal string _1834 => ResourceStrings.DecryptString(1834);
    internal string _2312 => ResourceStrings.DecryptString(2312);
    internal string _2458 => ResourceStrings.DecryptString(2458);
    internal string _2537 => ResourceStrings.DecryptString(2537);
    internal string _3097 => ResourceStrings.DecryptString(3097);
    internal string _3169 => ResourceStrings.DecryptString(3169);
    internal string _3179 => ResourceStrings.DecryptString(3179);
    internal string _3233 => ResourceStrings.DecryptString(3233);
    internal string _3263 => ResourceStrings.DecryptString(3263);
    internal string _3450 => ResourceStrings.DecryptString(3450);
    internal string _3890 => ResourceStrings.DecryptString(3890);
    internal string _3947 => ResourceStrings.DecryptString(3947);
    internal string _4003 => ResourceStrings.DecryptString(4003);
    internal string _4029 => ResourceStrings.DecryptString(4029);
    internal string _4032 => ResourceStrings.DecryptString(4032);
    internal string _4036 => ResourceStrings.DecryptString(4036);
    internal string _4166 => ResourceStrings.DecryptString(4166);
    internal string _4173 => ResourceStrings.DecryptString(4173);
    internal string _4179 => ResourceStrings.DecryptString(4179);
    internal string _4436 => ResourceStrings.DecryptString(4436);
    internal string _4453 => ResourceStrings.DecryptString(4453);
    internal string _4519 => ResourceStrings.DecryptString(4519);
    internal string _4584 => ResourceStrings.DecryptString(4584);
    internal string _4589 => ResourceStrings.DecryptString(4589);
    internal string _4705 => ResourceStrings.DecryptString(4705);
    internal string _4881 => ResourceStrings.DecryptString(4881);
    internal string _5013 => ResourceStrings.DecryptString(5013);
    internal string _5527 => ResourceStrings.DecryptString(5527);
    internal string _5545 => ResourceStrings.DecryptString(5545);
    internal string _5555 => ResourceStrings.DecryptString(5555);
    internal string _5760 => ResourceStrings.DecryptString(5760);
    internal string _5910 => ResourceStrings.DecryptString(5910);
    internal string _6142 => ResourceStrings.DecryptString(6142);
    internal string _6273 => ResourceStrings.DecryptString(6273);
    internal string _6293 => ResourceStrings.DecryptString(6293);
}
