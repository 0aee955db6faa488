namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// The chart names and identifiers FWykresZleceniaWgPracownikow reads (their class is not in the
    /// first commit): the identifier is new, the name is the one its member says.
    /// </summary>
    internal static class Symbols
    {
        internal const string GuidStatZlecWgPracownikow = "4F6C2B1E-8D3A-4E07-9B52-1A7C3E9D0F64";

        internal const string Zlecenia = "Zlecenia";
    }

    /// <summary>
    /// The palette the orders chart draws with (its class is not in the first commit).
    /// </summary>
    internal static class AdvColors
    {
        internal const string Label = "Office";
    }
}
