namespace FormMain.StateHolder
{
    /// <summary>
    /// The state holder's settings, which the first commit does not hold. Stamps are local time
    /// written as digits only, so that GetValidState can compare them as numbers.
    /// </summary>
    internal static class Resource
    {
        internal const string DateWithMilisecondsReplacingSymbolsNoTimeZone = "yyyyMMddHHmmssfff";

        /// <summary>
        /// The stamp of an entity never stamped: the oldest, so any stored state counts as current.
        /// </summary>
        internal const string StateHolder = "0";
    }
}
