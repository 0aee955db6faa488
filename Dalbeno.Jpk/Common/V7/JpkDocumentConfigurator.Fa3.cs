using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal abstract partial class JpkDocumentConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// The FA(3) document's names of what the configurator collected, in configuration order.
        /// </summary>
        public IEnumerable<JpkSectionGroup> CreateGroups() => groups;

        public IEnumerable<JpkSection> CreateSections() => sections;

        public IEnumerable<JpkTable> CreateTables() => tables;

        public IEnumerable<Action<MapperBuilder<TModel, TSchema>>> CreateMapperActions() => mapperActions;

        /// <summary>
        /// Sets up the filled schema once every field is mapped into it (which optional elements
        /// the XML writes).
        /// </summary>
        protected void InitializeSchema(Action<TSchema> prepareSchema) {
            mapperActions.Add(builder => builder.AfterSchemaMap(prepareSchema));
        }
    }
}
