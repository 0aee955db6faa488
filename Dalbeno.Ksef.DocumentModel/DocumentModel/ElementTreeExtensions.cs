using System.Collections.Generic;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel
{
    public static class ElementTreeExtensions
    {
        /// <summary>
        /// The element itself followed by all its descendants, in the order GetDescendants gives.
        /// </summary>
        public static IEnumerable<IElement> GetDescendantsOrSelf(this IElement element)
        {
            yield return element;
            foreach (var descendant in element.GetDescendants())
                yield return descendant;
        }
    }
}
