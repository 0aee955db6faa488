/*
 * Records how one model member maps into a JPK document: as a constant, as ignored, as a single
 * property, or as a per-item list mapping. Each option overwrites one deferred factory, so only
 * the last call counts. Nothing is compiled until Build runs that factory.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
	public class ModelMapperBuilder<TModel> : IConfigureModelMapper<TModel>, IBuilder<ModelToJpkDocumentMapper>
	{
		private Func<ModelToJpkDocumentMapper> _builder;

		public void Constant(object value)
		{
			_builder = () => new ConstantModelToJpkDocumentMapper(value);
		}

		public void Ignored()
		{
			_builder = () => new IgnoredModelToJpkDocumentMapper();
		}

		public IConfigurePropertyModelMapper<TModel, TProperty> Property<TProperty>(Expression<Func<TModel, TProperty>> property)
		{
			var propertyBuilder = new PropertyModelMapperBuilder<TModel, TProperty>(property);
			_builder = () => propertyBuilder.Build();
			return propertyBuilder;
		}

		public IConfigureListModelMapper<TModel, TItem> ForEach<TItem>(Expression<Func<TModel, IList<TItem>>> property)
		{
			var listBuilder = new ListModelMapperBuilder<TModel, TItem>(property);
			_builder = () => listBuilder.Build();
			return listBuilder;
		}

		public ModelToJpkDocumentMapper Build()
		{
			// If no option was chosen, _builder is still null and invoking it throws
			// NullReferenceException.
			return _builder();
		}
	}
}
