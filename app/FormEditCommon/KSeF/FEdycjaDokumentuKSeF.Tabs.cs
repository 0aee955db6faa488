/*
 * Builds one tab page per tab definition and adds it to dpl, holding a DevExpress grid that lists
 * the definition's elements in name, identifier and content columns. When the elements come from
 * more than one collection, a hidden column groups the rows by collection name; otherwise rows are
 * sorted by element type. Every grid event is routed to a dpp overload, and each element that is
 * itself an IElementCollection goes to dpp together with the grid before the binding source is
 * attached. InitializeDocument runs dps and then dpr.
 */
using CommonControls;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using CommonClasses;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using FormEditCommon;
using System;
using System.Linq;
using System.Windows.Forms;
using FormEditCommon.Helpers;


namespace FormEditCommon.KSeF
{
    public partial class FEdycjaDokumentuKSeF : FBaseEdit
    {
        private void AddTabPage(TabDefinition definition)
        {
            var tabName = definition.DisplayName;
            var elements = definition.Elements;
            // Counts distinct collection names across all elements, since the Where filter passes
            // every item. For elements from collections "A", "A" and "B" the count is 2, so
            // grouping is turned on. An empty Elements list gives 0 and falls to the sort-by-type
            // branch.
            var hasManyCollections = elements.Where(_ => true).Select(_ => _.ElementCollection.Name).Distinct().Count() > 1;

            var tabPage = new DevExpress.XtraTab.XtraTabPage()
            {
                Name = tabName,
                Text = definition.DisplayName,
                Tooltip = definition.Description
            };

            var gridControl = new DevExpress.XtraGrid.GridControl();
            gridControl.ToolTipController = this.dpo;
            // Control and view names carry the tab name, so grids on different tabs get distinct
            // names.
            gridControl.Name = $"gc{tabName}";
            gridControl.Dock = DockStyle.Fill;
            gridControl.ShowOnlyPredefinedDetails = false;
            var gridView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl);
            gridView.Name = $"gv{tabName}";
            gridControl.ViewCollection.Add(gridView);
            gridControl.MainView = gridView;

            var elementTypeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            elementTypeColumn.Visible = true;
            // Column names join a prefix, the tab name and the bound property, e.g. tab "Faktura"
            // gives "dxgcolFakturaElementType".
            elementTypeColumn.Name = "dxgcol" + tabName + nameof(IElementType.ElementType);
            elementTypeColumn.Caption = "Nazwa";
            elementTypeColumn.FieldName = nameof(IElementType.ElementType);
            elementTypeColumn.Width = 200;
            // Custom sort mode hands ordering to the CustomColumnSort handler wired below.
            // AllowSort False stops users from sorting by clicking the header, while the SortInfo
            // entries added later still apply.
            elementTypeColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            elementTypeColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            elementTypeColumn.OptionsColumn.FixedWidth = true;
            elementTypeColumn.OptionsColumn.ReadOnly = true;
            elementTypeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridView.Columns.Add(elementTypeColumn);

            var idColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            idColumn.Visible = true;
            idColumn.Name = "dxgcol" + tabName + nameof(IElementType.Id);
            idColumn.Caption = "Identyfikator";
            idColumn.FieldName = nameof(IElementType.Id);
            idColumn.Width = 200;
            idColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            idColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            idColumn.OptionsColumn.ReadOnly = true;
            idColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridView.Columns.Add(idColumn);

            var contentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            contentColumn.Visible = true;
            contentColumn.Name = "dxgcol" + tabName + nameof(IElement.Content);
            contentColumn.Caption = "Zawartość";
            contentColumn.FieldName = nameof(IElement.Content);
            contentColumn.Width = 400;
            contentColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            contentColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            contentColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // Editor buttons are drawn in every row, not only the focused one, so content editors
            // are visible without clicking into a cell.
            contentColumn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            contentColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridView.Columns.Add(contentColumn);

