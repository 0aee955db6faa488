using System.Collections.Generic;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Written from FJpkBase's calls: hz tells whether a list holds any item (an enumeration field
    /// gets its drop-down only when it has allowed values).
    /// </summary>
    public static class CollectionHelper
    {
        public static bool hz<T>(List<T> list)
        {
            return list != null && list.Count > 0;
        }
    }
}
