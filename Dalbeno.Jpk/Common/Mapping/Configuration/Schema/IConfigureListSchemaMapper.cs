/*
 * Configures the schema side of a list mapping by choosing, via expression, a property of each
 * item.
 */
using System;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
	public interface IConfigureListSchemaMapper<in TSchema, TItem>
	{
		IConfigurePropertySchemaMapper<TItem, TProperty> Property<TProperty>(
			Expression<Func<TItem, TProperty>> itemProperty);
	}
}
