/// <summary>
/// The name under which this library's files read a hidden string; it hands the id to
/// ResourceStrings (031), whose resource is not in the first commit.
/// </summary>
internal static class StringResources
{
    internal static string Get(int id)
    {
        return ResourceStrings.Get(id);
    }
}
