// Stands in for DevExpress.XtraSpreadsheet (SpreadsheetControl, its options, events and ribbon items): the active worksheet shown and edited in a WinForms DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraSpreadsheet
{
    public enum SpreadsheetElementVisibility { Default, Visible, Hidden }

    public class SpreadsheetCellEventArgs : EventArgs
    {
        public SpreadsheetCellEventArgs(Cell cell, CellValue oldValue) { Cell = cell; OldValue = oldValue; }
        public Cell Cell { get; }
        public CellValue OldValue { get; }
        public CellValue Value => Cell.Value;
        public Worksheet Worksheet => Cell.Worksheet;
        public int RowIndex => Cell.RowIndex;
        public int ColumnIndex => Cell.ColumnIndex;
    }
    public delegate void CellValueChangedEventHandler(object sender, SpreadsheetCellEventArgs e);

    public class TabSelectorOptions { public SpreadsheetElementVisibility Visibility { get; set; } }
    public class EncodingOptions { public Encoding Encoding { get; set; } = Encoding.UTF8; }
    public class ImportOptions
    {
        public EncodingOptions Csv { get; } = new EncodingOptions();
        public EncodingOptions Txt { get; } = new EncodingOptions();
    }
    public class SpreadsheetControlOptions
    {
        public TabSelectorOptions TabSelector { get; } = new TabSelectorOptions();
        public ImportOptions Import { get; } = new ImportOptions();
    }

    /// <summary>A workbook view: the active sheet's used cells in a grid; edits set cell values and raise CellValueChanged.</summary>
    public class SpreadsheetControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.CellSelect, RowHeadersWidth = 50,
        };
        private Workbook document = new Workbook();
        private bool filling;

        public SpreadsheetControl()
        {
            Controls.Add(grid);
            grid.CellValueChanged += OnGridCellValueChanged;
            Attach();
            Fill();
        }

        public Workbook Document => document;
        public Worksheet ActiveWorksheet => document.ActiveWorksheet;
        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        public bool ReadOnly { get => grid.ReadOnly; set => grid.ReadOnly = value; }
        public object MenuManager { get; set; }
        public event EventHandler DocumentLoaded;
        public event CellValueChangedEventHandler CellValueChanged;

        public void BeginUpdate() => document.BeginUpdate();
        public void EndUpdate() { document.EndUpdate(); if (document.UpdateCount == 0) Fill(); }

        /// <summary>Asks for a file, as the suite's open command does, and loads it.</summary>
        public bool LoadDocument()
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel (*.xlsx;*.xlsm;*.csv;*.txt)|*.xlsx;*.xlsm;*.csv;*.txt|*.*|*.*" })
                return dialog.ShowDialog(FindForm()) == DialogResult.OK && LoadDocument(dialog.FileName);
        }

        public bool LoadDocument(string fileName) { using (var s = File.OpenRead(fileName)) return LoadDocument(s, Workbook.FormatOf(fileName)); }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            document = new Workbook { CsvEncoding = Options.Import.Csv.Encoding ?? Encoding.UTF8, TextEncoding = Options.Import.Txt.Encoding ?? Encoding.UTF8 };
            document.LoadDocument(stream, format);
            Attach();
            Fill();
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void SaveDocument(Stream stream, DocumentFormat format) => document.SaveDocument(stream, format);

        private void Attach()
        {
            foreach (var sheet in document.Worksheets)
            {
                sheet.ChangedHandler = Fill;
                sheet.SelectionProvider = Selection;
            }
        }

        private IList<Spreadsheet.Range> Selection()
        {
            var cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
            if (cells.Count == 0) return new List<Spreadsheet.Range> { ActiveWorksheet.Cells[0, 0] };
            return new List<Spreadsheet.Range> { ActiveWorksheet.Range.FromLTRB(cells.Min(c => c.ColumnIndex), cells.Min(c => c.RowIndex), cells.Max(c => c.ColumnIndex), cells.Max(c => c.RowIndex)) };
        }

        /// <summary>Shows the active sheet: its used cells plus one free row and column to type into.</summary>
        private void Fill()
        {
            var sheet = ActiveWorksheet;
            if (sheet == null || document.UpdateCount > 0) return;
            filling = true;
            try
            {
                int rows = sheet.Rows.LastUsedIndex + 2, columns = sheet.Columns.LastUsedIndex + 2;
                grid.RowCount = 0;
                grid.ColumnCount = columns;
                for (int c = 0; c < columns; c++)
                {
                    grid.Columns[c].HeaderText = sheet.Columns[c].Heading;
                    grid.Columns[c].Width = sheet.Columns[c].WidthInPixels;
                    grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                grid.RowCount = rows;
                for (int r = 0; r < rows; r++)
                {
                    var row = grid.Rows[r];
                    row.HeaderCell.Value = (r + 1).ToString(CultureInfo.InvariantCulture);
                    row.Frozen = r <= sheet.FrozenRows;
                    for (int c = 0; c < columns; c++)
                    {
                        var cell = sheet.Cells[r, c];
                        row.Cells[c].Value = cell.Value.IsEmpty ? null : cell.Value.ToString();
                        row.Cells[c].Style.BackColor = cell.FillColor;
                        var h = cell.Alignment.Horizontal;
                        row.Cells[c].Style.Alignment = h == SpreadsheetHorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                            : h == SpreadsheetHorizontalAlignment.Right || (h == SpreadsheetHorizontalAlignment.General && cell.Value.IsNumeric) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    }
                }
            }
            finally { filling = false; }
        }

        private void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = ActiveWorksheet.Cells[e.RowIndex, e.ColumnIndex];
            var old = cell.Value;
            var text = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string ?? "";
            document.BeginUpdate();
            cell.Value = double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var d) ? (CellValue)d : text;
            document.EndUpdate();
            CellValueChanged?.Invoke(this, new SpreadsheetCellEventArgs(cell, old));
            BeginInvokeFill();
        }

        private void BeginInvokeFill() { if (IsHandleCreated) BeginInvoke((Action)Fill); }
    }
}

namespace DevExpress.XtraSpreadsheet.UI
{
    /// <summary>Ties the spreadsheet ribbon's items to their control; their commands are not run by the stand-in.</summary>
    public class SpreadsheetBarController : Component, ISupportInitialize
    {
        public SpreadsheetControl Control { get; set; }
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SpreadsheetCommandBarButtonItem : BarButtonItem { public string CommandName { get; set; } }
    public class SpreadsheetCommandBarCheckItem : BarCheckItem { public string CommandName { get; set; } }
    public class SpreadsheetCommandBarSubItem : BarSubItem { public string CommandName { get; set; } }
    public class FileRibbonPage : RibbonPage { }
    public class ViewRibbonPage : RibbonPage { }
    public class CommonRibbonPageGroup : RibbonPageGroup { }
    public class ShowRibbonPageGroup : RibbonPageGroup { }
    public class ZoomRibbonPageGroup : RibbonPageGroup { }
    public class WindowRibbonPageGroup : RibbonPageGroup { }
}

namespace DevExpress.XtraSpreadsheet.Import { internal static class NamespaceDoc { } }
