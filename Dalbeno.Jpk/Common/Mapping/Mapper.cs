/*
 * Drives the three mapping directions for one document type. Each public method walks every
 * section of the document, taking column headers for table sections and field names for other
 * sections, and dispatches each name to the FieldMapper registered under it. Names with no
 * FieldMapper are skipped. Hook delegates run after the model-to-document pass and both before and
 * after the document-to-schema pass; the schema-to-document pass has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.ModelToJpkDocument;
using Dalbeno.Jpk.Common.Mapping.JpkDocumentToSchema;
using Dalbeno.Jpk.Common.Mapping.SchemaToJpkDocument;

namespace Dalbeno.Jpk.Common.Mapping
{
    public class Mapper<TModel, TSchema> where TSchema : new()
    {
        /// <summary>
        /// Searched by FieldName for each visited name; duplicate names make SingleOrDefault throw
        /// InvalidOperationException.
        /// </summary>
        private readonly FieldMapper[] fieldMappers;
        private readonly List<Delegate> afterSchemaMaps;
        private readonly List<Delegate> beforeSchemaMaps;
        private readonly List<Delegate> afterModelMaps;

        /// <summary>
        /// The lists are stored, not copied, so hooks added to them afterwards still run.
        /// </summary>
        public Mapper(FieldMapper[] fieldMappers, List<Delegate> afterSchemaMap, List<Delegate> beforeSchemaMap, List<Delegate> afterModelMap)
        {
            this.fieldMappers = fieldMappers;
            this.afterSchemaMaps = afterSchemaMap;
            this.beforeSchemaMaps = beforeSchemaMap;
            this.afterModelMaps = afterModelMap;
        }

        /// <summary>
        /// Every FieldMapper receives the whole model and picks its own value from it; sections are
        /// visited in the order jpk.Sections yields them.
        /// </summary>
        public void MapModelToJpkDocument(TModel model, JpkDocument<TModel, TSchema> jpk)
        {
            foreach (var jpkSection in jpk.Sections)
            {
                // Tables are walked by column header, one call per column rather than per row;
                // list mappers expand each column over the rows themselves.
                var jpkTable = jpkSection as JpkTable;
                if (jpkTable != null)
                {
                    foreach (var columnHeader in jpkTable.ColumnHeaders)
                    {
                        this.MapModelToJpkDocument(new ModelToJpkDocumentMapperContext
                        {
                            CurrentFieldName = columnHeader.Name,
                            CurrentSection = jpkSection,
                            Model = model
                        });
                        
                    }
                }
                else
                {
                    foreach (var field in jpkSection.Fields)
                    {
                        this.MapModelToJpkDocument(new ModelToJpkDocumentMapperContext
                        {
                            CurrentFieldName = field.Name,
                            CurrentSection = jpkSection,
                            Model = model
                        });
                    }
                }
            }

            // Runs only after every field is mapped, each hook receiving the document through
            // DynamicInvoke, in list order.
            foreach (var afterModelMap in this.afterModelMaps)
            {
                afterModelMap.DynamicInvoke(jpk);
            }
        }

        public void MapJpkDocumentToSchema(JpkDocument<TModel, TSchema> jpk, TSchema schema)
        {
            // Runs before any field is read, so changes these hooks make to the document are what
            // the schema receives.
            foreach (var beforeSchemaMap in this.beforeSchemaMaps)
            {
                beforeSchemaMap.DynamicInvoke(jpk);
            }

            foreach (var jpkSection in jpk.Sections)
            {
                var jpkTable = jpkSection as JpkTable;
                if (jpkTable != null)
                {
                    foreach (var columnHeader in jpkTable.ColumnHeaders)
                    {
                        this.MapJpkDocumentToSchema(new JpkDocumentToSchemaMapperContext
                        {
                            CurrentFieldName = columnHeader.Name,
                            CurrentSection = jpkTable,
                            Schema = schema
                        });
                    }
                }
                else
                {
                    foreach (var field in jpkSection.Fields)
                    {
                        this.MapJpkDocumentToSchema(new JpkDocumentToSchemaMapperContext
                        {
                            CurrentFieldName = field.Name,
                            CurrentSection = jpkSection,
                            Schema = schema
                        });
                    }
                }
            }

            // Runs after every field is copied, each hook receiving the filled schema.
            foreach (var afterSchemaMap in this.afterSchemaMaps)
            {
                afterSchemaMap.DynamicInvoke(schema);
            }
        }

        /// <summary>
        /// Same walk as the other passes, but no hooks run before or after it.
        /// </summary>
        public void MapSchemaToJpkDocument(TSchema schema, JpkDocument<TModel, TSchema> jpk)
        {
            foreach (var jpkSection in jpk.Sections)
            {
                var jpkTable = jpkSection as JpkTable;
                if (jpkTable != null)
                {
                    foreach (var columnHeader in jpkTable.ColumnHeaders)
                    {
                        this.MapSchemaToJpkDocument(new SchemaToJpkDocumentMapperContext
                        {
                            CurrentFieldName = columnHeader.Name,
                            CurrentSection = jpkSection,
                            Schema = schema
                        });
                    }
                }
                else
                {
                    foreach (var field in jpkSection.Fields)
                    {
                        this.MapSchemaToJpkDocument(new SchemaToJpkDocumentMapperContext
                        {
                            CurrentFieldName = field.Name,
                            CurrentSection = jpkSection,
                            Schema = schema
                        });
                    }
                }
            }
        }

        private void MapModelToJpkDocument(ModelToJpkDocumentMapperContext context)
        {
            // Linear search per visited name, returning null for an unregistered name so the field
            // is skipped; for example, 30 names and 40 mappers make 1,200 comparisons per pass.
            var fieldMapper = this.fieldMappers.SingleOrDefault(o => o.FieldName == context.CurrentFieldName);
            if (fieldMapper != null)
            {
                fieldMapper.MapModelToJpkDocument(context);
            }
        }

        private void MapJpkDocumentToSchema(JpkDocumentToSchemaMapperContext context)
        {
            // Same lookup as in the model pass; a name with no mapper leaves the schema as it was
            // for that field.
            var fieldMapper = this.fieldMappers.SingleOrDefault(o => o.FieldName == context.CurrentFieldName);
            if (fieldMapper != null)
            {
                fieldMapper.MapJpkDocumentToSchema(context);
            }
        }

        private void MapSchemaToJpkDocument(SchemaToJpkDocumentMapperContext context)
        {
            var fieldMapper = this.fieldMappers.SingleOrDefault(o => o.FieldName == context.CurrentFieldName);
            if (fieldMapper != null)
            {
                fieldMapper.MapSchemaToJpkDocument(context);
            }
        }
    }
}
