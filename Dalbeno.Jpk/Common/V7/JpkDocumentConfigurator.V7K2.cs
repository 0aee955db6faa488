using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal abstract partial class JpkDocumentConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// Runs on the document once a model has been loaded into every field configured.
        /// </summary>
        protected void BuildOnConfigure(Action<TJpkDocument> action) {
            mapperActions.Add(builder => builder.AfterModelMap(action));
        }

        public List<Action<MapperBuilder<TModel, TSchema>>> GetMapperActions() => mapperActions;
    }
}
