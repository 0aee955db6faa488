using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonPanels
{
    public partial class CPanelWycena : XtraUserControl, BaseClasses.Interfaces.Controls.IPanelPozycji, ISupportInitialize
    {
        #region Metody generowane przez kreator komponentów

        /// <summary>
        /// Components sit between BeginInit/SuspendLayout and EndInit/ResumeLayout so their
        /// settings apply together. Image resource keys must match the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPanelWycena));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tileColumnOne = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileColumnTwo = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.firstGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.numberColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stockIconColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceHistoryButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.classColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.codeColumnBanded = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.unitComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colGtuCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lookUpRepository = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.warehouseColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.warehouseTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dragTargetColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.textMaskEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.unitColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.classComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.quantityColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.quantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.secondGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.netPriceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceMaskEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grossPriceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.thirdGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.vatColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.purchaseMaskEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.discountColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.amountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.fourthGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.unitPriceColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.totalColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.fifthGridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.actionColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.priceCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.materialButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.materialsButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.imageComboRepository = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.summaryGrid = new DevExpress.XtraGrid.GridControl();
            this.summaryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.summaryColumnOne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryColumnTwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryColumnThree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryColumnFour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paidLinkEdit = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.dueAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.dueAmountLabel = new DevExpress.XtraEditors.LabelControl();
            this.paidEdit = new DevExpress.XtraEditors.TextEdit();
            this.paidLabel = new DevExpress.XtraEditors.LabelControl();
            this.amountDueEdit = new DevExpress.XtraEditors.TextEdit();
            this.amountDueLabel = new DevExpress.XtraEditors.LabelControl();
            this.sumsUpperButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
            this.grpPriceKind = new DevExpress.XtraEditors.GroupControl();
            this.priceTypeEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.grpCurrency = new DevExpress.XtraEditors.GroupControl();
            this.cmbWarehouse = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sumsButton = new DevExpress.XtraEditors.SimpleButton();
            this.currencyGroup = new DevExpress.XtraEditors.GroupControl();
            this.currencyComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpCalculationMethod = new DevExpress.XtraEditors.GroupControl();
            this.taxMethodEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sumsGroup = new DevExpress.XtraEditors.GroupControl();
            this.paidLinkControl = new CommonControls.TortazoLinkLabel();
            this.grpMain = new DevExpress.XtraEditors.GroupControl();
            this.toolTipController = new DevExpress.Utils.ToolTipController();
            this.imageCollection = new DevExpress.Utils.ImageCollection();
            this.refreshTimer = new System.Windows.Forms.Timer();
            this.updatePanel = new DevExpress.XtraEditors.PanelControl();
            this.chkAddToWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPriceKind = new DevExpress.XtraEditors.CheckEdit();
            this.extraSumsButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceHistoryButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaskEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classComboRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMaskEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseMaskEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidLinkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dueAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceKind)).BeginInit();
            this.grpPriceKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priceTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrency)).BeginInit();
            this.grpCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyGroup)).BeginInit();
            this.currencyGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCalculationMethod)).BeginInit();
            this.grpCalculationMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumsGroup)).BeginInit();
            this.sumsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updatePanel)).BeginInit();
            this.updatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPriceKind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tileColumnOne
            // 
            this.tileColumnOne.Caption = "Rodzaj";
            this.tileColumnOne.FieldName = "Symbol";
            this.tileColumnOne.Name = "ColumnRodzaj";
            this.tileColumnOne.Visible = true;
            this.tileColumnOne.VisibleIndex = 0;
            // 
            // tileColumnTwo
            // 
            this.tileColumnTwo.Caption = "Typ";
            this.tileColumnTwo.FieldName = "Typ";
            this.tileColumnTwo.Name = "ColumnRodzajNazwa";
            this.tileColumnTwo.Visible = true;
            this.tileColumnTwo.VisibleIndex = 1;
            // 
            // itemsGrid
            // 
            this.itemsGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGrid.Location = new System.Drawing.Point(0, 0);
            this.itemsGrid.MainView = this.gridView;
            this.itemsGrid.Name = "gridCtrlUslugi";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.quantityEdit,
            this.priceCalcEdit,
            this.amountEdit,
            this.priceHistoryButtonEdit,
            this.materialButtonEdit,
            this.priceMaskEdit,
            this.textMaskEdit,
            this.purchaseMaskEdit,
            this.materialsButtonEdit,
            this.classComboRepository,
            this.unitComboRepository,
            this.warehouseTextEdit,
            this.imageComboRepository,
            this.lookUpRepository});
            this.itemsGrid.Size = new System.Drawing.Size(1150, 318);
            this.itemsGrid.TabIndex = 0;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.firstGridBand,
            this.secondGridBand,
            this.thirdGridBand,
            this.fourthGridBand,
            this.fifthGridBand});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.numberColumn,
            this.stockIconColumn,
            this.codeColumnBanded,
            this.classColumn,
            this.dragTargetColumn,
            this.colGtuCode,
            this.warehouseColumn,
            this.unitColumn,
            this.quantityColumn,
            this.netPriceColumn,
            this.vatColumn,
            this.grossPriceColumn,
            this.discountColumn,
            this.unitPriceColumn,
            this.totalColumn,
            this.colDiscount,
            this.actionColumn});
            this.gridView.GridControl = this.itemsGrid;
            this.gridView.Name = "gridViewUslugi";
            this.gridView.NewItemRowText = " ";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsFind.AllowFindPanel = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 25;
            this.gridView.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.View_DragObjectOver);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.View_CellStyleDrawing);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridRowCellStyle);
            this.gridView.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.AddMissingGtuCode);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridFocusedRowChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.View_CellValueChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.View_CellValueChanging);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.View_CustomUnboundColumnData);
            this.gridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridMouseMoveHint);
            // 
            // firstGridBand
            // 
            this.firstGridBand.Columns.Add(this.numberColumn);
            this.firstGridBand.Columns.Add(this.stockIconColumn);
            this.firstGridBand.Columns.Add(this.classColumn);
            this.firstGridBand.Columns.Add(this.codeColumnBanded);
            this.firstGridBand.Columns.Add(this.colGtuCode);
            this.firstGridBand.Columns.Add(this.warehouseColumn);
            this.firstGridBand.Columns.Add(this.dragTargetColumn);
            this.firstGridBand.Columns.Add(this.unitColumn);
            this.firstGridBand.Columns.Add(this.quantityColumn);
            this.firstGridBand.MinWidth = 300;
            this.firstGridBand.Name = "bgbUslugi1";
            this.firstGridBand.OptionsBand.AllowHotTrack = false;
            this.firstGridBand.OptionsBand.AllowMove = false;
            this.firstGridBand.OptionsBand.AllowPress = false;
            this.firstGridBand.VisibleIndex = 0;
            this.firstGridBand.Width = 726;
            // 
            // numberColumn
            // 
            this.numberColumn.AppearanceCell.Options.UseTextOptions = true;
            this.numberColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numberColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.numberColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numberColumn.Caption = "Lp";
            this.numberColumn.FieldName = "Lp";
            this.numberColumn.MinWidth = 35;
            this.numberColumn.Name = "colLp";
            this.numberColumn.OptionsColumn.AllowEdit = false;
            this.numberColumn.OptionsFilter.AllowFilter = false;
            this.numberColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.numberColumn.Visible = true;
            this.numberColumn.Width = 35;
            // 
            // stockIconColumn
            // 
            this.stockIconColumn.AppearanceCell.Options.UseTextOptions = true;
            this.stockIconColumn.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.stockIconColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.stockIconColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stockIconColumn.Caption = "Typ";
            this.stockIconColumn.ColumnEdit = this.priceHistoryButtonEdit;
            this.stockIconColumn.FieldName = "Rodzaj";
            this.stockIconColumn.MinWidth = 100;
            this.stockIconColumn.Name = "colRodzaj";
            this.stockIconColumn.OptionsFilter.AllowFilter = false;
            this.stockIconColumn.Visible = true;
            this.stockIconColumn.Width = 264;
            // 
            // priceHistoryButtonEdit
            // 
            this.priceHistoryButtonEdit.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions5.Image = global::IconImages.GetImage06();
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            this.priceHistoryButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj kolejną usługę", "Dodaj", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", 4, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", 2, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", 0, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", 1, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.priceHistoryButtonEdit.MaxLength = 1000;
            this.priceHistoryButtonEdit.Name = "rietDodajUsluge";
            this.priceHistoryButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RowButtonPressed);
            // 
            // classColumn
            // 
            this.classColumn.Caption = "Nazwa";
            this.classColumn.FieldName = "Nazwa";
            this.classColumn.Name = "colLokalizacja";
            // 
            // codeColumnBanded
            // 
            this.codeColumnBanded.AppearanceHeader.Options.UseTextOptions = true;
            this.codeColumnBanded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.codeColumnBanded.Caption = "Typ";
            this.codeColumnBanded.ColumnEdit = this.unitComboRepository;
            this.codeColumnBanded.FieldName = "Typ";
            this.codeColumnBanded.MinWidth = 40;
            this.codeColumnBanded.Name = "colNazwaUslugi";
            this.codeColumnBanded.Visible = true;
            this.codeColumnBanded.Width = 65;
            // 
            // unitComboRepository
            // 
            this.unitComboRepository.AutoHeight = false;
            editorButtonImageOptions7.Image = global::IconImages.GetImage03();
            this.unitComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.unitComboRepository.DropDownItemHeight = 20;
            this.unitComboRepository.DropDownRows = 10;
            this.unitComboRepository.Name = "ricomboRodzaj";
            // 
            // colGtuCode
            // 
            this.colGtuCode.AppearanceCell.Options.UseTextOptions = true;
            this.colGtuCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGtuCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colGtuCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGtuCode.Caption = "Rodzaj";
            this.colGtuCode.ColumnEdit = this.lookUpRepository;
            this.colGtuCode.FieldName = "Symbol";
            this.colGtuCode.MinWidth = 40;
            this.colGtuCode.Name = "colTaryfa";
            this.colGtuCode.Visible = true;
            this.colGtuCode.Width = 65;
            // 
            // lookUpRepository
            // 
            this.lookUpRepository.AutoHeight = false;
            editorButtonImageOptions8.Image = global::IconImages.GetImage03();
            this.lookUpRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpRepository.Name = "ribledTaryfa";
            this.lookUpRepository.PopupView = this.tileView;
            this.lookUpRepository.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
            // 
            // tileView
            // 
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileColumnOne,
            this.tileColumnTwo});
            this.tileView.Name = "gridViewTaryfa";
            this.tileView.OptionsBehavior.AllowMousePanning = false;
            this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.tileView.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView.OptionsTiles.IndentBetweenItems = 0;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(400, 50);
            this.tileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView.OptionsTiles.RowCount = 0;
            this.tileView.TileColumns.Add(tableColumnDefinition1);
            tableRowDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition1.Length.Value = 20D;
            tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition2.Length.Value = 15D;
            this.tileView.TileRows.Add(tableRowDefinition1);
            this.tileView.TileRows.Add(tableRowDefinition2);
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.tileColumnOne;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "ColumnRodzaj";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement2.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement2.Column = this.tileColumnTwo;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "ColumnRodzajNazwa";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.tileView.TileTemplate.Add(tileViewItemElement1);
            this.tileView.TileTemplate.Add(tileViewItemElement2);
            // 
            // warehouseColumn
            // 
            this.warehouseColumn.AppearanceCell.Options.UseTextOptions = true;
            this.warehouseColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouseColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.warehouseColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.warehouseColumn.Caption = "J. m.";
            this.warehouseColumn.ColumnEdit = this.warehouseTextEdit;
            this.warehouseColumn.FieldName = "Jednostka";
            this.warehouseColumn.MinWidth = 40;
            this.warehouseColumn.Name = "colJednostkaMiary";
            this.warehouseColumn.OptionsFilter.AllowFilter = false;
            this.warehouseColumn.Visible = true;
            this.warehouseColumn.Width = 65;
            // 
            // warehouseTextEdit
            // 
            this.warehouseTextEdit.AutoHeight = false;
            this.warehouseTextEdit.Mask.EditMask = "n2";
            this.warehouseTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.warehouseTextEdit.Mask.UseMaskAsDisplayFormat = true;
            this.warehouseTextEdit.MaxLength = 20;
            this.warehouseTextEdit.Name = "rietxtIlosc";
            // 
            // dragTargetColumn
            // 
            this.dragTargetColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.dragTargetColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dragTargetColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.dragTargetColumn.Caption = "Dok. Lp";
            this.dragTargetColumn.ColumnEdit = this.textMaskEdit;
            this.dragTargetColumn.FieldName = "Vat";
            this.dragTargetColumn.MinWidth = 40;
            this.dragTargetColumn.Name = "colDokLp";
            this.dragTargetColumn.OptionsFilter.AllowFilter = false;
            this.dragTargetColumn.Visible = true;
            this.dragTargetColumn.Width = 67;
            // 
            // textMaskEdit
            // 
            this.textMaskEdit.AutoHeight = false;
            this.textMaskEdit.MaxLength = 20;
            this.textMaskEdit.Name = "textMaskEdit";
            // 
            // unitColumn
            // 
            this.unitColumn.AppearanceCell.Options.UseTextOptions = true;
            this.unitColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.unitColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitColumn.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.unitColumn.Caption = "Rabat";
            this.unitColumn.ColumnEdit = this.classComboRepository;
            this.unitColumn.FieldName = "Rabat";
            this.unitColumn.MinWidth = 50;
            this.unitColumn.Name = "colRabat";
            this.unitColumn.OptionsFilter.AllowFilter = false;
            this.unitColumn.Visible = true;
            this.unitColumn.Width = 79;
            // 
            // classComboRepository
            // 
            this.classComboRepository.AutoHeight = false;
            editorButtonImageOptions9.Image = global::IconImages.GetImage03();
            this.classComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.classComboRepository.DropDownItemHeight = 20;
            this.classComboRepository.DropDownRows = 10;
            this.classComboRepository.MaxLength = 50;
            this.classComboRepository.Name = "ricomboVat";
            // 
            // quantityColumn
            // 
            this.quantityColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.quantityColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.quantityColumn.Caption = "Ilość";
            this.quantityColumn.ColumnEdit = this.quantityEdit;
            this.quantityColumn.DisplayFormat.FormatString = "n2";
            this.quantityColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityColumn.FieldName = "Ilosc";
            this.quantityColumn.MinWidth = 50;
            this.quantityColumn.Name = "colIlosc";
            this.quantityColumn.OptionsFilter.AllowFilter = false;
            this.quantityColumn.Visible = true;
            this.quantityColumn.Width = 86;
            // 
            // quantityEdit
            // 
            this.quantityEdit.AutoHeight = false;
            this.quantityEdit.Mask.EditMask = "n2";
            this.quantityEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.quantityEdit.Mask.UseMaskAsDisplayFormat = true;
            this.quantityEdit.Name = "ridecRabat";
            // 
            // secondGridBand
            // 
            this.secondGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this.secondGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.secondGridBand.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.secondGridBand.Caption = "Cena";
            this.secondGridBand.Columns.Add(this.netPriceColumn);
            this.secondGridBand.Columns.Add(this.grossPriceColumn);
            this.secondGridBand.MinWidth = 110;
            this.secondGridBand.Name = "gbGrid";
            this.secondGridBand.OptionsBand.AllowPress = false;
            this.secondGridBand.OptionsBand.AllowSize = false;
            this.secondGridBand.OptionsBand.FixedWidth = true;
            this.secondGridBand.VisibleIndex = 1;
            this.secondGridBand.Width = 150;
            // 
            // netPriceColumn
            // 
            this.netPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.netPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.netPriceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.netPriceColumn.Caption = "Jednostkowa";
            this.netPriceColumn.ColumnEdit = this.priceMaskEdit;
            this.netPriceColumn.DisplayFormat.FormatString = "n2";
            this.netPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.netPriceColumn.FieldName = "Cena";
            this.netPriceColumn.Name = "colCena";
            this.netPriceColumn.OptionsFilter.AllowFilter = false;
            this.netPriceColumn.RowCount = 2;
            this.netPriceColumn.Visible = true;
            // 
            // priceMaskEdit
            // 
            this.priceMaskEdit.AutoHeight = false;
            this.priceMaskEdit.DisplayFormat.FormatString = "n2";
            this.priceMaskEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceMaskEdit.EditFormat.FormatString = "n2";
            this.priceMaskEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceMaskEdit.Mask.EditMask = "n2";
            this.priceMaskEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.priceMaskEdit.Mask.UseMaskAsDisplayFormat = true;
            this.priceMaskEdit.Name = "rietxtCena";
            // 
            // grossPriceColumn
            // 
            this.grossPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.grossPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grossPriceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grossPriceColumn.Caption = "Wartość";
            this.grossPriceColumn.ColumnEdit = this.priceMaskEdit;
            this.grossPriceColumn.DisplayFormat.FormatString = "n2";
            this.grossPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grossPriceColumn.FieldName = "Wartość";
            this.grossPriceColumn.Name = "colWartosc";
            this.grossPriceColumn.OptionsFilter.AllowFilter = false;
            this.grossPriceColumn.Visible = true;
            // 
            // thirdGridBand
            // 
            this.thirdGridBand.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.thirdGridBand.AppearanceHeader.BackColor2 = System.Drawing.Color.White;
            this.thirdGridBand.AppearanceHeader.Options.UseBackColor = true;
            this.thirdGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this.thirdGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.thirdGridBand.Caption = "Koszt";
            this.thirdGridBand.Columns.Add(this.vatColumn);
            this.thirdGridBand.Columns.Add(this.discountColumn);
            this.thirdGridBand.Name = "gbCenaKoszt";
            this.thirdGridBand.OptionsBand.AllowPress = false;
            this.thirdGridBand.OptionsBand.AllowSize = false;
            this.thirdGridBand.OptionsBand.FixedWidth = true;
            this.thirdGridBand.VisibleIndex = 2;
            this.thirdGridBand.Width = 120;
            // 
            // vatColumn
            // 
            this.vatColumn.AppearanceCell.Options.UseTextOptions = true;
            this.vatColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vatColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.vatColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vatColumn.Caption = "Jednostkowy";
            this.vatColumn.ColumnEdit = this.purchaseMaskEdit;
            this.vatColumn.FieldName = "KosztJednostkowy";
            this.vatColumn.MinWidth = 60;
            this.vatColumn.Name = "colKoszt";
            this.vatColumn.OptionsFilter.AllowFilter = false;
            this.vatColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.vatColumn.Visible = true;
            this.vatColumn.Width = 60;
            // 
            // purchaseMaskEdit
            // 
            this.purchaseMaskEdit.AutoHeight = false;
            this.purchaseMaskEdit.Mask.EditMask = "c";
            this.purchaseMaskEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.purchaseMaskEdit.Name = "ridecKoszt";
            // 
            // discountColumn
            // 
            this.discountColumn.AppearanceCell.Options.UseTextOptions = true;
            this.discountColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.discountColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.discountColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.discountColumn.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.discountColumn.Caption = "KosztJednostkowyLokalny";
            this.discountColumn.ColumnEdit = this.amountEdit;
            this.discountColumn.FieldName = "KosztJednostkowyLokalny";
            this.discountColumn.MinWidth = 60;
            this.discountColumn.Name = "colKosztLok";
            this.discountColumn.OptionsFilter.AllowFilter = false;
            this.discountColumn.Visible = true;
            this.discountColumn.Width = 60;
            // 
            // amountEdit
            // 
            this.amountEdit.AutoHeight = false;
            this.amountEdit.Mask.EditMask = "c";
            this.amountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountEdit.Mask.UseMaskAsDisplayFormat = true;
            this.amountEdit.MaxLength = 6;
            this.amountEdit.Name = "rieCalcEdit2";
            // 
            // fourthGridBand
            // 
            this.fourthGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this.fourthGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fourthGridBand.Caption = "Wartość";
            this.fourthGridBand.Columns.Add(this.unitPriceColumn);
            this.fourthGridBand.Columns.Add(this.totalColumn);
            this.fourthGridBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.fourthGridBand.MinWidth = 110;
            this.fourthGridBand.Name = "gbWartoscCK";
            this.fourthGridBand.OptionsBand.AllowPress = false;
            this.fourthGridBand.OptionsBand.AllowSize = false;
            this.fourthGridBand.OptionsBand.FixedWidth = true;
            this.fourthGridBand.Visible = false;
            this.fourthGridBand.VisibleIndex = -1;
            this.fourthGridBand.Width = 150;
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.unitPriceColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.unitPriceColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.unitPriceColumn.Caption = "Jednostkowa";
            this.unitPriceColumn.ColumnEdit = this.priceMaskEdit;
            this.unitPriceColumn.DisplayFormat.FormatString = "n2";
            this.unitPriceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.unitPriceColumn.FieldName = "KosztJednostkowy";
            this.unitPriceColumn.Name = "colWartoscKoszt";
            this.unitPriceColumn.OptionsColumn.AllowEdit = false;
            this.unitPriceColumn.OptionsFilter.AllowFilter = false;
            this.unitPriceColumn.Visible = true;
            // 
            // totalColumn
            // 
            this.totalColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.totalColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.totalColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.totalColumn.Caption = "Wartość";
            this.totalColumn.ColumnEdit = this.priceMaskEdit;
            this.totalColumn.DisplayFormat.FormatString = "n2";
            this.totalColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.totalColumn.FieldName = "KosztJednostkowyLokalny";
            this.totalColumn.Name = "colWartoscKosztLok";
            this.totalColumn.OptionsColumn.AllowEdit = false;
            this.totalColumn.OptionsFilter.AllowFilter = false;
            this.totalColumn.Visible = true;
            // 
            // fifthGridBand
            // 
            this.fifthGridBand.AppearanceHeader.Options.UseTextOptions = true;
            this.fifthGridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fifthGridBand.Caption = "Marża";
            this.fifthGridBand.Columns.Add(this.colDiscount);
            this.fifthGridBand.Columns.Add(this.actionColumn);
            this.fifthGridBand.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.fifthGridBand.MinWidth = 120;
            this.fifthGridBand.Name = "gbWartoscMarza";
            this.fifthGridBand.OptionsBand.AllowPress = false;
            this.fifthGridBand.OptionsBand.AllowSize = false;
            this.fifthGridBand.OptionsBand.FixedWidth = true;
            this.fifthGridBand.VisibleIndex = 3;
            this.fifthGridBand.Width = 150;
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDiscount.Caption = "Jednostkowa";
            this.colDiscount.DisplayFormat.FormatString = "n2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "MarzaJednostkowa";
            this.colDiscount.MinWidth = 70;
            this.colDiscount.Name = "colWartoscMarza";
            this.colDiscount.OptionsColumn.AllowEdit = false;
            this.colDiscount.OptionsFilter.AllowFilter = false;
            this.colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaJednostkowa", "Suma: {0:n2}")});
            this.colDiscount.Visible = true;
            // 
            // actionColumn
            // 
            this.actionColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.actionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.actionColumn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.actionColumn.Caption = "Wartość";
            this.actionColumn.DisplayFormat.FormatString = "n2";
            this.actionColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.actionColumn.FieldName = "MarzaJednostkowaLokalna";
            this.actionColumn.MinWidth = 70;
            this.actionColumn.Name = "colWartoscMarzaLok";
            this.actionColumn.OptionsColumn.AllowEdit = false;
            this.actionColumn.OptionsFilter.AllowFilter = false;
            this.actionColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MarzaJednostkowaLokalna", "Suma: {0:n2}")});
            this.actionColumn.Visible = true;
            // 
            // priceCalcEdit
            // 
            this.priceCalcEdit.AutoHeight = false;
            this.priceCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceCalcEdit.Mask.EditMask = "n2";
            this.priceCalcEdit.Name = "riCalcEdit1";
            // 
            // materialButtonEdit
            // 
            this.materialButtonEdit.AutoHeight = false;
            editorButtonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions10.Image")));
            this.materialButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.materialButtonEdit.MaxLength = 50;
            this.materialButtonEdit.Name = "rietxtNazwaUslugi";
            this.materialButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ToolsButtonPressed);
            // 
            // materialsButtonEdit
            // 
            this.materialsButtonEdit.AutoHeight = false;
            editorButtonImageOptions11.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions11.Image")));
            this.materialsButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.materialsButtonEdit.MaxLength = 50;
            this.materialsButtonEdit.Name = "rietxtLokalizacja";
            this.materialsButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OpenDictionaryButtonPressed);
            // 
            // imageComboRepository
            // 
            this.imageComboRepository.AutoHeight = false;
            editorButtonImageOptions12.Image = global::IconImages.GetImage03();
            this.imageComboRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.imageComboRepository.DropDownItemHeight = 20;
            this.imageComboRepository.DropDownRows = 20;
            this.imageComboRepository.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nagłówek", "Naglowek", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stała", "Stala", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Koszt [%]", "KosztProc", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Koszt [kwota]", "KosztKwotowy", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stawka za [kwota]", "StawkaKwotowa", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Przychód [%]", "PrzychodniaProc", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Przychód [kwota]", "PrzychodniaKwotowa", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Stawka za LM [kwota]", "StawkaKwotowaLM", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nadwyżka/strata [kwota]", "NadwyzkaKwotowa", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nadwyżka/strata [%]", "NadwyzkaProc", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Marża [kwota]", "MarzaKwotowa", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Marża [%]", "MarzaProc", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wartość [suma]", "KosztSuma", -1)});
            this.imageComboRepository.Name = "imagecomboTypy";
            // 
            // summaryGrid
            // 
            this.summaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryGrid.Location = new System.Drawing.Point(2, 20);
            this.summaryGrid.MainView = this.summaryView;
            this.summaryGrid.Name = "gridCtrlKoszty";
            this.summaryGrid.Size = new System.Drawing.Size(286, 130);
            this.summaryGrid.TabIndex = 1;
            this.summaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.summaryView});
            // 
            // summaryView
            // 
            this.summaryView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.summaryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.summaryColumnOne,
            this.summaryColumnTwo,
            this.summaryColumnThree,
            this.summaryColumnFour});
            this.summaryView.GridControl = this.summaryGrid;
            this.summaryView.Name = "gridViewKoszty";
            this.summaryView.OptionsBehavior.Editable = false;
            this.summaryView.OptionsCustomization.AllowFilter = false;
            this.summaryView.OptionsCustomization.AllowGroup = false;
            this.summaryView.OptionsCustomization.AllowSort = false;
            this.summaryView.OptionsMenu.EnableColumnMenu = false;
            this.summaryView.OptionsMenu.EnableFooterMenu = false;
            this.summaryView.OptionsMenu.EnableGroupPanelMenu = false;
            this.summaryView.OptionsView.ShowFooter = true;
            this.summaryView.OptionsView.ShowGroupPanel = false;
            this.summaryView.OptionsView.ShowIndicator = false;
            this.summaryView.RowHeight = 22;
            // 
            // summaryColumnOne
            // 
            this.summaryColumnOne.AppearanceHeader.Options.UseTextOptions = true;
            this.summaryColumnOne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryColumnOne.Caption = "Lp";
            this.summaryColumnOne.DisplayFormat.FormatString = "n2";
            this.summaryColumnOne.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryColumnOne.FieldName = "Lp";
            this.summaryColumnOne.MaxWidth = 75;
            this.summaryColumnOne.MinWidth = 75;
            this.summaryColumnOne.Name = "colKLp";
            this.summaryColumnOne.OptionsColumn.AllowEdit = false;
            this.summaryColumnOne.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Lp", "Suma: {0:n2}")});
            this.summaryColumnOne.Visible = true;
            this.summaryColumnOne.VisibleIndex = 0;
            // 
            // summaryColumnTwo
            // 
            this.summaryColumnTwo.AppearanceCell.Options.UseTextOptions = true;
            this.summaryColumnTwo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryColumnTwo.AppearanceHeader.Options.UseTextOptions = true;
            this.summaryColumnTwo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryColumnTwo.Caption = "Nazwa";
            this.summaryColumnTwo.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.summaryColumnTwo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryColumnTwo.FieldName = "Nazwa";
            this.summaryColumnTwo.MaxWidth = 42;
            this.summaryColumnTwo.MinWidth = 60;
            this.summaryColumnTwo.Name = "colKPozycja";
            this.summaryColumnTwo.OptionsColumn.AllowEdit = false;
            this.summaryColumnTwo.Visible = true;
            this.summaryColumnTwo.VisibleIndex = 1;
            this.summaryColumnTwo.Width = 60;
            // 
            // summaryColumnThree
            // 
            this.summaryColumnThree.AppearanceHeader.Options.UseTextOptions = true;
            this.summaryColumnThree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.summaryColumnThree.Caption = "Ilość";
            this.summaryColumnThree.DisplayFormat.FormatString = "n2";
            this.summaryColumnThree.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryColumnThree.FieldName = "Ilosc";
            this.summaryColumnThree.Name = "colKIlosc";
            this.summaryColumnThree.OptionsColumn.AllowEdit = false;
            this.summaryColumnThree.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ilosc", "Suma: {0:n2}")});
            this.summaryColumnThree.Visible = true;
            this.summaryColumnThree.VisibleIndex = 2;
            // 
            // summaryColumnFour
            // 
            this.summaryColumnFour.Caption = "Wartosc";
            this.summaryColumnFour.DisplayFormat.FormatString = "n2";
            this.summaryColumnFour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.summaryColumnFour.FieldName = "Wartosc";
            this.summaryColumnFour.MaxWidth = 75;
            this.summaryColumnFour.MinWidth = 75;
            this.summaryColumnFour.Name = "colKWartosc";
            this.summaryColumnFour.OptionsColumn.AllowEdit = false;
            this.summaryColumnFour.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Wartosc", "Suma: {0:n2}")});
            this.summaryColumnFour.Visible = true;
            this.summaryColumnFour.VisibleIndex = 3;
            // 
            // paidLinkEdit
            // 
            this.paidLinkEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paidLinkEdit.EditValue = ((object)(0D));
            this.paidLinkEdit.Location = new System.Drawing.Point(115, 26);
            this.paidLinkEdit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.paidLinkEdit.Name = "txtPlanowanaPrzychodnosc";
            this.paidLinkEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.paidLinkEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.paidLinkEdit.Properties.DisplayFormat.FormatString = "n2";
            this.paidLinkEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.paidLinkEdit.Properties.Mask.EditMask = "n2";
            this.paidLinkEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.paidLinkEdit.Properties.ReadOnly = true;
            this.paidLinkEdit.Size = new System.Drawing.Size(110, 20);
            this.paidLinkEdit.TabIndex = 2;
            // 
            // lblDocumentNumber
            // 
            this.lblDocumentNumber.Location = new System.Drawing.Point(10, 29);
            this.lblDocumentNumber.Name = "lblPlanowanaPrzychodnosc";
            this.lblDocumentNumber.Size = new System.Drawing.Size(55, 13);
            this.lblDocumentNumber.TabIndex = 3;
            this.lblDocumentNumber.Text = "Przychodnia";
            // 
            // dueAmountEdit
            // 
            this.dueAmountEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dueAmountEdit.EditValue = ((object)(0D));
            this.dueAmountEdit.Location = new System.Drawing.Point(115, 49);
            this.dueAmountEdit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.dueAmountEdit.Name = "txtPlanowanaMarza";
            this.dueAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dueAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dueAmountEdit.Properties.DisplayFormat.FormatString = "n2";
            this.dueAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dueAmountEdit.Properties.Mask.EditMask = "n2";
            this.dueAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.dueAmountEdit.Properties.ReadOnly = true;
            this.dueAmountEdit.Size = new System.Drawing.Size(110, 20);
            this.dueAmountEdit.TabIndex = 4;
            // 
            // dueAmountLabel
            // 
            this.dueAmountLabel.Location = new System.Drawing.Point(10, 52);
            this.dueAmountLabel.Name = "lblPlanowanaMarza";
            this.dueAmountLabel.Size = new System.Drawing.Size(59, 13);
            this.dueAmountLabel.TabIndex = 6;
            this.dueAmountLabel.Text = "Nadwyżka PP";
            // 
            // paidEdit
            // 
            this.paidEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paidEdit.EditValue = ((object)(0D));
            this.paidEdit.Location = new System.Drawing.Point(115, 72);
            this.paidEdit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.paidEdit.Name = "txtPlanowanyKoszt";
            this.paidEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.paidEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.paidEdit.Properties.DisplayFormat.FormatString = "n2";
            this.paidEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.paidEdit.Properties.Mask.EditMask = "n2";
            this.paidEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.paidEdit.Size = new System.Drawing.Size(110, 20);
            this.paidEdit.TabIndex = 7;
            this.paidEdit.EditValueChanged += new System.EventHandler(this.PaidAmountChanged);
            // 
            // paidLabel
            // 
            this.paidLabel.Location = new System.Drawing.Point(10, 75);
            this.paidLabel.Name = "lblPlanowanyKoszt";
            this.paidLabel.Size = new System.Drawing.Size(50, 13);
            this.paidLabel.TabIndex = 8;
            this.paidLabel.Text = "Planowany";
            // 
            // amountDueEdit
            // 
            this.amountDueEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amountDueEdit.EditValue = ((object)(0D));
            this.amountDueEdit.Location = new System.Drawing.Point(115, 95);
            this.amountDueEdit.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.amountDueEdit.Name = "txtPlanowanaCena";
            this.amountDueEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.amountDueEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.amountDueEdit.Properties.DisplayFormat.FormatString = "n2";
            this.amountDueEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.amountDueEdit.Properties.Mask.EditMask = "n2";
            this.amountDueEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.amountDueEdit.Properties.ReadOnly = true;
            this.amountDueEdit.Size = new System.Drawing.Size(110, 20);
            this.amountDueEdit.TabIndex = 9;
            // 
            // amountDueLabel
            // 
            this.amountDueLabel.Location = new System.Drawing.Point(10, 98);
            this.amountDueLabel.Name = "lblPlanowanaCena";
            this.amountDueLabel.Size = new System.Drawing.Size(101, 13);
            this.amountDueLabel.TabIndex = 10;
            this.amountDueLabel.Text = "Suma cen jednostkowych";
            // 
            // sumsUpperButton
            // 
            this.sumsUpperButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sumsUpperButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleZapiszZleceniePrzyjete.ImageOptions.Image")));
            this.sumsUpperButton.Location = new System.Drawing.Point(801, 30);
            this.sumsUpperButton.Margin = new System.Windows.Forms.Padding(2);
            this.sumsUpperButton.Name = "simpleZapiszZleceniePrzyjete";
            this.sumsUpperButton.Size = new System.Drawing.Size(114, 24);
            this.sumsUpperButton.TabIndex = 12;
            this.sumsUpperButton.Text = "Zapisz";
            this.sumsUpperButton.Click += new System.EventHandler(this.DeleteCurrentRowClicked);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleAnuluj.ImageOptions.Image")));
            this.btnSelect.Location = new System.Drawing.Point(801, 3);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "simpleAnuluj";
            this.btnSelect.Size = new System.Drawing.Size(114, 24);
            this.btnSelect.TabIndex = 13;
            this.btnSelect.Text = "Zamknij";
            this.btnSelect.Click += new System.EventHandler(this.AddRowClicked);
            // 
            // bottomPanel
            // 
            this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bottomPanel.Controls.Add(this.grpPriceKind);
            this.bottomPanel.Controls.Add(this.grpCurrency);
            this.bottomPanel.Controls.Add(this.extraSumsButton);
            this.bottomPanel.Controls.Add(this.sumsButton);
            this.bottomPanel.Controls.Add(this.currencyGroup);
            this.bottomPanel.Controls.Add(this.grpCalculationMethod);
            this.bottomPanel.Controls.Add(this.sumsGroup);
            this.bottomPanel.Controls.Add(this.grpMain);
            this.bottomPanel.Controls.Add(this.btnSelect);
            this.bottomPanel.Controls.Add(this.sumsUpperButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 318);
            this.bottomPanel.Name = "panelDolny";
            this.bottomPanel.Size = new System.Drawing.Size(1150, 156);
            this.bottomPanel.TabIndex = 14;
            // 
            // grpPriceKind
            // 
            this.grpPriceKind.Controls.Add(this.priceTypeEdit);
            this.grpPriceKind.Location = new System.Drawing.Point(649, 3);
            this.grpPriceKind.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.grpPriceKind.Name = "groupLok";
            this.grpPriceKind.Size = new System.Drawing.Size(126, 152);
            this.grpPriceKind.TabIndex = 22;
            this.grpPriceKind.Text = "Lokalizacja";
            this.grpPriceKind.Visible = false;
            // 
            // priceTypeEdit
            // 
            this.priceTypeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.priceTypeEdit.EditValue = ((object)(0));
            this.priceTypeEdit.Location = new System.Drawing.Point(5, 24);
            this.priceTypeEdit.Name = "lukLok";
            this.priceTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.priceTypeEdit.Properties.DropDownItemHeight = 20;
            this.priceTypeEdit.Properties.DropDownRows = 20;
            this.priceTypeEdit.Size = new System.Drawing.Size(116, 20);
            this.priceTypeEdit.TabIndex = 0;
            this.priceTypeEdit.EditValueChanged += new System.EventHandler(this.ReadCustomerGuid);
            // 
            // grpCurrency
            // 
            this.grpCurrency.Controls.Add(this.cmbWarehouse);
            this.grpCurrency.Location = new System.Drawing.Point(520, 3);
            this.grpCurrency.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.grpCurrency.Name = "groupWalJedn";
            this.grpCurrency.Size = new System.Drawing.Size(126, 152);
            this.grpCurrency.TabIndex = 21;
            this.grpCurrency.Text = "Dom waluty";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWarehouse.EditValue = ((object)(0));
            this.cmbWarehouse.Location = new System.Drawing.Point(5, 24);
            this.cmbWarehouse.Name = "lukWalJedn";
            this.cmbWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWarehouse.Properties.DropDownItemHeight = 20;
            this.cmbWarehouse.Properties.DropDownRows = 20;
            this.cmbWarehouse.Size = new System.Drawing.Size(116, 20);
            this.cmbWarehouse.TabIndex = 0;
            this.cmbWarehouse.EditValueChanged += new System.EventHandler(this.WarehouseChanged);
            // 
            // sumsButton
            // 
            this.sumsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sumsButton.Enabled = false;
            this.sumsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleWstawUsluge.ImageOptions.Image")));
            this.sumsButton.Location = new System.Drawing.Point(801, 57);
            this.sumsButton.Margin = new System.Windows.Forms.Padding(2);
            this.sumsButton.Name = "simpleWstawUsluge";
            this.sumsButton.Size = new System.Drawing.Size(114, 24);
            this.sumsButton.TabIndex = 19;
            this.sumsButton.Text = "Wstaw do kosztu";
            this.sumsButton.Click += new System.EventHandler(this.btnPrzesunDoGory_Click);
            // 
            // currencyGroup
            // 
            this.currencyGroup.Controls.Add(this.currencyComboBox);
            this.currencyGroup.Location = new System.Drawing.Point(407, 3);
            this.currencyGroup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.currencyGroup.Name = "groupVAT";
            this.currencyGroup.Size = new System.Drawing.Size(110, 152);
            this.currencyGroup.TabIndex = 18;
            this.currencyGroup.Text = "Podstawa VAT";
            this.currencyGroup.Visible = false;
            // 
            // currencyComboBox
            // 
            this.currencyComboBox.EditValue = "SLL";
            this.currencyComboBox.Location = new System.Drawing.Point(5, 24);
            this.currencyComboBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.currencyComboBox.Name = "cbVAT";
            this.currencyComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyComboBox.Properties.DropDownItemHeight = 20;
            this.currencyComboBox.Properties.DropDownRows = 20;
            this.currencyComboBox.Properties.Items.AddRange(new object[] {
            "SLL",
            "-1",
            "0",
            "7",
            "22",
            "23"});
            this.currencyComboBox.Properties.MaxLength = 4;
            this.currencyComboBox.Size = new System.Drawing.Size(100, 20);
            this.currencyComboBox.TabIndex = 2;
            this.currencyComboBox.TextChanged += new System.EventHandler(this.cbeWalutaPanel_EditValueChanged);
            // 
            // grpCalculationMethod
            // 
            this.grpCalculationMethod.Controls.Add(this.taxMethodEdit);
            this.grpCalculationMethod.Location = new System.Drawing.Point(294, 3);
            this.grpCalculationMethod.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.grpCalculationMethod.Name = "groupKlient";
            this.grpCalculationMethod.Size = new System.Drawing.Size(110, 152);
            this.grpCalculationMethod.TabIndex = 17;
            this.grpCalculationMethod.Text = "Klient";
            // 
            // taxMethodEdit
            // 
            this.taxMethodEdit.EditValue = ((object)(0));
            this.taxMethodEdit.Location = new System.Drawing.Point(5, 24);
            this.taxMethodEdit.Name = "lukKlient";
            this.taxMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.taxMethodEdit.Properties.DropDownItemHeight = 20;
            this.taxMethodEdit.Properties.DropDownRows = 20;
            this.taxMethodEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Kontrahent", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Indywidualny", 1, -1)});
            this.taxMethodEdit.Size = new System.Drawing.Size(100, 20);
            this.taxMethodEdit.TabIndex = 0;
            this.taxMethodEdit.SelectedIndexChanged += new System.EventHandler(this.PriceMethodChanged);
            // 
            // sumsGroup
            // 
            this.sumsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sumsGroup.Controls.Add(this.paidLinkControl);
            this.sumsGroup.Controls.Add(this.lblDocumentNumber);
            this.sumsGroup.Controls.Add(this.amountDueEdit);
            this.sumsGroup.Controls.Add(this.paidLinkEdit);
            this.sumsGroup.Controls.Add(this.amountDueLabel);
            this.sumsGroup.Controls.Add(this.dueAmountLabel);
            this.sumsGroup.Controls.Add(this.paidEdit);
            this.sumsGroup.Controls.Add(this.paidLabel);
            this.sumsGroup.Controls.Add(this.dueAmountEdit);
            this.sumsGroup.Location = new System.Drawing.Point(920, 3);
            this.sumsGroup.Name = "groupBoxKoszt";
            this.sumsGroup.Size = new System.Drawing.Size(230, 152);
            this.sumsGroup.TabIndex = 16;
            this.sumsGroup.Text = "Planowana wartość";
            // 
            // paidLinkControl
            // 
            this.paidLinkControl.AutoSize = true;
            this.paidLinkControl.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.paidLinkControl.Location = new System.Drawing.Point(7, 127);
            this.paidLinkControl.Name = "linkDodajKoszt";
            this.paidLinkControl.Size = new System.Drawing.Size(177, 15);
            this.paidLinkControl.TabIndex = 11;
            this.paidLinkControl.TabStop = true;
            this.paidLinkControl.Text = "Wstaw do czasu realizacji ...";
            this.paidLinkControl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PayAllClicked);
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.summaryGrid);
            this.grpMain.Location = new System.Drawing.Point(0, 3);
            this.grpMain.Name = "groupBoxPlanowane";
            this.grpMain.Size = new System.Drawing.Size(290, 152);
            this.grpMain.TabIndex = 15;
            this.grpMain.Text = "Planowane przeliczenie kosztu";
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AutoPopDelay = 10000;
            this.toolTipController.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.toolTipController.ImageList = this.imageCollection;
            this.toolTipController.Rounded = true;
            this.toolTipController.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection.InsertGalleryImage("exclamation_16x16.png", "images/business%20objects/bo_warning.svg", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bo_warning.svg"), 0);
            this.imageCollection.Images.SetKeyName(0, "exclamation_16x16.png");
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.HintTimerTick);
            // 
            // updatePanel
            // 
            this.updatePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.updatePanel.Controls.Add(this.chkAddToWarehouse);
            this.updatePanel.Controls.Add(this.chkShowPriceKind);
            this.updatePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.updatePanel.Location = new System.Drawing.Point(0, 474);
            this.updatePanel.Name = "panelKopieGrida";
            this.updatePanel.Size = new System.Drawing.Size(1150, 45);
            this.updatePanel.TabIndex = 15;
            this.updatePanel.Visible = false;
            // 
            // chkAddToWarehouse
            // 
            this.chkAddToWarehouse.Location = new System.Drawing.Point(-1, 2);
            this.chkAddToWarehouse.Name = "checkKopiaUslugiKoszty";
            this.chkAddToWarehouse.Properties.Caption = "Usługi -> Kalkulacja";
            this.chkAddToWarehouse.Size = new System.Drawing.Size(290, 19);
            this.chkAddToWarehouse.TabIndex = 16;
            this.chkAddToWarehouse.CheckedChanged += new System.EventHandler(this.OnAddNewMaterialsChanged);
            // 
            // chkShowPriceKind
            // 
            this.chkShowPriceKind.Location = new System.Drawing.Point(-1, 24);
            this.chkShowPriceKind.Name = "checkKopiaKosztyWykKalk";
            this.chkShowPriceKind.Properties.Caption = "Koszty wykonania kalkulacji";
            this.chkShowPriceKind.Size = new System.Drawing.Size(290, 19);
            this.chkShowPriceKind.TabIndex = 17;
            this.chkShowPriceKind.CheckedChanged += new System.EventHandler(this.OnPriceKindChanged);
            // 
            // extraSumsButton
            // 
            this.extraSumsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.extraSumsButton.Enabled = false;
            this.extraSumsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleTworz.ImageOptions.Image")));
            this.extraSumsButton.Location = new System.Drawing.Point(801, 84);
            this.extraSumsButton.Margin = new System.Windows.Forms.Padding(2);
            this.extraSumsButton.Name = "simpleTworz";
            this.extraSumsButton.Size = new System.Drawing.Size(114, 24);
            this.extraSumsButton.TabIndex = 20;
            this.extraSumsButton.Text = "Utwórz Przychód";
            this.extraSumsButton.Click += new System.EventHandler(this.btnPrzesunDoDolu_Click);
            // 
            // CPanelWycena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.updatePanel);
            this.Name = "CPanelWycena";
            this.Size = new System.Drawing.Size(1150, 519);
            this.Resize += new System.EventHandler(this.OnSummaryResized);
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceHistoryButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMaskEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classComboRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantityEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceMaskEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purchaseMaskEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialsButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidLinkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dueAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountDueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceKind)).EndInit();
            this.grpPriceKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.priceTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCurrency)).EndInit();
            this.grpCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyGroup)).EndInit();
            this.currencyGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCalculationMethod)).EndInit();
            this.grpCalculationMethod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taxMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumsGroup)).EndInit();
            this.sumsGroup.ResumeLayout(false);
            this.sumsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            this.grpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updatePanel)).EndInit();
            this.updatePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddToWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPriceKind.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn actionColumn;
        private DevExpress.XtraEditors.TextEdit amountDueEdit;
        private DevExpress.XtraEditors.LabelControl amountDueLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit amountEdit;
        private DevExpress.XtraEditors.PanelControl bottomPanel;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.CheckEdit chkAddToWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkShowPriceKind;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn classColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox classComboRepository;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWarehouse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn codeColumnBanded;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGtuCode;
        private DevExpress.XtraEditors.ComboBoxEdit currencyComboBox;
        private DevExpress.XtraEditors.GroupControl currencyGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn discountColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn dragTargetColumn;
        private DevExpress.XtraEditors.TextEdit dueAmountEdit;
        private DevExpress.XtraEditors.LabelControl dueAmountLabel;
        private DevExpress.XtraEditors.SimpleButton extraSumsButton;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand fifthGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand firstGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand fourthGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn grossPriceColumn;
        private DevExpress.XtraEditors.GroupControl grpCalculationMethod;
        private DevExpress.XtraEditors.GroupControl grpCurrency;
        private DevExpress.XtraEditors.GroupControl grpMain;
        private DevExpress.XtraEditors.GroupControl grpPriceKind;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imageComboRepository;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private DevExpress.XtraEditors.LabelControl lblDocumentNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lookUpRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit materialButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit materialsButtonEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn netPriceColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn numberColumn;
        private DevExpress.XtraEditors.TextEdit paidEdit;
        private DevExpress.XtraEditors.LabelControl paidLabel;
        private CommonControls.TortazoLinkLabel paidLinkControl;
        private DevExpress.XtraEditors.TextEdit paidLinkEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit priceCalcEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit priceHistoryButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit priceMaskEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit priceTypeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit purchaseMaskEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn quantityColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit quantityEdit;
        private System.Windows.Forms.Timer refreshTimer;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand secondGridBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn stockIconColumn;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumnFour;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumnOne;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumnThree;
        private DevExpress.XtraGrid.Columns.GridColumn summaryColumnTwo;
        private DevExpress.XtraGrid.GridControl summaryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView summaryView;
        private DevExpress.XtraEditors.SimpleButton sumsButton;
        private DevExpress.XtraEditors.GroupControl sumsGroup;
        private DevExpress.XtraEditors.SimpleButton sumsUpperButton;
        private DevExpress.XtraEditors.ImageComboBoxEdit taxMethodEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textMaskEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand thirdGridBand;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileColumnOne;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileColumnTwo;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn totalColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn unitColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox unitComboRepository;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn unitPriceColumn;
        private DevExpress.XtraEditors.PanelControl updatePanel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vatColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn warehouseColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit warehouseTextEdit;
    }
}
