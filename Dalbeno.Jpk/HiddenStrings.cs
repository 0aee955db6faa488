namespace Dalbeno.Jpk
{
    /// <summary>
    /// The name under which this part's files read a hidden string; it hands the id to
    /// ResourceStrings (031), whose resource is not in the first commit, so nothing is decoded.
    /// </summary>
    internal static class p
    {
        public static string ex(int id)
        {
            return ResourceStrings.DecryptString(id);
        }
    }
}
