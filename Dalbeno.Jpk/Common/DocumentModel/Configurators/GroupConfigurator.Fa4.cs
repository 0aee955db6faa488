using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The JPK_FA(4) configurator names the section's settings by configureSection.
    /// </summary>
    internal static class GroupConfiguratorFa4Extensions {
        public static void Section<TModel, TSchema, TJpkDocument>(this GroupConfigurator<TModel, TSchema, TJpkDocument> group, string name, string? description,
            Action<SectionConfigurator<TModel, TSchema, TJpkDocument>> configureSection)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            group.Section(name, description!, configureSection);
        }
    }
}
