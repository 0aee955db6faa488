namespace Wydruki
{
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The preview and print window of the reports built in code (Drukarnia's shared preview):
    /// shows, prints or exports a report, with the transfer form's pages after it when asked, and
    /// records what was done in PrintActionResult.
    /// </summary>
    public class FPrintPreview : Form
    {
        public FPrintPreview()
        {
            Text = "Podgląd wydruku";
            PrintActionResult = Drukarnia.PrintActionResult.None;
        }

        /// <summary>
        /// Set by the last action: Printed once a report was shown, printed or exported.
        /// </summary>
        public Drukarnia.PrintActionResult PrintActionResult { get; protected set; }

        /// <summary>
        /// The window is only loaded (Drukarnia.LoadAssemblies), never seen: it hides itself when shown.
        /// </summary>
        public bool HideFormOnShow { get; set; }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            if (HideFormOnShow) Hide();
        }

        /// <summary>
        /// The report's pages followed by the transfer form's when drukujPrzelew is set, each
        /// numbered on its own; otherwise the report itself.
        /// </summary>
        internal static XtraReport Polacz(XtraReport report, XtraReport xrPrzelew, bool drukujPrzelew)
        {
            if (!drukujPrzelew || xrPrzelew == null)
                return report;

            report.CreateDocument();
            xrPrzelew.CreateDocument();
            var polaczony = new XtraReport { DisplayName = report.DisplayName, PrinterName = report.PrinterName };
            polaczony.Pages.AddRange(report.Pages);
            polaczony.Pages.AddRange(xrPrzelew.Pages);
            polaczony.PrintingSystem.ContinuousPageNumbering = false;
            return polaczony;
        }

        public void ShowPrintPreview(XtraReport report, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            Polacz(report, xrPrzelew, drukujPrzelew).ShowPreviewDialog();
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void PrintReport(XtraReport report, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            if (Polacz(report, xrPrzelew, drukujPrzelew).PrintDialog() == DialogResult.OK)
                PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void PrintReportImmediately(XtraReport report, string printerName, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            Polacz(report, xrPrzelew, drukujPrzelew).Print(printerName);
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void ExportToPDF(XtraReport report, string fileName, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            Polacz(report, xrPrzelew, drukujPrzelew).ExportToPdf(fileName);
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void ExportToPDFStream(XtraReport report, Stream stream, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            Polacz(report, xrPrzelew, drukujPrzelew).ExportToPdf(stream);
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void ExportToHTML(XtraReport report, string fileName)
        {
            report.ExportToHtml(fileName);
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }

        public void ExportToXLS(XtraReport report, string fileName)
        {
            report.ExportToXls(fileName);
            PrintActionResult = Drukarnia.PrintActionResult.Printed;
        }
    }
}
