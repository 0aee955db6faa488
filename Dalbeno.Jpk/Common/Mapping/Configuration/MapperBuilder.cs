using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping.Configuration
{
    /// <summary>
    /// Collects the field mappings and hooks a document's configurator registers, and builds the
    /// Mapper that runs them.
    /// </summary>
    public partial class MapperBuilder<TModel, TSchema> where TSchema : new()
    {
        private readonly List<FieldMapperBuilder> fields = new List<FieldMapperBuilder>();
        private readonly List<Delegate> afterSchemaMaps = new List<Delegate>();
        private readonly List<Delegate> beforeSchemaMaps = new List<Delegate>();
        private readonly List<Delegate> afterModelMaps = new List<Delegate>();

        public IConfigureFieldMapper<TModel, TSchema> AddField(string fieldName)
        {
            var field = new FieldMapperBuilder(fieldName);
            fields.Add(field);
            return field;
        }

        public void BeforeSchemaMap<TDocument>(Action<TDocument> action)
        {
            beforeSchemaMaps.Add(action);
        }

        public void AfterSchemaMap<TTarget>(Action<TTarget> action)
        {
            afterSchemaMaps.Add(action);
        }

        public void AfterModelMap<TDocument>(Action<TDocument> action)
        {
            afterModelMaps.Add(action);
        }

        public Mapper<TModel, TSchema> Build()
        {
            return new Mapper<TModel, TSchema>(fields.Select(f => f.Build()).ToArray(), afterSchemaMaps, beforeSchemaMaps, afterModelMaps);
        }

        private sealed class FieldMapperBuilder : IConfigureFieldMapper<TModel, TSchema>
        {
            private readonly string fieldName;
            private readonly ModelMapperBuilder<TModel> model = new ModelMapperBuilder<TModel>();
            private readonly SchemaMapperBuilder<TSchema> schema = new SchemaMapperBuilder<TSchema>();
            private bool modelSet, schemaSet;

            public FieldMapperBuilder(string fieldName)
            {
                this.fieldName = fieldName;
            }

            public IConfigureFieldMapper<TModel, TSchema> Model(Action<IConfigureModelMapper<TModel>> configure)
            {
                configure(model);
                modelSet = true;
                return this;
            }

            public IConfigureFieldMapper<TModel, TSchema> Schema(Action<IConfigureSchemaMapper<TSchema>> configure)
            {
                configure(schema);
                schemaSet = true;
                return this;
            }

            /// <summary>
            /// A side that was never configured maps nothing.
            /// </summary>
            public FieldMapper Build()
            {
                return new FieldMapper(fieldName,
                    modelSet ? model.Build() : new IgnoredModelToJpkDocumentMapper(),
                    schemaSet ? ((IBuilder<JpkDocumentToSchemaMapper>)schema).Build() : new IgnoredJpkDocumentToSchemaMapper(),
                    schemaSet ? ((IBuilder<SchemaToJpkDocumentMapper>)schema).Build() : new IgnoredSchemaToJpkDocumentMapper());
            }
        }
    }
}
