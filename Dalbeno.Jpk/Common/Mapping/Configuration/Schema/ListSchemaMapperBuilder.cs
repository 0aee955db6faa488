/*
 * Configures how each item of a schema list maps in both directions, document to schema and schema
 * to document. Property stores one PropertySchemaMapperBuilder together with two factories that
 * cast it to each builder interface. The two explicit Build methods compile the list selector and
 * wrap the matching item mapper. Property must be called before either Build.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
	public class ListSchemaMapperBuilder<TSchema, TItem> : IBuilder<ListJpkDocumentToSchemaMapper>, IBuilder<ListSchemaToJpkDocumentMapper>, IConfigureListSchemaMapper<TSchema, TItem>
	{
		private readonly Expression<Func<TSchema, IList<TItem>>> _list;
		/// <summary>
		/// Per-item factories, one for each direction. Property sets both together, so a later call
		/// replaces both.
		/// </summary>
		Func<PropertyJpkDocumentToSchemaMapper> _builderFrom;
		Func<PropertySchemaToJpkDocumentMapper> _builderTo;

		public ListSchemaMapperBuilder(Expression<Func<TSchema, IList<TItem>>> list)
		{
			_list = list;
		}

		public IConfigurePropertySchemaMapper<TItem, TProperty> Property<TProperty>(Expression<Func<TItem, TProperty>> itemProperty)
		{
			var itemMapper = new PropertySchemaMapperBuilder<TItem, TProperty>(itemProperty);
			_builderFrom = () => ((IBuilder<PropertyJpkDocumentToSchemaMapper>)itemMapper).Build();
            _builderTo = () => ((IBuilder<PropertySchemaToJpkDocumentMapper>)itemMapper).Build();
			
			return itemMapper;
		}

		ListJpkDocumentToSchemaMapper IBuilder<ListJpkDocumentToSchemaMapper>.Build()
		{
			// Each Build compiles the list selector separately, so each direction gets its own
			// delegate.
			var listCompiled = _list.Compile();
			var listDebugView = ExpressionHelper.GetDebugView(_list);

			var listMapper = new ListJpkDocumentToSchemaMapper(listCompiled, listDebugView, _builderFrom());
			return listMapper;
		}

		ListSchemaToJpkDocumentMapper IBuilder<ListSchemaToJpkDocumentMapper>.Build()
		{
			var listCompiled = _list.Compile();
			var listDebugView = ExpressionHelper.GetDebugView(_list);

			var listMapper = new ListSchemaToJpkDocumentMapper(listCompiled, listDebugView, _builderTo());
			return listMapper;
		}
	}
}
