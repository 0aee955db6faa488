using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The FA(3) configurator's names of the field settings.
    /// </summary>
    internal sealed partial class FieldConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// Only the values of Items may be chosen.
        /// </summary>
        public void LimitToList(bool limitToList) {
            IsEnumeration(limitToList);
        }

        public void Required(bool required) {
            IsRequired(required);
        }

        public void Items(List<object> items) {
            AllowedValues(items);
        }

        public void Map(Action<IConfigureModelMapper<TModel>> configureModelMapper, Action<IConfigureSchemaMapper<TSchema>> configureSchemaMapper) {
            Mapper(configureModelMapper, configureSchemaMapper);
        }

        public void ValueChanged(Action<TJpkDocument, JpkField> onChanged) {
            PropertyChanged(onChanged);
        }

        public void Validate(Action<JpkFieldValidationContext<TModel, TSchema, TJpkDocument>> validation) {
            IsValidProperty(validation);
        }
    }
}
