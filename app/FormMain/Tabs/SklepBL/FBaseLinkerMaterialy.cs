/*
 * Shows a grid of products that have SyncWithBaseLinker set and HasBaseLinkerSyncIncompatibility
 * not set, and under each product an embedded detail list of its bindings to BaseLinker storages.
 * ReloadData drives every refresh: it rebuilds the price and binding caches from the database,
 * remembers which products are expanded, reloads the grid, re-expands them, and then downloads the
 * storage list in the background. When the download finishes, OnStoragesDownloaded writes storage
 * names into the cached bindings and redraws the grid. Unbound price columns and detail rows are
 * read from the caches during grid refresh, so the caches must be filled first. Side-panel links,
 * grid row events and barcode scans all lead to the edit, delete, import and export actions.
 */
namespace FormMain.Tabs.SklepBL
{
    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Helpers;
    using CommonClasses;
    using CommonClasses.Enums;
    using CommonClasses.Interfaces;
    using CommonControls;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using FormEditCommon;
    using FormEditCommon.Helpers;
    using FormMain.Dialogi;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Media;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Nested tab form; RefreshData, LoadSettings, SaveSettings and Search are the entry points
    /// called from outside, and the rest is driven by grid and link events.
    /// </summary>
    public class FBaseLinkerMaterialy : BaseNestedableForm, INestedableForm, ISearchable
    {
        /// <summary>
        /// Maps a product ID to every price row loaded for it; LoadPrices rebuilds it on each
        /// reload, and a missing key yields 0 in the unbound price columns.
        /// </summary>
        private Dictionary<int, List<CenaTowaru>> productPrices = new Dictionary<int, List<CenaTowaru>>();
        /// <summary>
        /// Maps a product ID to its bindings; LoadBindings rebuilds it on each reload. These same
        /// list objects are handed to the grid as detail child lists, so names written into them
        /// later appear after a grid refresh.
        /// </summary>
        private Dictionary<int, List<PowiazanieTowaru>> productBindings = new Dictionary<int, List<PowiazanieTowaru>>();
        /// <summary>
        /// Storage ID to storage, replaced by each finished download; stays null until the first
        /// download completes, and LoadBindings checks for that.
        /// </summary>
        private Dictionary<string, Sklepy.BaseLinker.Storage> storages;
        /// <summary>
        /// Set in OnLoad; RefreshData does nothing until it is true.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// Product IDs rather than row handles, so expansion can be reapplied after a reload
        /// changes the handles; StoreExpandedRows fills it and RestoreExpandedRows empties it.
        /// </summary>
        private List<int> expandedProductIds = new List<int>();
        /// <summary>
        /// Set after a product edit and consumed by ReloadData only when the grid has portioning
        /// enabled.
        /// </summary>
        private bool forceFullRefresh;
        /// <summary>
        /// Navigable source of the grid; it receives the permanent filter on every reload and
        /// answers the barcode index lookup.
        /// </summary>
        private readonly DatabaseLibraries.NavBDSklepBLMaterialy materialsSource;
        /// <summary>
        /// Used only to delete bindings; loading bindings opens a separate instance.
        /// </summary>
        private readonly DatabaseLibraries.NavBDSklepBLPowiazaneMaterialy bindingsSource;
        private IContainer components;
        private FinePanel sidePanel;
        private TortazoNavigableDataGridControl grid;
        private TortazoLinkLabelIcon linkEdit;
        private TortazoLinkLabelIcon linkDelete;
        private ImageCollection images;
        private TortazoLinkLabelIcon linkImport;
        private TortazoLinkLabelIcon linkExport;

