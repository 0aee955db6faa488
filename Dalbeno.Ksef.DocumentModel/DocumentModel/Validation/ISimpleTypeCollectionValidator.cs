/*
 * Validates one item, chosen by index, of a simple-value list held in a known property of its
 * owner.
 */
using System.Reflection;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public interface ISimpleTypeCollectionValidator
    {
        PropertyInfo CollectionProperty { get; }
        string[] GetErrors(object collectionOwner, int index);
    }
}
