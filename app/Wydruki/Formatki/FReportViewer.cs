namespace Wydruki
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The window of the prints made from stored templates: the template's layout is loaded into a
    /// report over the print model, other reports (the transfer form) may be joined after it, and
    /// the whole is shown, printed or exported (Drukarnia._print).
    /// </summary>
    public partial class FReportViewer : FPrintPreview
    {
        private readonly List<XtraReport> dolaczone = new List<XtraReport>();

        public FReportViewer()
        {
            Text = "Wydruk";
        }

        /// <summary>
        /// The report built from the template, null until a template is opened.
        /// </summary>
        public XtraReport Report { get; private set; }

        /// <summary>
        /// Loads the template's layout and binds it to the model: the model is the report's single
        /// record, and the template's calculated fields read from it.
        /// </summary>
        public void OpenReportDefinition(string schema, object model)
        {
            Report = new XtraReport();
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(schema ?? string.Empty)))
                Report.LoadLayoutFromXml(stream);

            var bindingSource = new BindingSource { DataSource = model.GetType() };
            bindingSource.Add(model);
            foreach (CalculatedField field in Report.CalculatedFields)
                field.DataSource = bindingSource;
            Report.DataSource = bindingSource;
        }

        /// <summary>
        /// Shows a report already built over its model in place of a template's.
        /// </summary>
        public void SetReport(XtraReport report)
        {
            Report = report;
        }

        /// <summary>
        /// Prints the report's pages, then the joined report's, each numbered on its own.
        /// </summary>
        public void JoinReport(XtraReport report)
        {
            dolaczone.Add(report);
        }

        private XtraReport Dokument()
        {
            var dokument = Report;
            foreach (var raport in dolaczone)
                dokument = Polacz(dokument, raport, true);
            return dokument;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!HideFormOnShow && Report != null)
            {
                ShowPrintPreview(Dokument());
                Close();
            }
        }

        public void PrintReport()
        {
            PrintReport(Dokument());
        }

        public void PrintReportImmediately(string printerName)
        {
            PrintReportImmediately(Dokument(), printerName);
        }

        public void ExportToPDF(string fileName)
        {
            ExportToPDF(Dokument(), fileName);
        }

        public void ExportToPDFStream(Stream stream)
        {
            ExportToPDFStream(Dokument(), stream);
        }

        public void ExportToHTML(string fileName)
        {
            ExportToHTML(Dokument(), fileName);
        }

        public void ExportToXLS(string fileName)
        {
            ExportToXLS(Dokument(), fileName);
        }
    }
}
