using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Helpers;
using Dalbeno.Imports.Database;
using DevExpress.XtraEditors;

namespace Dalbeno.Imports
{
    /// <summary>
    /// Imports companies, contractors, invoices and corrections from a Poligraf database into a
    /// Firma database: both connections are checked with DatabaseValidation, the documents are
    /// those issued in the chosen date range, and a document whose number the target already holds
    /// is skipped.
    /// </summary>
    public class FImportFaktur : XtraForm
    {
        private readonly TextEdit edPoligraf = new TextEdit();
        private readonly TextEdit edFirma = new TextEdit();
        private readonly DateEdit edOd = new DateEdit();
        private readonly DateEdit edDo = new DateEdit();
        private readonly SimpleButton btnImportuj = new SimpleButton();
        private readonly ProgressBarControl pbPostep = new ProgressBarControl();
        private readonly MemoEdit edLog = new MemoEdit();

        public FImportFaktur()
        {
            Text = "Import faktur";
            ClientSize = new Size(560, 400);
            StartPosition = FormStartPosition.CenterScreen;

            var today = DateTime.Today;
            edOd.DateTime = new DateTime(today.Year, today.Month, 1);
            edDo.DateTime = edOd.DateTime.AddMonths(1);
            btnImportuj.Text = "Importuj";
            btnImportuj.Click += btnImportuj_Click;
            edLog.Properties.ReadOnly = true;

            AddRow(0, "Baza Poligraf (połączenie):", edPoligraf);
            AddRow(1, "Baza Firma (połączenie):", edFirma);
            AddRow(2, "Data wystawienia od:", edOd);
            AddRow(3, "Data wystawienia do (bez tego dnia):", edDo);
            btnImportuj.SetBounds(12, 4 * 30 + 12, 120, 24);
            pbPostep.SetBounds(144, 4 * 30 + 12, 404, 24);
            edLog.SetBounds(12, 5 * 30 + 12, 536, 400 - 5 * 30 - 24);
            Controls.AddRange(new Control[] { btnImportuj, pbPostep, edLog });
        }

        /// <summary>Where the import reads from.</summary>
        public string PoligrafConnectionString { get { return edPoligraf.Text; } set { edPoligraf.Text = value; } }

        /// <summary>Where the import writes to.</summary>
        public string FirmaConnectionString { get { return edFirma.Text; } set { edFirma.Text = value; } }

        private void AddRow(int row, string caption, Control editor)
        {
            var label = new LabelControl { Text = caption, AutoSize = false };
            label.SetBounds(12, row * 30 + 12, 200, 24);
            editor.SetBounds(216, row * 30 + 12, 332, 24);
            Controls.Add(label);
            Controls.Add(editor);
        }

        private void btnImportuj_Click(object sender, EventArgs e)
        {
            try
            {
                btnImportuj.Enabled = false;
                edLog.Text = string.Empty;
                var filter = new PoligrafDocumentFilter { From = edOd.DateTime.Date, To = edDo.DateTime.Date };
                Importuj(PoligrafConnectionString, FirmaConnectionString, filter, (done, all) =>
                {
                    pbPostep.Properties.Maximum = Math.Max(all, 1);
                    pbPostep.Position = done;
                    Application.DoEvents();
                });
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                Log("Błąd: " + ex.Message);
            }
            finally
            {
                btnImportuj.Enabled = true;
            }
        }

        private void Log(string text)
        {
            edLog.Text += text + Environment.NewLine;
        }

