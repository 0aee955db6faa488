/*
 * Shows one contractor's balances per currency as tiles: totals of sales and purchase documents,
 * incoming and outgoing payments, and the two balances that follow from them. The constructor
 * stores the contractor id and name. OnLoad then runs GetData in a background task, which makes
 * four queries over all dates and folds them into one Saldo per currency. The callback stores that
 * list, fills the currency selector and draws the first view through PrepareValues and
 * PrepareTileItem. Later currency changes redraw from the stored list without querying again. The
 * Close button returns OK, while Escape and other ways of closing return Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Filters;
using DatabaseLibraries;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace FormMain.Tabs.Kontrahenci
{
    /// <summary>
    /// Modal dialog. It must get a contractor id before it loads, because every query filters on
    /// it.
    /// </summary>
    public class FSaldoKontrahenta : FBaseForm
    {
        /// <summary>
        /// Null until the load callback runs, then one Saldo per currency in the order GetData
        /// found them. PrepareValues reads it on each currency change.
        /// </summary>
        private List<Saldo> _balances;
        private int _customerId;

        private IContainer components;
        private TortazoButton _closeButton;
        private TortazoHeader _header;
        private TextEdit _customerName;
        private LabelControl _customerLabel;
        private BindingSource _balanceDocumentBindingSource;
        private BindingSource _balanceDocumentBindingSource2;
        private FormAssistant _formAssistant;
        private TileControl _tileControl;
        private TileGroup _documentsGroup;
        private TileItem _customer;
        private TileItem _supplier;
        private TileGroup _paymentsGroup;
        private TileItem _income;
        private TileItem _outgoing;
        private TileGroup _balanceGroup;
        private TileItem _saldo1;
        private TileItem _saldo2;
        private Panel _topPanel;
        private LabelControl _listLabel;
        private LabelControl _balanceSum;
        private LabelControl _saldoDescription;
        private ImageComboBoxEdit _currency;
        private TortazoPanelWithBorder _borderPanel;

        /// <summary>
        /// Only builds the controls. With this constructor IdKontrahenta stays 0 and no name is
        /// shown.
        /// </summary>
        public FSaldoKontrahenta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The queries started in OnLoad read IdKontrahenta, so it must be set before the form is
        /// shown; the parameterless constructor leaves it 0.
        /// </summary>
        public FSaldoKontrahenta(int idKontrahenta) : this()
        {
            // Stays Cancel unless the Close button sets OK.
            DialogResult = DialogResult.Cancel;
            IdKontrahenta = idKontrahenta;
            // The name is read synchronously on the calling thread, before the form is shown,
            // unlike the totals, which load in OnLoad.
            _customerName.Text = KontrahenciHelper.Kontrahent(idKontrahenta, false).NazwaFirmy;
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// GetData runs in a background task and touches no controls; the form is filled only
			// in the callback.
			TaskHelper.ThenExecuteAction(Task.Factory.StartNew(GetData), this, BalanceFormLoadCallback, false);
		}

		/// <summary>
		/// Receives the result of GetData. It is the only place that assigns _balances or fills the
		/// selector.
		/// </summary>
		private void BalanceFormLoadCallback(List<Saldo> balances)
		{
			// _balances must be set before PrepareValues, which reads it. PLN matches the
			// selector's initial EditValue from the designer; a single currency is shown directly,
			// since the selector is then hidden.
			_balances = balances;
			PrepareList(balances);
			// With no rows at all the list is empty, so "PLN" is passed, and PrepareValues then
			// falls back to an empty Saldo: every tile reads 0.00 and the sum shows the
			// non-negative text.
			PrepareValues(balances.Count == 1 ? balances[0].Currency : @"PLN");
		}

		/// <summary>
		/// Runs off the UI thread. It calls the four query methods in turn and converts each row to
		/// a SaldoDokument or SaldoPlatnosc before grouping by currency.
		/// </summary>
		private List<Saldo> GetData()
        {
            List<SaldoDokument> sales = GetSales().Rows.OfType<DataRow>().Select(SaldoDokument.CreateFromSalesReceipts).ToList();
            List<SaldoDokument> purchases = GetPurchases().Rows.OfType<DataRow>().Select(SaldoDokument.CreateFromSalesReceipts).ToList();

            List<SaldoPlatnosc> customerPayments = GetCustomerPayments().Rows.OfType<DataRow>().Select(SaldoPlatnosc.CreateFromSalesReceipts).ToList();
            List<SaldoPlatnosc> supplierPayments = GetSupplierPayments().Rows.OfType<DataRow>().Select(SaldoPlatnosc.CreateFromSalesReceipts).ToList();

            IEnumerable<string> salesCurrencies = sales.Select(s => s.Currency);
            IEnumerable<string> purchaseCurrencies = purchases.Select(s => s.Currency);

            IEnumerable<string> customerPaymentsCurrencies = customerPayments.Select(s => s.Currency);
            IEnumerable<string> supplierPaymentsCurrencies = supplierPayments.Select(s => s.Currency);

            // A currency is included if any of the four lists has it, so one with only payments
            // still gets a Saldo with zero document totals.
            List<string> currencies = salesCurrencies.Union(purchaseCurrencies).Union(customerPaymentsCurrencies).Union(supplierPaymentsCurrencies).Distinct().ToList();

            List<Saldo> balance = new List<Saldo>();

            // Union keeps the order of first appearance: sales currencies first, then purchases,
            // then the two payment lists. PrepareList shows the selector items in this order.
            foreach (string currency in currencies)
            {
                Saldo saldo = new Saldo();

                // Only the first row per currency from each list is used; further rows in the same
                // currency are not added. A list with no row in this currency contributes 0 value
                // and 0 count.
                SaldoDokument customer = sales.FirstOrDefault(s => s.Currency == currency);
                SaldoDokument supplier = purchases.FirstOrDefault(s => s.Currency == currency);

                SaldoPlatnosc customerPayment = customerPayments.FirstOrDefault(s => s.Currency == currency);
                SaldoPlatnosc supplierPayment = supplierPayments.FirstOrDefault(s => s.Currency == currency);

                saldo.Currency = currency;

                // The ?? 0 covers a currency that appears only in other lists. For example, a
                // currency seen only in supplier payments gets 0 here and a non-zero Outgoing
                // value.
                saldo.Customer().Value = customer?.Value ?? 0;
                saldo.Customer().Count = customer?.Count ?? 0;

                saldo.Supplier().Value = supplier?.Value ?? 0;
                saldo.Supplier().Count = supplier?.Count ?? 0;

                saldo.Payments().Value = customerPayment?.Value ?? 0;
                saldo.Payments().Count = customerPayment?.Count ?? 0;

                saldo.Outgoing().Value = supplierPayment?.Value ?? 0;
                saldo.Outgoing().Count = supplierPayment?.Count ?? 0;

                // Each balance is documents minus payments in the same currency, e.g. sales of
                // 1000 and incoming payments of 750 give 250. Only Value is set, so the balance
                // tiles show no document count.
                saldo.Saldo1().Value = saldo.Customer().Value - saldo.Payments().Value;
                saldo.Saldo2().Value = saldo.Supplier().Value - saldo.Outgoing().Value;

                balance.Add(saldo);
            }

            // Empty when all four queries return no rows.
            return balance;
        }

		/// <summary>
		/// Builds the count text for a tile's bottom-right corner. The count is a decimal, so the
		/// remainder tests run on decimal values. For example, 23 gives a remainder of 3 and "23
		/// dokumenty", while 25 gives a remainder of 5 and "25 dokumentów".
		/// </summary>
		private string CountString(decimal count)
		{
			// Checked first, because 1 would otherwise fall through to the last form.
			if (count == 1)
				return string.Format("{0} dokument", count);
			// Polish plural forms: 1 gives "dokument"; 2–4, 22–24, 32–34 and so on give
			// "dokumenty"; 5–21 (including 12–14) and 25–31 give "dokumentów".
			if (count >= 2 && count <= 4 || (count > 20 && count % 10 >= 2 && count % 10 <= 4))
				return string.Format("{0} dokumenty", count);
			return string.Format("{0} dokumentów", count);
		}

		/// <summary>
		/// Redraws all six tiles and the two summary labels for one currency code. It needs
		/// _balances to be set, so it only works after the load callback.
		/// </summary>
		private void PrepareValues(string name)
		{
			// A currency with no data gets an empty Saldo, so all tiles read zero.
			var val = _balances.FirstOrDefault(b => b.Currency == name) ?? new Saldo();
			PrepareTileItem(_customer, val.Customer());
			PrepareTileItem(_supplier, val.Supplier());
			PrepareTileItem(_income, val.Payments());
			PrepareTileItem(_outgoing, val.Outgoing());
			PrepareTileItem(_saldo1, val.Saldo1());
			PrepareTileItem(_saldo2, val.Saldo2());
			// The sum is Saldo1 minus Saldo2, shown as an absolute value with the sign carried by
			// the description. For example, 500 and 200 give 300 with the first text, while 100
			// and 400 give -300, shown as 300 with the second. Zero counts as non-negative.
			var sum = val.Saldo1().Value - val.Saldo2().Value;
			if (sum >= 0)
			{
				_balanceSum.Text = string.Format("Suma sald: {0:#,##0.00} [ <b>{1}</b> ]", sum, name);
				_saldoDescription.Text = "Nasi kontrahenci są nam coś winni";
			}
			else
			{
				_balanceSum.Text = string.Format("Suma sald: {0:#,##0.00} [ <b>{1}</b> ]", -sum, name);
				_saldoDescription.Text = "Odkładamy pieniądze na zakupy u dostawców";
			}
		}

        /// <summary>
        /// Rebuilds one tile from a balance helper in the order value, currency, count and then an
        /// optional note. This replaces the placeholder elements the designer put on the tile.
        /// </summary>
        private void PrepareTileItem(TileItem tileItem, BalanceHelper balanceHelper)
        {
            // Cleared first because this runs again on every currency change; otherwise the
            // elements would pile up.
            tileItem.Elements.Clear();

            //value
            TileItemElement elementValue = new TileItemElement();
            elementValue.Appearance.Normal.Font = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Point, 238);
            elementValue.Appearance.Normal.Options.UseFont = true;
            // The "f" format prints fixed-point with the current culture's default number of
            // decimals and no group separators, unlike the "#,##0.00" used for the sum.
            elementValue.Text = balanceHelper.Value.ToString("f");
            elementValue.TextAlignment = TileItemContentAlignment.MiddleCenter;

            //description
            TileItemElement elementDescription = new TileItemElement();
            // The currency shown on the tile comes from the helper, not from the selector.
            elementDescription.Text = balanceHelper.Currency;
            elementDescription.TextAlignment = TileItemContentAlignment.TopLeft;

            //count            
            TileItemElement elementCount = new TileItemElement();
            // A zero count leaves the corner empty rather than printing "0 dokumentów".
            elementCount.Text = balanceHelper.Count > 0 ? CountString(balanceHelper.Count) : string.Empty;
            elementCount.TextAlignment = TileItemContentAlignment.BottomRight;

            //add elements to element collection
            tileItem.Elements.Add(elementValue);
            tileItem.Elements.Add(elementDescription);
            tileItem.Elements.Add(elementCount);

            // The note element is added only when Source has text, so a tile has three or four
            // elements.
            if (!string.IsNullOrEmpty(balanceHelper.Source))
            {
                // AnchorElementIndex 1 ties the note to the currency element, so the value,
                // currency, count order added above must stay.
                TileItemElement annotations = new TileItemElement() { Text = balanceHelper.Source, AnchorElementIndex = 1 };
                tileItem.Elements.Add(annotations);
            }
        }

        /// <summary>
        /// Each selector item uses the currency code as both its description and its value, and -1
        /// means no image. currencyChanged relies on this, since it reads EditValue back as the
        /// code.
        /// </summary>
        private void PrepareList(List<Saldo> balances)
        {
            _currency.Properties.Items.AddRange(balances.Select(s => new ImageComboBoxItem(s.Currency, s.Currency, -1)).ToList());

            // With one currency or none there is nothing to choose, so the selector and its label
            // are hidden.
            if (balances.Count <= 1)   //schować listę walut
            {
                _listLabel.Visible = false;
                _currency.Visible = false;
            }
        }

        /// <summary>
        /// The four query methods differ only in the statistics call they make. Each one filters to
        /// the selected contractor with no date limit and opens its own CBDStatystyka.
        /// </summary>
        private DataTable GetCustomerPayments()
        {
            // All dates are included, so totals cover the whole history of the chosen customer
            // only.
            CFiltrStatystyki filtr = new CFiltrStatystyki();

            filtr.IdKontrahenta = IdKontrahenta;
            filtr.StatusKontrahent = Filtr.Status.Wybrany;
            filtr.StatusDatyOdDo = Filtr.Status.Wszystkie;
            using (CBDStatystyka bd = new CBDStatystyka())
            {
                // The return value is evaluated before bd is disposed at the end of the using
                // block.
                return bd.DajPlatnosciKP(filtr);
            }
        }

        private DataTable GetSupplierPayments()
        {
            CFiltrStatystyki filtr = new CFiltrStatystyki();

            filtr.IdKontrahenta = IdKontrahenta;
            filtr.StatusKontrahent = Filtr.Status.Wybrany;
            filtr.StatusDatyOdDo = Filtr.Status.Wszystkie;
            using (CBDStatystyka bd = new CBDStatystyka())
            {
                return bd.DajPlatnosciKW(filtr);
            }
        }

        private DataTable GetSales()
        {
            CFiltrStatystyki filtr = new CFiltrStatystyki();

            filtr.IdKontrahenta = IdKontrahenta;
            filtr.StatusKontrahent = Filtr.Status.Wybrany;
            filtr.StatusDatyOdDo = Filtr.Status.Wszystkie;
            using (CBDStatystyka bd = new CBDStatystyka())
            {
                return bd.DajSprzedaz(filtr);
            }
        }

        private DataTable GetPurchases()
        {
            CFiltrStatystyki filtr = new CFiltrStatystyki();

            filtr.IdKontrahenta = IdKontrahenta;
            filtr.StatusKontrahent = Filtr.Status.Wybrany;
            filtr.StatusDatyOdDo = Filtr.Status.Wszystkie;
            using (CBDStatystyka bd = new CBDStatystyka())
            {
                return bd.DajZakup(filtr);
            }
        }

        /// <summary>
        /// The only path that sets OK, so callers can tell this button apart from Escape or the
        /// title-bar close.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void currencyChanged(object sender, EventArgs e)
        {
            // EditValue holds the chosen item's value, which PrepareList set to the currency code.
            PrepareValues(_currency.EditValue.ToString());
        }

        //ESC
        private void BalanceForm_KeyUp(object sender, KeyEventArgs e)
        {
            // The form receives this key because KeyPreview is on, so Escape closes the dialog
            // whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components owns the two binding sources, which were created with it, so they are
				// disposed here.
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Read by the query methods inside the background task. Changing it after OnLoad does not
        /// reload the data.
        /// </summary>
        public int IdKontrahenta
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// Designer layout. The tile elements created here are placeholders that PrepareTileItem
        /// clears. The selector starts at "PLN", and its EditValueChanged handler is attached only
        /// after that value is set, so it does not fire during setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            TileItemElement tileItemElement7 = new TileItemElement();
            TileItemElement tileItemElement8 = new TileItemElement();
            TileItemElement tileItemElement9 = new TileItemElement();
            TileItemElement tileItemElement10 = new TileItemElement();
            TileItemElement tileItemElement11 = new TileItemElement();
            TileItemElement tileItemElement12 = new TileItemElement();
            TileItemElement tileItemElement13 = new TileItemElement();
            TileItemElement tileItemElement14 = new TileItemElement();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FSaldoKontrahenta));
            _closeButton = new TortazoButton();
            _header = new TortazoHeader();
            _customerName = new TextEdit();
            _customerLabel = new LabelControl();
            _balanceDocumentBindingSource = new BindingSource(components);
            _balanceDocumentBindingSource2 = new BindingSource(components);
            _formAssistant = new FormAssistant();
            _saldoDescription = new LabelControl();
            _tileControl = new TileControl();
            _documentsGroup = new TileGroup();
            _customer = new TileItem();
            _supplier = new TileItem();
            _paymentsGroup = new TileGroup();
            _income = new TileItem();
            _outgoing = new TileItem();
            _balanceGroup = new TileGroup();
            _saldo1 = new TileItem();
            _saldo2 = new TileItem();
            _topPanel = new Panel();
            _listLabel = new LabelControl();
            _balanceSum = new LabelControl();
            _currency = new ImageComboBoxEdit();
            _borderPanel = new TortazoPanelWithBorder();
            ((ISupportInitialize)_customerName.Properties).BeginInit();
            ((ISupportInitialize)_balanceDocumentBindingSource).BeginInit();
            ((ISupportInitialize)_balanceDocumentBindingSource2).BeginInit();
            _topPanel.SuspendLayout();
            ((ISupportInitialize)_currency.Properties).BeginInit();
            _borderPanel.SuspendLayout();
            SuspendLayout();
            // 
            // _closeButton
            // 
            _closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _closeButton.Location = new Point(897, 624);
            _closeButton.Name = "_closeButton";
            _closeButton.Size = new Size(75, 25);
            _closeButton.TabIndex = 11;
            _closeButton.Click += CloseButton_Click;
            // 
            // _header
            // 
            _header.Dock = DockStyle.Top;
            _header.Location = new Point(0, 0);
            _header.Name = "_header";
            _header.Size = new Size(984, 84);
            _header.TabIndex = 21;
            // 
            // _customerName
            // 
            _customerName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _customerName.Location = new Point(84, 90);
            _customerName.Name = "_customerName";
            _customerName.Properties.ReadOnly = true;
            _customerName.Size = new Size(888, 20);
            _customerName.TabIndex = 23;
            // 
            // _customerLabel
            // 
            _customerLabel.Location = new Point(12, 93);
            _customerLabel.Name = "_customerLabel";
            _customerLabel.Size = new Size(54, 13);
            _customerLabel.TabIndex = 24;
            // 
            // _balanceDocumentBindingSource
            // 
            _balanceDocumentBindingSource.DataSource = typeof(BalanceDocument);
            // 
            // _balanceDocumentBindingSource2
            // 
            _balanceDocumentBindingSource2.DataSource = typeof(BalanceDocument);
            // 
            // _saldoDescription
            // 
            _saldoDescription.AllowHtmlString = true;
            _saldoDescription.Appearance.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _saldoDescription.Appearance.Options.UseFont = true;
            _saldoDescription.Location = new Point(32, 46);
            _saldoDescription.Name = "_saldoDescription";
            _saldoDescription.Size = new Size(52, 21);
            _saldoDescription.TabIndex = 5;
            // 
            // _tileControl
            // 
            _tileControl.AllowDrag = false;
            _tileControl.AllowDragTilesBetweenGroups = false;
            _tileControl.AppearanceGroupText.Font = new Font("Arial", 20F, FontStyle.Bold);
            _tileControl.AppearanceGroupText.ForeColor = Color.FromArgb(210, 210, 210);
            _tileControl.AppearanceGroupText.Options.UseFont = true;
            _tileControl.AppearanceGroupText.Options.UseForeColor = true;
            _tileControl.AppearanceItem.Normal.BackColor = Color.WhiteSmoke;
            _tileControl.AppearanceItem.Normal.BorderColor = Color.Gainsboro;
            _tileControl.AppearanceItem.Normal.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _tileControl.AppearanceItem.Normal.ForeColor = Color.FromArgb(80, 80, 80);
            _tileControl.AppearanceItem.Normal.Options.UseBackColor = true;
            _tileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            _tileControl.AppearanceItem.Normal.Options.UseFont = true;
            _tileControl.AppearanceItem.Normal.Options.UseForeColor = true;
            _tileControl.Cursor = Cursors.Default;
            _tileControl.Dock = DockStyle.Fill;
            _tileControl.DragSize = new Size(0, 0);
            _tileControl.Groups.Add(_documentsGroup);
            _tileControl.Groups.Add(_paymentsGroup);
            _tileControl.Groups.Add(_balanceGroup);
            _tileControl.IndentBetweenGroups = 30;
            _tileControl.IndentBetweenItems = 16;
            _tileControl.ItemSize = 130;
            _tileControl.Location = new Point(1, 71);
            _tileControl.MaxId = 6;
            _tileControl.Name = "_tileControl";
            _tileControl.ShowGroupText = true;
            _tileControl.Size = new Size(958, 423);
            _tileControl.TabIndex = 0;
            // 
            // _documentsGroup
            // 
            _documentsGroup.Items.Add(_customer);
            _documentsGroup.Items.Add(_supplier);
            _documentsGroup.Name = "_documentsGroup";
            // 
            // _customer
            // 
            tileItemElement1.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement2.TextAlignment = TileItemContentAlignment.TopLeft;
            _customer.Elements.Add(tileItemElement1);
            _customer.Elements.Add(tileItemElement2);
            _customer.Id = 0;
            _customer.ItemSize = TileItemSize.Wide;
            _customer.Name = "_customer";
            // 
            // _supplier
            // 
            tileItemElement3.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement4.TextAlignment = TileItemContentAlignment.TopLeft;
            _supplier.Elements.Add(tileItemElement3);
            _supplier.Elements.Add(tileItemElement4);
            _supplier.Id = 1;
            _supplier.ItemSize = TileItemSize.Wide;
            _supplier.Name = "_supplier";
            // 
            // _paymentsGroup
            // 
            _paymentsGroup.Items.Add(_income);
            _paymentsGroup.Items.Add(_outgoing);
            _paymentsGroup.Name = "_paymentsGroup";
            // 
            // _income
            // 
            tileItemElement5.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement6.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement7.AnchorElementIndex = 1;
            _income.Elements.Add(tileItemElement5);
            _income.Elements.Add(tileItemElement6);
            _income.Elements.Add(tileItemElement7);
            _income.Id = 2;
            _income.ItemSize = TileItemSize.Wide;
            _income.Name = "_income";
            // 
            // _outgoing
            // 
            tileItemElement8.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement9.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement10.AnchorElementIndex = 1;
            _outgoing.Elements.Add(tileItemElement8);
            _outgoing.Elements.Add(tileItemElement9);
            _outgoing.Elements.Add(tileItemElement10);
            _outgoing.Id = 3;
            _outgoing.ItemSize = TileItemSize.Wide;
            _outgoing.Name = "_outgoing";
            // 
            // _balanceGroup
            // 
            _balanceGroup.Items.Add(_saldo1);
            _balanceGroup.Items.Add(_saldo2);
            _balanceGroup.Name = "_balanceGroup";
            // 
            // _saldo1
            // 
            tileItemElement11.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement12.TextAlignment = TileItemContentAlignment.TopLeft;
            _saldo1.Elements.Add(tileItemElement11);
            _saldo1.Elements.Add(tileItemElement12);
            _saldo1.Id = 4;
            _saldo1.ItemSize = TileItemSize.Wide;
            _saldo1.Name = "_saldo1";
            // 
            // _saldo2
            // 
            tileItemElement13.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement14.TextAlignment = TileItemContentAlignment.TopLeft;
            _saldo2.Elements.Add(tileItemElement13);
            _saldo2.Elements.Add(tileItemElement14);
            _saldo2.Id = 5;
            _saldo2.ItemSize = TileItemSize.Wide;
            _saldo2.Name = "_saldo2";
            // 
            // _topPanel
            // 
            _topPanel.Controls.Add(_saldoDescription);
            _topPanel.Controls.Add(_listLabel);
            _topPanel.Controls.Add(_balanceSum);
            _topPanel.Controls.Add(_currency);
            _topPanel.Dock = DockStyle.Top;
            _topPanel.Location = new Point(1, 1);
            _topPanel.Name = "_topPanel";
            _topPanel.Size = new Size(958, 70);
            _topPanel.TabIndex = 1;
            // 
            // _listLabel
            // 
            _listLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _listLabel.Appearance.Font = new Font("Arial", 20F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _listLabel.Appearance.ForeColor = Color.FromArgb(210, 210, 210);
            _listLabel.Appearance.Options.UseFont = true;
            _listLabel.Appearance.Options.UseForeColor = true;
            _listLabel.AutoSizeMode = LabelAutoSizeMode.None;
            _listLabel.Location = new Point(645, 14);
            _listLabel.Name = "_listLabel";
            _listLabel.Size = new Size(126, 37);
            _listLabel.TabIndex = 3;
            // 
            // _balanceSum
            // 
            _balanceSum.AllowHtmlString = true;
            _balanceSum.Appearance.Font = new Font("Arial", 20F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _balanceSum.Appearance.Options.UseFont = true;
            _balanceSum.AutoSizeMode = LabelAutoSizeMode.None;
            _balanceSum.Location = new Point(32, 14);
            _balanceSum.Name = "_balanceSum";
            _balanceSum.Size = new Size(604, 37);
            _balanceSum.TabIndex = 1;
            // 
            // _currency
            // 
            _currency.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _currency.EditValue = "PLN";
            _currency.Location = new Point(787, 11);
            _currency.Name = "_currency";
            _currency.Properties.Appearance.Font = new Font("Arial", 20F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _currency.Properties.Appearance.ForeColor = Color.FromArgb(80, 80, 80);
            _currency.Properties.Appearance.Options.UseFont = true;
            _currency.Properties.Appearance.Options.UseForeColor = true;
            _currency.Properties.AppearanceDropDown.Font = new Font("Arial", 20F, FontStyle.Bold, GraphicsUnit.Point, 238);
            _currency.Properties.AppearanceDropDown.Options.UseFont = true;
            _currency.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            _currency.Size = new Size(131, 44);
            _currency.TabIndex = 4;
            _currency.EditValueChanged += currencyChanged;
            // 
            // _borderPanel
            // 
            _borderPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _borderPanel.BackColor = Color.White;
            _borderPanel.BorderBottom = true;
            _borderPanel.BorderLeft = true;
            _borderPanel.BorderRight = true;
            _borderPanel.Controls.Add(_tileControl);
            _borderPanel.Controls.Add(_topPanel);
            _borderPanel.LineColor = Color.LightGray;
            _borderPanel.Location = new Point(12, 116);
            _borderPanel.Name = "_borderPanel";
            _borderPanel.Padding = new System.Windows.Forms.Padding(1);
            _borderPanel.Size = new Size(960, 495);
            _borderPanel.TabIndex = 28;
            // 
            // FSaldoKontrahenta
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 661);
            Controls.Add(_borderPanel);
            Controls.Add(_customerLabel);
            Controls.Add(_customerName);
            Controls.Add(_header);
            Controls.Add(_closeButton);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimizeBox = false;
            MinimumSize = new Size(1000, 700);
            Name = "FSaldoKontrahenta";
            StartPosition = FormStartPosition.CenterParent;
            KeyUp += BalanceForm_KeyUp;
            ((ISupportInitialize)_customerName.Properties).EndInit();
            ((ISupportInitialize)_balanceDocumentBindingSource).EndInit();
            ((ISupportInitialize)_balanceDocumentBindingSource2).EndInit();
            _topPanel.ResumeLayout(false);
            _topPanel.PerformLayout();
            ((ISupportInitialize)_currency.Properties).EndInit();
            _borderPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
