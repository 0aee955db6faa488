using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using CommonControls;

namespace FormEditCommon.Helpers
{
    public static partial class GridColumnHelper
    {
        /// <summary>
        /// Fills the unbound column fieldName from the row: the first of sourceFields (a dotted path
        /// goes through the row's properties) that has a value.
        /// </summary>
        public static void BindUnboundColumn(TortazoNavigableDataGridControl grid, string fieldName, params string[] sourceFields)
        {
            grid.GridView.CustomUnboundColumnData += (sender, e) =>
            {
                if (e.IsGetData && e.Column.FieldName == fieldName)
                    e.Value = sourceFields.Select(pole => WartoscPola(e.Row, pole)).FirstOrDefault(w => w != null && w != DBNull.Value);
            };
        }

        /// <summary>
        /// Fills the unbound column fieldName with the description of the enum value at sourceField.
        /// </summary>
        public static void BindUnboundEnumColumn(TortazoNavigableDataGridControl grid, string fieldName, string sourceField)
        {
            grid.GridView.CustomUnboundColumnData += (sender, e) =>
            {
                if (e.IsGetData && e.Column.FieldName == fieldName)
                {
                    object wartosc = WartoscPola(e.Row, sourceField);
                    e.Value = wartosc is Enum enumValue ? enumValue.ToDescription() : wartosc;
                }
            };
        }

        private static object WartoscPola(object row, string path)
        {
            if (row is DataRowView view)
                row = view.Row;
            if (row is DataRow dataRow)
                return dataRow.Table.Columns.Contains(path) ? dataRow[path] : null;
            foreach (string nazwa in path.Split('.'))
            {
                if (row == null)
                    return null;
                var property = row.GetType().GetProperties().FirstOrDefault(p => string.Equals(p.Name, nazwa, StringComparison.OrdinalIgnoreCase));
                row = property?.GetValue(row);
            }
            return row;
        }

        /// <summary>The enum value's Description attribute, or its name.</summary>
        public static string ToDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var description = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return description?.Description ?? value.ToString();
        }
    }

    /// <summary>Kinds of a PEF settlement that the PEF document list marks in colour.</summary>
    public enum RodzajDokumentuPef
    {
        [Description("Faktura zakupu krajowa")]
        FakturaZakupuKrajowa,
        [Description("Delegacja")]
        Delegacja
    }

    /// <summary>A row of the PEF document list: the document's settlement, when it has one.</summary>
    public class DokumentPef
    {
        public RozliczeniePef? ROZLICZENIE { get; set; }
    }

    public struct RozliczeniePef
    {
        public RodzajDokumentuPef RODZAJDOKUMENTU { get; set; }

        public string NAZWAENUM { get; set; }
    }
}
