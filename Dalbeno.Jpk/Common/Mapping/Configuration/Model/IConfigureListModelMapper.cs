/*
 * Configures a model-side list mapping: select a property of each item, or use a constant.
 */
using System;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
	public interface IConfigureListModelMapper<in TModel, TItem>
	{
		IConfigurePropertyModelMapper<TItem, TProperty> Property<TProperty>(
			Expression<Func<TItem, TProperty>> itemProperty);

		void UseConstant(object value);
	}
}
