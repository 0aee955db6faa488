/*
 * Hands out validators by element type, caching each one on first request. The default Instance is
 * filled with every concrete, non-generic-definition type that has a parameterless constructor and
 * implements IElementValidator in the assembly of ElementValidator<>. A type without a registered
 * validator gets a plain ElementValidator<T>, which checks only the attribute-based rules.
 * Simple-type collection validators are cached separately, one per collection property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
	public class ElementValidatorProvider : IElementValidatorProvider
    {
	    public static IElementValidatorProvider Instance { get; set; } = DefaultValidatorProvider();
        private readonly Dictionary<Type, IElementValidator> _validators = new Dictionary<Type, IElementValidator>();
		/// <summary>
		/// Keyed by the PropertyInfo itself, so each collection property gets its own validator.
		/// </summary>
		private readonly Dictionary<PropertyInfo, ISimpleTypeCollectionValidator> _simpleTypeCollectionValidator = new Dictionary<PropertyInfo, ISimpleTypeCollectionValidator>();

	    static ElementValidatorProvider DefaultValidatorProvider()
	    {
		    var provider = new ElementValidatorProvider();
		    provider.RegisterValidatorsFrom(typeof(ElementValidator<>).Assembly);
            return provider;
	    }

        public IElementValidator GetElementValidator(Type type)
		{
			IElementValidator validator;
			_validators.TryGetValue(type, out validator);
			if (validator == null)
			{
				validator = CreateDefaultValidator(type);
				_validators.Add(type, validator);
			}
			return validator;
		}

		public ISimpleTypeCollectionValidator GetSimpleTypeCollectionValidator(PropertyInfo collectionProperty)
		{
			ISimpleTypeCollectionValidator validator;
			_simpleTypeCollectionValidator.TryGetValue(collectionProperty, out validator);
			if (validator == null)
			{
				validator = new SimpleTypeCollectionValidator(collectionProperty);
				_simpleTypeCollectionValidator.Add(collectionProperty, validator);
			}
			return validator;
        }

		public void RegisterValidatorsFrom(Assembly assembly)
		{
			foreach (var type in assembly.GetTypes().Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && t.GetConstructor(Type.EmptyTypes) != null).Where(t => t.GetInterfaces().Any(i => i == typeof(IElementValidator))))
			{
				var instance = (IElementValidator)Activator.CreateInstance(type);
				// Uses Add, so two validators for one element type, or calling this twice with the
				// same assembly, throws ArgumentException.
				_validators.Add(instance.ElementType, instance);
			}
		}


	    IElementValidator CreateDefaultValidator(Type type)
		{
			// E.g. ElementValidator<Invoice> for typeof(Invoice).
			return (IElementValidator)Activator.CreateInstance(typeof(ElementValidator<>).MakeGenericType(type));
		}
	}
}
