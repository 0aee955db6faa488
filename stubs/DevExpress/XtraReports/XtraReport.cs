// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress reporting, not served): no renderer; CreateDocument walks the bands over the data source rows, raises the events and keeps the controls' texts, which the exports write out as plain text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid, Object }

    public class GetValueEventArgs : EventArgs
    {
        internal GetValueEventArgs(XtraReport report, object row) { Report = report; Row = row; }
        public XtraReport Report { get; }
        public object Row { get; }
        public object Value { get; set; }
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    public class CalculatedField : Component
    {
        public event GetValueEventHandler GetValue;

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string DataMember { get; set; } = string.Empty;
        public object DataSource { get; set; }
        public FieldType FieldType { get; set; }
        public string Expression { get; set; } = string.Empty;

        internal bool HasGetValue { get { return GetValue != null; } }

        internal object RaiseGetValue(XtraReport report, object row)
        {
            var e = new GetValueEventArgs(report, row);
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public class CalculatedFieldCollection : Collection<CalculatedField>
    {
        public void AddRange(CalculatedField[] fields) { foreach (var f in fields) Add(f); }
        public CalculatedField this[string name] { get { return this.FirstOrDefault(f => f.Name == name); } }
    }

    public class XRCrossBandControlCollection : Collection<XRCrossBandControl>
    {
        public void AddRange(XRCrossBandControl[] controls) { foreach (var c in controls) Add(c); }
    }

    public enum SnappingMode { None, SnapLines, SnapToGrid, SnapLinesAndSnapToGrid }

    public class XtraReport : XtraReportBase
    {
        private PrintingSystemBase printingSystem;

        public XtraReport() { Font = new Font("Times New Roman", 9.75F); }

        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public XRCrossBandControlCollection CrossBandControls { get; } = new XRCrossBandControlCollection();
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string PaperName { get; set; } = string.Empty;
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public string PrinterName { get; set; } = string.Empty;
        public SnappingMode SnappingMode { get; set; }

        public PrintingSystemBase PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } }
        public PageList Pages { get { return PrintingSystem.Pages; } }
        public ExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }

        /// <summary>Builds the document: the bands over the data source rows, with bindings filled and BeforePrint raised.</summary>
        public void CreateDocument()
        {
            PrintingSystem.PageSettings.PaperKind = PaperKind;
            PrintingSystem.PageSettings.Landscape = Landscape;
            PrintingSystem.PageSettings.PrinterName = PrinterName;
            PrintingSystem.Pages.Clear();
            var page = new DocumentBuilder(this).Build();
            page.Index = 0;
            PrintingSystem.Pages.Add(page);
        }

        public void CreateDocument(bool buildPagesInBackground) { CreateDocument(); }

        internal PrintingSystemBase Document()
        {
            if (PrintingSystem.Pages.Count == 0) CreateDocument();
            return PrintingSystem;
        }

        public void ExportToPdf(string path) { Document().ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { Document().ExportToPdf(stream); }
        public void ExportToXlsx(string path) { Document().ExportToXlsx(path); }
        public void ExportToXls(string path) { Document().ExportToXls(path); }
        public void ExportToHtml(string path) { Document().ExportToHtml(path); }
        public void ExportToText(string path) { Document().ExportToText(path); }
        public void ExportToText(Stream stream) { Document().ExportToText(stream); }

        /// <summary>Prints the document's text on the named printer (the default one when empty).</summary>
        public void Print(string printerName)
        {
            var lines = Document().GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, step = Font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + step <= e.MarginBounds.Bottom)
                    {
                        if (lines[next] == "\f") { next++; break; }
                        e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += step;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                doc.Print();
            }
        }

        public void Print() { Print(PrinterName); }

        public DialogResult PrintDialog()
        {
            using (var dialog = new System.Windows.Forms.PrintDialog())
            {
                dialog.UseEXDialog = true;
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK) Print(dialog.PrinterSettings.PrinterName);
                return result;
            }
        }

        /// <summary>Shows the document's text in a plain preview window.</summary>
        public void ShowPreview() { PreviewForm.Create(this).Show(); }

        public void ShowPreviewDialog() { using (var form = PreviewForm.Create(this)) form.ShowDialog(); }

        public void LoadLayoutFromXml(Stream stream) { ReportLayout.Load(this, stream); }
        public void SaveLayoutToXml(Stream stream) { ReportLayout.Save(this, stream); }
    }

    /// <summary>Stand-in for the print preview: the created document as read-only text.</summary>
    internal static class PreviewForm
    {
        internal static Form Create(XtraReport report)
        {
            var form = new Form { Text = report.DisplayName ?? report.Name ?? "Podgląd wydruku", Width = 800, Height = 900 };
            form.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), Text = report.Document().GetText() });
            return form;
        }
    }
}
