using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    /// <summary>
    /// The JPK_FA(4) configurator's names of the field settings.
    /// </summary>
    internal sealed partial class FieldConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// The field's caption; an empty text leaves the caption to the field's name.
        /// </summary>
        public void Label(string label) {
            Description(string.IsNullOrEmpty(label) ? null! : label);
        }

        public void Mandatory(bool mandatory) {
            IsRequired(mandatory);
        }

        public void ReadOnly(bool readOnly) {
            IsReadOnly(readOnly);
        }

        /// <summary>
        /// The values the field offers to choose from.
        /// </summary>
        public void SetDictionaryValues(List<object> values) {
            IsEnumeration(true);
            AllowedValues(values);
        }

        public void OnChange(Action<TJpkDocument, JpkField> onChange) {
            PropertyChanged(onChange);
        }

        public void SetValidation(Action<JpkFieldValidationContext<TModel, TSchema, TJpkDocument>> validation) {
            IsValidProperty(validation);
        }
    }
}
