using System;
using System.Collections.Generic;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Extensions;

namespace FormEditCommon.KSeF
{
    public static class ElementExtensions
    {
        /// <summary>
        /// Pobiera wszystkie elementy wewnątrz i includuje element o metodzie wywołania (this)
        /// </summary>
        public static IEnumerable<IElement> GetDescendantsOrSelf(this IElement parentElement)
        {
            // The element itself comes first, so a pre-order walk yields parents before their
            // children.
            yield return parentElement;
            // Fields (simple values) are treated as leaves; their Elements are never visited, even if present.
            var type = parentElement.Type();
            if (type == ElementType.ComplexType || type == ElementType.Collection)
            {
                // Recursion depth follows tree depth, and each level adds a nested iterator.
                foreach (var childElement in parentElement.Elements)
                    foreach (var item in childElement.GetDescendantsOrSelf())
                        yield return item;
            }
        }
    }
}
