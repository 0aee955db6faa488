namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// Runs the field's validation again, so that its error follows a change elsewhere in the
        /// document (the country of an address).
        /// </summary>
        public void Refresh() {
            Validate();
        }
    }
}