        /// <summary>
        /// Runs the import and logs what it did; returns the number of invoices and corrections
        /// added. Throws when a connection does not lead to the database kind it is meant for.
        /// </summary>
        public int Importuj(string poligrafConnection, string firmaConnection, PoligrafDocumentFilter filter, Action<int, int> progress = null)
        {
            var validation = new DatabaseValidation();
            if (!validation.IsPoligrafDatabase(poligrafConnection))
                throw new InvalidOperationException("Wskazana baza źródłowa nie jest bazą programu Poligraf.");
            if (!validation.IsFirmaDatabase(firmaConnection))
                throw new InvalidOperationException("Wskazana baza docelowa nie jest bazą programu Firma.");

            var firmaCompanies = new FirmaCompanyRepository(firmaConnection);
            foreach (var company in new PoligrafCompanyRepository(poligrafConnection).GetCompanies())
            {
                if (firmaCompanies.CompanyExists(Convert.ToInt32(company["ID_Podmiotu"])))
                    firmaCompanies.UpdateCompany(company);
                else
                    firmaCompanies.AddCompany(company);
            }

            var source = new PoligrafInvoiceRepository(poligrafConnection);
            var target = new FirmaInvoiceRepository(firmaConnection);
            var contractors = new ContractorMap(new PoligrafContractorRepository(poligrafConnection), new FirmaContratorRepository(firmaConnection));
            var invoiceIds = source.FindInvoiceIds(filter);
            var correctionIds = source.FindInvoiceCorrectionIds(filter);
            int all = invoiceIds.Count + correctionIds.Count, done = 0, added = 0;

            foreach (var id in invoiceIds)
            {
                var invoice = source.GetInvoice(id);
                var number = Convert.ToString(invoice["NrFaktury"]);
                if (target.FindInvoiceIds(new FirmaDocumentFilter { DocumentNumber = number }).Any())
                {
                    Log("Pominięto fakturę " + number + ": jest już w bazie docelowej.");
                }
                else
                {
                    invoice["ID_Kontrahenta"] = contractors.FirmaId(invoice["ID_Kontrahenta"]);
                    int newId = target.AddInvoice(invoice);
                    foreach (var item in source.FindInvoiceItems(id))
                    {
                        item["ID_Faktury"] = newId;
                        target.AddInvoiceItem(item);
                    }
                    Log("Zaimportowano fakturę " + number + ".");
                    added++;
                }
                progress?.Invoke(++done, all);
            }

            foreach (var id in correctionIds)
            {
                var correction = source.GetInvoiceCorrection(id);
                var number = Convert.ToString(correction["NrKorekty"]);
                var original = target.FindInvoiceIds(new FirmaDocumentFilter { DocumentNumber = Convert.ToString(correction["NrFaktury"]) });
                if (target.FindInvoiceCorectionIds(new FirmaDocumentFilter { DocumentNumber = number }).Any())
                {
                    Log("Pominięto korektę " + number + ": jest już w bazie docelowej.");
                }
                else if (!original.Any())
                {
                    Log("Pominięto korektę " + number + ": brak korygowanej faktury w bazie docelowej.");
                }
                else
                {
                    correction["ID_Faktury"] = original.First();
                    correction["ID_Kontrahenta"] = contractors.FirmaId(correction["ID_Kontrahenta"]);
                    int newId = target.AddInvoiceCorrection(correction);
                    foreach (var item in source.FindInvoiceCorrectionItems(id))
                    {
                        item["ID_Korekty"] = newId;
                        target.AddInvoiceCorrectionItem(item);
                    }
                    Log("Zaimportowano korektę " + number + ".");
                    added++;
                }
                progress?.Invoke(++done, all);
            }

            Log(string.Format("Zakończono: zaimportowano {0} z {1} dokumentów.", added, all));
            return added;
        }

        /// <summary>
        /// Finds the target contractor of a source contractor by its NIP, adding the contractor
        /// when the target has none; each source contractor is looked up once.
        /// </summary>
        private sealed class ContractorMap
        {
            private readonly PoligrafContractorRepository _source;
            private readonly FirmaContratorRepository _target;
            private readonly Dictionary<int, int> _ids = new Dictionary<int, int>();

            public ContractorMap(PoligrafContractorRepository source, FirmaContratorRepository target)
            {
                _source = source;
                _target = target;
            }

            public object FirmaId(object poligrafId)
            {
                if (poligrafId == null || poligrafId == DBNull.Value)
                    return DBNull.Value;
                int id = Convert.ToInt32(poligrafId);
                if (!_ids.TryGetValue(id, out int firmaId))
                {
                    var contractor = _source.GetContractor(id);
                    var found = _target.FindContractorIds(new FirmaContractorFilter { Nip = Convert.ToString(contractor["Nip"]) });
                    firmaId = found.Any() ? found.First() : _target.AddContractor(contractor);
                    _ids[id] = firmaId;
                }
                return firmaId;
            }
        }
    }
}
