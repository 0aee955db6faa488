using System;
using System.Linq;
using System.Linq.Expressions;

namespace Dalbeno.Ksef.DocumentModel.Helpers
{
    /// <summary>Allows to use string paths in expressions</summary>
    public static class StringPathExtensions
    {
        /// <summary>Converts expression to string. Recognizes collections.</summary>
        public static string ToExpressionString<T, TValue>(this Expression<Func<T, TValue>> pathExpr)
        {
            string toExpressionString = pathExpr.ToString();
            string convert = "Convert(";
            int convertPos = toExpressionString.IndexOf(convert);
            // Drops a "Convert(" wrapper added by boxing to object, plus the final closing
            // parenthesis. A check of > 0 misses a match at index 0.
            if (convertPos > 0)
                toExpressionString = toExpressionString.Substring(convertPos + convert.Length, toExpressionString.Length - convertPos - convert.Length - 1);
            // Indexer calls become brackets, e.g. x.Items.get_Item(0) becomes x.Items[0]. Every
            // ")" is replaced, including ones from other method calls.
            toExpressionString = toExpressionString.Replace("get_Item(", "[").Replace(")", "]");
            return toExpressionString;
        }

        /// <summary>Returns all but the last segment of the path</summary>
        public static string ParentPath(this string path)
        {
            string[] segms = path.Split('.');
            // For "a.b.c" this gives "a.b". A path with one segment gives "".
            return string.Join(".", segms.Take(segms.Length - 1));
        }
    }
}
