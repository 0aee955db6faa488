using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The JPK_FA(4) configurator names the field's settings by configureField.
    /// </summary>
    internal static class SectionConfiguratorFa4Extensions {
        public static void Field<TModel, TSchema, TJpkDocument>(this SectionConfigurator<TModel, TSchema, TJpkDocument> section, string name, Type type,
            Action<FieldConfigurator<TModel, TSchema, TJpkDocument>> configureField)
            where TSchema : new() where TJpkDocument : JpkDocument<TModel, TSchema> {
            section.Field(name, type, configureField);
        }
    }
}
