/*
 * Shows sales summed per product group over a date range, in a banded grid whose detail level
 * lists the individual sale items of each group. The date presets, the clear button and the filter
 * box all lead to FillSaleData. It loads sale items in a task, keeps those inside the range,
 * groups and totals them, then binds the list on the UI thread. A running query number lets only
 * the latest load reach the grid. Window position and grid layout are saved on closing and
 * restored on opening, and the visible grid can be exported to an xlsx file.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Registry;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon;
using System.Text;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
#endregion

namespace FormMain.Dialogi
{
	public class FZestawienieMarzyGrupyTowarow : FBaseForm
	{
		private bool _filterOff;
		/// <summary>
		/// Each FillSaleData call takes the next number and captures it. A finished load binds only
		/// if its number is still the latest, so an earlier, slower query cannot overwrite a newer
		/// one.
		/// </summary>
		private int numerZapytania;
		private IContainer components;

		private TortazoButton obroRel1;
		private TortazoHeader tortazoHeader;
		private DevExpress.XtraEditors.DateEdit deOd;
		private DevExpress.XtraEditors.DateEdit deDo;
		private Panel panel1;
		private CommonControls.TortazoLinkLabel ellThisYear;
		private CommonControls.TortazoLinkLabel ellThisWeek;
		private CommonControls.TortazoLinkLabel ellPreviousMonth;
		private CommonControls.TortazoLinkLabel ellToday;
		private CommonControls.TortazoLinkLabel ellYesterday;
		private CommonControls.TortazoLinkLabel ellThisMonth;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private BorderedFilter borderedFilter1;
		private CommonControls.TortazoLabel tortazoLabel1;
		private CommonControls.TortazoLabel tortazoLabel2;
        private TortazoButton tortazoSimpleButtonClear;
        private TortazoButton tortazoSimpleButtonExportXLS;
        private System.Windows.Forms.BindingSource saleBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceDate2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFullName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGTU_Description;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceNettoForTransportPln;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceBruttoForTransportPln;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarginKwotowoPln;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurchasePriceNetto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPurchasePriceBrutto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMarzaKwot;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraEditors.LabelControl tortazoLabel3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;


        public FZestawienieMarzyGrupyTowarow()
		{
			InitializeComponent();

			// The editors must hold dates before Load runs, because ClearFilter reads them there.
			InitializeDateThisMonth();

			DialogsCommon.GridLayoutHelper.RestoreLayout(bandedGridView1, null, null);
            bandedGridView1.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True; 

        }

		private void FZestawienieMarzyGrupyTowarowy_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Window position and grid layout are saved on closing and restored in Load and the
			// constructor.
			Registry.RegistryHelper.FormPositionSave(this, RegistryKeys.PozycjaOknaSprzedazyTowaru);

			DialogsCommon.GridLayoutHelper.StoreLayout(bandedGridView1, null);
		}

		/// <summary>
		/// The constructor has already set the editors to the current month and the filter starts
		/// switched on, so opening loads that month's data.
		/// </summary>
		private void FZestawienieMarzyGrupyTowarowy_Load(object sender, EventArgs e)
		{
			ClearFilter();
			Registry.RegistryHelper.FormPositionRestore(this, RegistryKeys.PozycjaOknaSprzedazyTowaru);
			
		}

		#region private methods

		#region events

		private void ObroRelZamknij_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Switching the filter box off or on reloads the grid at once, so the grid matches the new
		/// state without any further click.
		/// </summary>
		private void BorderedFilter1_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			if (borderedFilter1.FilterOff)
			{
				// With the filter off, this wide span stands in for no date limit.
				FillSaleData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
			}
			else
			{
				FillSaleData(deOd.DateTime.Date, deDo.DateTime.Date);
			}

			ShowNoData();
		}

		private void ExportToXLS_Click(object sender, EventArgs e)
		{
			ExportData();
		}

		private void EpClearFilter_Click(object sender, EventArgs e)
		{
			ClearFilter();
		}

		private void EllToday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Every preset sets the dates first, then ClearFilter turns the filter on and reloads.
			InitializeDateToday();
			ClearFilter();
		}

		private void EllThisMonth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InitializeDateThisMonth();
			ClearFilter();
		}

		private void EllThisWeek_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InitializeDateThisWeek();
			ClearFilter();
		}

		private void EllThisYear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InitializeDateThisYear();
			ClearFilter();
		}

		private void EllYesterday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InitializeDateYesterday();
			ClearFilter();
		}

		private void EllPreviousMonth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			InitializePreviousMonth();
			ClearFilter();
		}
		#endregion

		/// <summary>
		/// Closing through Close raises FormClosing, so a cancel from the base form still saves
		/// position and layout.
		/// </summary>
		protected override void FormCancel()
		{
			Close();
		}

		private void ExportData()
		{
			// The saved folder is read back from the same key under which the last export's folder
			// is stored. Until an export has happened, the user's Documents folder is used.
			string startDir = RegistryHelper.GetString(RegistryKeys.PozycjaOknaSprzedazyTowaru, Environment.GetFolderPath(Environment.SpecialFolder.Personal));				

            using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.AddExtension = true;
				sfd.DefaultExt = @".xlsx";
				sfd.Filter = @"Excel|*.xlsx";
				sfd.InitialDirectory = startDir;
				sfd.FileName = @"Zestawienie_Marzy.xlsx";

				if (sfd.ShowDialog() == DialogResult.OK)
				{
					XlsxExportOptions excelOpts = new XlsxExportOptions();
					excelOpts.ShowGridLines = false;
					// Exports raw cell values rather than display-formatted text, so numbers stay
					// numeric in Excel.
					excelOpts.TextExportMode = TextExportMode.Value;

					bandedGridView1.ExportToXlsx(sfd.FileName, excelOpts);

					// The chosen folder is saved and read back as the starting directory of the
					// next export. Until then the user's Documents folder is used.
					RegistryHelper.SetString(RegistryKeys.PozycjaOknaSprzedazyTowaru, Path.GetDirectoryName(sfd.FileName));

					// When the answer is Yes, starting the file path opens the file in the program
					// the system associates with xlsx files.
					if (DH.ShowQuestion("Czy otworzyć plik?") == DialogResult.Yes)
					{
						System.Diagnostics.Process.Start(sfd.FileName);
					}
				}
			}
		}
		
		/// <summary>
		/// Turns the filter on and reloads for the editor dates. When _filterOff is set, it loads
		/// the 1900–2100 span, which covers all sales instead.
		/// </summary>
		private void ClearFilter()
		{
			if (!_filterOff)
            {
				borderedFilter1.FilterOn = true;
				borderedFilter1.UpdateState();
				FillSaleData(deOd.DateTime.Date, deDo.DateTime.Date);
			}
			else
			{
				FillSaleData(new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
			}
		}

		/// <summary>
		/// Builds one row per product group off the UI thread, then hands the list to the grid.
		/// </summary>
		private void FillSaleData(DateTime startDate, DateTime endDate)
		{
			// The number is captured before the task starts, so later calls that raise the field
			// do not change it for this load.
			int nr = ++numerZapytania;
			// Fetching, filtering and grouping run inside the task, so the form stays responsive
			// during a long query.
			Task.Factory.StartNew(() =>
			{
				// The range is not passed to the fetch. The full list comes back and the dates are
				// applied in memory on the next line.
				List<PozycjaSprzedazy> saleItems = ZestawieniaMagazynowe.DajZestawienieSprzedazy(DateTime.Today);
                // The end date is made exclusive at midnight of the next day, so sales at any time
                // on the last chosen day still count. With deDo on 31 January, items dated before
                // 1 February 00:00 pass.
                List<PozycjaSprzedazy> filteredSaleItems = saleItems.Where(s => s.DataSprzedazy >= startDate && s.DataSprzedazy < endDate.Date.AddDays(1)).ToList();
                // An empty range gives an empty list, and binding it clears the grid rather than
                // leaving the previous rows.
                List<SprzedazGrupyTowaru> sprzedazGrupyTowaru = new List<SprzedazGrupyTowaru>();

                // Sale items are grouped by their material's group, so the grid shows one master
                // row per group.
                foreach (var group in filteredSaleItems.GroupBy(f => f.Material.Grupa))
                {
                    var prov = new SprzedazGrupyTowaru();
                    prov.GrupaTowaru = group.Key;
                    // The grid's detail level binds by the name "PozycjeSprzedazy", so this
                    // property name must stay in step with that relation name.
                    prov.PozycjeSprzedazy = group.ToList();

                    // The four totals are plain sums of the item values in PLN. A group of two
                    // items with net sales of 40 and 60 gets a SumaSprzedazyNetto of 100.
                    prov.SumaZakupuNetto = group.Sum(a => a.WartoscZakupuNettoPLN);
                    prov.SumaZakupuBrutto = group.Sum(a => a.WartoscZakupuBruttoPLN);
                    prov.SumaSprzedazyNetto = group.Sum(a => a.WartoscSprzedazyNettoPLN);
                    prov.SumaSprzedazyBrutto = group.Sum(a => a.WartoscSprzedazyBruttoPLN);

                    // The net and gross amount margins are summed the same way, and the two ratios
                    // below are built from the net margin.
                    prov.MarzaKwotowo = group.Sum(a => a.MarzaKwotowoPLN);
                    prov.MarzaKwotowoBrutto = group.Sum(a => a.MarzaKwotowoBruttoPLN);

                    // This is a fraction of net sales, not multiplied by 100, and null when net
                    // sales are zero, because decimal division by zero throws. A margin of 25 on
                    // sales of 100 gives 0.25.
                    prov.MarzaWStu = (prov.SumaSprzedazyNetto != 0) ? (prov.MarzaKwotowo / prov.SumaSprzedazyNetto) : (decimal?)null;
                    // This is the same margin as a fraction of net purchase cost, and null on zero
                    // cost. A margin of 25 on a cost of 75 gives about 0.333.
                    prov.MarzaOdSta = (prov.SumaZakupuNetto != 0) ? (prov.MarzaKwotowo / prov.SumaZakupuNetto) : (decimal?)null;

                    sprzedazGrupyTowaru.Add(prov);
                }

                // Setting the binding source and fitting columns touch controls, so they are
                // marshalled back to the UI thread.
                Invoke(new Action(() =>
				{
					// A load that a newer call has superseded returns here without touching the
					// grid.
					if (nr != numerZapytania)
						return;
					saleBindingSource.DataSource = sprzedazGrupyTowaru;
                    // Columns are refitted after each bind, so their widths follow the new
                    // contents.
                    bandedGridView1.BestFitColumns();
                }));
			}).ContinueWith(t =>
			{
				// Any exception from the task body lands here on the UI thread, including one from
				// Invoke after the form has closed. The IsDisposed check keeps a closed form from
				// showing a message box.
				if (t.IsFaulted && !IsDisposed)
					MessageBox.Show(this, t.Exception.GetBaseException().Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}, TaskScheduler.FromCurrentSynchronizationContext());
		}


		/// <summary>
		/// From and to are the same day. Because FillSaleData makes the end exclusive at the next
		/// midnight, the whole day is still included.
		/// </summary>
		private void InitializeDateToday()
		{
			deOd.DateTime = DateTime.Today.Date;
			deDo.DateTime = DateTime.Today.Date;
		}

		private void InitializeDateThisMonth()
		{
			deOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			// The first of next month minus one day yields the month's true last day. For February
			// 2024 that is the 29th.
			deDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
		}

		private void InitializeDateThisWeek()
		{
			// The week runs Monday to Sunday. On a Sunday, diff is -6, so the range starts on the
			// Monday before and ends on that Sunday.
			DateTime d = DateTime.Today.Date;

			int diff = 0;
			// Weeks run Monday to Sunday, so Sunday steps back six days to the Monday before. On a
			// Wednesday diff is -2.
			if (d.DayOfWeek == DayOfWeek.Monday) diff = 0;
			if (d.DayOfWeek == DayOfWeek.Tuesday) diff = -1;
			if (d.DayOfWeek == DayOfWeek.Wednesday) diff = -2;
			if (d.DayOfWeek == DayOfWeek.Thursday) diff = -3;
			if (d.DayOfWeek == DayOfWeek.Friday) diff = -4;
			if (d.DayOfWeek == DayOfWeek.Saturday) diff = -5;
			if (d.DayOfWeek == DayOfWeek.Sunday) diff = -6;

			deOd.DateTime = d.AddDays(diff);
			// The end is six days after the Monday, which is always the Sunday of the same week.
			deDo.DateTime = deOd.DateTime.Date.AddDays(6);
		}

		private void InitializeDateThisYear()
		{
			// The last day of the year is set as 31 December. The exclusive end in FillSaleData
			// then lets sales at any time on that day count.
			deOd.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
			deDo.DateTime = new DateTime(DateTime.Today.Year, 12, 31);
		}

		private void InitializeDateYesterday()
		{
			// Yesterday is a single day, treated like Today but shifted back by one.
			deOd.DateTime = DateTime.Today.AddDays(-1).Date;
			deDo.DateTime = DateTime.Today.AddDays(-1).Date;
		}

		private void InitializePreviousMonth()
		{
			// AddMonths(-1) on the first of the month also crosses years. On 15 January it gives 1
			// December of the year before, ending 31 December.
			deOd.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
			// The day before the first of the current month is the last day of the previous month.
			// On 10 March 2024 that gives 29 February.
			deDo.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
		}

		private void ShowNoData()
		{
		}

		#endregion

		/// <summary>
		/// Components registered in the container are disposed with the form before the base class
		/// releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the form: a filter box holding the two date editors and six preset links, export
		/// and clear buttons, and a banded grid in four bands. The grid is bound through
		/// saleBindingSource and has one detail level under the relation name PozycjeSprzedazy.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FZestawienieMarzyGrupyTowarow));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.obroRel1 = new CommonControls.TortazoButton();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.deOd = new DevExpress.XtraEditors.DateEdit();
            this.deDo = new DevExpress.XtraEditors.DateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.saleBindingSource = new System.Windows.Forms.BindingSource();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInvoiceDate2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFullName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGTU_Description = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPriceNettoForTransportPln = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPriceBruttoForTransportPln = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarginKwotowoPln = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPurchasePriceNetto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPurchasePriceBrutto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMarzaKwot = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ellThisYear = new CommonControls.TortazoLinkLabel();
            this.ellThisWeek = new CommonControls.TortazoLinkLabel();
            this.ellPreviousMonth = new CommonControls.TortazoLinkLabel();
            this.ellToday = new CommonControls.TortazoLinkLabel();
            this.ellYesterday = new CommonControls.TortazoLinkLabel();
            this.ellThisMonth = new CommonControls.TortazoLinkLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.borderedFilter1 = new CommonControls.BorderedFilter();
            this.tortazoLabel1 = new CommonControls.TortazoLabel();
            this.tortazoLabel2 = new CommonControls.TortazoLabel();
            this.tortazoSimpleButtonClear = new CommonControls.TortazoButton();
            this.tortazoSimpleButtonExportXLS = new CommonControls.TortazoButton();
            this.tortazoLabel3 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).BeginInit();
            this.borderedFilter1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obroRel1
            // 
            this.obroRel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obroRel1.Location = new System.Drawing.Point(997, 524);
            this.obroRel1.Name = "obroRel1";
            this.obroRel1.Size = new System.Drawing.Size(75, 25);
            this.obroRel1.TabIndex = 7;
            this.obroRel1.Text = "&Zamknij";
            this.obroRel1.Click += new System.EventHandler(this.ObroRelZamknij_Click);
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(1084, 84);
            this.tortazoHeader.TabIndex = 23;
            this.tortazoHeader.Text = "Zestawienie grup towarów ";
            // 
            // deOd
            // 
            this.deOd.EditValue = null;
            this.deOd.Location = new System.Drawing.Point(48, 27);
            this.deOd.Name = "deOd";
            this.deOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deOd.Size = new System.Drawing.Size(108, 20);
            this.deOd.TabIndex = 24;
            // 
            // deDo
            // 
            this.deDo.EditValue = null;
            this.deDo.Location = new System.Drawing.Point(48, 49);
            this.deDo.Name = "deDo";
            this.deDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDo.Size = new System.Drawing.Size(108, 20);
            this.deDo.TabIndex = 28;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Location = new System.Drawing.Point(181, 97);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 421);
            this.panel1.TabIndex = 29;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.saleBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "PozycjeSprzedazy";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(891, 421);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // saleBindingSource
            // 
            this.saleBindingSource.DataSource = typeof(DatabaseLibraries.Model.SprzedazTowaru);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colInvoiceDate2,
            this.colInvoiceDate,
            this.colFullName,
            this.colMarginKwotowoPln,
            this.colPriceNettoForTransportPln,
            this.colPurchasePriceBrutto,
            this.colAmount1,
            this.colPriceBruttoForTransportPln,
            this.colMarzaKwot,
            this.colGTU_Description,
            this.colPurchasePriceNetto,
            this.colInvoiceNumber,
            this.gridColumn1});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.RowHeight = 25;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Sprzedaż";
            this.gridBand1.Columns.Add(this.colInvoiceDate2);
            this.gridBand1.Columns.Add(this.colInvoiceDate);
            this.gridBand1.Columns.Add(this.colFullName);
            this.gridBand1.Columns.Add(this.colGTU_Description);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 278;
            // 
            // colInvoiceDate2
            // 
            this.colInvoiceDate2.AppearanceCell.Options.UseTextOptions = true;
            this.colInvoiceDate2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvoiceDate2.Caption = "Data sprzedaży";
            this.colInvoiceDate2.DisplayFormat.FormatString = "d";
            this.colInvoiceDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceDate2.FieldName = "DataSprzedazy";
            this.colInvoiceDate2.MinWidth = 40;
            this.colInvoiceDate2.Name = "colInvoiceDate2";
            this.colInvoiceDate2.Width = 66;
            // 
            // colInvoiceDate
            // 
            this.colInvoiceDate.Caption = "Data wystawienia";
            this.colInvoiceDate.FieldName = "Faktura.DataWystawienia";
            this.colInvoiceDate.Name = "colInvoiceDate";
            this.colInvoiceDate.Width = 117;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Odbiorca";
            this.colFullName.FieldName = "Faktura.Odbiorca.NazwaPelna";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.Width = 278;
            // 
            // colGTU_Description
            // 
            this.colGTU_Description.Caption = "GTU Opis";
            this.colGTU_Description.FieldName = "Faktura.GTU.Opis";
            this.colGTU_Description.Name = "colGTU_Description";
            this.colGTU_Description.Width = 145;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Kwota Netto";
            this.gridBand3.Columns.Add(this.colPriceNettoForTransportPln);
            this.gridBand3.Columns.Add(this.colMarginKwotowoPln);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 192;
            // 
            // colPriceNettoForTransportPln
            // 
            this.colPriceNettoForTransportPln.Caption = "W PLN";
            this.colPriceNettoForTransportPln.DisplayFormat.FormatString = "N2";
            this.colPriceNettoForTransportPln.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceNettoForTransportPln.FieldName = "WartoscSprzedazyNettoPLN";
            this.colPriceNettoForTransportPln.MinWidth = 85;
            this.colPriceNettoForTransportPln.Name = "colPriceNettoForTransportPln";
            this.colPriceNettoForTransportPln.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WartoscSprzedazyNettoPLN", "{0:n2}")});
            this.colPriceNettoForTransportPln.Visible = true;
            this.colPriceNettoForTransportPln.Width = 91;
            // 
            // colPriceBruttoForTransportPln
            // 
            this.colPriceBruttoForTransportPln.Caption = "W PLN";
            this.colPriceBruttoForTransportPln.DisplayFormat.FormatString = "N3";
            this.colPriceBruttoForTransportPln.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceBruttoForTransportPln.FieldName = "WartoscSprzedazyBruttoPLN";
            this.colPriceBruttoForTransportPln.MinWidth = 80;
            this.colPriceBruttoForTransportPln.Name = "colPriceBruttoForTransportPln";
            this.colPriceBruttoForTransportPln.Visible = true;
            this.colPriceBruttoForTransportPln.Width = 102;
            // 
            // colMarginKwotowoPln
            // 
            this.colMarginKwotowoPln.Caption = "Marża Kwotowo";
            this.colMarginKwotowoPln.DisplayFormat.FormatString = "N2";
            this.colMarginKwotowoPln.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginKwotowoPln.FieldName = "MarzaKwotowoPLN";
            this.colMarginKwotowoPln.MinWidth = 85;
            this.colMarginKwotowoPln.Name = "colMarginKwotowoPln";
            this.colMarginKwotowoPln.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoPLN", "{0:n2}")});
            this.colMarginKwotowoPln.Visible = true;
            this.colMarginKwotowoPln.Width = 101;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Marża Brutto";
            this.gridBand4.Columns.Add(this.colPurchasePriceNetto);
            this.gridBand4.Columns.Add(this.colInvoiceNumber);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 192;
            // 
            // colPurchasePriceNetto
            // 
            this.colPurchasePriceNetto.Caption = "W PLN";
            this.colPurchasePriceNetto.DisplayFormat.FormatString = "N2";
            this.colPurchasePriceNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchasePriceNetto.FieldName = "MarzaKwotowoBruttoPLN";
            this.colPurchasePriceNetto.MinWidth = 85;
            this.colPurchasePriceNetto.Name = "colPurchasePriceNetto";
            this.colPurchasePriceNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoBruttoPLN", "{0:n2}")});
            this.colPurchasePriceNetto.Visible = true;
            this.colPurchasePriceNetto.Width = 91;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.Caption = "Marża Kwotowo";
            this.colInvoiceNumber.DisplayFormat.FormatString = "N2";
            this.colInvoiceNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceNumber.FieldName = "MarzaKwotowoBruttoPLN";
            this.colInvoiceNumber.MinWidth = 85;
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaKwotowoBruttoPLN", "{0:n2}")});
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.Width = 101;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Marża %";
            this.gridBand5.Columns.Add(this.colPurchasePriceBrutto);
            this.gridBand5.Columns.Add(this.colAmount1);
            this.gridBand5.Columns.Add(this.colMarzaKwot);
            this.gridBand5.Columns.Add(this.colPriceBruttoForTransportPln);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 376;
            // 
            // colPurchasePriceBrutto
            // 
            this.colPurchasePriceBrutto.Caption = "Netto";
            this.colPurchasePriceBrutto.DisplayFormat.FormatString = "N2";
            this.colPurchasePriceBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurchasePriceBrutto.FieldName = "SumyZakupowBruttoPLN";
            this.colPurchasePriceBrutto.MinWidth = 90;
            this.colPurchasePriceBrutto.Name = "colPurchasePriceBrutto";
            this.colPurchasePriceBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumyZakupowBruttoPLN", "{0:n2}")});
            this.colPurchasePriceBrutto.Visible = true;
            this.colPurchasePriceBrutto.Width = 97;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Brutto";
            this.colAmount1.DisplayFormat.FormatString = "N2";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount1.FieldName = "SumyZakupowNettoPLN";
            this.colAmount1.MinWidth = 90;
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumyZakupowNettoPLN", "{0:n2}")});
            this.colAmount1.Visible = true;
            this.colAmount1.Width = 90;
            // 
            // colMarzaKwot
            // 
            this.colMarzaKwot.Caption = "Uzdiukto";
            this.colMarzaKwot.DisplayFormat.FormatString = "N3";
            this.colMarzaKwot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarzaKwot.FieldName = "IloscSprzedazy";
            this.colMarzaKwot.MinWidth = 80;
            this.colMarzaKwot.Name = "colMarzaKwot";
            this.colMarzaKwot.Visible = true;
            this.colMarzaKwot.Width = 87;
            // 
            // ellThisYear
            // 
            this.ellThisYear.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellThisYear.Location = new System.Drawing.Point(9, 177);
            this.ellThisYear.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellThisYear.Name = "ellThisYear";
            this.ellThisYear.Size = new System.Drawing.Size(97, 15);
            this.ellThisYear.TabIndex = 4;
            this.ellThisYear.TabStop = true;
            this.ellThisYear.Text = "Ten rok";
            this.ellThisYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllThisYear_LinkClicked);
            // 
            // ellThisWeek
            // 
            this.ellThisWeek.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellThisWeek.Location = new System.Drawing.Point(9, 114);
            this.ellThisWeek.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellThisWeek.Name = "ellThisWeek";
            this.ellThisWeek.Size = new System.Drawing.Size(97, 15);
            this.ellThisWeek.TabIndex = 2;
            this.ellThisWeek.TabStop = true;
            this.ellThisWeek.Text = "Ten tydzień";
            this.ellThisWeek.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllThisWeek_LinkClicked);
            // 
            // ellPreviousMonth
            // 
            this.ellPreviousMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellPreviousMonth.Location = new System.Drawing.Point(9, 156);
            this.ellPreviousMonth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellPreviousMonth.Name = "ellPreviousMonth";
            this.ellPreviousMonth.Size = new System.Drawing.Size(148, 15);
            this.ellPreviousMonth.TabIndex = 5;
            this.ellPreviousMonth.TabStop = true;
            this.ellPreviousMonth.Text = "Poprzedni miesiąc";
            this.ellPreviousMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllPreviousMonth_LinkClicked);
            // 
            // ellToday
            // 
            this.ellToday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellToday.Location = new System.Drawing.Point(9, 72);
            this.ellToday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellToday.Name = "ellToday";
            this.ellToday.Size = new System.Drawing.Size(65, 15);
            this.ellToday.TabIndex = 1;
            this.ellToday.TabStop = true;
            this.ellToday.Text = "Dzisiaj";
            this.ellToday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllToday_LinkClicked);
            // 
            // ellYesterday
            // 
            this.ellYesterday.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellYesterday.Location = new System.Drawing.Point(9, 93);
            this.ellYesterday.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellYesterday.Name = "ellYesterday";
            this.ellYesterday.Size = new System.Drawing.Size(60, 15);
            this.ellYesterday.TabIndex = 0;
            this.ellYesterday.TabStop = true;
            this.ellYesterday.Text = "Wczoraj";
            this.ellYesterday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllYesterday_LinkClicked);
            // 
            // ellThisMonth
            // 
            this.ellThisMonth.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ellThisMonth.Location = new System.Drawing.Point(9, 135);
            this.ellThisMonth.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.ellThisMonth.Name = "ellThisMonth";
            this.ellThisMonth.Size = new System.Drawing.Size(97, 15);
            this.ellThisMonth.TabIndex = 3;
            this.ellThisMonth.TabStop = true;
            this.ellThisMonth.Text = "Ten miesiąc";
            this.ellThisMonth.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EllThisMonth_LinkClicked);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("plus-5.ico", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "plus-5.ico");
            this.imageCollection1.InsertGalleryImage("Cross_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "Cross_16x16.png");
            // 
            // borderedFilter1
            // 
            this.borderedFilter1.Controls.Add(this.tortazoLabel1);
            this.borderedFilter1.Controls.Add(this.tortazoLabel2);
            this.borderedFilter1.Controls.Add(this.deOd);
            this.borderedFilter1.Controls.Add(this.deDo);
            this.borderedFilter1.Controls.Add(this.ellPreviousMonth);
            this.borderedFilter1.Controls.Add(this.ellToday);
            this.borderedFilter1.Controls.Add(this.ellThisYear);
            this.borderedFilter1.Controls.Add(this.ellThisWeek);
            this.borderedFilter1.Controls.Add(this.ellThisMonth);
            this.borderedFilter1.Controls.Add(this.ellYesterday);
            this.borderedFilter1.FilterName = "fltSprzedazTowaru";
            this.borderedFilter1.FilterOff = false;
            this.borderedFilter1.FilterOn = true;
            this.borderedFilter1.Location = new System.Drawing.Point(12, 159);
            this.borderedFilter1.Name = "borderedFilter1";
            this.borderedFilter1.OriginalHeight = 198;
            this.borderedFilter1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter1.Size = new System.Drawing.Size(163, 198);
            this.borderedFilter1.TabIndex = 40;
            this.borderedFilter1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.BorderedFilter1_FilterStateChanged);
            // 
            // tortazoLabel1
            // 
            this.tortazoLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel1.Location = new System.Drawing.Point(12, 30);
            this.tortazoLabel1.Name = "tortazoLabel1";
            this.tortazoLabel1.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel1.TabIndex = 8;
            this.tortazoLabel1.Text = "od:";
            this.tortazoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoLabel2
            // 
            this.tortazoLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tortazoLabel2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tortazoLabel2.Location = new System.Drawing.Point(12, 52);
            this.tortazoLabel2.Name = "tortazoLabel2";
            this.tortazoLabel2.Size = new System.Drawing.Size(12, 13);
            this.tortazoLabel2.TabIndex = 9;
            this.tortazoLabel2.Text = "do:";
            this.tortazoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tortazoSimpleButtonClear
            // 
            this.tortazoSimpleButtonClear.Image = ((System.Drawing.Image)(resources.GetObject("tortazoSimpleButtonClear.Image")));
            this.tortazoSimpleButtonClear.Location = new System.Drawing.Point(12, 128);
            this.tortazoSimpleButtonClear.Name = "tortazoSimpleButtonClear";
            this.tortazoSimpleButtonClear.Size = new System.Drawing.Size(163, 25);
            this.tortazoSimpleButtonClear.TabIndex = 43;
            this.tortazoSimpleButtonClear.Text = "Wyczyść filtr";
            this.tortazoSimpleButtonClear.Click += new System.EventHandler(this.EpClearFilter_Click);
            // 
            // tortazoSimpleButtonExportXLS
            // 
            this.tortazoSimpleButtonExportXLS.Image = ((System.Drawing.Image)(resources.GetObject("tortazoSimpleButtonExportXLS.Image")));
            this.tortazoSimpleButtonExportXLS.Location = new System.Drawing.Point(12, 97);
            this.tortazoSimpleButtonExportXLS.Name = "tortazoSimpleButtonExportXLS";
            this.tortazoSimpleButtonExportXLS.Size = new System.Drawing.Size(163, 25);
            this.tortazoSimpleButtonExportXLS.TabIndex = 42;
            this.tortazoSimpleButtonExportXLS.Text = "Eksportuj do formatu xls";
            this.tortazoSimpleButtonExportXLS.Click += new System.EventHandler(this.ExportToXLS_Click);
            // 
            // tortazoLabel3
            // 
            this.tortazoLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tortazoLabel3.Location = new System.Drawing.Point(181, 530);
            this.tortazoLabel3.Name = "tortazoLabel3";
            this.tortazoLabel3.Size = new System.Drawing.Size(350, 13);
            this.tortazoLabel3.TabIndex = 44;
            this.tortazoLabel3.Text = "Brak danych dla wybranego zakresu";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID Km";
            this.gridColumn1.FieldName = "Faktura.IdKmFaktur";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            // 
            // FZestawienieMarzyGrupyTowarow
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 561);
            this.Controls.Add(this.tortazoLabel3);
            this.Controls.Add(this.tortazoSimpleButtonClear);
            this.Controls.Add(this.tortazoSimpleButtonExportXLS);
            this.Controls.Add(this.borderedFilter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tortazoHeader);
            this.Controls.Add(this.obroRel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FZestawienieMarzyGrupyTowarow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie grup towarów ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FZestawienieMarzyGrupyTowarowy_FormClosing);
            this.Load += new System.EventHandler(this.FZestawienieMarzyGrupyTowarowy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDo.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).EndInit();
            this.borderedFilter1.ResumeLayout(false);
            this.borderedFilter1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
