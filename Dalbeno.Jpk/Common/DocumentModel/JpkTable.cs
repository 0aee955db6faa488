using System.Collections.ObjectModel;

namespace Dalbeno.Jpk.Common.DocumentModel {
    /// <summary>
    /// A section laid out as a table: column headers describe the cells of each row. A field
    /// name "Column[i]" stands for the cell of that column in row i.
    /// </summary>
    public partial class JpkTable : JpkSection {
        public JpkTable(string name, string? description) : base(name, description, JpkSectionLayout.Table) { }

        public ObservableCollection<JpkColumnHeader> ColumnHeaders { get; } = new ObservableCollection<JpkColumnHeader>();

        public ObservableCollection<JpkTableRow> Rows { get; } = new ObservableCollection<JpkTableRow>();

        public override JpkField this[string fieldName] {
            get {
                var open = fieldName.LastIndexOf('[');
                if (open > 0 && fieldName.EndsWith("]")) {
                    var index = int.Parse(fieldName.Substring(open + 1, fieldName.Length - open - 2));
                    return Rows[index][fieldName.Substring(0, open)];
                }
                return base[fieldName];
            }
        }

        /// <summary>
        /// Adds a row with one cell per column, each taking the column's settings, validator and
        /// change action.
        /// </summary>
        public JpkTableRow AddNewRow() {
            var row = new JpkTableRow();
            foreach (var header in ColumnHeaders) {
                var cell = new JpkField(header.Name, header.Type, header.Description) {
                    IsEnumeration = header.IsEnumeration,
                    AllowedValues = header.AllowedValues,
                    NullReplacementValue = header.NullReplacementValue,
                    IsReadOnly = header.IsReadOnly,
                    IsRequired = header.IsRequired,
                    IsVisible = header.IsVisible,
                    Path = header.Path,
                    RowNumber = Rows.Count + 1
                };
                var validator = header.Validator();
                if (validator != null) {
                    cell.AddValidator(() => validator(row, cell));
                }
                var action = header.InvokeAction();
                if (action != null) {
                    cell.PropertyChanged += (s, e) => {
                        if (e.PropertyName == Utils.PropertyPath.Value) action(row, cell);
                    };
                }
                row.Fields.Add(cell);
            }
            Rows.Add(row);
            return row;
        }
    }
}
