/*
 * Ranks access from Full through View and None to NotExists.
 */
#pragma warning disable CA1050

namespace BaseClasses.Administracja;

public enum AccessLevel
{
    Full = 0,
    View = 1,
    None = 2,
    NotExists = 3
}
#pragma warning restore CA1050
