using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The names under which the JPK_FA(4) document takes over what the configurator built.
    /// </summary>
    internal abstract partial class JpkDocumentConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// Runs on the schema object once the document's values are mapped into it, before it is
        /// written as XML.
        /// </summary>
        protected void AfterDecodingFromXml(Action<TSchema> action) {
            mapperActions.Add(m => m.AfterSchemaMap(action));
        }

        public List<JpkSectionGroup> GetJpkSectionGroups() => groups;

        public List<JpkSection> GetJpkSections() => sections;

        public List<JpkTable> GetJpkTables() => tables;

        public List<Action<MapperBuilder<TModel, TSchema>>> GetMapperConfigurators() => mapperActions;
    }
}
