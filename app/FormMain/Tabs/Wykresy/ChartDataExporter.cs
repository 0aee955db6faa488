using System;
using System.Data;
using System.IO;
using DevExpress.Spreadsheet;

namespace FormMain.Tabs.Wykresy
{
    /// <summary>
    /// Writes a chart's table to an Excel workbook: one sheet named after the chart, a header row,
    /// then one row a record. columnOrder(i) gives the table column shown at position i (null keeps
    /// the table's order); headerText renames a column's header (null keeps its name).
    /// </summary>
    internal static class ChartDataExporter
    {
        public static Stream ExportToXLSX(Stream stream, DataTable table, string chartName, Func<int, int> columnOrder, Func<string, string> headerText)
        {
            using (var workbook = new Workbook())
            {
                var sheet = workbook.Worksheets[0];
                sheet.Name = chartName.Length > 31 ? chartName.Substring(0, 31) : chartName;
                int count = table.Columns.Count;
                for (int i = 0; i < count; i++)
                {
                    var column = table.Columns[columnOrder == null ? i : columnOrder(i)];
                    sheet.Cells[0, i].SetValue(headerText == null ? column.ColumnName : headerText(column.ColumnName));
                    for (int r = 0; r < table.Rows.Count; r++)
                        sheet.Cells[r + 1, i].SetValue(table.Rows[r][column]);
                }

                workbook.SaveDocument(stream, DocumentFormat.Xlsx);
            }

            return stream;
        }

        public static Stream Export(Stream stream, DataTable table, string chartName, Func<int, int> columnOrder, Func<string, string> headerText)
            => ExportToXLSX(stream, table, chartName, columnOrder, headerText);

        public static Stream Eksportuj(Stream stream, DataTable table, string chartName, Func<int, int> columnOrder, Func<string, string> headerText)
            => ExportToXLSX(stream, table, chartName, columnOrder, headerText);
    }
}
