/*
 * Derives a group label from a dotted path by dropping the first two segments and the last one,
 * then joining the rest with " / ". For example, A.B.C.D.E gives "C / D", and a path of three or
 * fewer segments gives null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions
{
    public static class PathStringExtensions
    {
        public static string GroupName(this string path)
        {
            string[] pathParts = path.Split('.');
            if (pathParts.Length <= 3)
            {
                return null;
            }
            List<string> groupPathParts = pathParts.Skip(2).Take(pathParts.Length - 3).ToList();
            string result = string.Join(" / ", groupPathParts);

            return result;
        }
    }
}
