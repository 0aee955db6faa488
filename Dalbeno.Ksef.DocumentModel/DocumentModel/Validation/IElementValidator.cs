/*
 * Validates one element type, returning error messages for a named property.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public interface IElementValidator
    {
        Type ElementType { get; }
        string[] GetErrors(object element, string propertyName);
    }
}
