using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The V7K configurator's names of the section steps.
    /// </summary>
    internal sealed partial class GroupConfigurator<TModel, TSchema, TJpkDocument> {
        public void DefineSection(string name, string description, Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Section(name, description, configure);
        }

        public void DefineSection(string name, string description, JpkSectionLayout layout, Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Section(name, description, layout, configure);
        }
    }
}
