/*
 * Turns a property selector expression into a PropertyModelToJpkDocumentMapper. The selector is
 * compiled with a wrapper that reports the argument and the expression text if it fails.
 */
using System;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Model
{
	public class PropertyModelMapperBuilder<TModel, TProperty> : IConfigurePropertyModelMapper<TModel, TProperty>, IBuilder<PropertyModelToJpkDocumentMapper>
	{
		private readonly Expression<Func<TModel, TProperty>> _property;

		public PropertyModelMapperBuilder(Expression<Func<TModel, TProperty>> property)
		{
			_property = property;
		}

		public PropertyModelToJpkDocumentMapper Build()
		{
			var propertyCompiled = ExpressionHelper.CompileFuncWithExceptionDebugInfo(_property);
			var propertyDebugView = ExpressionHelper.GetDebugView(_property);

#pragma warning disable 612,618
			// Warnings 612 and 618 are the obsolete-member warnings. They are suppressed only
			// around this constructor call.
			return new PropertyModelToJpkDocumentMapper(propertyCompiled, propertyDebugView);
#pragma warning restore 612,618
		}
	}
}
