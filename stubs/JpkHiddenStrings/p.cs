// Stand-in: p.ex(int) is the hidden-string lookup that 016_DalbenoJpk's files read their strings
// through (tax office list, schema codes, display texts); neither it nor its strings are in the
// first commit. Per DEVELOPERS.md no string is decoded or written here: every call throws.
using System;

namespace Dalbeno.Jpk
{
    internal static class p
    {
        public static string ex(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not available: its resource is not part of the source.");
        }
    }
}
