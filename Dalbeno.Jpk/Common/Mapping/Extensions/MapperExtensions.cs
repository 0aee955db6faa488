/*
 * Shortcuts that map an enum-like property through DefaultEnumConverter, either for a top-level
 * schema member or for a list item.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;

namespace Dalbeno.Jpk.Common.Mapping.Extensions
{
	public static class MapperExtensions
	{
		/// <summary>
		/// Same as calling Property followed by ConvertUsing with DefaultEnumConverter. The struct
		/// constraint only mirrors the converter's constraint, so any struct type compiles here.
		/// </summary>
		public static void PropertyAsEnum<TSchema, TProperty>(this IConfigureSchemaMapper<TSchema> @this, Expression<Func<TSchema, TProperty>> property) where TProperty : struct
		{
			@this.Property(property).ConvertUsing<DefaultEnumConverter<TProperty>>();
		}

		public static void PropertyAsEnum<TSchema, TItem, TProperty>(this IConfigureListSchemaMapper<TSchema, TItem> @this, Expression<Func<TItem, TProperty>> itemProperty)
			where TProperty : struct
		{
			@this.Property(itemProperty).ConvertUsing<DefaultEnumConverter<TProperty>>();
		}
	}
}
