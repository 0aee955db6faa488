/*
 * Adds a conversion to a schema property, either as a delegate taking object or as a converter
 * type with a parameterless constructor.
 */
using System;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
	public interface IConfigurePropertySchemaMapper<in TSchema, TProperty>
	{
		IConfigurePropertySchemaMapper<TSchema, TProperty> ConvertUsing(
			Func<object, TProperty> converter);

		IConfigurePropertySchemaMapper<TSchema, TProperty> ConvertUsing
			<TValueConverter>()
			where TValueConverter : IValueConverter<TProperty>, new();
	}
}
