using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class SectionConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// The V7K(2) configurator's name for Field: a field of the section.
        /// </summary>
        public void Property(string name, Type type, Action<FieldConfigurator<TModel, TSchema, TJpkDocument>> configure) {
            Field(name, type, configure);
        }

        /// <summary>
        /// A field of the section whose settings (IsHidden, IsReadOnly ...) are made on the field itself.
        /// </summary>
        public void Property(string name, Type type, Action<JpkField> configure) {
            var jpkField = new JpkField(name, type) { Path = jpkFieldPath.Append(name) };
            configure(jpkField);
            jpkSection.Fields.Add(jpkField);
        }
    }
}
