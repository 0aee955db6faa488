namespace CommonControls
{
    /// <summary>
    /// The name under which 041's resource classes read a hidden string; it hands the id to the
    /// program's one reader (031's ResourceStrings, through its StringResolver). Nothing is decoded
    /// here.
    /// </summary>
    internal static class StringResolver
    {
        internal static string a(int id)
        {
            return global::StringResolver.a(id);
        }
    }
}
