using System;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The V7K configurator's names of the field settings.
    /// </summary>
    internal sealed partial class FieldConfigurator<TModel, TSchema, TJpkDocument> {
        public void HasDescription(string description) {
            Description(description);
        }

        /// <summary>
        /// The display format of the field's value (as a .NET format string).
        /// </summary>
        public void HasFormat(string format) {
            jpkField.Format = format;
        }

        public void MapsTo(Action<IConfigureModelMapper<TModel>> configureModelMapper, Action<IConfigureSchemaMapper<TSchema>> configureSchemaMapper) {
            Mapper(configureModelMapper, configureSchemaMapper);
        }

        public void OnValueChanged(Action<TJpkDocument, JpkField> invokeAction) {
            PropertyChanged(invokeAction);
        }
    }
}
