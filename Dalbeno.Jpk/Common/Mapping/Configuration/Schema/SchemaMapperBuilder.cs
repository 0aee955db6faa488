/*
 * Records how one schema member maps in both directions: as a single property, as a list of items,
 * or as ignored. Each choice sets a pair of factories, one for document-to-schema and one for
 * schema-to-document, and the two explicit Build methods just run them. The last choice wins.
 * Calling Build before any choice throws, because the factories are null.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration.Schema
{
	public class SchemaMapperBuilder<TSchema> : IBuilder<JpkDocumentToSchemaMapper>, IBuilder<SchemaToJpkDocumentMapper>, IConfigureSchemaMapper<TSchema>
	{
		private Func<JpkDocumentToSchemaMapper> _builderFrom;
		private Func<SchemaToJpkDocumentMapper> _builderTo;

		public IConfigurePropertySchemaMapper<TSchema, TProperty> Property<TProperty>(Expression<Func<TSchema, TProperty>> property)
		{
			var propertyBuilder = new PropertySchemaMapperBuilder<TSchema, TProperty>(property);
			// The casts select each direction's explicit interface Build, since those methods
			// cannot be called through the class type.
			_builderFrom = () => ((IBuilder<PropertyJpkDocumentToSchemaMapper>)propertyBuilder).Build();
            _builderTo = () => ((IBuilder<PropertySchemaToJpkDocumentMapper>)propertyBuilder).Build();
			return propertyBuilder;
		}

		public IConfigureListSchemaMapper<TSchema, TItem> ForEach<TItem>(Expression<Func<TSchema, IList<TItem>>> list)
		{
			var listBuilder = new ListSchemaMapperBuilder<TSchema, TItem>(list);
            _builderFrom = () => ((IBuilder<ListJpkDocumentToSchemaMapper>)listBuilder).Build();
            _builderTo = () => ((IBuilder<ListSchemaToJpkDocumentMapper>)listBuilder).Build();
			return listBuilder;
		}

		public void Ignored()
		{
			_builderFrom = () => new IgnoredJpkDocumentToSchemaMapper();
			_builderTo = () => new IgnoredSchemaToJpkDocumentMapper();
		}

		JpkDocumentToSchemaMapper IBuilder<JpkDocumentToSchemaMapper>.Build()
		{
			return _builderFrom();
		}

		SchemaToJpkDocumentMapper IBuilder<SchemaToJpkDocumentMapper>.Build()
		{
			return _builderTo();
		}
	}
}
