/*
 * Finds validators: one per element type, and one per simple-value collection property, identified
 * by its reflection info.
 */
using System;
using System.Reflection;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public interface IElementValidatorProvider
    {
        IElementValidator GetElementValidator(Type type);
        ISimpleTypeCollectionValidator GetSimpleTypeCollectionValidator(PropertyInfo collectionProperty);
    }
}
