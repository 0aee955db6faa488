/*
 * Runs a modal dialog that settles a list of Rozliczenie records in one pass, editing the same
 * record objects the caller passed in. The constructor prefills every record's payment with its
 * full amount due, fills the cash and currency combos and the summary boxes. OnLoad binds the grid
 * and picks the first record's currency, which starts CalculateTotal through the currency handler.
 * An amount typed into txtRemainingToPay is spread over the rows of the selected currency, while a
 * row edit only recomputes the totals; the shared _preventRecalculation flag keeps these two paths
 * from triggering each other. OK stores the print choice and stamps the header fields onto every
 * record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using FormEditCommon.Model;
using Registry;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DialogsCommon;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using BaseClasses;

namespace FormMain.Dialogi
{
    // ReSharper disable once InconsistentNaming
    public partial class FRozliczenieZbiorowe : FBaseForm
    {
        /// <summary>
        /// Set while CalculateTotal writes txtRemainingToPay, whose EditValueChanged handler would
        /// otherwise spread that amount over the rows again and overwrite payments the user entered
        /// by hand.
        /// </summary>
        private bool _preventRecalculation = false;
        /// <summary>
        /// Holds the list given to the constructor, so changes made here to its items are what the
        /// caller reads back through Model.
        /// </summary>
        private IEnumerable<Rozliczenie> _rozliczenia;

        #region Public Properties

        /// <summary>
        /// domyślne ID kasy w rejestrze
        /// </summary>
        public static int DefaultCashId
        {
            get
            {
                // Opens the shared registry location on every read, passing 1 as the fallback
                // value.
                using (var registry = new VirtualRegistry(RegistryLocation.Common))
                    return registry.GetInt(Strings.DefaultCashDisplayId, 1);
            }
        }

        public bool DrukujKPKW => cbDrukujKPKW.Checked;

        public IEnumerable<Rozliczenie> Model => _rozliczenia;

        #endregion

        #region Constructors

        public FRozliczenieZbiorowe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Model has to be set before the prefill loop, and PrepareData runs after it so that the
        /// Wplata sum starts as the full amount due; an empty list fails in PrepareData at First().
        /// </summary>
        public FRozliczenieZbiorowe(List<Rozliczenie> model) : this()
        {
            DatabaseLibraries.Helpers.RepositoryHelper.CreatePaymentStatusRepositoryItem();
            // The payment-status editor becomes the unbound status column's editor and is
            // registered with the grid's repository on the next line.
            StatusPlatnosci.ColumnEdit = DatabaseLibraries.Helpers.RepositoryHelper.CreatePaymentStatusRepositoryItem();

            rozliczeniaGridControl.RepositoryItems.Add(StatusPlatnosci.ColumnEdit);

            SetModel(model);

            foreach (var rozliczenie in Model)
            {
                rozliczenie.Wplata = rozliczenie.WartoscDoZaplaty;
            }

            // FillKasaCombo selects DefaultCashId, then PrepareData replaces that choice with the
            // first record's KasaID, so the record's cash wins.
            FillKasaCombo();
            PrepareData(model);

            // Restores the per-user print option, with false passed as the fallback.
            using (var registry = new VirtualRegistry(RegistryLocation.User, Strings.RozliczenieZbiorowe))
                cbDrukujKPKW.Checked = registry.GetBool(Strings.DrukujKPKW, false);
        }

        private void SetModel(IEnumerable<Rozliczenie> value) => _rozliczenia = value;

        #endregion

        #region MyRegion

        public bool WyslijMail => cbSendMail.Checked;

        #endregion

        #region Event Handlers

        private void anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The print option is saved before FillData, so it is stored even if stamping the records
        /// throws.
        /// </summary>
        private void ок_Click(object sender, EventArgs e)
        {
            using (var registry = new VirtualRegistry(RegistryLocation.User, Strings.RozliczenieZbiorowe))
                registry.SetBool(Strings.DrukujKPKW, cbDrukujKPKW.Checked);

            FillData();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// A hand-edited Wplata cell only refreshes the totals; the flag stops the rewritten total
        /// from spreading back over the rows.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            _preventRecalculation = true;
            CalculateTotal(DataGettingHelper.ToString(cboCurrencySelect.EditValue));
            _preventRecalculation = false;
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column != Wplata) return;

            e.Appearance.BackColor = Color.FromArgb(228, 255, 186);
        }

        /// <summary>
        /// Derives the status from remaining = WartoscDoZaplaty - Wplata. With due and gross 100:
        /// payment 0 leaves 100, equal to gross, giving 0; payment 40 gives 2; payment 100 gives 4;
        /// payment 120 gives 5. A remaining amount above WartoscBrutto matches no branch and leaves
        /// e.Value unset.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column != this.StatusPlatnosci || !e.IsGetData) return;

            if (e.Row is Rozliczenie model)
            {
                var wplata = model.WartoscDoZaplaty - model.Wplata;

                if (wplata < 0)
                {
                    e.Value = 5;
                }
                if (wplata == 0)
                {
                    e.Value = 4;
                }
                if (wplata > 0 && wplata < model.WartoscBrutto)
                {
                    e.Value = 2;
                }
                if (wplata > 0 && wplata == model.WartoscBrutto)
                {
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// Spreads the typed amount greedily in Model order over the documents of the selected
        /// currency. Amount 150 with dues 100 and 80 gives 100 and 50; rows in other currencies
        /// keep their payments.
        /// </summary>
        private void OnCashEditValueChanged(object sender, EventArgs e)
        {
            if (_preventRecalculation)
                return;

            var currency = DataGettingHelper.ToString(cboCurrencySelect.EditValue);
            var selectedDocuments = Model.Where(_ => _.SymbolWaluty == currency).ToList();
            var selectedDocumentsValue = selectedDocuments.Sum(_ => _.WartoscDoZaplaty);

            var cashValue = txtRemainingToPay.EditValue.ToDecimalRounded(decimal.Zero, 2);
            var paymentValue = cashValue;

            foreach (var rozliczenie in selectedDocuments.Where(_ => _.SymbolWaluty == currency))
            {
                if (paymentValue >= rozliczenie.WartoscDoZaplaty)
                {
                    rozliczenie.Wplata = rozliczenie.WartoscDoZaplaty;
                    paymentValue -= rozliczenie.Wplata;
                }
                else
                {
                    rozliczenie.Wplata = paymentValue;
                    paymentValue = 0;
                }
            }

            // Due total minus the typed amount: 180 - 200 gives -20, which is flagged on the
            // currency combo as an overpayment.
            var result = (selectedDocumentsValue - cashValue).DecimalRound(2);

            txtPaid.EditValue = result;

            if (result < 0)
            {
                errorProvider.SetError(cboCurrencySelect, ResourceHelper.RozliczenieWieksze);
            }
            else
            {
                errorProvider.Clear();
            }

            // Refreshes the grid so it shows the new payments and recomputes the unbound status
            // column.
            rozliczeniaGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Stores the picked employee's id and name on every record; FillData later overwrites the
        /// name with whatever txtIssuer then holds.
        /// </summary>
        private void DialogsCommon_WyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            foreach (var rozliczenie in Model)
            {
                rozliczenie.DokumentWystawilID = e.Pracownik.Id;
                rozliczenie.DokumentWystawil = e.Pracownik.ImieNazwisko;
            }


            txtIssuer.Text = e.Pracownik.ImieNazwisko;
        }

        private void txtIssuer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var frm = new FWyborPracownika())
            {
                // Subscribed before ShowDialog so the selection reaches this form while the picker
                // is open.
                frm.WyborPracownika            += DialogsCommon_WyborPracownika;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Recomputes totals for the new currency with the flag set, then selects that currency's
        /// rows only when the records mix currencies; with one currency no row stays selected.
        /// </summary>
        private void cbCurrency_EditValueChanged(object sender, EventArgs e)
        {
            _preventRecalculation = true;

            var selectedCurrency = DataGettingHelper.ToString(cboCurrencySelect.EditValue);

            CalculateTotal(selectedCurrency);

            foreach (var r in gridView.GetSelectedRows())
                gridView.UnselectRow(r);

            if (Model.Select(_ => _.SymbolWaluty).Distinct().Count() > 1)
                for (int i = 0; i < gridView.RowCount; ++i)
                {
                    int rowHandle = gridView.GetRowHandle(i);

                    if ((gridView.GetRow(rowHandle) as Rozliczenie).SymbolWaluty == selectedCurrency)
                        gridView.SelectRow(rowHandle);
                }

            _preventRecalculation = false;
        }

        #endregion

        #region Public Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Replaces the designer's type-only data source with the real records.
            rozliczenieBindingSource.DataSource = Model;

            gridView.BestFitColumns();

            // Setting the currency fires cbCurrency_EditValueChanged, which fills the totals;
            // Model must not be empty.
            cboCurrencySelect.EditValue = Model.First().SymbolWaluty;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sums the selected currency's rows. Dues 100 and 80 with payments 100 and 50 put 150 in
        /// txtRemainingToPay and 30 in txtPaid. Writing txtRemainingToPay fires
        /// OnCashEditValueChanged, which is why callers set _preventRecalculation first.
        /// </summary>
        private void CalculateTotal(string currency)
        {
            var selectedDocuments = Model.Where(_ => _.SymbolWaluty == currency).ToList();

            var wartoscBrutto = selectedDocuments.Sum(_ => _.WartoscDoZaplaty);
            var zaplacono = selectedDocuments.Sum(_ => _.Wplata);
            var wplata = wartoscBrutto - zaplacono;

            txtDocumentsValue.EditValue = selectedDocuments.Sum(_ => _.WartoscBrutto);
            txtPaymentsValue.EditValue = selectedDocuments.Sum(_ => _.WartoscZaplacona);

            txtRemainingToPay.EditValue = zaplacono;
            txtPaid.EditValue = wplata;

            // A negative remainder keeps the error and returns before the error provider is
            // cleared.
            if (wplata < 0)
            {
                errorProvider.SetError(cboCurrencySelect, ResourceHelper.RozliczenieWieksze);
                return;
            }

            errorProvider.Clear();
        }

        /// <summary>
        /// Applies the same date, issuer text, statement number and cash id to every record,
        /// whatever its currency.
        /// </summary>
        private void FillData()
        {
            foreach (var rozliczenie in Model)
            {
                rozliczenie.Data = dteDateOfWrite.DateTime.ToDateTime();
                rozliczenie.DokumentWystawil = txtIssuer.Text;
                rozliczenie.NrWyciagu = txtStatementNumber.Text;
                rozliczenie.KasaID = cboPaymentMethod.EditValue.ToInt();
            }
        }

        private void FillKasaCombo()
        {
            cboPaymentMethod.Properties.Items.Clear();
            foreach (var kasa in DatabaseCache.Cache.Kasy)
            {
                // Each cash is listed by name with its Id as the value and image index -1 for no
                // image.
                cboPaymentMethod.Properties.Items.Add(new ImageComboBoxItem(kasa.Nazwa, kasa.Id, -1));
            }

            cboPaymentMethod.EditValue = DefaultCashId;
        }

        /// <summary>
        /// Totals here cover all records across currencies; CalculateTotal replaces them with
        /// per-currency sums once a currency is chosen.
        /// </summary>
        private void PrepareData(List<Rozliczenie> model)
        {
            dteDateOfWrite.EditValue = DateTime.Today;

            txtPaymentsValue.EditValue = model.Sum(_ => _.WartoscZaplacona);
            txtDocumentsValue.EditValue = model.Sum(_ => _.WartoscBrutto);
            txtRemainingToPay.EditValue = model.Sum(_ => _.Wplata);

            cboPaymentMethod.EditValue = model.First().KasaID;

            cboCurrencySelect.Properties.Items.Clear();
            // Each distinct currency symbol serves as both the display text and the value of its
            // item.
            cboCurrencySelect.Properties.Items.AddRange(model.Select(_ => _.SymbolWaluty).Distinct().Select(_ => new DevExpress.XtraEditors.Controls.ImageComboBoxItem(_, _, -1)).ToList());
        }
        
        #endregion

    }
}
