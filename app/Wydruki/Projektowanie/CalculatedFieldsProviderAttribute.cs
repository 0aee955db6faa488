/*
 * An attribute holding a provider type, from which CreateCalculatedFieldsProvider builds a fresh
 * instance through reflection on every call.
 */
using System;
using Wydruki.PolaDodatkowe;

namespace Wydruki.Projektowanie
{
    public class CalculatedFieldsProviderAttribute : Attribute
    {
        private readonly Type _calculatedFieldsProviderType;

        public CalculatedFieldsProviderAttribute(Type calculatedFieldsProviderType)
        {
            _calculatedFieldsProviderType = calculatedFieldsProviderType;
        }

        /// <summary>
        /// The type needs a public parameterless constructor, and the cast throws if it does not
        /// implement ICalculatedFieldsProvider.
        /// </summary>
        public ICalculatedFieldsProvider CreateCalculatedFieldsProvider() => (ICalculatedFieldsProvider)Activator.CreateInstance(_calculatedFieldsProviderType);
    }
}
