/*
 * Collects the configuration for mapping each item of a model's list and turns it into a
 * ListModelToJpkDocumentMapper. The list selector is kept as an expression, and the per-item
 * mapper is held as a deferred factory chosen by Property or UseConstant. One of those must be
 * called before Build, because Build invokes that factory.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
	public class ListModelMapperBuilder<TModel, TItem> : IConfigureListModelMapper<TModel, TItem>, IBuilder<ListModelToJpkDocumentMapper>
	{
		private readonly Expression<Func<TModel, IList<TItem>>> _list;
		/// <summary>
		/// Factory for the per-item mapper. The last call to Property or UseConstant replaces any
		/// earlier choice.
		/// </summary>
		private Func<ModelToJpkDocumentMapper> _builder;

		public ListModelMapperBuilder(Expression<Func<TModel, IList<TItem>>> list)
		{
			_list = list;
		}

		public IConfigurePropertyModelMapper<TItem, TProperty> Property<TProperty>(Expression<Func<TItem, TProperty>> itemProperty)
		{
			var itemMapper = new PropertyModelMapperBuilder<TItem, TProperty>(itemProperty);
			_builder = () => itemMapper.Build();
			return itemMapper;
		}

		public void UseConstant(object value)
		{
			_builder = () => new ConstantModelToJpkDocumentMapper(value);
		}

		public ListModelToJpkDocumentMapper Build()
		{
			var listCompiled = _list.Compile();
			var listDebugView = ExpressionHelper.GetDebugView(_list);

			var listMapper = new ListModelToJpkDocumentMapper(listCompiled, listDebugView, _builder());
			return listMapper;
		}
	}
}