        public FBaseLinkerMaterialy()
        {
            this.Guid = new Guid("AB5D7F7E-D06F-46C8-9908-35A2E30311DD");
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates the grid that the columns are added
            // to.
            this.CreateColumns();

            this.Icon = Icon.FromHandle(Properties.Resources.FinanseAktywo.GetHicon());
            this.materialsSource = new DatabaseLibraries.NavBDSklepBLMaterialy(true);
            this.bindingsSource = new DatabaseLibraries.NavBDSklepBLPowiazaneMaterialy();
            this.grid.AllowMultiSelect = true;

            this.grid.Grid.Name = "BLMaterialyGridControl";
            this.grid.NavigableSource = this.materialsSource;
            this.grid.Grid.ShowOnlyPredefinedDetails = false;

            // Template for the embedded binding rows; column FieldNames come from PowiazanieTowaru
            // property names through nameof, so a property rename keeps the binding.
            var detailView = new GridView(this.grid.Grid);
            detailView.RowHeight = 30;
            detailView.OptionsView.ShowGroupPanel = false;
            detailView.OptionsView.ShowViewCaption = false;
            detailView.OptionsView.ShowDetailButtons = false;
            detailView.OptionsView.ShowIndicator = false;
            detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            detailView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            detailView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            detailView.HorzScrollVisibility = ScrollVisibility.Never;
            // Hidden, but DeleteBindings reads the binding ID from this field for each selected
            // detail row.
            detailView.Columns.Add(new GridColumn() { Name = "IDBaseLinkerPowiazane", FieldName = nameof(PowiazanieTowaru.IDPowiazania), Visible = false });
            detailView.Columns.Add(new GridColumn() { Caption = "Sklep", Name = "colBLStorage", FieldName = nameof(PowiazanieTowaru.BLStorage), Visible = true, VisibleIndex = 0, Width = 200, OptionsColumn = { ReadOnly = true, AllowEdit = false } });
            detailView.Columns.Add(new GridColumn() { Caption = "Powiązanie", Name = "colPowiazanie", FieldName = nameof(PowiazanieTowaru.OpisPowiazania), Visible = true, VisibleIndex = 1, Width = 200, OptionsColumn = { ReadOnly = true, AllowEdit = false } });

            // The relation name must equal the one returned by the MasterRowGetRelationName
            // handler below, or the template is not used.
            var masterLevel = new GridLevelNode();
            masterLevel.RelationName = "PowiazaneMaterialy";
            masterLevel.LevelTemplate = detailView;
            this.grid.Grid.LevelTree.Nodes.Add(masterLevel);
            this.grid.Grid.ViewCollection.Add(detailView);

            // Lets a product with no bindings (null child list) still be expanded, showing an
            // empty detail.
            this.grid.GridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grid.GridView.OptionsDetail.DetailMode = DetailMode.Embedded;
            this.grid.GridView.OptionsDetail.ShowDetailTabs = false;
            this.grid.GridView.OptionsDetail.EnableMasterViewMode = true;
            // Every master row reports exactly one relation with this fixed name; its rows come
            // from GridView_MasterRowGetChildList.
            this.grid.GridView.MasterRowGetRelationName += (sender, e) => e.RelationName = "PowiazaneMaterialy";
            this.grid.GridView.MasterRowGetChildList += this.GridView_MasterRowGetChildList;
            this.grid.GridView.MasterRowGetRelationCount += (sender, e) => e.RelationCount = 1;
            // The price, markup and margin columns are unbound and filled from productPrices.
            this.grid.GridView.CustomUnboundColumnData += this.GridView_CustomUnboundColumnData;
            this.grid.GridView.RowCellStyle += this.GridView_RowCellStyle;

            this.grid.CustomRefresh += this.Grid_CustomRefresh;
            this.grid.RowEdit += this.Grid_RowEdit;
            this.grid.RowDelete += this.Grid_RowDelete;
            this.grid.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.grid.GridView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.False;
            // Portioning is disabled here and again in LoadSettings, after saved grid settings are
            // applied.
            this.grid.DisablePortioning();
            // Link state follows the user's rights; EditProduct and DeleteBindings repeat the same
            // checks, so the grid's edit and delete events are restricted too.
            this.linkEdit.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CommonObjectNames.ACCESS_HIERARCHIA);
            this.linkDelete.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CommonObjectNames.ACCESS_IMPORT_FIRMY);
            // One registration per enabled symbology, each routed to OnBarCodeRead.
            if (CCommonSettings.BarCodeEnabledUPC) { MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.UPC_A, this.OnBarCodeRead, null); }
            if (CCommonSettings.BarCodeEnabledEAN8) { MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.EAN_8, this.OnBarCodeRead, null); }
            if (CCommonSettings.BarCodeEnabledEAN13) { MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.EAN_13, this.OnBarCodeRead, null); }
            if (CCommonSettings.BarCodeEnabledCode128) { MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.Code128, this.OnBarCodeRead, null); }
        }

        /// <summary>
        /// Fills six unbound columns from the cached prices of the row's product. Purchase columns
        /// use the first price whose kind GUID equals the default purchase kind; sale, markup and
        /// margin columns use the default sale kind. With no cached prices, or no price of that
        /// kind, the value is 0. Example: product 12 has a default-kind purchase price with Netto
        /// 10.00 and Brutto 12.30, so CenaZakupuNetto shows 10.00 and CenaZakupuBrutto 12.30, while
        /// the sale columns show 0 if it has no default sale price.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only read requests are answered; values written into these columns are ignored.
            if (e.IsGetData)
            {
                // The product key is the row's "ID" column, the same key LoadPrices groups by
                // (IdTowaru).
                var productId = DataGettingHelper.ToInt((e.Row as DataRowView)["ID"]);
                if (e.Column.FieldName == "CenaZakupuNetto")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
                        e.Value = productPrice?.Netto ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
                else if (e.Column.FieldName == "CenaZakupuBrutto")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu);
                        e.Value = productPrice?.Brutto ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
                else if (e.Column.FieldName == "CenaSprzedazyNetto")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                        e.Value = productPrice?.Netto ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
                else if (e.Column.FieldName == "CenaSprzedazyBrutto")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                        e.Value = productPrice?.Brutto ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
                else if (e.Column.FieldName == "NarzutNaRzeczywistaCene")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                        e.Value = productPrice?.Narzut ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
                else if (e.Column.FieldName == "MarzaNaRzeczywistaCene")
                {
                    if (this.productPrices.ContainsKey(productId))
                    {
                        var productPrice = this.productPrices[productId].FirstOrDefault(_ => _.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenySprzedazy);
                        e.Value = productPrice?.Marza ?? 0.0M;
                    }
                    else
                    {
                        e.Value = 0.0M;
                    }
                }
            }
        }

        /// <summary>
        /// Colours the stock cell and the delivery date cell of data rows.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles are group and other non-data rows, which have no DataRow.
            if (e.RowHandle < 0) { return; }
            // Both values are rounded to 2 decimals before comparing, so a stock of 4.996 against
            // a minimum of 5 compares 5.00 with 5.00 and is not highlighted.
            if (e.Column.FieldName.ToUpperInvariant() == "Stan".ToUpperInvariant())
            {
                var data = this.grid.GridView.GetDataRow(e.RowHandle);
                var stan = DataGettingHelper.ToDoubleRounded(data["Stan"], 2);
                var stanMinimalny = DataGettingHelper.ToDoubleRounded(data["StanMinimalny"], 2);
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseBorderColor = true;

                if (stan < stanMinimalny)
                {
                    e.Appearance.BackColor = Color.Gold;
                    e.Appearance.Options.UseForeColor = true;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseBorderColor = true;
                }
                else
                {
                    // Turning the options off lets the default appearance apply when stock is at
                    // or above the minimum.
                    e.Appearance.Options.UseForeColor = false;
                    e.Appearance.Options.UseBackColor = false;
                    e.Appearance.Options.UseBorderColor = false;
                }
            }
            // A past delivery date is red, today is orange-red, and the next six days are orange.
            // Example: today is the 10th, so the 16th is orange, while the 17th is not below today
            // plus 7 and keeps the default look.
            if (e.Column.Name == "colDostawa" && e.CellValue.HasValue())
            {
                var dataDostawy = e.CellValue.ToDateTime();
                if (dataDostawy < DateTime.Now.Date)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                }
                else if (dataDostawy == DateTime.Now.Date)
                {
                    e.Appearance.BackColor = Color.OrangeRed;
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                }
                else if (dataDostawy < DateTime.Now.Date.AddDays(7))
                {
                    e.Appearance.BackColor = Color.Orange;
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Options.UseBackColor = true;
                    e.Appearance.Options.UseForeColor = true;
                }
            }
        }

        private void LinkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => this.EditProduct();

        /// <summary>
        /// The list is reloaded after the dialog closes, whatever the dialog's result.
        /// </summary>
        private void LinkExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var form = new FBaseLinkerMaterialyOpcjeEksportu())
            {
                form.ShowDialog(this);
            }
            this.RefreshData();
        }

        /// <summary>
        /// The list is reloaded after the dialog closes, whatever the dialog's result.
        /// </summary>
        private void LinkImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var form = new FBaseLinkerMaterialyOpcjeImportu())
            {
                form.ShowDialog(this);
            }
            this.RefreshData();
        }

        private void LinkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DeleteBindings();
        }

        /// <summary>
        /// isLoaded is set only after the base load, so RefreshData calls made during construction
        /// or loading do nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.isLoaded = true;
        }

        /// <summary>
        /// If the scanned code exists as a product index, switches to this tab, focuses the
        /// matching row and starts an incremental search with the code. Otherwise it offers to
        /// create a product with the code as its index, then reloads.
        /// </summary>
        private void OnBarCodeRead(string code)
        {
            SystemSounds.Beep.Play();
            if (this.materialsSource.Exists(TortazoColumn.Indeks, code))
            {
                MainFormHolder.TabManagerInterface.ChangeTab(ETabKind.inne, ETabKind.FBaseLinkerMaterialy);
                var column = this.grid.GridView.Columns[TortazoColumn.Indeks];
                // Searches the Indeks column from row 0 and returns the first match.
                int foundRow = this.grid.GridView.LocateByValue(0, column, code);
                if (foundRow != GridControl.InvalidRowHandle)
                {
                    this.grid.GridView.FocusedRowHandle = foundRow;
                }
                // Scrolls to the focused row even when no match was located, which then keeps the
                // previously focused row in view.
                this.grid.GridView.MakeRowVisible(this.grid.GridView.FocusedRowHandle);
                this.grid.GridView.FocusedColumn = column;
                this.grid.GridView.StartIncrementalSearch(code);
            }
            else
            {
                MainFormHolder.TabManagerInterface.ChangeTab(ETabKind.inne, ETabKind.FBaseLinkerMaterialy);
                if (DH.ShowYesNoQuestion("Kod z czytnika kodów nie jest przypisany do żadnego towaru. Czy chcesz dodać nowy towar?") == DialogResult.Yes)
                {
                    using (var form = new FEdycjaTowaru())
                    {
                        form.NowyIndeksTowaru(code);
                        form.ShowDialog();
                    }
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Works in two modes chosen by the focused view. With the master view focused, it deletes
        /// every cached binding of each selected product. With the current product's detail view
        /// focused, it deletes only the selected binding rows. Both modes ask for confirmation and
        /// reload afterwards.
        /// </summary>
        private void DeleteBindings()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CommonObjectNames.ACCESS_IMPORT_FIRMY)) { return; }
            // No current product row means there is nothing to delete.
            if (this.grid.CurrentRowIndex < 0) { return; }
            if (this.grid.Grid.FocusedView == this.grid.GridView)
            {
                using (var pytanie = new FUsuwanieDokumentu(this.grid.AreMultipleRowsSelected ? $"Czy usunąć powiązanie dla {this.grid.SelectedRowsCount} towarów?" : "Czy usunąć powiązanie?", true, true))
                {
                    if (pytanie.ShowDialog() == DialogResult.Yes)
                    {
                        // Uses the cached bindings, so a product without a cache entry is skipped
                        // and bindings added since the last reload are not touched.
                        foreach (var productId in this.grid.SelectedRowsId)
                        {
                            if (this.productBindings.TryGetValue(productId, out var bindings))
                            {
                                foreach (var binding in bindings)
                                {
                                    this.bindingsSource.UsunPowiazanie(binding.IDPowiazania);
                                }
                            }
                        }
                        this.ReloadData();
                    }
                }
            }
            else
            {
                // Detail view of the current master row at relation 0; null when that row is not
                // expanded.
                var childView = this.grid.GridView.GetDetailView(this.grid.CurrentRowIndex, 0) as GridView;
                if (childView == null) { return; }
                // Acts only when this product's own detail view has focus and one of its data rows
                // is focused.
                if (this.grid.Grid.FocusedView == childView && childView.FocusedRowHandle >= 0)
                {
                    var powiazana = childView.SelectedRowsCount > 1 ? $"Czy usunąć powiązanie dla {childView.SelectedRowsCount} połączeń?" : "Czy usunąć powiązanie?";
                    using (var pytanie = new FUsuwanieDokumentu(powiazana, true, true))
                    {
                        if (pytanie.ShowDialog() == DialogResult.Yes)
                        {
                            foreach (var rowHandle in childView.GetSelectedRows())
                            {
                                // The binding ID is read from the hidden IDPowiazania column.
                                var linkedProductId = (int)childView.GetRowCellValue(rowHandle, nameof(PowiazanieTowaru.IDPowiazania));
                                this.bindingsSource.UsunPowiazanie(linkedProductId);
                            }
                            // Reloading rebuilds both caches and the detail lists from the
                            // database.
                            this.ReloadData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs edit rights and a current row; opens the product editor for the row's IDTowary,
        /// then forces a full reload whatever the editor's result.
        /// </summary>
        private void EditProduct()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(CommonObjectNames.ACCESS_HIERARCHIA)) { return; }
            if (this.grid.CurrentRowIndex < 0) { return; }
            using (var form = new FEdycjaTowaru())
            {
                var productId = this.grid.CurrentRow["IDTowary"].ToInt();
                form.EdytujTowar(productId, true);
                form.ShowDialog();
                this.forceFullRefresh = true;
            }
            this.ReloadData();
        }

        private void RefreshGrid() => this.ReloadData();

        /// <summary>
        /// Layout is suspended while the helper adds the product columns to the grid.
        /// </summary>
        private void CreateColumns()
        {
            this.SuspendLayout();
            GridColumnHelper.UtworzKolumnyDlaTowarowBaseLinker(this.grid);
            this.ResumeLayout();
        }

        /// <summary>
        /// Clears and regroups all price rows by product ID in the order DajCeny returns them, so
        /// the unbound columns take the first matching price in that order.
        /// </summary>
        private void LoadPrices()
        {
            this.productPrices.Clear();
            using (var tempDB = new DatabaseLibraries.NavBDMaterialyCeny())
            {
                foreach (var part in tempDB.DajCeny().Rows.OfType<DataRow>().Select(_ => CenaTowaru.UtworzDokument(_)).ToList())
                {
                    if (!this.productPrices.ContainsKey(part.IdTowaru))
                    {
                        this.productPrices.Add(part.IdTowaru, new List<CenaTowaru>());
                    }
                    this.productPrices[part.IdTowaru].Add(part);
                }
            }
        }

        /// <summary>
        /// Rebuilds one PowiazanieTowaru per binding row, grouped by product ID. The storage name
        /// comes from the downloaded storages when available; otherwise "id0" gets a fixed label
        /// and any other ID gets an empty name, to be filled by OnStoragesDownloaded. The
        /// description is chosen as follows: with parent "id0" it is the name plus non-blank FB and
        /// LB parts joined by " | "; with an empty or "id0" linked ID it is "w: " plus the parent;
        /// otherwise it is "• " plus the linked ID.
        /// </summary>
        private void LoadBindings()
        {
            this.productBindings.Clear();
            using (var tempDB = new DatabaseLibraries.NavBDSklepBLPowiazaneMaterialy())
            {
                foreach (var row in tempDB.AllDataRows())
                {
                    var bindingId = DataGettingHelper.ToInt(row["ID"]);
                    var productId = DataGettingHelper.ToInt(row["IDTowary"]);
                    var storageId = DataGettingHelper.ToString(row["BLStorageID"]);
                    var parentProductId = DataGettingHelper.ToString(row["IDTowaryPowiazane"]);
                    var linkedProductId = DataGettingHelper.ToString(row["IDTowaryPowiazanePrzypisane"]);
                    var pt = new FBaseLinkerMaterialy.PowiazanieTowaru();
                    pt.IDPowiazania = bindingId;
                    pt.IDTowaru = productId;
                    pt.BLStorageId = storageId;
                    // A product with several binding rows gets one shared list.
                    if (!this.productBindings.TryGetValue(productId, out var bindings))
                    {
                        bindings = new List<PowiazanieTowaru>();
                        this.productBindings[productId] = bindings;
                    }
                    bindings.Add(pt);
                    // On the first reload storages is still null, because the download starts only
                    // after the grid is refreshed.
                    if (this.storages != null && this.storages.TryGetValue(storageId, out var storageEntity))
                    {
                        pt.BLStorage = storageEntity.Name;
                    }
                    else if (storageId == "id0")
                    {
                        pt.BLStorage = "Magazyn z domyślnymi cenami";
                    }
                    else
                    {
                        pt.BLStorage = String.Empty;
                    }
                    if (parentProductId == "id0")
                    {
                        // Example: NAM "Mąka", blank FB and LB "5kg" produce "Mąka | 5kg".
                        var nameText = DataGettingHelper.ToString(row["NAM"]);
                        var fbText = DataGettingHelper.ToString(row["FB"]);
                        var lbText = DataGettingHelper.ToString(row["LB"]);
                        var sb = new StringBuilder();
                        sb.Append(nameText);
                        if (!String.IsNullOrWhiteSpace(fbText))
                        {
                            sb.Append(" | " + fbText);
                        }
                        if (!String.IsNullOrWhiteSpace(lbText))
                        {
                            sb.Append(" | " + lbText);
                        }
                        pt.OpisPowiazania = sb.ToString();
                    }
                    else if (linkedProductId == "id0" || String.IsNullOrWhiteSpace(linkedProductId))
                    {
                        pt.OpisPowiazania = "w: " + parentProductId;
                    }
                    else
                    {
                        pt.OpisPowiazania = "• " + linkedProductId;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on a background task. Returns an empty map when the API URL or key is empty, or
        /// when the request throws; the error is saved first. A repeated storage ID makes Add
        /// throw, which also ends in the empty map.
        /// </summary>
        private Dictionary<string, Sklepy.BaseLinker.Storage> DownloadStorages()
        {
            CommonClasses.UstawieniaBaseLinker settings = Sklepy.BaseLinker.BaseLinkerConnector.GetSettings();
            if (String.IsNullOrEmpty(settings.ApiUrl) || String.IsNullOrEmpty(settings.ApiKey))
            {
                return new Dictionary<string, Sklepy.BaseLinker.Storage>();
            }
            var connector = Sklepy.BaseLinker.BaseLinkerConnector.Create(settings);
            try
            {
                var result = new Dictionary<string, Sklepy.BaseLinker.Storage>();
                foreach (var storage in connector.GetStorages())
                {
                    result.Add(storage.Id, storage);
                }
                return result;
            }
            catch (Exception ex)
            {
                ErrorHelper.SaveErrorInformation(ex);
                return new Dictionary<string, Sklepy.BaseLinker.Storage>();
            }
        }

        /// <summary>
        /// Order matters: prices and bindings are loaded before the grid refresh, because the
        /// unbound columns and the detail lists read them during it. Expanded products are recorded
        /// before the refresh so they can be re-expanded by ID after it. The storage download then
        /// runs in the background, and its result is applied on the form through
        /// OnStoragesDownloaded.
        /// </summary>
        private void ReloadData()
        {
            // A global switch that suppresses all reloads.
            if (CCommonSettings.DisableDataRefresh) { return; }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.LoadPrices();
                this.LoadBindings();
                this.StoreExpandedRows();
                // The permanent filter is reapplied on every reload.
                this.materialsSource.SetPermanentUserFilter("WHERE NOT HasBaseLinkerSyncIncompatibility AND SyncWithBaseLinker");
                if (this.forceFullRefresh && this.grid.IsPortioningEnabled)
                {
                    this.forceFullRefresh = false;
                    this.grid.RefreshData();
                }
                else
                {
                    // Otherwise the current row ID is remembered, the grid reloads from its first
                    // portion, and the same product is focused again.
                    var pozycja = this.grid.CurrentRowId;
                    this.grid.FirstPortion(-1);
                    this.grid.FindRow(pozycja);
                }
                this.RestoreExpandedRows();
                // Restored before the download starts, so the wait cursor does not cover the
                // network call; the finally block resets it again when an exception occurs.
                this.Cursor = Cursors.Default;
                var pobranie = TaskHelper.StartAndContinueTaskWithErrorHandling(new Func<Dictionary<string, Sklepy.BaseLinker.Storage>>(this.DownloadStorages));
                TaskHelper.ThenExecuteAction<Dictionary<string, Sklepy.BaseLinker.Storage>>(pobranie, this, this.OnStoragesDownloaded, false);
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Expands every data row whose product ID was recorded, then clears the list so stale IDs
        /// do not affect the next reload.
        /// </summary>
        private void RestoreExpandedRows()
        {
            for (int rowHandle = 0; rowHandle < this.grid.GridView.DataRowCount; rowHandle++)
            {
                var productId = (int)this.grid.GridView.GetRowCellValue(rowHandle, "ID");
                if (this.expandedProductIds.Contains(productId))
                {
                    this.grid.GridView.ExpandMasterRow(rowHandle, 0);
                }
            }
            this.expandedProductIds.Clear();
        }

        /// <summary>
        /// A row counts as expanded when it has a visible detail view; its product ID is recorded.
        /// </summary>
        private void StoreExpandedRows()
        {
            this.expandedProductIds.Clear();
            for (int rowHandle = 0; rowHandle < this.grid.GridView.DataRowCount; rowHandle++)
            {
                var detailView = this.grid.GridView.GetVisibleDetailView(rowHandle);
                if (detailView != null)
                {
                    var topProductId = (int)this.grid.GridView.GetRowCellValue(rowHandle, "ID");
                    this.expandedProductIds.Add(topProductId);
                }
            }
        }

        /// <summary>
        /// Portioning is disabled again because the loaded settings could turn it back on; only
        /// admins get export to xlsx.
        /// </summary>
        public void LoadSettings()
        {
            this.grid.LoadSettings();
            this.grid.DisablePortioning();
            if (CCommonSettings.CurrentUserProfile.Admin) { this.grid.EnableExportToXlsx(); }
        }

        /// <summary>
        /// External refresh request; ignored when refresh is disabled or before the form has
        /// loaded.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh) { return; }
            if (this.isLoaded) { this.ReloadData(); }
        }

        public void SaveSettings() => this.grid.SaveSettings();

        /// <summary>
        /// Search for this tab means showing or hiding the grid's search panel.
        /// </summary>
        public void Search() => this.grid.ToggleSearchPanel();

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the side panel with four top-docked links, their image collection and the grid
        /// that fills the rest of the form, and wires each link's click handler. The form's Guid is
        /// assigned here too; the constructor calls this method after its own assignment, so this
        /// is the value written last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var componentResourceManager = new ComponentResourceManager(typeof(FBaseLinkerMaterialy));
            this.sidePanel = new FinePanel();
            this.linkExport = new TortazoLinkLabelIcon();
            this.images = new ImageCollection(this.components);
            this.linkImport = new TortazoLinkLabelIcon();
            this.linkDelete = new TortazoLinkLabelIcon();
            this.linkEdit = new TortazoLinkLabelIcon();
            this.grid = new TortazoNavigableDataGridControl();
            this.sidePanel.SuspendLayout();
            this.images.BeginInit();
            this.grid.BeginInit();
            this.SuspendLayout();

            this.sidePanel.BorderColor = Color.FromArgb(127, 157, 185);
            this.sidePanel.BorderMargin = 8;
            this.sidePanel.ButtonVisible = false;
            this.sidePanel.Controls.Add(this.linkExport);
            this.sidePanel.Controls.Add(this.linkImport);
            this.sidePanel.Controls.Add(this.linkDelete);
            this.sidePanel.Controls.Add(this.linkEdit);
            this.sidePanel.Dock = DockStyle.Left;
            this.sidePanel.HeaderText = String.Empty;
            this.sidePanel.HeaderVisible = false;
            this.sidePanel.Location = new Point(0, 0);
            this.sidePanel.Name = "FinePanel1";
            this.sidePanel.Padding = new Padding(8, 8, 0, 0);
            this.sidePanel.PanelType = EFinePanelType.Content;
            this.sidePanel.Size = new Size(225, 480);
            this.sidePanel.TabIndex = 0;

            this.linkExport.Dock = DockStyle.Top;
            this.linkExport.IconMargin = 0;
            this.linkExport.ImageCollection = this.images;
            this.linkExport.ImageIndex = 5;
            this.linkExport.ImageList = null;
            this.linkExport.LinkMargin = 6;
            this.linkExport.LinkText = "Usuń powiązanie";
            this.linkExport.Location = new Point(8, 84);
            this.linkExport.Name = "PrzyciskUsunPowiazanie";
            this.linkExport.Size = new Size(217, 30);
            this.linkExport.TabIndex = 3;
            this.linkExport.LinkClicked += this.LinkExport_LinkClicked;
            this.images.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("ImageCollection.ImageStream");
            this.images.Images.SetKeyName(0, "go-home.png");
            this.images.Images.SetKeyName(1, "edit.png");
            this.images.Images.SetKeyName(2, "baselinker_128.png");
            this.images.InsertGalleryImage("deletetable_16x16.png", "office2013/actions/deletetable_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/deletetable_16x16.png"), 3);
            this.images.Images.SetKeyName(3, "deletetable_16x16.png");
            this.images.InsertGalleryImage("import_16x16.png", "office2013/actions/import_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/import_16x16.png"), 4);
            this.images.Images.SetKeyName(4, "import_16x16.png");
            this.images.InsertGalleryImage("exportto_16x16.png", "office2013/actions/exportto_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/exportto_16x16.png"), 5);
            this.images.Images.SetKeyName(5, "exportto_16x16.png");
            this.images.InsertGalleryImage("editlineitem_16x16.png", "office2013/actions/editlineitem_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/editlineitem_16x16.png"), 6);
            this.images.Images.SetKeyName(6, "editlineitem_16x16.png");

            this.linkImport.Dock = DockStyle.Top;
            this.linkImport.IconMargin = 0;
            this.linkImport.ImageCollection = this.images;
            this.linkImport.ImageIndex = 5;
            this.linkImport.ImageList = null;
            this.linkImport.LinkMargin = 6;
            this.linkImport.LinkText = "Eksportuj listę towarów";
            this.linkImport.Location = new Point(8, 61);
            this.linkImport.Name = "PrzyciskEksportListy";
            this.linkImport.Size = new Size(217, 23);
            this.linkImport.TabIndex = 2;
            this.linkImport.LinkClicked += this.LinkImport_LinkClicked;

            this.linkDelete.Dock = DockStyle.Top;
            this.linkDelete.IconMargin = 0;
            this.linkDelete.ImageCollection = this.images;
            this.linkDelete.ImageIndex = 2;
            this.linkDelete.ImageList = null;
            this.linkDelete.LinkMargin = 6;
            this.linkDelete.LinkText = "Usuń wybrane";
            this.linkDelete.Location = new Point(8, 31);
            this.linkDelete.Name = "PrzyciskUsunWybrane";
            this.linkDelete.Size = new Size(217, 30);
            this.linkDelete.TabIndex = 1;
            this.linkDelete.LinkClicked += this.LinkDelete_LinkClicked;

            this.linkEdit.Dock = DockStyle.Top;
            this.linkEdit.IconMargin = 2;
            this.linkEdit.ImageCollection = this.images;
            this.linkEdit.ImageIndex = 1;
            this.linkEdit.ImageList = null;
            this.linkEdit.LinkMargin = 6;
            this.linkEdit.LinkText = "Edytuj towar w programie";
            this.linkEdit.Location = new Point(8, 8);
            this.linkEdit.Name = "PrzyciskEdytujTowar";
            this.linkEdit.Size = new Size(217, 23);
            this.linkEdit.TabIndex = 0;
            this.linkEdit.LinkClicked += this.LinkEdit_LinkClicked;

            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new Point(225, 0);
            this.grid.Name = "BLMaterialyGridControl";
            this.grid.Size = new Size(415, 480);
            this.grid.TabIndex = 1;

            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 480);
            Controls.Add(this.grid);
            Controls.Add(this.sidePanel);
            Guid = new Guid("4951b557-cb81-488f-a9df-840b53933967");
            ImageIndex = 2;
            Name = "ZakladkaMaterialyBaseLinker";
            Text = "BaseLinker";
            this.sidePanel.ResumeLayout(false);
            this.images.EndInit();
            this.grid.EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Supplies the cached binding list of the master row's product. A product with no entry
        /// gets a null list and, thanks to AllowExpandEmptyDetails, expands empty; an ID of 0 or
        /// less leaves ChildList unset.
        /// </summary>
        private void GridView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var productId = DataGettingHelper.ToInt(this.grid.GridView.GetRowCellValue(e.RowHandle, "ID"));
            if (productId > 0)
            {
                this.productBindings.TryGetValue(productId, out var bindings);
                e.ChildList = bindings;
            }
        }

        /// <summary>
        /// The grid's own refresh goes through the full ReloadData path.
        /// </summary>
        private void Grid_CustomRefresh(object sender, EventArgs e)
        {
            this.RefreshGrid();
        }

        /// <summary>
        /// Row edit from the grid does the same as the edit link.
        /// </summary>
        private void Grid_RowEdit(object sender, RowEditEventArgs e)
        {
            this.EditProduct();
        }

        /// <summary>
        /// Row delete from the grid does the same as the delete link.
        /// </summary>
        private void Grid_RowDelete(object sender, RowEditEventArgs e)
        {
            this.DeleteBindings();
        }

        /// <summary>
        /// Runs on the form after the background download. It replaces the storage map and writes
        /// names into the cached bindings whose storage ID is found; the rest keep their empty or
        /// fixed text. The grid is refreshed inside StoreExpandedRows and RestoreExpandedRows so
        /// open details reopen. After a failed download the map is empty but not null, so the next
        /// LoadBindings falls back to the "id0" label or an empty name.
        /// </summary>
        private void OnStoragesDownloaded(Dictionary<string, Sklepy.BaseLinker.Storage> downloadedStorages)
        {
            this.storages = downloadedStorages;
            foreach (var powiazanie in this.productBindings)
            {
                foreach (var powiazaneTowary in powiazanie.Value)
                {
                    if (this.storages.TryGetValue(powiazaneTowary.BLStorageId, out var storageEntity))
                    {
                        powiazaneTowary.BLStorage = storageEntity.Name;
                    }
                }
            }
            this.StoreExpandedRows();
            this.grid.RefreshData();
            this.RestoreExpandedRows();
        }

        /// <summary>
        /// One binding row of the detail grid; its property names serve as column FieldNames.
        /// BLStorageId is the key for the storage name lookup, and IDPowiazania is the ID passed to
        /// UsunPowiazanie.
        /// </summary>
        public class PowiazanieTowaru
        {
            private int idTowaru;
            private int idPowiazania;
            private string blStorageId;
            private string blStorage;
            private string opisPowiazania;

            public PowiazanieTowaru() { }

            public int IDTowaru { get => this.idTowaru; set => this.idTowaru = value; }
            public int IDPowiazania { get => this.idPowiazania; set => this.idPowiazania = value; }
            public string BLStorageId { get => this.blStorageId; set => this.blStorageId = value; }
            public string BLStorage { get => this.blStorage; set => this.blStorage = value; }
            public string OpisPowiazania { get => this.opisPowiazania; set => this.opisPowiazania = value; }
        }
    }
}
