namespace DialogsStarting
{
    /// <summary>
    /// The name under which 005's forms read a hidden string. It hands the id to 031's
    /// reader (its StringResolver), whose string table is not in the first commit: nothing is decoded here.
    /// </summary>
    internal static class ResourceStrings
    {
        internal static string a(int id)
        {
            return global::StringResolver.a(id);
        }
    }
}
