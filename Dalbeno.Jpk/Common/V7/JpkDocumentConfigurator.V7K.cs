using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The V7K configurator's names of the group, hook and result steps.
    /// </summary>
    internal abstract partial class JpkDocumentConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// The document being configured, for steps that read its fields later (schema hooks).
        /// </summary>
        protected TJpkDocument Document => jpkDocument;

        protected void DefineGroup(string name, string? description, Action<GroupConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Group(name, description, configure);
        }

        /// <summary>
        /// Runs on the filled schema object after every field is mapped, before it is written.
        /// </summary>
        protected void WhenTransforming<TTarget>(Action<TTarget> transform) {
            mapperActions.Add(b => b.AfterSchemaMap(transform));
        }

        public List<JpkSectionGroup> ConfigureGroups() => groups;

        public List<JpkSection> ConfigureSections() => sections;

        public List<JpkTable> ConfigureTables() => tables;

        public List<Action<MapperBuilder<TModel, TSchema>>> ConfigureMapper() => mapperActions;
    }
}
