using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// One row of a JpkTable: a cell (JpkField) per column header.
    /// </summary>
    public class JpkTableRow {
        public ObservableCollection<JpkField> Fields { get; } = new ObservableCollection<JpkField>();

        public JpkField this[string columnName] {
            get {
                var field = Fields.FirstOrDefault(f => f.Name == columnName);
                if (field == null) {
                    throw new KeyNotFoundException($"Table row has no column '{columnName}'.");
                }
                return field;
            }
        }
    }
}
