using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The V7K configurator's name of the field step.
    /// </summary>
    internal sealed partial class SectionConfigurator<TModel, TSchema, TJpkDocument> {
        public void DefineField(string name, Type type, Action<FieldConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Field(name, type, configure);
        }
    }
}
