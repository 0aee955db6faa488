using System.Collections.Generic;

namespace DatabaseLibraries.Helpers
{
    public static class ListHelper
    {
        /// <summary>
        /// A list is valid when it exists and holds at least one entry.
        /// </summary>
        public static bool IsValid<T>(this List<T> list)
        {
            return list != null && list.Count > 0;
        }
    }
}
