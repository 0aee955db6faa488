/*
 * Shows the stock positions of one warehouse on a chosen date in a read-only grid, with Excel
 * export and barcode lookup. The constructor fills the warehouse combo from the cache, keeping
 * active warehouses the user may access. OnLoad then sets the date, and that change triggers the
 * first load. Each warehouse or date change goes through RefreshStock to LoadStock. LoadStock
 * queries on a background task and binds the rows on the UI thread only if no newer load has
 * started since. Every key press is fed to the barcode resolver, and a recognised code moves focus
 * to the matching row.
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
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using CommonClasses.BarCode;
using CommonClasses.Enums;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FormMain.Tabs.Magazyn;

namespace FormMain.Tabs.Magazyn;

public class FRemanent : FBaseForm
{
    /// <summary>
    /// Built in the constructor, fed every key from FRemanent_KeyDown, and it reports recognised
    /// codes to OnBarCodeScanned.
    /// </summary>
    private BarCodeResolver barCodeResolver;
    private bool initialized;
    private int idMaterialu;
    /// <summary>
    /// Counts the stock loads started. Each LoadStock takes the next value, and its result is bound
    /// only while that value is still the latest.
    /// </summary>
    private int stockRequest;
    private IContainer components;
    private TortazoButton cancelButton;
    private GroupControl stockGroup;
    private GridControl stockGrid;
    private GridView stockView;
    private GridColumn colId;
    private GridColumn colIlosc;
    private GridColumn colCenaZakupu;
    private GridColumn colWartoscZakupu;
    private BarManager barManager;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private GridColumn colNazwa;
    private TortazoButton exportButton;
    private GridColumn colSymbol;
    private GroupControl filterGroup;
    private DateEdit dateEdit;
    private LabelControl warehouseLabel;
    private TortazoHeader header;
    private BindingSource stockBindingSource;
    private GridColumn colKod;
    private LabelControl dateLabel;
    private ImageComboBoxEdit warehouseCombo;
    private GridColumn colCenaNetto;
    private GridColumn colWartoscSprzedazy;
    private GridColumn colEan;

    public FRemanent()
    {
        // Must run first, because every later step uses controls created here.
        InitializeComponent();
        stockView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
        // Replaces the designer's "n2" with the configured number of decimals. For example, a
        // setting of 3 gives "n3", showing 12.500.
        colIlosc.DisplayFormat.FormatString = $"n{CCommonSettings.MiejscPoPrzecinkuIlosc}";
        // Only the barcode types enabled in settings are registered, and all of them share one
        // handler.
        barCodeResolver = new BarCodeResolver(null);
        if (CCommonSettings.BarCodeEnabledUPC)
        {
            barCodeResolver.RegisterForCode(BarCodeType.UPC, OnBarCodeScanned, null);
        }

        if (CCommonSettings.BarCodeEnabledEAN8)
        {
            barCodeResolver.RegisterForCode(BarCodeType.EAN8, OnBarCodeScanned, null);
        }

        if (CCommonSettings.BarCodeEnabledEAN13)
        {
            barCodeResolver.RegisterForCode(BarCodeType.EAN13, OnBarCodeScanned, null);
        }

        if (CCommonSettings.BarCodeEnabledCode128)
        {
            barCodeResolver.RegisterForCode(BarCodeType.Code128, OnBarCodeScanned, null);
        }

        LoadWarehouses();
        // Set only after LoadWarehouses. Assigning the combo value there fires
        // warehouseCombo_EditValueChanged, and RefreshStock must ignore it until the form is
        // built. The first stock load comes from OnLoad instead.
        initialized = true;
    }

    protected int IdMaterialu
    {
        get
        {
            return idMaterialu;
        }

        set
        {
            idMaterialu = value;
        }
    }

    /// <summary>
    /// components owns the binding source and bar manager created with it, so disposing it releases
    /// them too.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
        FormCancel();
    }

    private void exportButton_Click(object sender, EventArgs e)
    {
        SaveFileDialog dialog = new SaveFileDialog();
        try
        {
            dialog.DefaultExt = "xlsx";
            dialog.Filter = "Pliki Excela (*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the grid view's rows and footer to the chosen file before asking whether
                // to open it.
                stockView.ExportToXlsx(dialog.FileName);
                if(DH.ShowQuestion("Czy otworzyć wyeksportowany plik?") == DialogResult.Yes)
                {
                    // Opens the file with whatever program the shell associates with .xlsx files.
                    System.Diagnostics.Process.Start(dialog.FileName);
                }
            }
        }
        finally
        {
            // Disposed in finally, so the dialog is released even if the export throws.
            dialog.Dispose();
        }
    }

    private void dateEdit_EditValueChanged(object sender, EventArgs e)
    {
        RefreshStock();
    }

    private void FRemanent_KeyDown(object sender, KeyEventArgs e)
    {
        // Every key pressed on the form goes to the resolver, which calls OnBarCodeScanned when it
        // recognises a code.
        barCodeResolver.ProcessKey(e);
    }

    private void stockView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
    }

    private void stockView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
    {
    }

    private void warehouseCombo_EditValueChanged(object sender, EventArgs e)
    {
        RefreshStock();
    }

    /// <summary>
    /// This override and FormSave both only close the form, and nothing is written back.
    /// </summary>
    protected override void FormCancel()
    {
        Close();
    }

    protected override void FormSave()
    {
        Close();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The date editor starts with a null value, so this assignment raises EditValueChanged.
        // That event performs the first stock load.
        dateEdit.DateTime = DateTime.Today;
    }

    private void OnBarCodeScanned(string code)
    {
        GridColumn column = colKod;
        // The search starts at row 0 and matches the Kod column only. A not-found result comes
        // back as int.MinValue, and the focused row then stays where it was.
        int rowHandle = stockView.LocateByValue(0, column, code);
        if (rowHandle != int.MinValue)
        {
            stockView.FocusedRowHandle = rowHandle;
        }

        // Scrolls to the focused row. This is the match if one was found, otherwise the row
        // focused before the scan.
        stockView.MakeRowVisible(stockView.FocusedRowHandle);
        stockView.FocusedColumn = column;
        // The scanned code is still typed into the incremental search on the Kod column. This
        // happens even when no row matched.
        stockView.StartIncrementalSearch(code);
        // Beeps on every scan, whether or not a row matched.
        System.Media.SystemSounds.Beep.Play();
    }

    /// <summary>
    /// Reloads the grid from the current warehouse and date selection.
    /// </summary>
    private void RefreshStock()
    {
        if (!initialized)
        {
            return;
        }

        // A null warehouse becomes 0 and a null date becomes today.
        LoadStock(DataGettingHelper.ToInt(warehouseCombo.EditValue, 0), dateEdit.EditValue == null ? DateTime.Today : dateEdit.DateTime);
    }

    /// <summary>
    /// warehouseId and date are captured by the lambdas, so later changes in the editors do not
    /// alter a query already running.
    /// </summary>
    private void LoadStock(int warehouseId, DateTime date)
    {
        // The stock query runs off the UI thread. The binding source and group caption may only be
        // touched inside Invoke.
        int request = ++stockRequest;
        Task.Factory.StartNew(() =>
        {
            // If this query throws, the task ends before Invoke, so the grid keeps its previous
            // rows and caption.
            List<PozycjaStanuTowaru> stock = RemanentMagazynu.DajStanMagazynu(warehouseId, date);
            // Invoke blocks the worker thread until the UI thread has run the delegate.
            Invoke(new System.Action(() =>
            {
                // Drops results that a newer load has overtaken. For example, two quick date
                // changes start requests 1 and 2. If request 1 finishes last, it sees stockRequest
                // == 2 and returns, so the grid shows the request 2 data.
                if (request != stockRequest)
                {
                    return;
                }

                // Replacing the list rebinds every column and recalculates the two Sum footers
                // over the new rows.
                stockBindingSource.DataSource = stock;
                // The caption date uses the current culture's short date format.
                stockGroup.Text = string.Format("Stan magazynu na {0}", date.ToShortDateString());
            }));
        });
    }

    private void LoadWarehouses()
    {
        List<IMagazyn> warehouses = DatabaseCache.Cache.Magazyny;
        // Removes the designer's placeholder item before the real warehouses are added.
        warehouseCombo.Properties.Items.Clear();
        foreach (IMagazyn warehouse in from m in warehouses
            where m.Aktywny
            orderby m.Nazwa
            select m)
        {
            // Access rights are keyed by the warehouse Guid in upper-case text form.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(warehouse.Guid.ToString().ToUpper()))
            {
                // Each item's value is the warehouse ID, so EditValue holds an int. RefreshStock
                // reads it through DataGettingHelper.ToInt.
                warehouseCombo.Properties.Items.Add(new ImageComboBoxItem(warehouse.Nazwa, warehouse.ID, -1));
            }
        }

        // SingleOrDefault throws if more than one warehouse is flagged Domyslny.
        IMagazyn defaultWarehouse = warehouses.SingleOrDefault(m => m.Domyslny);
        // The default must pass the same access check as the listed items. Otherwise the fallback
        // below applies.
        if (defaultWarehouse != null && !CCommonSettings.CurrentUserProfile.HasAccessTo(defaultWarehouse.Guid.ToString().ToUpper()))
        {
            defaultWarehouse = null;
        }

        // With no accessible default, the alphabetically first active warehouse in the combo is
        // chosen. If the combo is empty, the value stays empty.
        warehouseCombo.EditValue = (defaultWarehouse == null ? (warehouseCombo.Properties.Items.Count > 0 ? warehouseCombo.Properties.Items[0].Value : null) : defaultWarehouse.ID);
    }

    /// <summary>
    /// Designer layout. The grid columns bind by FieldName to properties of PozycjaStanuTowaru, and
    /// only the two value columns carry Sum footers. The date editor starts null, which lets
    /// OnLoad's assignment raise EditValueChanged. The combo's EditValue and placeholder item are
    /// set before its EditValueChanged handler is attached, and LoadWarehouses then replaces both.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRemanent));
            this.cancelButton = new CommonControls.TortazoButton();
            this.stockGroup = new DevExpress.XtraEditors.GroupControl();
            this.stockGrid = new DevExpress.XtraGrid.GridControl();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stockView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.exportButton = new CommonControls.TortazoButton();
            this.header = new CommonControls.TortazoHeader();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.warehouseLabel = new DevExpress.XtraEditors.LabelControl();
            this.filterGroup = new DevExpress.XtraEditors.GroupControl();
            this.dateLabel = new DevExpress.XtraEditors.LabelControl();
            this.warehouseCombo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.colEan = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.stockGroup)).BeginInit();
            this.stockGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).BeginInit();
            this.filterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseCombo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(897, 524);
            this.cancelButton.Name = "e";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // stockGroup
            // 
            this.stockGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.stockGroup.Controls.Add(this.stockGrid);
            this.stockGroup.Location = new System.Drawing.Point(12, 165);
            this.stockGroup.Name = "f";
            this.stockGroup.Size = new System.Drawing.Size(960, 353);
            this.stockGroup.TabIndex = 0;
            this.stockGroup.Text = "";
            // 
            // stockGrid
            // 
            this.stockGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.stockGrid.DataSource = this.stockBindingSource;
            this.stockGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockGrid.Location = new System.Drawing.Point(2, 20);
            this.stockGrid.MainView = this.stockView;
            this.stockGrid.MenuManager = this.barManager;
            this.stockGrid.Name = "g";
            this.stockGrid.Size = new System.Drawing.Size(956, 331);
            this.stockGrid.TabIndex = 0;
            this.stockGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stockView});
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataSource = typeof(DatabaseLibraries.Model.PozycjaStanuTowaru);
            // 
            // stockView
            // 
            this.stockView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNazwa,
            this.colSymbol,
            this.colEan,
            this.colKod,
            this.colIlosc,
            this.colCenaZakupu,
            this.colCenaNetto,
            this.colWartoscZakupu,
            this.colWartoscSprzedazy});
            this.stockView.GridControl = this.stockGrid;
            this.stockView.Name = "h";
            this.stockView.OptionsBehavior.Editable = false;
            this.stockView.OptionsBehavior.ReadOnly = true;
            this.stockView.OptionsDetail.EnableMasterViewMode = false;
            this.stockView.OptionsMenu.EnableFooterMenu = false;
            this.stockView.OptionsView.ShowFooter = true;
            this.stockView.OptionsView.ShowGroupPanel = false;
            this.stockView.RowHeight = 25;
            this.stockView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.stockView_CustomDrawCell);
            this.stockView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.stockView_CustomSummaryCalculate);
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.Caption = "ID";
            this.colId.DisplayFormat.FormatString = "{0}";
            this.colId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colId.FieldName = "ID";
            this.colId.MaxWidth = 80;
            this.colId.Name = "i";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 76;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "NazwaTowaru";
            this.colNazwa.Name = "r";
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 218;
            // 
            // colSymbol
            // 
            this.colSymbol.Caption = "Symbol";
            this.colSymbol.FieldName = "Symbol";
            this.colSymbol.Name = "t";
            this.colSymbol.Visible = true;
            this.colSymbol.VisibleIndex = 2;
            this.colSymbol.Width = 62;
            // 
            // colKod
            // 
            this.colKod.Caption = "Kod";
            this.colKod.FieldName = "Kod";
            this.colKod.Name = "z";
            this.colKod.Visible = true;
            this.colKod.VisibleIndex = 4;
            this.colKod.Width = 102;
            // 
            // colIlosc
            // 
            this.colIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.DisplayFormat.FormatString = "n2";
            this.colIlosc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.MaxWidth = 80;
            this.colIlosc.Name = "j";
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 5;
            this.colIlosc.Width = 72;
            // 
            // colCenaZakupu
            // 
            this.colCenaZakupu.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaZakupu.Caption = "Cena zakupu";
            this.colCenaZakupu.DisplayFormat.FormatString = "n2";
            this.colCenaZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaZakupu.FieldName = "CenaZakupu";
            this.colCenaZakupu.MaxWidth = 80;
            this.colCenaZakupu.Name = "k";
            this.colCenaZakupu.Visible = true;
            this.colCenaZakupu.VisibleIndex = 6;
            this.colCenaZakupu.Width = 72;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.AppearanceCell.Options.UseTextOptions = true;
            this.colCenaNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.DisplayFormat.FormatString = "n2";
            this.colCenaNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.MaxWidth = 80;
            this.colCenaNetto.Name = "C";
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 7;
            this.colCenaNetto.Width = 72;
            // 
            // colWartoscZakupu
            // 
            this.colWartoscZakupu.AppearanceCell.Options.UseTextOptions = true;
            this.colWartoscZakupu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartoscZakupu.Caption = "Wartość zakupu";
            this.colWartoscZakupu.DisplayFormat.FormatString = "n2";
            this.colWartoscZakupu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscZakupu.FieldName = "ZakupMagazynowany";
            this.colWartoscZakupu.MaxWidth = 90;
            this.colWartoscZakupu.Name = "l";
            this.colWartoscZakupu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ZakupMagazynowany", "{0:n2}")});
            this.colWartoscZakupu.Visible = true;
            this.colWartoscZakupu.VisibleIndex = 8;
            this.colWartoscZakupu.Width = 83;
            // 
            // colWartoscSprzedazy
            // 
            this.colWartoscSprzedazy.AppearanceCell.Options.UseTextOptions = true;
            this.colWartoscSprzedazy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colWartoscSprzedazy.Caption = "Wartość sprzedaży";
            this.colWartoscSprzedazy.DisplayFormat.FormatString = "n2";
            this.colWartoscSprzedazy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWartoscSprzedazy.FieldName = "SprzedazMagazynu";
            this.colWartoscSprzedazy.MaxWidth = 90;
            this.colWartoscSprzedazy.Name = "D";
            this.colWartoscSprzedazy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SprzedazMagazynu", "{0:n2}")});
            this.colWartoscSprzedazy.Visible = true;
            this.colWartoscSprzedazy.VisibleIndex = 9;
            this.colWartoscSprzedazy.Width = 88;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject("s.Image")));
            this.exportButton.Location = new System.Drawing.Point(12, 524);
            this.exportButton.Name = "s";
            this.exportButton.Size = new System.Drawing.Size(170, 25);
            this.exportButton.TabIndex = 26;
            this.exportButton.Text = "Eksport do Excel";
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // header
            // 
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.header.Name = "x";
            this.header.Size = new System.Drawing.Size(984, 84);
            this.header.TabIndex = 31;
            this.header.Text = "";
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(353, 31);
            this.dateEdit.MenuManager = this.barManager;
            this.dateEdit.Name = "v";
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(100, 20);
            this.dateEdit.TabIndex = 32;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // warehouseLabel
            // 
            this.warehouseLabel.Location = new System.Drawing.Point(12, 34);
            this.warehouseLabel.Name = "w";
            this.warehouseLabel.Size = new System.Drawing.Size(43, 13);
            this.warehouseLabel.TabIndex = 33;
            this.warehouseLabel.Text = "Magazyn:";
            // 
            // filterGroup
            // 
            this.filterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filterGroup.Controls.Add(this.dateLabel);
            this.filterGroup.Controls.Add(this.warehouseCombo);
            this.filterGroup.Controls.Add(this.dateEdit);
            this.filterGroup.Controls.Add(this.warehouseLabel);
            this.filterGroup.Location = new System.Drawing.Point(12, 97);
            this.filterGroup.Name = "u";
            this.filterGroup.Size = new System.Drawing.Size(960, 62);
            this.filterGroup.TabIndex = 34;
            this.filterGroup.Text = "";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(324, 34);
            this.dateLabel.Name = "A";
            this.dateLabel.Size = new System.Drawing.Size(23, 13);
            this.dateLabel.TabIndex = 35;
            this.dateLabel.Text = "Data:";
            // 
            // warehouseCombo
            // 
            this.warehouseCombo.EditValue = 1;
            this.warehouseCombo.Location = new System.Drawing.Point(61, 31);
            this.warehouseCombo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.warehouseCombo.Name = "B";
            this.warehouseCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.warehouseCombo.Properties.DropDownItemHeight = 20;
            this.warehouseCombo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Glowny magazyn", 1, -1)});
            this.warehouseCombo.Size = new System.Drawing.Size(240, 20);
            this.warehouseCombo.TabIndex = 34;
            this.warehouseCombo.EditValueChanged += new System.EventHandler(this.warehouseCombo_EditValueChanged);
            // 
            // colEan
            // 
            this.colEan.Caption = "EAN";
            this.colEan.FieldName = "EAN";
            this.colEan.Name = "E";
            this.colEan.Visible = true;
            this.colEan.VisibleIndex = 3;
            this.colEan.Width = 95;
            // 
            // FRemanent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.filterGroup);
            this.Controls.Add(this.header);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.stockGroup);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FRemanent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FRemanent_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.stockGroup)).EndInit();
            this.stockGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterGroup)).EndInit();
            this.filterGroup.ResumeLayout(false);
            this.filterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseCombo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}
