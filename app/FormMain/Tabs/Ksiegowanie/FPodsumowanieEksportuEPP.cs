using System;
using System.Linq;
using System.Windows.Forms;
using Wydruki.ExportEpp;

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// The summary of an EDI++ export of a VAT register: shown while the export runs, then filled
    /// with the file written, the number of documents exported, the validation errors and the
    /// documents skipped with their reasons.
    /// </summary>
    public class FPodsumowanieEksportuEPP : BaseClasses.FBaseForm
    {
        private readonly TextBox txtPodsumowanie;
        private readonly Button btnZamknij;

        public FPodsumowanieEksportuEPP()
        {
            Text = "Eksport do EDI++";
            StartPosition = FormStartPosition.CenterParent;
            Width = 560;
            Height = 400;
            txtPodsumowanie = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = "Trwa eksport..." };
            btnZamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txtPodsumowanie);
            Controls.Add(btnZamknij);
            AcceptButton = btnZamknij;
        }

        public void SetExportResult(EppExportResult result, string fileName)
        {
            var lines = new System.Collections.Generic.List<string>
            {
                "Plik: " + fileName,
                "Wyeksportowano dokumentów: " + result.ExportedDocumentCount
            };
            if (result.ValidationErrors != null && result.ValidationErrors.Length > 0)
            {
                lines.Add("Błędy:");
                lines.AddRange(result.ValidationErrors);
            }
            if (result.SkippedDocuments != null && result.SkippedDocuments.Count > 0)
            {
                lines.Add("Pominięte dokumenty:");
                lines.AddRange(result.SkippedDocuments.Select(d => $"{d.DocumentType} {d.DocumentNumber}: {d.Reason}"));
            }
            txtPodsumowanie.Text = string.Join(Environment.NewLine, lines);
        }
    }
}
