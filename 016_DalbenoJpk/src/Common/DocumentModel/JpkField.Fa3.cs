namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// No value, or an empty text.
        /// </summary>
        public bool IsEmpty() {
            return Value == null || Value is string text && text.Length == 0;
        }

        /// <summary>
        /// Runs the field's validation again, so that its error follows a change elsewhere in the
        /// document (the country of an address).
        /// </summary>
        public void Refresh() {
            Validate();
        }
    }
}
