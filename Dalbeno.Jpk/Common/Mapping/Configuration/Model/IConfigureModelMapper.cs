/*
 * Model-side options for a field: a constant value, ignoring the field, one property chosen by
 * expression, or a list property.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
	public interface IConfigureModelMapper<TModel>
	{
		void Constant(object value);

		void Ignored();

		IConfigurePropertyModelMapper<TModel, TProperty> Property<TProperty>(
			Expression<Func<TModel, TProperty>> property);

		IConfigureListModelMapper<TModel, TItem> ForEach<TItem>(
			Expression<Func<TModel, IList<TItem>>> property);
	}
}
