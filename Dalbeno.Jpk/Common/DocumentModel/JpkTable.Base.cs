namespace Dalbeno.Jpk.Common.DocumentModel {
    public partial class JpkTable {
        /// <summary>
        /// Removes the row at the index (FJpkBase's row delete); the rows after it move up one.
        /// </summary>
        public void RemoveAt(int index) {
            Rows.RemoveAt(index);
            for (var i = index; i < Rows.Count; i++) {
                foreach (var cell in Rows[i].Fields) {
                    cell.RowNumber = i + 1;
                }
            }
        }
    }
}
