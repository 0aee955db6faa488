namespace Dalbeno.Jpk.Parsers.Common
{
    using System;
    using System.Collections.Generic;

    using Dalbeno.Jpk.Common.DocumentModel;
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Mapping.Configuration;
    using Dalbeno.Jpk.Common.Mapping.Converters;

    /// <summary>
    /// The document mapper core.
    /// </summary>
    /// <typeparam name="TSchema">
    /// The type of schema
    /// </typeparam>
    /// <typeparam name="TModel">
    /// The type of model
    /// </typeparam>
    /// <typeparam name="TContext">
    /// The context
    /// </typeparam>
    internal abstract class DocumentMapperCore<TSchema, TModel, TContext>
        where TModel : new()
        where TContext : JpkDocument<TSchema, TModel>
    {
        /// <summary>
        /// The document context.
        /// </summary>
        private readonly TContext documentContext;

        /// <summary>
        /// The sections.
        /// </summary>
        private readonly List<JpkSection> sections = new List<JpkSection>();

        /// <summary>
        /// The tables.
        /// </summary>
        private readonly List<JpkTable> tables = new List<JpkTable>();

        /// <summary>
        /// The groups.
        /// </summary>
        private readonly List<JpkSectionGroup> groups = new List<JpkSectionGroup>();

        /// <summary>
        /// The mapper builder.
        /// </summary>
        private readonly List<Action<MapperBuilder<TSchema, TModel>>> mapperBuilder = new List<Action<MapperBuilder<TSchema, TModel>>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentMapperCore{TSchema,TModel,TContext}" /> class.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        protected DocumentMapperCore(TContext context)
        {
            // The context is kept as given and handed to every group configurator, so all groups
            // configure against the same document instance.
            this.documentContext = context;
        }

        /// <summary>
        /// The get sections.
        /// </summary>
        /// <returns>
        /// The <see cref="List{T}"/>.
        /// </returns>
        public List<JpkSection> GetSections()
        {
            // Returns the live list, not a copy, so group configurators and callers add sections
            // to the same collection this mapper holds.
            return this.sections;
        }

        /// <summary>
        /// The get tables.
        /// </summary>
        /// <returns>The <see cref="List{T}"/>.
        /// </returns>
        public List<JpkTable> GetTables()
        {
            // Returns the live list; tables added through a group configurator land here.
            return this.tables;
        }

        /// <summary>
        /// The get section groups.
        /// </summary>
        /// <returns>The <see cref="List{T}"/>.
        /// </returns>
        public List<JpkSectionGroup> GetSectionGroups()
        {
            // Returns the live list; a group appears here only after its configure callback has
            // finished.
            return this.groups;
        }

        /// <summary>
        /// The get builders.
        /// </summary>
        /// <returns>
        /// The <see cref="List{T}"/>.
        /// </returns>
        public List<Action<MapperBuilder<TSchema, TModel>>> GetBuilders()
        {
            // Returns the live list of builder actions; they run later against a mapper builder in
            // the order they were added.
            return this.mapperBuilder;
        }

        /// <summary>
        /// The jpk section group.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="description">
        /// The description.
        /// </param>
        /// <param name="configure">
        /// The group configuration.
        /// </param>
        public void JpkSectionGroup(string name, string description, Action<GroupConfigurator<TSchema, TModel, TContext>> configure)
        {
            // A new group object is created on every call, so calling twice with the same name
            // yields two separate groups.
            JpkSectionGroup @group = new JpkSectionGroup(name, description);

            // The configurator receives the shared section, table and builder lists, so anything
            // it registers belongs to this mapper and not to the group alone.
            var groupConfigurator = new GroupConfigurator<TSchema, TModel, TContext>(
                this.documentContext, 
                @group, 
                this.GetSections(), 
                this.GetTables(), 
                this.GetBuilders());

            // If configure throws, the group is never added, although any sections, tables or
            // builders it registered before the exception stay in the shared lists.
            configure(groupConfigurator);
            
            // The group is added after configuration, so the group list holds groups in the order
            // their configuration finished.
            this.GetSectionGroups().Add(@group);
        }

        /// <summary>
        /// The before schema map.
        /// </summary>
        /// <param name="action">
        /// The document translator.
        /// </param>
        public void BeforeSchemaMap(Action<TContext> action)
        {
            // The hook is not applied now; it is queued as a builder action and attached when the
            // builders run, in order with the other registered actions.
            this.GetBuilders().Add(mp => mp.BeforeSchemaMap(action));
        }

        /// <summary>
        /// The after schema map.
        /// </summary>
        /// <param name="action">
        /// The translator.
        /// </param>
        public void AfterSchemaMap(Action<TModel> action)
        {
            // Queued like the other hooks; this one receives the model rather than the document
            // context.
            this.GetBuilders().Add(mp => mp.AfterSchemaMap(action));
        }

        /// <summary>
        /// The after model map.
        /// </summary>
        /// <param name="action">
        /// The document translator.
        /// </param>
        public void AfterModelMap(Action<TContext> action)
        {
            // Queued as a builder action; it receives the document context once model mapping has
            // run.
            this.GetBuilders().Add(mp => mp.AfterModelMap(action));
        }
    }
}
