namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// No value: null, an empty text, or the NullReplacementValue.
        /// </summary>
        public bool IsEmpty() {
            return Value == null || Value as string == string.Empty || Equals(Value, NullReplacementValue);
        }

        /// <summary>
        /// A locked field with no value has nothing to show and is hidden; any other is shown.
        /// </summary>
        public void SetControlVisibilityDependOnValue() {
            IsVisible = !IsReadOnly || !IsEmpty();
        }
    }
}