            if (hasManyCollections)
            {
                // Hidden column with GroupIndex 0 produces one group row per collection name. Its
                // order also goes through the custom sort handler.
                var collectionColumn = new DevExpress.XtraGrid.Columns.GridColumn();
                collectionColumn.Visible = false;
                collectionColumn.Name = "dxgcol" + tabName +
                           nameof(IElementCollection.Name);
                collectionColumn.FieldName = nameof(IElementCollection.Name);
                collectionColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                collectionColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                collectionColumn.GroupIndex = 0;
                collectionColumn.AppearanceHeader.TextOptions.WordWrap =
                    DevExpress.Utils.WordWrap.NoWrap;
                gridView.Columns.Add(collectionColumn);
                gridView.GroupCount = 1;
                // In DevExpress group format, {1} is the group value's display text and {2} the
                // summary, so group rows show the collection name without the column caption.
                gridView.GroupFormat = "[#image]{1} {2}";
                gridView.SortInfo.Add(collectionColumn, DevExpress.Data.ColumnSortOrder.Ascending);
            }
            else
            {
                // Without grouping, rows are ordered by element type alone.
                gridView.SortInfo.Add(elementTypeColumn, DevExpress.Data.ColumnSortOrder.Ascending);
            }

            gridView.RowHeight = 30;
            gridView.GroupRowHeight = 30;
            gridView.DetailVerticalIndent = 0;
            // Groups are not all opened automatically; expansion is left to the two calls made
            // after data binding.
            gridView.OptionsBehavior.AutoExpandAllGroups = false;
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            // Master rows use embedded details with no detail tabs or expand buttons, and rows
            // whose child list is empty may still expand.
            gridView.OptionsDetail.AllowExpandEmptyDetails = true;
            gridView.OptionsDetail.DetailMode =
                DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            gridView.OptionsDetail.ShowDetailTabs = false;
            gridView.OptionsDetail.EnableMasterViewMode = true;
            gridView.OptionsView.ShowDetailButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;

            // The same method name is subscribed to each event, so the overload is chosen by each
            // event's handler signature.
            gridView.CustomRowCellEdit += this.dpp;
            gridView.ShowingEditor += this.dpp;
            gridView.RowCellStyle += this.dpp;
            gridView.CustomDrawCell += this.dpp;
            gridView.CustomColumnSort += this.dpp;
            gridView.MasterRowGetRelationName +=
                this.dpp;
            gridView.MasterRowGetChildList += this.dpp;
            gridView.MouseWheel += this.dpp;
            gridView.MasterRowExpanded += this.dpp;
            gridView.CellValueChanged += this.dpp;
            gridView.RowStyle += this.dpp;
            gridView.CustomColumnDisplayText += this.dpp;
            gridView.CustomRowFilter += this.dpp;
            gridView.FocusedRowChanged += this.dpp;
            gridView.MasterRowGetRelationCount +=
                this.dpp;

            var panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Padding = new Padding(6);
            panel.Controls.Add(gridControl);
            tabPage.Controls.Add(panel);
            this.dpl.TabPages.Add(tabPage);

            // Runs before the data source is set, once for each element that is an
            // IElementCollection, passing the grid it belongs to.
            foreach (var collection in elements.OfType<IElementCollection>())
            {
                this.dpp(collection, gridControl);
            }

            // The grid binds through a BindingSource wrapping the elements list, not to the list
            // directly.
            var bindingSource = new System.Windows.Forms.BindingSource();
            bindingSource.DataSource = elements;
            gridControl.DataSource = bindingSource;

            // Both expansion calls follow binding, because the view has rows to expand only after
            // the data source is set.
            gridView.ExpandInitiallyExpandedGroups();
            gridView.ExpandNotEmptyMasterRows();

            // The DataChanged subscription is added once per call, after the grid is populated.
            this.dpa.DataChanged += this.dqj;
        }

        private void InitializeDocument()
        {
            this.dps();
            this.dpr();
        }
    }
}
