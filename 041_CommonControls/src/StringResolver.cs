extern alias ResourceStringsLib;

namespace CommonControls
{
    /// <summary>
    /// The name under which 041's files read a hidden string. It hands the id to 031's
    /// ResourceStrings, whose string table is not in the first commit: nothing is decoded here.
    /// </summary>
    internal static class StringResolver
    {
        internal static string a(int id)
        {
            return ResourceStringsLib::ResourceStrings.a(id);
        }
    }
}
