using System;

namespace Dalbeno.Jpk.Common.DocumentModel.Configurators {
    internal sealed partial class FieldConfigurator<TModel, TSchema, TJpkDocument> {
        /// <summary>
        /// The V7K(2) configurator's name for PropertyChanged: what runs when the field's value changes.
        /// </summary>
        public void OnChange(Action<TJpkDocument, JpkField> onChanged) {
            PropertyChanged(onChanged);
        }
    }
}
