using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// Base of the VAT declaration configurators (V7M, V7M2, V7K2): collects the groups, sections,
    /// tables and mapper actions that the document's constructor takes over.
    /// </summary>
    internal abstract partial class JpkDocumentConfigurator<TModel, TSchema, TJpkDocument>
        where TSchema : new()
        where TJpkDocument : JpkDocument<TModel, TSchema> {
        private readonly TJpkDocument jpkDocument;
        private readonly List<JpkSectionGroup> groups = new List<JpkSectionGroup>();
        private readonly List<JpkSection> sections = new List<JpkSection>();
        private readonly List<JpkTable> tables = new List<JpkTable>();
        private readonly List<Action<MapperBuilder<TModel, TSchema>>> mapperActions = new List<Action<MapperBuilder<TModel, TSchema>>>();

        protected JpkDocumentConfigurator(TJpkDocument jpkDocument) {
            this.jpkDocument = jpkDocument;
        }

        protected void Group(string name, string? description, Action<GroupConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            var group = new JpkSectionGroup(name, description);
            configure(new GroupConfigurator<TModel, TSchema, TJpkDocument>(jpkDocument, group, sections, tables, mapperActions));
            groups.Add(group);
        }

        /// <summary>
        /// Runs once every group is configured, on the document being built.
        /// </summary>
        protected void Lock(Action<TJpkDocument> action) {
            action(jpkDocument);
        }

        /// <summary>
        /// A group named by its path in the declaration (parts joined by "|").
        /// </summary>
        protected void Groups(string name, string? description, Action<GroupConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Group(name, description, configure);
        }

        /// <summary>
        /// Runs on the document after any field of the sections configured so far changes value.
        /// </summary>
        protected void UseFieldsRevalidationPostprocessor(Action<TJpkDocument> postprocessor) {
            foreach (var section in sections) {
                foreach (var field in section.Fields) {
                    field.PropertyChanged += (sender, e) => {
                        if (e.PropertyName == nameof(JpkField.Value)) postprocessor(jpkDocument);
                    };
                }
            }
        }

        public List<JpkSectionGroup> GetGroups() => groups;

        public List<JpkSection> GetTopLevelSections() => sections;

        public List<Action<MapperBuilder<TModel, TSchema>>> GetMappings() => mapperActions;

        public List<JpkSection> GetSections() => sections;

        public List<JpkTable> GetTables() => tables;

        public List<Action<MapperBuilder<TModel, TSchema>>> GetMapperAdditionalAction() => mapperActions;
    }

    /// <summary>
    /// The V7M configurator's short forms of the field and group settings.
    /// </summary>
    internal static class JpkDocumentConfiguratorExtensions {
        /// <summary>
        /// The field's caption.
        /// </summary>
        public static void Configure<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, string description)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.Description(description);
        }

        /// <summary>
        /// The model and schema halves of the field's mapping.
        /// </summary>
        public static void Configure<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field,
            Action<Mapping.Configuration.Model.IConfigureModelMapper<TModel>> model, Action<Mapping.Configuration.Schema.IConfigureSchemaMapper<TSchema>> schema)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.Mapper(model, schema);
        }

        /// <summary>
        /// The group of fields the field is shown in (for amounts, their unit "PLN").
        /// </summary>
        public static void Handle<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, string fieldGroup)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.FieldGroup(fieldGroup);
        }

        /// <summary>
        /// What runs when the field's value changes.
        /// </summary>
        public static void Handle<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, Action<TJpkDocument, JpkField> onChanged)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.PropertyChanged(onChanged);
        }

        /// <summary>
        /// The V7M(2) configurator's names: HasMapping/HasCalculation with a name set the field's
        /// caption, with delegates its mapping and its change handler.
        /// </summary>
        public static void HasMapping<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, string description)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.Description(description);
        }

        public static void HasCalculation<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, string description)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.Description(description);
        }

        public static void HasMapping<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field,
            Action<Mapping.Configuration.Model.IConfigureModelMapper<TModel>> model, Action<Mapping.Configuration.Schema.IConfigureSchemaMapper<TSchema>> schema)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.Mapper(model, schema);
        }

        public static void HasCalculation<TModel, TSchema, TJpkDocument>(this FieldConfigurator<TModel, TSchema, TJpkDocument> field, Action<TJpkDocument, JpkField> onChanged)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            field.PropertyChanged(onChanged);
        }

        public static void Sections<TModel, TSchema, TJpkDocument>(this GroupConfigurator<TModel, TSchema, TJpkDocument> group, string name, string? description,
            Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            group.Section(name, description!, configure);
        }

        public static void LayoutSection<TModel, TSchema, TJpkDocument>(this GroupConfigurator<TModel, TSchema, TJpkDocument> group, string name, string description,
            JpkSectionLayout layout, Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            group.Section(name, description, layout, configure);
        }
    }
}
