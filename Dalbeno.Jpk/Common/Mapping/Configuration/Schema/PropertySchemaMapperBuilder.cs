/*
 * Builds both directions for one schema property: a setter that writes a document value into it
 * and a getter that reads it out. The inbound converter defaults to a checked cast and can be
 * replaced by a delegate or a value converter. The outbound converter is set only by a value
 * converter. Each Build reads the converters when it runs, so configure them first.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
	public class PropertySchemaMapperBuilder<TSchema, TProperty> : IBuilder<PropertyJpkDocumentToSchemaMapper>, IBuilder<PropertySchemaToJpkDocumentMapper>,
																IConfigurePropertySchemaMapper<TSchema, TProperty>
	{
		private readonly Expression<Func<TSchema, TProperty>> _property;
		private Func<object, TProperty> _converter;
		private Func<TProperty, object> _toConverter;

		public PropertySchemaMapperBuilder(Expression<Func<TSchema, TProperty>> property)
		{
			_property = property;
			// The default is an unboxing cast, which needs the exact type. For example, a boxed
			// int going to a long property, or null going to a non-nullable struct, fails and is
			// rethrown as MapperException naming the value and the target type.
			_converter = v =>
				{
					try
					{
						return (TProperty)v;
					}
					catch (Exception e)
					{
						throw new MapperException(string.Format("Cannot convert value '{0}' to type {1}.", v, typeof(TProperty)), e);
					}
				};
		}

		public IConfigurePropertySchemaMapper<TSchema, TProperty> ConvertUsing(Func<object, TProperty> converter)
		{
			// Replaces only the inbound converter; _toConverter stays as it is, so the getter
			// returns the raw property value unless a value converter set it.
			_converter = converter;
			return this;
		}

		/// <summary>
		/// A value converter covers both directions, so the getter will also apply
		/// ConvertToDisplayValue.
		/// </summary>
		public IConfigurePropertySchemaMapper<TSchema, TProperty> ConvertUsing<TValueConverter>()
			where TValueConverter : IValueConverter<TProperty>, new()
		{
			var valueConverter = new TValueConverter();
			_converter = valueConverter.ConvertFromDisplayValue;
			_toConverter = valueConverter.ConvertToDisplayValue;
			return this;
		}

		PropertyJpkDocumentToSchemaMapper IBuilder<PropertyJpkDocumentToSchemaMapper>.Build()
		{
			// SetProperty builds an assignment that runs _converter on the incoming value. It also
			// maintains a matching bool Specified flag when the schema type has one.
			var setProperty = ExpressionHelper.SetProperty(_property, _converter);
			var setPropertyCompiled = ExpressionHelper.CompileActionWithExceptionDebugInfo(setProperty);
			var setPropertyDebugView = ExpressionHelper.GetDebugView(setProperty);

			return new PropertyJpkDocumentToSchemaMapper(setPropertyCompiled, setPropertyDebugView);
		}

		PropertySchemaToJpkDocumentMapper IBuilder<PropertySchemaToJpkDocumentMapper>.Build()
		{
			// Without a value converter _toConverter is null, and GetPropertyIfSpecified uses the property
			// directly.
			var getProperty = ExpressionHelper.GetPropertyIfSpecified(_property, _toConverter);
			var getPropertyCompiled = ExpressionHelper.CompileFuncWithExceptionDebugInfo(getProperty);
			var getPropertyDebugView = ExpressionHelper.GetDebugView(getProperty);

			return new PropertySchemaToJpkDocumentMapper(getPropertyCompiled, getPropertyDebugView);
		}
	}
}
