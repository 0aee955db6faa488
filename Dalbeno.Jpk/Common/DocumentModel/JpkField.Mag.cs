using System;

namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// A field that starts with the given value.
        /// </summary>
        public JpkField(string name, Type type, string? description, object? value) : this(name, type, description) {
            Value = value;
        }
    }
}
