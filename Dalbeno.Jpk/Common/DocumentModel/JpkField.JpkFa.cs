namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkField {
        /// <summary>
        /// A cell read as the amount it holds, (decimal)row[column]; a null or another type throws.
        /// </summary>
        public static explicit operator decimal(JpkField field) => (decimal)field.Value!;
    }
}
