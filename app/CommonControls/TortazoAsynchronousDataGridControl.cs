/*
 * Wraps a DevExpress grid in a user control with a top bar (menu, refresh, search, Excel export),
 * a popup menu for printing, export, footers and row height, and a status strip that starts
 * hidden. Row objects are read through dynamic binding to an Entity member, and the resulting
 * IdentifiableEntity feeds CurrentEntity, CurrentRowId, GetSelectedRows and the row events raised
 * by keys and double-clicks. Sort state lives in sortBy and sortDirection, filled by header
 * clicks, SetSortBy or DetectSortColumn. RefreshDataKeepingPosition detects that sort, calls the
 * caller's RefreshDataRequest delegate, then restores scroll and focus. Layout, font size and row
 * height persist per grid Name in the per-user VirtualRegistry through LoadSettings and
 * SaveSettings, while the row height menu and ApplyRowAppearance share the rowHeight field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Entities;
using CommonClasses;
using CommonClasses.Interfaces;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Registry;

namespace CommonControls
{
    public class TortazoAsynchronousDataGridControl : UserControl, ITableDocument, ISupportInitialize
    {
        /// <summary>
        /// Each prefix is joined with the grid's Name to form one registry value name, so a grid
        /// named "orders" stores its layout under "GridLayout_orders"; after a rename the values
        /// saved under the old Name are no longer read.
        /// </summary>
        private const string LayoutRegistryKey = "GridLayout_";
        private const string FontSizeRegistryKey = "GridFontSize_";
        private const string RowHeightRegistryKey = "GridRowHeight_";
        private const string SecondViewLayoutRegistryKey = "GridSecondViewLayout_";

        /// <summary>
        /// Replaced by the configured default font name each time ApplyRowAppearance runs, so this
        /// initial value matters only until the first call.
        /// </summary>
        private string fontName = CCommonSettings.SegoeUIFontName;
        /// <summary>
        /// Read from the registry by LoadSettings, then overwritten with the configured default
        /// size by ApplyRowAppearance; SaveSettings writes whichever value is current at that
        /// moment.
        /// </summary>
        private int fontSize;
        /// <summary>
        /// Cleared only by DisableGrouping; gridView_PopupMenuShowing reads it to hide the sort
        /// entries in the group menu.
        /// </summary>
        private bool groupingEnabled = true;
        /// <summary>
        /// Filled on first use by GetIdFieldName with the FieldName of the column named ID.
        /// </summary>
        private string idFieldName;
        /// <summary>
        /// Compared with DateTime.MinValue by UpdateRefreshStatus to tell whether a refresh is
        /// running; the elapsed time it shows is measured from this value.
        /// </summary>
        private DateTime refreshStartTime = DateTime.MinValue;
        /// <summary>
        /// Set by gridPopupMenu_Popup while it syncs the row height check marks, so the
        /// CheckedChanged handlers return early instead of writing rowHeight.
        /// </summary>
        private bool updatingRowHeightItems;
        /// <summary>
        /// Holds -1 for the default choice, a pixel height of 25, 30, 40 or 80 from the menu, or
        /// whatever value was stored in the registry; ApplyRowAppearance maps zero and below to 30.
        /// </summary>
        private int rowHeight = 30;
        /// <summary>
        /// Null or empty means no sort is cached, which lets DetectSortColumn pick one; values from
        /// DetectSortColumn are upper-cased, values from header clicks keep the field's own case.
        /// </summary>
        private string sortBy;
        private SortingDirection sortDirection = SortingDirection.Ascending;

        /// <summary>
        /// InitializeComponent has to run first because every following line works on the grid view
        /// it creates.
        /// </summary>
        public TortazoAsynchronousDataGridControl()
        {
            InitializeComponent();
            LastSort = string.Empty;
            GridView.FocusedRowChanged += gridView_FocusedRowChanged;
            GridView.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            // This row-level mode applies only once AllowMultiSelect turns multi-selection on;
            // clicks then select whole rows rather than single cells.
            GridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            GridView.OptionsFilter.UseNewCustomFilterDialog = true;
            GridView.SelectionChanged += (sender, args) =>
            {
                // The label shows only for two or more rows, using the adjusted count from
                // SelectedRowsCount.
                if (SelectedRowsCount > 1)
                {
                    selectionInfoLabel.Text = string.Format(" Zaznaczono {0} wierszy", SelectedRowsCount);
                }
                else
                {
                    selectionInfoLabel.Text = string.Empty;
                }
                // Subscribers are notified after the label text is set, so they see the updated
                // count.
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new EventArgs());
                }
            };
            // Shares the main form's menu manager so grid menus match the application's menus;
            // skipped when no main form is registered, such as in the designer.
            if (MainFormHolder.MainForm != null)
                this.grid.MenuManager = MainFormHolder.MenuManager;
        }

        /// <summary>
        /// Passes straight through to the grid view's multi-selection option; it is hidden from the
        /// designer and property grid, so only code sets it.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowMultiSelect
        {
            get
            {
                return GridView.OptionsSelection.MultiSelect;
            }
            set
            {
                GridView.OptionsSelection.MultiSelect = value;
            }
        }

        /// <summary>
        /// SelectedRowsCount reports a lone focused data row as 1, so this is true only for two or
        /// more explicitly selected rows.
        /// </summary>
        public bool AreMultipleRowsSelected => SelectedRowsCount > 1;

        /// <summary>
        /// Getting or setting the context menu goes to the inner grid, so a menu assigned to this
        /// control appears on right clicks over the grid area.
        /// </summary>
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return Grid.ContextMenuStrip; }
            set { Grid.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Values are grid row handles, not visible positions: data rows have handles of 0 or more
        /// and group rows negative ones, so setting a negative group handle focuses a group row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int CurrentRowIndex
        {
            get
            {
                return GridView.FocusedRowHandle;
            }
            set
            {
                GridView.FocusedRowHandle = value;
            }
        }

        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        private BarManager barManager;
        private BarButtonItem exportPdfItem;
        private BarButtonItem exportExcelItem;
        private BarButtonItem printPreviewItem;
        private BarCheckItem rowHeightDefaultItem;
        private BarCheckItem rowHeight40Item;
        private BarCheckItem rowHeight30Item;
        private BarCheckItem rowHeight25Item;
        private BarCheckItem rowHeight80Item;
        private BarCheckItem showFooterItem;
        private BarCheckItem groupFooterAlwaysItem;
        private BarCheckItem groupFooterIfExpandedItem;
        private BarSubItem exportSubItem;
        private BarSubItem rowHeightSubItem;
        private TortazoButton menuButton;
        private TortazoButton refreshButton;
        private SimpleButton searchButton;
        private System.ComponentModel.IContainer components;
        private GridControl grid;
        private GridView gridView;
        private TortazoButton exportExcelButton;
        private FinePanel statusPanel;
        private ImageCollection orderStagesImages;
        private ImageCollection orderStatusImages;
        private ImageCollection priorityStatusImages;
        private Label refreshStatusLabel;
        private Label selectionInfoLabel;
        /// <summary>
        /// Holds the point of the last press on a column header, or Point.Empty otherwise;
        /// gridView_MouseUp compares the release point with it to recognise a plain header click.
        /// </summary>
        private Point columnMouseDownLocation = Point.Empty;
        private Panel exportPanel;
        private Panel searchPanel;
        private Panel leftButtonsPanel;
        private Panel topPanel;
        private PopupMenu gridPopupMenu;
        private ProgressBar refreshProgressBar;
        private RepositoryItemFontEdit repositoryItemFontEdit;
        private RepositoryItemTextEdit repositoryItemTextEdit;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// While the timer runs, each 1000 ms tick rewrites the status label and progress bar
        /// through UpdateRefreshStatus.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;
        private ToolTip toolTip;

        /// <summary>
        /// Returns null when the focused row's Entity is not an IdentifiableEntity, because the
        /// cast uses as.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IdentifiableEntity CurrentEntity
        {
            get
            {
                // Expects each row object to expose an Entity member through dynamic binding; a
                // row type without it throws at runtime, and a group or invalid handle gives no
                // row object.
                object wiersz = GridView.GetRow(CurrentRowIndex);
                return ((dynamic)wiersz).Entity as IdentifiableEntity;
            }
        }

        /// <summary>
        /// Exposes the inner grid and its main view so callers can bind data and add columns
        /// directly; both are created in InitializeComponent.
        /// </summary>
        public GridControl Grid => grid;

        public GridView GridView => gridView;

        private string GetIdFieldName()
        {
            if (string.IsNullOrEmpty(idFieldName))
            {
                // Cached after the first lookup. Throws when no column is named "ID" (compared
                // after upper-casing), and the cache is never reset if columns change.
                idFieldName = GridView.Columns.OfType<GridColumn>().First(column => column.Name.ToUpper() == "ID").FieldName;
            }
            return idFieldName;
        }

        /// <summary>
        /// Example: with nothing explicitly selected and focus on data row handle 3,
        /// SelectedRowsCount gives 1 and this is true; with focus on a group row the negative
        /// handle makes it false.
        /// </summary>
        public bool IsSingleRowSelected => !AreMultipleRowsSelected && CurrentRowIndex >= 0;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string LastSort { get; set; }

        /// <summary>
        /// Hides Control.Name: the getter returns the inner grid's Name and the setter writes both,
        /// so the settings keys follow this value. The Name assignment in InitializeComponent also
        /// goes through this setter, so until a caller sets a Name, the grid carries the control's
        /// type name and every such instance shares one set of registry values.
        /// </summary>
        public new string Name
        {
            get
            {
                return Grid.Name;
            }
            set
            {
                base.Name = value;
                Grid.Name = value;
            }
        }

        /// <summary>
        /// The three image collections come from embedded resources, with keys such as Priority0,
        /// Status0 and Stage0 set in InitializeComponent, so columns can look up images by key or
        /// index.
        /// </summary>
        public ImageCollection OrderStagesImages => orderStagesImages;

        public ImageCollection OrderStatusImages => orderStatusImages;

        public ImageCollection PriorityStatusImages => priorityStatusImages;

        public int SelectedRowsCount
        {
            get
            {
                // With no explicit selection but a focused data row the count is 1, so single-row
                // focus counts as one selected row. Group rows have negative handles and count as
                // 0.
                return GridView.SelectedRowsCount == 0 && GridView.FocusedRowHandle >= 0
                    ? 1
                    : GridView.SelectedRowsCount;
            }
        }

        /// <summary>
        /// Read by the refresh code after DetectSortColumn has run; it may be upper-cased or in the
        /// field's own case depending on where it was set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string SortBy => sortBy;

        /// <summary>
        /// Starts as Ascending; ClearUnboundSortColumn clears sortBy but leaves this value as it
        /// was.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SortingDirection SortDirection => sortDirection;

        /// <summary>
        /// Drops a cached sort column that names an unbound (calculated) column; the comparison
        /// ignores case.
        /// </summary>
        private void ClearUnboundSortColumn()
        {
            if (!string.IsNullOrWhiteSpace(sortBy))
            {
                // Both sides are compared upper-cased, so a cached "total" matches an unbound
                // field named "Total".
                var unboundColumnsNames = GridView.Columns.Where(column => column.UnboundType != UnboundColumnType.Bound).Select(column => column.FieldName.ToUpperInvariant());

                if (unboundColumnsNames != null && unboundColumnsNames.Contains(sortBy.ToUpperInvariant()))
                {
                    sortBy = null;
                }
            }
        }


        /// <summary>
        /// Only the refresh button checks this event; with a subscriber the button raises it
        /// instead of the built-in refresh, while RefreshData still runs the built-in path.
        /// </summary>
        public event EventHandler<EventArgs> CustomRefresh;

        /// <summary>
        /// Raised at the end of RefreshDataKeepingPosition, after scroll position, focus and
        /// selection have been put back.
        /// </summary>
        public event EventHandler<EventArgs> DataPortionChanged;

        /// <summary>
        /// Raised from the grid view's SelectionChanged handler set up in the constructor, after
        /// the selection label has been updated.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;

        /// <summary>
        /// Builds the child controls in designer order: create everything, suspend layout and begin
        /// initialisation, configure, add to parents, then end initialisation and resume layout.
        /// The grid is added before the top and status panels, so the docked panels claim their
        /// edges first and the grid fills what remains. The Excel button panel, the Excel menu item
        /// and the status panel start hidden. The row height set here is replaced by
        /// ApplyRowAppearance, and barManager.Form ties the bar items and popup menu to this
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TortazoAsynchronousDataGridControl));
            this.topPanel = new Panel();
            this.selectionInfoLabel = new Label();
            this.searchPanel = new Panel();
            this.searchButton = new SimpleButton();
            this.leftButtonsPanel = new Panel();
            this.menuButton = new TortazoButton();
            this.refreshButton = new TortazoButton();
            this.exportPanel = new Panel();
            this.exportExcelButton = new TortazoButton();
            this.refreshProgressBar = new ProgressBar();
            this.refreshStatusLabel = new Label();
            this.toolTip = new ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.statusPanel = new FinePanel();
            this.grid = new GridControl();
            this.gridView = new GridView();
            this.barManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.exportSubItem = new BarSubItem();
            this.printPreviewItem = new BarButtonItem();
            this.exportExcelItem = new BarButtonItem();
            this.exportPdfItem = new BarButtonItem();
            this.groupFooterIfExpandedItem = new BarCheckItem();
            this.showFooterItem = new BarCheckItem();
            this.groupFooterAlwaysItem = new BarCheckItem();
            this.rowHeightSubItem = new BarSubItem();
            this.rowHeightDefaultItem = new BarCheckItem();
            this.rowHeight25Item = new BarCheckItem();
            this.rowHeight30Item = new BarCheckItem();
            this.rowHeight40Item = new BarCheckItem();
            this.rowHeight80Item = new BarCheckItem();
            this.repositoryItemTextEdit = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.repositoryItemFontEdit = new RepositoryItemFontEdit();
            this.gridPopupMenu = new PopupMenu(this.components);
            this.priorityStatusImages = new ImageCollection(this.components);
            this.orderStatusImages = new ImageCollection(this.components);
            this.orderStagesImages = new ImageCollection(this.components);
            this.topPanel.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.leftButtonsPanel.SuspendLayout();
            this.exportPanel.SuspendLayout();
            this.statusPanel.SuspendLayout();
            ((ISupportInitialize)this.grid).BeginInit();
            ((ISupportInitialize)this.gridView).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)this.repositoryItemFontEdit).BeginInit();
            ((ISupportInitialize)this.gridPopupMenu).BeginInit();
            ((ISupportInitialize)this.priorityStatusImages).BeginInit();
            ((ISupportInitialize)this.orderStatusImages).BeginInit();
            ((ISupportInitialize)this.orderStagesImages).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.selectionInfoLabel);
            this.topPanel.Controls.Add(this.searchPanel);
            this.topPanel.Controls.Add(this.leftButtonsPanel);
            this.topPanel.Controls.Add(this.exportPanel);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(500, 30);
            this.topPanel.TabIndex = 1;
            // 
            // selectionInfoLabel
            // 
            this.selectionInfoLabel.AutoSize = true;
            this.selectionInfoLabel.Dock = DockStyle.Left;
            this.selectionInfoLabel.Font = new Font(CCommonSettings.SegoeUIFontName, 7.5f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.selectionInfoLabel.ForeColor = Color.Gray;
            this.selectionInfoLabel.Location = new Point(54, 0);
            this.selectionInfoLabel.Name = "selectionInfoLabel";
            this.selectionInfoLabel.Padding = new System.Windows.Forms.Padding(8);
            this.selectionInfoLabel.Size = new Size(16, 28);
            this.selectionInfoLabel.TabIndex = 13;
            this.selectionInfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // searchPanel
            // 
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Dock = DockStyle.Right;
            this.searchPanel.Location = new Point(342, 0);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new Size(75, 30);
            this.searchPanel.TabIndex = 12;
            // 
            // searchButton
            // 
            this.searchButton.ImageOptions.Image = (Image)resources.GetObject("searchButton.ImageOptions.Image");
            this.searchButton.ImageOptions.ImageIndex = 11;
            this.searchButton.Location = new Point(0, 3);
            this.searchButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new Size(75, 24);
            this.searchButton.TabIndex = 11;
            this.searchButton.Text = "Szukaj";
            this.toolTip.SetToolTip(this.searchButton, "Pokaż lub ukryj panel wyszukiwania");
            this.searchButton.Click += new EventHandler(this.searchButton_Click);
            // 
            // leftButtonsPanel
            // 
            this.leftButtonsPanel.Controls.Add(this.menuButton);
            this.leftButtonsPanel.Controls.Add(this.refreshButton);
            this.leftButtonsPanel.Dock = DockStyle.Left;
            this.leftButtonsPanel.Location = new Point(0, 0);
            this.leftButtonsPanel.Name = "leftButtonsPanel";
            this.leftButtonsPanel.Size = new Size(54, 30);
            this.leftButtonsPanel.TabIndex = 5;
            this.leftButtonsPanel.SizeChanged += new EventHandler(this.leftButtonsPanel_SizeChanged);
            // 
            // menuButton
            // 
            this.menuButton.ImageOptions.Image = (Image)resources.GetObject("menuButton.ImageOptions.Image");
            this.menuButton.ImageOptions.Location = ImageLocation.TopLeft;
            this.menuButton.Location = new Point(0, 3);
            this.menuButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.menuButton.Name = "menuButton";
            this.menuButton.Size = new Size(24, 24);
            this.menuButton.TabIndex = 8;
            this.toolTip.SetToolTip(this.menuButton, "Menu");
            this.menuButton.Click += new EventHandler(this.menuButton_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.ImageOptions.Image = (Image)resources.GetObject("refreshButton.ImageOptions.Image");
            this.refreshButton.ImageOptions.Location = ImageLocation.TopLeft;
            this.refreshButton.Location = new Point(26, 3);
            this.refreshButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new Size(24, 24);
            this.refreshButton.TabIndex = 4;
            this.toolTip.SetToolTip(this.refreshButton, "Odśwież");
            this.refreshButton.Click += new EventHandler(this.refreshButton_Click);
            // 
            // exportPanel
            // 
            this.exportPanel.Controls.Add(this.exportExcelButton);
            this.exportPanel.Dock = DockStyle.Right;
            this.exportPanel.Location = new Point(417, 0);
            this.exportPanel.Name = "exportPanel";
            this.exportPanel.Size = new Size(83, 30);
            this.exportPanel.TabIndex = 10;
            this.exportPanel.Visible = false;
            // 
            // exportExcelButton
            // 
            this.exportExcelButton.ImageOptions.Image = (Image)resources.GetObject("exportExcelButton.ImageOptions.Image");
            this.exportExcelButton.Location = new Point(3, 3);
            this.exportExcelButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.exportExcelButton.Name = "exportExcelButton";
            this.exportExcelButton.Size = new Size(80, 24);
            this.exportExcelButton.TabIndex = 9;
            this.exportExcelButton.Text = "Excel";
            this.toolTip.SetToolTip(this.exportExcelButton, "Eksport do pliku Excel");
            this.exportExcelButton.Click += new EventHandler(this.exportExcelButton_Click);
            // 
            // refreshProgressBar
            // 
            this.refreshProgressBar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.refreshProgressBar.Location = new Point(434, 6);
            this.refreshProgressBar.Maximum = 15;
            this.refreshProgressBar.Name = "refreshProgressBar";
            this.refreshProgressBar.Size = new Size(60, 15);
            this.refreshProgressBar.Step = 1;
            this.refreshProgressBar.TabIndex = 9;
            // 
            // refreshStatusLabel
            // 
            this.refreshStatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.refreshStatusLabel.AutoSize = true;
            this.refreshStatusLabel.Font = new Font(CCommonSettings.SegoeUIFontName, 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.refreshStatusLabel.ForeColor = Color.DarkGray;
            this.refreshStatusLabel.Location = new Point(370, 7);
            this.refreshStatusLabel.Name = "refreshStatusLabel";
            this.refreshStatusLabel.Size = new Size(58, 13);
            this.refreshStatusLabel.TabIndex = 8;
            this.refreshStatusLabel.Text = "Status";
            // 
            // timer
            // 
            this.timer.Interval = 600;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new EventHandler(this.refreshTimer_Tick);
            // 
            // statusPanel
            // 
            this.statusPanel.BorderColor = Color.FromArgb(127, 157, 185);
            this.statusPanel.BorderVisibleRight = false;
            this.statusPanel.ButtonVisible = false;
            this.statusPanel.Controls.Add(this.refreshStatusLabel);
            this.statusPanel.Controls.Add(this.refreshProgressBar);
            this.statusPanel.Dock = DockStyle.Bottom;
            this.statusPanel.HeaderText = string.Empty;
            this.statusPanel.HeaderVisible = false;
            this.statusPanel.Location = new Point(0, 273);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.PanelType = EFinePanelType.LightBorderedPanel;
            this.statusPanel.Size = new Size(500, 27);
            this.statusPanel.TabIndex = 3;
            this.statusPanel.Visible = false;
            // 
            // grid
            // 
            this.grid.Cursor = Cursors.Default;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new Point(0, 30);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.Size = new Size(500, 243);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new BaseView[] { this.gridView });
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.grid;
            this.gridView.HorzScrollVisibility = ScrollVisibility.Always;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            this.gridView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            this.gridView.OptionsPrint.ExpandAllGroups = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.RowHeight = 25;
            this.gridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridView.StartGrouping += new EventHandler(this.gridView_StartGrouping);
            this.gridView.KeyPress += new KeyPressEventHandler(this.gridView_KeyPress);
            this.gridView.MouseDown += new MouseEventHandler(this.gridView_MouseDown);
            this.gridView.MouseUp += new MouseEventHandler(this.gridView_MouseUp);
            this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
                this.exportSubItem,
                this.exportExcelItem,
                this.exportPdfItem,
                this.printPreviewItem,
                this.groupFooterIfExpandedItem,
                this.showFooterItem,
                this.groupFooterAlwaysItem,
                this.rowHeightSubItem,
                this.rowHeightDefaultItem,
                this.rowHeight25Item,
                this.rowHeight30Item,
                this.rowHeight40Item,
                this.rowHeight80Item});
            this.barManager.MaxItemId = 39;
            this.barManager.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemTextEdit,
                this.repositoryItemTextEdit2,
                this.repositoryItemFontEdit});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new Size(500, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 300);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new Size(500, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new Size(0, 300);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(500, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new Size(0, 300);
            // 
            // exportSubItem
            // 
            this.exportSubItem.Alignment = BarItemLinkAlignment.Right;
            this.exportSubItem.Caption = "Menu";
            this.exportSubItem.Id = 7;
            this.exportSubItem.ImageOptions.ImageIndex = 10;
            this.exportSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.printPreviewItem),
                new LinkPersistInfo(this.exportExcelItem, true),
                new LinkPersistInfo(this.exportPdfItem)});
            this.exportSubItem.Name = "exportSubItem";
            this.exportSubItem.PaintStyle = BarItemPaintStyle.CaptionInMenu;
            // 
            // printPreviewItem
            // 
            this.printPreviewItem.Caption = "Podgląd wydruku";
            this.printPreviewItem.Id = 11;
            this.printPreviewItem.ImageOptions.ImageIndex = 6;
            this.printPreviewItem.Name = "printPreviewItem";
            this.printPreviewItem.ItemClick += new ItemClickEventHandler(this.printPreviewItem_ItemClick);
            // 
            // exportExcelItem
            // 
            this.exportExcelItem.Caption = "Eksport do pliku Excel";
            this.exportExcelItem.Id = 9;
            this.exportExcelItem.ImageOptions.Image = (Image)resources.GetObject("exportExcelItem.ImageOptions.Image");
            this.exportExcelItem.ImageOptions.LargeImage = (Image)resources.GetObject("exportExcelItem.ImageOptions.LargeImage");
            this.exportExcelItem.Name = "exportExcelItem";
            this.exportExcelItem.Visibility = BarItemVisibility.Never;
            this.exportExcelItem.ItemClick += new ItemClickEventHandler(this.exportExcelItem_ItemClick);
            // 
            // exportPdfItem
            // 
            this.exportPdfItem.Caption = "Eksport do pliku PDF";
            this.exportPdfItem.Id = 10;
            this.exportPdfItem.ImageOptions.Image = (Image)resources.GetObject("exportPdfItem.ImageOptions.Image");
            this.exportPdfItem.ImageOptions.LargeImage = (Image)resources.GetObject("exportPdfItem.ImageOptions.LargeImage");
            this.exportPdfItem.Name = "exportPdfItem";
            this.exportPdfItem.ItemClick += new ItemClickEventHandler(this.exportPdfItem_ItemClick);
            // 
            // groupFooterIfExpandedItem
            // 
            this.groupFooterIfExpandedItem.Caption = "Stopki grup rozwiniętych";
            this.groupFooterIfExpandedItem.Id = 22;
            this.groupFooterIfExpandedItem.Name = "groupFooterIfExpandedItem";
            this.groupFooterIfExpandedItem.ItemClick += new ItemClickEventHandler(this.groupFooterIfExpandedItem_ItemClick);
            // 
            // showFooterItem
            // 
            this.showFooterItem.Caption = "Stopka";
            this.showFooterItem.Id = 23;
            this.showFooterItem.Name = "showFooterItem";
            this.showFooterItem.ItemClick += new ItemClickEventHandler(this.showFooterItem_ItemClick);
            // 
            // groupFooterAlwaysItem
            // 
            this.groupFooterAlwaysItem.Caption = "Stopki grup zawsze";
            this.groupFooterAlwaysItem.Id = 24;
            this.groupFooterAlwaysItem.Name = "groupFooterAlwaysItem";
            this.groupFooterAlwaysItem.ItemClick += new ItemClickEventHandler(this.groupFooterAlwaysItem_ItemClick);
            // 
            // rowHeightSubItem
            // 
            this.rowHeightSubItem.Caption = "Wysokość wiersza";
            this.rowHeightSubItem.Id = 27;
            this.rowHeightSubItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.rowHeightDefaultItem),
                new LinkPersistInfo(this.rowHeight25Item),
                new LinkPersistInfo(this.rowHeight30Item),
                new LinkPersistInfo(this.rowHeight40Item),
                new LinkPersistInfo(this.rowHeight80Item)});
            this.rowHeightSubItem.Name = "rowHeightSubItem";
            // 
            // rowHeightDefaultItem
            // 
            this.rowHeightDefaultItem.Caption = "Domyślna";
            this.rowHeightDefaultItem.Id = 32;
            this.rowHeightDefaultItem.Name = "rowHeightDefaultItem";
            this.rowHeightDefaultItem.CheckedChanged += new ItemClickEventHandler(this.rowHeightDefaultItem_CheckedChanged);
            // 
            // rowHeight25Item
            // 
            this.rowHeight25Item.Caption = "25";
            this.rowHeight25Item.Id = 33;
            this.rowHeight25Item.Name = "rowHeight25Item";
            this.rowHeight25Item.CheckedChanged += new ItemClickEventHandler(this.rowHeight25Item_CheckedChanged);
            // 
            // rowHeight30Item
            // 
            this.rowHeight30Item.Caption = "30";
            this.rowHeight30Item.Id = 34;
            this.rowHeight30Item.Name = "rowHeight30Item";
            this.rowHeight30Item.CheckedChanged += new ItemClickEventHandler(this.rowHeight30Item_CheckedChanged);
            // 
            // rowHeight40Item
            // 
            this.rowHeight40Item.Caption = "40";
            this.rowHeight40Item.Id = 35;
            this.rowHeight40Item.Name = "rowHeight40Item";
            this.rowHeight40Item.CheckedChanged += new ItemClickEventHandler(this.rowHeight40Item_CheckedChanged);
            // 
            // rowHeight80Item
            // 
            this.rowHeight80Item.Caption = "80";
            this.rowHeight80Item.Id = 36;
            this.rowHeight80Item.Name = "rowHeight80Item";
            this.rowHeight80Item.CheckedChanged += new ItemClickEventHandler(this.rowHeight80Item_CheckedChanged);
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.NullValuePrompt = "Szukaj...";
            this.repositoryItemTextEdit.NullValuePromptShowForEmptyValue = true;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemFontEdit
            // 
            this.repositoryItemFontEdit.AutoHeight = false;
            this.repositoryItemFontEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemFontEdit.Name = "repositoryItemFontEdit";
            // 
            // gridPopupMenu
            // 
            this.gridPopupMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.None, false, this.printPreviewItem, false),
                new LinkPersistInfo(this.exportExcelItem, true),
                new LinkPersistInfo(BarLinkUserDefines.None, false, this.exportPdfItem, false),
                new LinkPersistInfo(this.groupFooterIfExpandedItem, true),
                new LinkPersistInfo(this.groupFooterAlwaysItem),
                new LinkPersistInfo(this.showFooterItem),
                new LinkPersistInfo(this.rowHeightSubItem)});
            this.gridPopupMenu.Manager = this.barManager;
            this.gridPopupMenu.Name = "gridPopupMenu";
            this.gridPopupMenu.Popup += new EventHandler(this.gridPopupMenu_Popup);
            // 
            // priorityStatusImages
            // 
            this.priorityStatusImages.ImageStream = (ImageCollectionStreamer)resources.GetObject("priorityStatusImages.ImageStream");
            this.priorityStatusImages.Images.SetKeyName(0, "Priority0");
            this.priorityStatusImages.Images.SetKeyName(1, "Priority1");
            this.priorityStatusImages.Images.SetKeyName(2, "Priority2");
            // 
            // orderStatusImages
            // 
            this.orderStatusImages.ImageStream = (ImageCollectionStreamer)resources.GetObject("orderStatusImages.ImageStream");
            this.orderStatusImages.Images.SetKeyName(0, "Status0");
            this.orderStatusImages.Images.SetKeyName(1, "Status1");
            this.orderStatusImages.Images.SetKeyName(2, "Status2");
            this.orderStatusImages.Images.SetKeyName(3, "Status3");
            this.orderStatusImages.Images.SetKeyName(4, "Status4");
            // 
            // orderStagesImages
            // 
            this.orderStagesImages.ImageStream = (ImageCollectionStreamer)resources.GetObject("orderStagesImages.ImageStream");
            this.orderStagesImages.Images.SetKeyName(0, "Stage0");
            this.orderStagesImages.Images.SetKeyName(1, "Stage1");
            this.orderStagesImages.Images.SetKeyName(2, "Stage2");
            this.orderStagesImages.Images.SetKeyName(3, "Stage3");
            this.orderStagesImages.Images.SetKeyName(4, "Stage4");
            this.orderStagesImages.Images.SetKeyName(5, "Stage5");
            // 
            // TortazoAsynchronousDataGridControl
            // 
            this.Controls.Add(this.grid);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            Name = "TortazoAsynchronousDataGridControl";
            this.Size = new Size(500, 300);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.searchPanel.ResumeLayout(false);
            this.leftButtonsPanel.ResumeLayout(false);
            this.exportPanel.ResumeLayout(false);
            this.statusPanel.ResumeLayout(false);
            this.statusPanel.PerformLayout();
            ((ISupportInitialize)this.grid).EndInit();
            ((ISupportInitialize)this.gridView).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)this.repositoryItemFontEdit).EndInit();
            ((ISupportInitialize)this.gridPopupMenu).EndInit();
            ((ISupportInitialize)this.priorityStatusImages).EndInit();
            ((ISupportInitialize)this.orderStatusImages).EndInit();
            ((ISupportInitialize)this.orderStagesImages).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Walks a group row recursively and adds the entity of every data row below it, at any
        /// nesting depth, skipping entities already in the list. A non-group handle adds nothing.
        /// </summary>
        private void CollectGroupRows(GridView grid, int rowHandle, List<IdentifiableEntity> list)
        {
            if (!grid.IsGroupRow(rowHandle))
            {
                return;
            }
            // Counts direct children only; deeper levels are reached through the recursive call
            // below.
            int childRows = grid.GetChildRowCount(rowHandle);
            for (int i = 0; i < childRows; i++)
            {
                // Child handles are fetched by position within this group, from 0 to childRows -
                // 1.
                int childRowHandle = grid.GetChildRowHandle(rowHandle, i);
                if (grid.IsGroupRow(childRowHandle))
                {
                    CollectGroupRows(grid, childRowHandle, list);
                    continue;
                }
                // The cast yields null for entities that are not IdentifiableEntity; one such null
                // is kept because Contains filters later duplicates only.
                IdentifiableEntity wiersz = ((dynamic)grid.GetRow(childRowHandle)).Entity as IdentifiableEntity;
                // Contains compares with the entity's Equals, so an entity reached through two
                // selected groups is added once.
                if (!list.Contains(wiersz))
                {
                    list.Add(wiersz);
                }
            }
        }

        /// <summary>
        /// celem tej metody jest zacachowanie ostatniej kolumnt sortowania
        /// </summary>
        private void RefreshDataKeepingPosition()
        {
            // The sort column must be detected before the refresh request runs, because the
            // refresh applies the cached column and direction.
            DetectSortColumn(); // wstêpne wskazanie kolumny, sortowanie zostanie ostatecznie ustawione przez "refresh", dlatego te¿ musi to byæ
                // 1. w innej metodzie,          
            int currentrowid = CurrentRowId;

            // Scroll position and focus are captured by handle before the refresh and put back
            // after it, so the user keeps the same visible area. If the rows change, the same
            // handle may point to a different record.
            var firstRowIndex = GridView.TopRowIndex;
            // The focused handle is captured together with the top row so both can be put back;
            // CurrentRowId above already captured the entity ID of the same row.
            var currentRowHandle = GridView.FocusedRowHandle;

            // Invoked directly, so the restore lines below run as soon as the delegate returns,
            // against whatever rows the grid holds at that moment.
            RefreshDataRequest();    // ustawienie sortowania przez "CacheSortingDirection"
                                     // 2. i wywo³ne wczeœniej, przed refrehsem portii danych

            GridView.TopRowIndex = firstRowIndex;
            // Focus is restored after the top row: for example, a top row of 20 with focus on
            // handle 27 is put back as the same pair.
            GridView.FocusedRowHandle = currentRowHandle;
            // Selecting as well as focusing puts the row into GridView.SelectedRowsCount, which
            // GetSelectedRows and the selection label read.
            GridView.SelectRow(currentRowHandle);

            // Receives the entity ID captured before the refresh, or -1 when no data row with an
            // entity was focused.
            FindRow(currentrowid);
            OnDataPortionChanged();
        }

        /// <summary>
        /// Sets the cached sort only when none is set yet: first from the first bound column
        /// already sorted in the grid, otherwise from LastSort.
        /// </summary>
        private void DetectSortColumn()
        {
            // Runs first so that a cached sort on a calculated column is dropped and detection
            // below can replace it.
            ClearUnboundSortColumn();

            // A column already cached by a header click or SetSortBy is kept as it is, and nothing
            // else happens.
            if (string.IsNullOrEmpty(sortBy))
            {
                // nie wyznaczony wczeœniej sort
                #region pkolumnwa detekcja sortowania wczeœniejszego

                foreach (GridColumn column in GridView.Columns)
                {
                    // Only bound columns qualify, and the first one in column collection order
                    // with any sort order wins, even when other columns are sorted too.
                    if (column.UnboundType == UnboundColumnType.Bound)
                    {
                        if (column.SortOrder == ColumnSortOrder.Ascending)
                        {
                            sortBy = column.FieldName.ToUpperInvariant();
                            sortDirection = SortingDirection.Ascending;
                            return;
                        }
                        else if (column.SortOrder == ColumnSortOrder.Descending)
                        {
                            sortBy = column.FieldName.ToUpperInvariant();
                            sortDirection = SortingDirection.Descending;
                            return;
                        }
                    }
                }
                // "ID" - "KOLUMNA IDENTYFIKUJ¥CA"
                GridColumn idColumn = (GridView.Columns.OfType<GridColumn>().FirstOrDefault(column => column.Name.Equals("ID", StringComparison.InvariantCultureIgnoreCase)));
                {
                    // Stays empty when no column is named ID, and then nothing is stripped from
                    // the parsed sort. LastSort must not be null below, since it is upper-cased
                    // directly; the constructor sets it to an empty string.
                    string idcolumnîkey = string.Empty; // defaultowy klucz usuwany
                    if (idColumn != null)
                    {
                        // The column is found by Name, but its FieldName is the text stripped,
                        // upper-cased to match the parsed sort.
                        idcolumnîkey = idColumn.FieldName.ToUpperInvariant();
                    }
                    // LastSort is parsed by upper-casing and stripping " ASC", " DESC" and commas.
                    // Example: "NAME DESC, ID ASC" with ID field "ID" gives "NAME".
                    sortBy = LastSort.ToUpperInvariant()
                                .Replace(" ASC", string.Empty)
                                .Replace(" DESC", string.Empty)
                                .Replace(",", string.Empty)
                                .Trim();

                    // usuwanie klucza identyfikuj¹cego z potencjalnego okreœlenia kolejnoœci sortowania
                    if (!string.IsNullOrWhiteSpace(sortBy) && !string.IsNullOrWhiteSpace(idcolumnîkey))
                    {
                        // Example: LastSort "CODE, ID DESC" with ID field "ID" parses to "CODE ID"
                        // and becomes "CODE"; its first term has no suffix, so the direction ends
                        // up ascending.
                        sortBy = sortBy.Replace(idcolumnîkey, string.Empty).Trim();
                    }
                    // The direction suffixes are already stripped from sortBy, so the direction is
                    // read from the first term of LastSort.
                    if (LastSort.ToUpperInvariant().Split(',')[0].Trim().EndsWith("ASC"))
                    {
                        sortBy = sortBy.Replace("asc", string.Empty).Trim();
                        sortDirection = SortingDirection.Ascending;
                        return;
                    }
                    else if (LastSort.ToUpperInvariant().Split(',')[0].Trim().EndsWith("DESC"))
                    {
                        sortBy = sortBy.Replace("desc", string.Empty).Trim();
                        sortDirection = SortingDirection.Descending;
                        return;
                    }
                    else
                    {
                        // A first term with no suffix, including an empty LastSort, gives
                        // ascending; an empty LastSort also leaves sortBy empty.
                        sortDirection = SortingDirection.Ascending;
                        return;
                    }
                }

                #endregion pkolumnwa detekcja sortowania wczeœniejszego 
            }
        }

        public void FindPortionWithRowId(int rowId)
        {
        }

        /// <summary>
        /// celem jest przekalkulowanie optymalnej szerokoœci kolumn po wczytaniu danych na siatkê
        /// </summary>
        public void FitColumns()
        {
            // Widths are computed from the rows loaded when it is called, so it belongs after the
            // data is in the grid.
            GridView.BestFitColumns();
        }

        /// <summary>
        /// Sets the grid's row height and row font from rowHeight and the configured default font;
        /// LoadSettings, RefreshLayout and each row height menu choice call it.
        /// </summary>
        private void ApplyRowAppearance()
        {
            // A non-positive height (the -1 "default" marker, or 0 read from storage) falls back
            // to 30 pixels.
            GridView.RowHeight = rowHeight <= 0 ? 30 : rowHeight;

            // The configured font name and size overwrite the values read by LoadSettings, so the
            // stored font size has no effect on the rendered font.
            fontName = CCommonSettings.DomyslnaCzcionkaNazwa;
            fontSize = CCommonSettings.DomyslnaCzcionkaRozmiar;

            // Font choice order: configured default font if it is set and installed, otherwise
            // Segoe UI if installed, otherwise the parent's font name. The parent branch needs
            // Parent to be set when this runs.
            if (string.IsNullOrWhiteSpace(fontName) || !GlobalHelper.FontExists(fontName))
            {
                if (GlobalHelper.FontExists(CCommonSettings.SegoeUIFontName))
                {
                    // The row font overrides the view's default only with UseFont on, so the flag
                    // is set alongside each font.
                    GridView.Appearance.Row.Options.UseFont = true;
                    // Font(string, float) reads the size in points, taken from fontSize as it was
                    // just overwritten above.
                    GridView.Appearance.Row.Font = new Font(CCommonSettings.SegoeUIFontName, fontSize);
                }
                else
                {
                    GridView.Appearance.Row.Options.UseFont = true;
                    // Only the font name comes from the parent; the size still comes from
                    // fontSize.
                    GridView.Appearance.Row.Font = new Font(Parent.Font.Name, fontSize);
                }
            }
            else if (!string.IsNullOrWhiteSpace(fontName) && GlobalHelper.FontExists(fontName))
            {
                GridView.Appearance.Row.Options.UseFont = true;
                GridView.Appearance.Row.Font = new Font(fontName, fontSize);
            }
        }

        private void UpdateFocusedRow()
        {

        }

        /// <summary>
        /// Tests GridView.SelectedRowsCount directly rather than the adjusted property, so with
        /// exactly one explicitly selected row the result follows the focused row, not the selected
        /// one.
        /// </summary>
        public List<IdentifiableEntity> GetSelectedRows()
        {
            List<IdentifiableEntity> wiersze = new List<IdentifiableEntity>();
            GridView grid = GridView;
            // The focused handle decides the result whenever fewer than two rows are selected.
            int rowHandle = grid.FocusedRowHandle;
            // With several rows selected, every selected row's entity (or all entities beneath a
            // selected group row) is returned. Otherwise a focused group row returns all entities
            // beneath it; a focused data row returns just that entity; no focus returns an empty
            // list.
            if (grid.SelectedRowsCount > 1)
            {
                foreach (int selectedHandle in grid.GetSelectedRows())
                {
                    if (grid.IsGroupRow(selectedHandle))
                    {
                        CollectGroupRows(grid, selectedHandle, wiersze);
                    }
                    else
                    {
                        // An Entity that is not an IdentifiableEntity gives null here, as in
                        // CollectGroupRows.
                        IdentifiableEntity entity = ((dynamic)grid.GetRow(selectedHandle)).Entity as IdentifiableEntity;
                        // Stops an entity selected both directly and inside a selected group from
                        // appearing twice.
                        if (!wiersze.Contains(entity))
                        {
                            wiersze.Add(entity);
                        }
                    }
                }
            }
            else if (grid.IsGroupRow(rowHandle))
            {
                CollectGroupRows(grid, rowHandle, wiersze);
            }
            else
            {
                if (CurrentRowIndex < 0)
                {
                    return wiersze;
                }
                // CurrentEntity can be null for a row whose Entity is not an IdentifiableEntity,
                // so the list may hold a single null.
                wiersze.Add(CurrentEntity);
            }
            return wiersze;
        }

        private void UpdateRefreshStatus()
        {
            // DateTime.MinValue means no refresh is running.
            if (refreshStartTime != DateTime.MinValue)
            {
                var roznica = DateTime.Now - refreshStartTime;
                // Seconds is the seconds component of the interval, not its total, so it wraps
                // back to 0 after each full minute; for example 75 s elapsed shows 15.
                var sekundy = roznica.Seconds;
                if (sekundy == 0)
                {
                    // A zero seconds component, at the start or at each full minute, shows the
                    // message without a duration.
                    refreshStatusLabel.Text = "Aktualizacja list w toku.";
                }
                else
                {
                    refreshStatusLabel.Text = "Aktualizacja list w toku, trwa ju¿ " + sekundy + " s.";
                }

                // The bar maximum is 15, so larger values are clamped to stay within range.
                if (sekundy <= 15)
                {
                    refreshProgressBar.Value = sekundy;
                }
                else
                {
                    refreshProgressBar.Value = 15;
                }
            }
            else
            {
                // Both the text and the bar are reset whenever refreshStartTime is
                // DateTime.MinValue.
                refreshStatusLabel.Text = "Oczekiwanie na kolejny cykl aktualizacji.";
                refreshProgressBar.Value = 0;
            }
        }

        /// <summary>
        /// Settings are stored per grid Name, so two grids with the same Name share one layout,
        /// font size and row height.
        /// </summary>
        public void LoadSettings()
        {
            string layout = string.Empty;
            // The registry wrapper is disposed after these reads, before the layout stream is
            // restored.
            using (var registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                layout = registry.GetString(LayoutRegistryKey + Name, string.Empty);
                // A missing font size reads as 0 and a missing row height as 30;
                // ApplyRowAppearance then replaces fontSize anyway.
                fontSize = DataGettingHelper.ToInt(registry.GetInt(FontSizeRegistryKey + Name, 0));
                // Row appearance is applied before the layout is restored, so the layout stream
                // can still override row height or fonts it stores.
                rowHeight = DataGettingHelper.ToInt(registry.GetInt(RowHeightRegistryKey + Name, 30));
                ApplyRowAppearance();
            }

            if (!string.IsNullOrEmpty(layout))
            {
                // Reverses SaveSettings: the stored string is unzipped back into the layout bytes
                // the view wrote, and the view restores its saved column layout from them.
                using (MemoryStream stream = new MemoryStream(ZipHelper.UnzipToBytes(layout)))
                    GridView.RestoreLayoutFromStream(stream);
            }
            // A second view's layout is kept only when the grid has exactly two views; any other
            // count is neither loaded nor saved.
            if (Grid.ViewCollection.Count == 2)
            {
                // The second view is restored only after the main view, from its own key.
                using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
                    layout = registry.GetString(SecondViewLayoutRegistryKey + Name, string.Empty);
                if (!string.IsNullOrEmpty(layout))
                {
                    using (var stream = new MemoryStream(ZipHelper.UnzipToBytes(layout)))
                        Grid.ViewCollection[1].RestoreLayoutFromStream(stream);
                }
            }
            // ForceInitialize completes the bar manager's setup so its items and popup menu are
            // ready once the settings are applied.
            barManager.ForceInitialize();
        }

        /// <summary>
        /// Always takes the built-in refresh path, even when CustomRefresh has subscribers.
        /// </summary>
        public void RefreshData()
        {
            RefreshDataKeepingPosition();
        }

        /// <summary>
        /// Reapplies rowHeight and the configured font without reloading data or layout.
        /// </summary>
        public void RefreshLayout()
        {
            ApplyRowAppearance();
        }

        /// <summary>
        /// The layout is compressed into a string before it goes to the per-user registry;
        /// LoadSettings reverses this with the matching unzip.
        /// </summary>
        public void SaveSettings()
        {
            // Disposed by the using block after its bytes have been zipped.
            var layoutStream = new MemoryStream();
            using (layoutStream)
            {
                GridView.SaveLayoutToStream(layoutStream);
                string layout = ZipHelper.ZipToString(layoutStream.ToArray());
                using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
                {
                    registry.SetString(LayoutRegistryKey + Name, layout);
                    // Writes the size ApplyRowAppearance last assigned, the configured default,
                    // not the value LoadSettings read.
                    registry.SetInt(FontSizeRegistryKey + Name, fontSize);
                    // Stores -1 when the default item was chosen, so the next load keeps that item
                    // checked rather than the 30 item.
                    registry.SetInt(RowHeightRegistryKey + Name, rowHeight);
                }
            }
            // Mirrors LoadSettings: a second layout is written under its own key only with exactly
            // two views.
            if (Grid.ViewCollection.Count == 2)
            {
                var secondLayoutStream = new MemoryStream();
                using (secondLayoutStream)
                {
                    Grid.ViewCollection[1].SaveLayoutToStream(secondLayoutStream);
                    string secondLayout = ZipHelper.ZipToString(secondLayoutStream.ToArray());
                    using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
                        registry.SetString(SecondViewLayoutRegistryKey + Name, secondLayout);
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field, hence this.sortBy; the value is stored as given, and
        /// DetectSortColumn keeps it unless it names an unbound column.
        /// </summary>
        public void SetSortBy(string sortBy, SortingDirection direction)
        {
            this.sortBy = sortBy;
            sortDirection = direction;
        }

        /// <summary>
        /// Each call flips the grid's find panel between shown and hidden; the search button calls
        /// it.
        /// </summary>
        public void ToggleSearchPanel()
        {
            if (GridView.IsFindPanelVisible)
                GridView.HideFindPanel();
            else
                GridView.ShowFindPanel();
        }

        /// <summary>
        /// Does nothing when there are no subscribers, since the delegate is checked for null
        /// first.
        /// </summary>
        private void OnDataPortionChanged()
        {
            if (DataPortionChanged != null)
            {
                DataPortionChanged(this, new EventArgs());
            }
        }

        private void exportPdfItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A cancelled dialog exports nothing; on OK the view's PDF export writes to the chosen
            // path.
            using (SaveFileDialog htmlSaveFileDialog = new SaveFileDialog())
            {
                htmlSaveFileDialog.AddExtension = true;
                htmlSaveFileDialog.DefaultExt = "pdf";
                htmlSaveFileDialog.Filter = "Format PDF (*.pdf)|*.pdf";
                htmlSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                htmlSaveFileDialog.FileName = string.Empty;

                var dialogResult = htmlSaveFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // Exports the main view with its current columns, sorting and grouping.
                    this.gridView.ExportToPdf(htmlSaveFileDialog.FileName);
                }
            }
        }

        private void exportExcelItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        private void printPreviewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the DevExpress ribbon-style print preview for the grid.
            this.grid.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Like the other height items, this fires on both check and uncheck, so clicking an
        /// already checked item applies the same height again.
        /// </summary>
        private void rowHeightDefaultItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (updatingRowHeightItems)
                return;

            // -1 marks the "default" choice; ApplyRowAppearance turns any value of zero or below
            // into 30, so default and 30 render alike but are stored and checked separately.
            rowHeight = -1;
            ApplyRowAppearance();
        }

        /// <summary>
        /// The other height items keep their check marks until the menu next opens, when
        /// gridPopupMenu_Popup syncs them from rowHeight.
        /// </summary>
        private void rowHeight40Item_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (updatingRowHeightItems)
                return;

            rowHeight = 40;
            ApplyRowAppearance();
        }

        private void rowHeight30Item_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (updatingRowHeightItems)
                return;

            rowHeight = 30;
            ApplyRowAppearance();
        }

        private void rowHeight25Item_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (updatingRowHeightItems)
                return;

            rowHeight = 25;
            ApplyRowAppearance();
        }

        private void rowHeight80Item_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (updatingRowHeightItems)
                return;

            rowHeight = 80;
            ApplyRowAppearance();
        }

        /// <summary>
        /// Uses the item's check state after the click, so the footer follows the menu mark.
        /// </summary>
        private void showFooterItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView.OptionsView.ShowFooter = showFooterItem.Checked;
        }

        private void groupFooterIfExpandedItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The two group-footer items share one setting, so unchecking either hides group
            // footers even when the other mode was active.
            gridView.OptionsView.GroupFooterShowMode = groupFooterIfExpandedItem.Checked ? GroupFooterShowMode.VisibleIfExpanded : GroupFooterShowMode.Hidden;
        }

        private void groupFooterAlwaysItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same logic as the expanded-groups item, but it switches to group footers that are
            // always visible.
            gridView.OptionsView.GroupFooterShowMode = groupFooterAlwaysItem.Checked ? GroupFooterShowMode.VisibleAlways : GroupFooterShowMode.Hidden;
        }

        private void menuButton_Click(object sender, EventArgs e)
        {
            // Opens the popup just below the menu button: its panel sits at the top panel's
            // origin, so the button's Left 0 and Bottom 27 give the point (0, 28) in top panel
            // coordinates, which is then converted to screen coordinates.
            this.gridPopupMenu.ShowPopup(this.barManager, this.topPanel.PointToScreen(new Point(this.menuButton.Left, this.menuButton.Bottom + 1)));
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // A subscriber to CustomRefresh replaces the built-in refresh entirely.
            if (CustomRefresh != null)
                CustomRefresh(this, new EventArgs());
            else
                RefreshDataKeepingPosition();
            // Returns keyboard focus to the grid so the key shortcuts work right after the button
            // is clicked.
            grid.Focus();
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            ToggleSearchPanel();
        }

        /// <summary>
        /// Keys are handled on the grid control rather than the view; marking them handled keeps
        /// the grid from also processing these combinations.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C copies only the focused cell's display text, not whole rows.
            if (e.Control && e.KeyCode == Keys.C)
            {
                // The focused cell's formatted text is copied; an empty cell leaves the clipboard
                // unchanged.
                string focusedText = GridView.GetFocusedDisplayText();
                if (!string.IsNullOrEmpty(focusedText))
                    Clipboard.SetText(focusedText);
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                // Ctrl+N fires whatever row is focused, since the event carries no ID.
                if (RowNew != null)
                    RowNew(this, new EventArgs());
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                // Row actions fire only when a data row with an entity is focused; CurrentRowId is
                // -1 otherwise. The key is marked handled even when no subscriber runs.
                if (RowPrint != null && CurrentRowId >= 0)
                    RowPrint(this, new RowEditEventArgs(CurrentRowId));
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                if (RowSave != null && CurrentRowId >= 0)
                    RowSave(this, new RowEditEventArgs(CurrentRowId));
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete needs no modifier; Ctrl+Delete also lands here because e.Control is not
                // checked in this branch.
                if (RowDelete != null && CurrentRowId >= 0)
                    RowDelete(this, new RowEditEventArgs(CurrentRowId));
                e.Handled = true;
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView)
            {
                var doubleClickedView = (sender as GridView);
                var gridControl = (doubleClickedView.GridControl);

                // Double-click arguments carry no location, so the current screen mouse position
                // is converted to grid client coordinates.
                Point controlPosition = gridControl.PointToClient(Control.MousePosition);
                // Instance of 'GridHitInfo' class is used to check whether double-click
                // hit was at a row in list.
                GridHitInfo hitInfo = doubleClickedView.CalcHitInfo(new Point(controlPosition.X, controlPosition.Y));
                // Only double-clicks on a data cell open a row; headers, group rows and empty
                // space are ignored.
                if (hitInfo.InRowCell)
                {
                    object wiersz = doubleClickedView.GetRow(hitInfo.RowHandle);
                    // A null entity, from a non-IdentifiableEntity Entity, raises nothing.
                    IdentifiableEntity entity = ((dynamic)wiersz).Entity as IdentifiableEntity;
                    if (entity != null)
                    {
                        // The ID comes from the clicked row itself rather than from CurrentRowId.
                        if (RowEdit != null)
                            RowEdit(this, new RowEditEventArgs(entity.ID));
                    }
                }
            }
        }

        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateFocusedRow();
        }

        private void gridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter opens the focused row through RowEdit, the same event a double-click raises.
            if (e.KeyChar == '\r')
            {
                if (RowEdit != null && CurrentRowId >= 0)
                    RowEdit(this, new RowEditEventArgs(CurrentRowId));
            }
            else if (e.KeyChar == 't')
            {
                // The letter 't' raises Refresh and is consumed so the grid does not process it as
                // typed input.
                if (Refresh != null)
                    Refresh(this, new EventArgs());
                e.Handled = true;
            }
        }

        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {

            // Reset on every press so MouseUp only treats a click as a header click when this
            // press also landed on a column header.
            columnMouseDownLocation = Point.Empty;

            if (sender is GridView)
            {
                var grid = sender as GridView;

                // Hit testing uses the press location in view coordinates, the same space
                // gridView_MouseUp uses.
                GridHitInfo hittest = grid.CalcHitInfo(new Point(e.Location.X, e.Location.Y));
                // A press on a hyperlink cell opens the link at once; a press on a header only
                // records the point.
                if (hittest.InRowCell && hittest.Column.ColumnEdit is RepositoryItemHyperLinkEdit)
                {
                    // Reads the raw cell value, not its display text; null and DBNull count as no
                    // link.
                    var val = grid.GetRowCellValue(hittest.RowHandle, hittest.Column);

                    if (val != null && val != DBNull.Value)
                    {
                        var url = val.ToString();

                        if (!string.IsNullOrEmpty(url))
                        {
                            // The Process object is disposed when the block ends; disposing it
                            // does not close the handler that was started.
                            using (var process = new Process())
                            {
                                // Any value containing '@' is opened as a mailto link instead of a
                                // web address, so a URL with '@' in its path or user info is also
                                // treated as an e-mail address.
                                if (url.Contains("@"))   // UWAGA HACK - e mail
                                {
                                    // Example: a value containing @ gets the mailto: scheme
                                    // prefixed and is handed to the shell unchanged otherwise.
                                    process.StartInfo.FileName = string.Format("mailto:{0}", url);
                                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                }
                                else
                                {
                                    // May return null, which the check below skips.
                                    process.StartInfo.FileName = GetWebLink(url);
                                    // The Open verb asks the shell to run the default handler for
                                    // the link.
                                    process.StartInfo.Verb = "Open";
                                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                }

                                // FileName is empty or null when GetWebLink rejects the value;
                                // starting a process is skipped in that case.
                                if (!string.IsNullOrEmpty(process.StartInfo.FileName))
                                {
                                    // Failures to launch the associated handler are swallowed so a
                                    // bad link never breaks mouse handling in the grid.
                                    try
                                    {
                                        process.Start();
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                else if (hittest.InColumn)
                {
                    columnMouseDownLocation = e.Location;
                }
            }
        }

        private static string GetWebLink(string url)
        {
            Uri uri;
            // A bare host such as "example.org" fails as an absolute URI, so a second attempt
            // prefixes the http scheme and delimiter.
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                Uri.TryCreate(Uri.UriSchemeHttp + Uri.SchemeDelimiter + url, UriKind.Absolute, out uri);
            if (uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return uri.AbsoluteUri;
            return null;
        }

        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // The client point computed here is not used; hit testing uses the event location.
            var t = gridView.GridControl.PointToClient(Control.MousePosition);
            // Uses the release point in view coordinates, matching the point gridView_MouseDown
            // stored.
            GridHitInfo p = gridView.CalcHitInfo(e.Location);
            // A header click counts only when the release point equals the press point exactly;
            // any drag between them (reordering, resizing) leaves the cached sort untouched, and
            // filter-button clicks are excluded.
            if (p.InColumn &&
                p.HitTest != GridHitTest.ColumnFilterButton &&
                e.Location == columnMouseDownLocation)
            {
                columnMouseDownLocation = Point.Empty;
                // Right clicks and columns with sorting turned off leave the cached sort
                // unchanged.
                if (e.Button == MouseButtons.Left && p.Column.OptionsColumn.AllowSort != DefaultBoolean.False)
                {
                    // The cached direction is the one the grid will switch to after this click:
                    // ascending becomes descending, descending and unsorted become ascending.
                    if (p.Column.SortOrder == ColumnSortOrder.Ascending)
                    {
                        // Unlike DetectSortColumn, the field name is stored as is, not
                        // upper-cased.
                        sortBy = p.Column.FieldName;
                        sortDirection = SortingDirection.Descending;
                    }
                    else if (p.Column.SortOrder == ColumnSortOrder.Descending)
                    {
                        sortBy = p.Column.FieldName;
                        sortDirection = SortingDirection.Ascending;
                    }
                    else if (p.Column.SortOrder == ColumnSortOrder.None)
                    {
                        sortBy = p.Column.FieldName;
                        sortDirection = SortingDirection.Ascending;
                    }
                }
            }
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Group)
            {
                if (!groupingEnabled)
                {
                    // Hides the sort entries by their localisation IDs, so it works whatever
                    // language the captions are in.
                    GridContextMenuHelper.HideMenuItem<GridStringId>(e.Menu, GridStringId.MenuColumnSortAscending);
                    GridContextMenuHelper.HideMenuItem<GridStringId>(e.Menu, GridStringId.MenuColumnSortDescending);
                }
            }

            // A pin or unpin item is added to the column header menu depending on whether the
            // column is fixed now; pinning always fixes it on the left.
            if (e.MenuType == GridMenuType.Column && e.HitInfo.Column != null)
            {
                // Any fixed style, left or right, counts as fixed and offers the release item.
                if (e.HitInfo.Column.Fixed != FixedStyle.None)
                {
                    DXMenuItem item = new DXMenuItem("Uwolnij", new EventHandler(this.unfixColumnMenuItem_Click));
                    // The Tag carries the column so the click handler knows which header the menu
                    // was opened on.
                    item.Tag = e.HitInfo.Column;
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                }
                else
                {
                    DXMenuItem item = new DXMenuItem("Przytrzymaj", new EventHandler(this.fixColumnMenuItem_Click));
                    item.Tag = e.HitInfo.Column;
                    item.BeginGroup = true;
                    e.Menu.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Both branches turn the footer on, so starting to group always shows the footer.
        /// </summary>
        private void gridView_StartGrouping(object sender, EventArgs e)
        {
            if (gridView.GroupCount > 0)
            {
                gridView.OptionsView.ShowFooter = true;
            }
            else if (gridView.GroupCount == 0)
            {
                gridView.OptionsView.ShowFooter = true;
            }
        }

        private void exportExcelButton_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void fixColumnMenuItem_Click(object sender, EventArgs e)
        {
            // Relies on the Tag set in gridView_PopupMenuShowing being the header's GridColumn.
            var menuItem = sender as DXMenuItem;
            if (menuItem != null)
            {
                (menuItem.Tag as GridColumn).Fixed = FixedStyle.Left;
            }
        }

        private void unfixColumnMenuItem_Click(object sender, EventArgs e)
        {
            var item = sender as DXMenuItem;
            if (item != null)
            {
                (item.Tag as GridColumn).Fixed = FixedStyle.None;
            }
        }

        private void leftButtonsPanel_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The menu check marks are refreshed from the grid's current options each time it opens,
        /// since settings may have changed from a restored layout or other code.
        /// </summary>
        private void gridPopupMenu_Popup(object sender, EventArgs e)
        {
            showFooterItem.Checked = gridView.OptionsView.ShowFooter;
            if (gridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways)
            {
                groupFooterAlwaysItem.Checked = true;
                groupFooterIfExpandedItem.Checked = false;
            }
            if (gridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.VisibleIfExpanded)
            {
                groupFooterAlwaysItem.Checked = false;
                groupFooterIfExpandedItem.Checked = true;
            }
            if (gridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.Hidden)
            {
                groupFooterAlwaysItem.Checked = false;
                groupFooterIfExpandedItem.Checked = false;
            }

            updatingRowHeightItems = true;
            // The flag stops the CheckedChanged handlers from treating these programmatic updates
            // as user choices and overwriting rowHeight while the menu opens.
            rowHeightDefaultItem.Checked = rowHeight == (-1);
            rowHeight25Item.Checked = rowHeight == 25;
            rowHeight30Item.Checked = rowHeight == 30;
            rowHeight40Item.Checked = rowHeight == 40;
            rowHeight80Item.Checked = rowHeight == 80;
            updatingRowHeightItems = false;
        }

        private void timer_Tick(object sender, EventArgs e)
        {

        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            UpdateRefreshStatus();
        }

        /// <summary>
        /// Usuwa zaznaczenia w komponencie
        /// </summary>
        public void ClearSelection()
        {
            // GetSelectedRows returns an array taken before the loop, so unselecting inside it
            // does not change what is iterated. Focus stays in place, so SelectedRowsCount still
            // reports 1 while a data row is focused.
            int[] zaznaczone = GridView.GetSelectedRows();
            foreach (int wiersz in zaznaczone)
            {
                GridView.UnselectRow(wiersz);
            }
        }

        /// <summary>
        /// Turns grouping off for good: existing groups are cleared and the group panel, group menu
        /// and grouping by drag are disabled.
        /// </summary>
        public void DisableGrouping()
        {
            // Read later by gridView_PopupMenuShowing; nothing in this control sets it back to
            // true.
            groupingEnabled = false;
            // Existing groups are cleared before grouping is switched off, so no grouped rows
            // remain once the group panel is gone.
            this.GridView.ClearGrouping();
            this.GridView.OptionsView.ShowGroupPanel = false;
            this.GridView.OptionsCustomization.AllowGroup = false;
            this.GridView.OptionsMenu.EnableGroupPanelMenu = false;
        }

        public void EnableExportToXlsx()
        {
            // Shows both the menu item and the toolbar button that InitializeComponent creates
            // hidden.
            exportExcelItem.Visibility = BarItemVisibility.Always;
            exportPanel.Visible = true;
        }

        public void ExportToExcel()
        {
            // Same dialog setup as the PDF export, with xlsx listed first in the filter so it is
            // the default type.
            using (SaveFileDialog htmlSaveFileDialog = new SaveFileDialog())
            {
                htmlSaveFileDialog.AddExtension = true;
                htmlSaveFileDialog.DefaultExt = "xlsx";
                htmlSaveFileDialog.Filter = "Format Excel (*.xlsx)|*.xlsx|Format 97-2003 Excel (*.xls)|*.xls";
                htmlSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                htmlSaveFileDialog.FileName = string.Empty;

                var dialogResult = htmlSaveFileDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // The layout is saved before export because BestFitColumns and the print width
                    // option change column widths; restoring it afterwards puts the user's widths
                    // back. The seek rewinds the stream so the restore reads it from the start.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        GridView.SaveLayoutToStream(ms);
                        ms.Seek(0, SeekOrigin.Begin);
                        gridView.OptionsPrint.AutoWidth = false;
                        gridView.BestFitColumns();

                        // FileInfo serves only to read the extension: "report.XLS" takes the xls
                        // branch and "report.xlsx" the xlsx branch.
                        FileInfo fileInfo = new FileInfo(htmlSaveFileDialog.FileName);
                        // Only the .xls extension, in any case, selects the older format; every
                        // other chosen name is written as xlsx.
                        if (fileInfo.Extension.ToUpper() == ".XLS")
                        {
                            XlsExportOptions options = new XlsExportOptions();
                            {
                                options.ShowGridLines = false;
                                // Exports raw cell values rather than display text, so numbers and
                                // dates stay typed in the spreadsheet.
                                options.TextExportMode = TextExportMode.Value;
                            }
                            this.gridView.ExportToXls(htmlSaveFileDialog.FileName, options);
                        }
                        else
                        {
                            XlsxExportOptions options = new XlsxExportOptions();
                            {
                                options.ShowGridLines = false;
                                options.TextExportMode = TextExportMode.Value;
                            }
                            this.gridView.ExportToXlsx(htmlSaveFileDialog.FileName, options);
                        }

                        // Reached after either export returns; an exception from the export skips
                        // it and leaves the best-fit widths in place.
                        gridView.RestoreLayoutFromStream(ms);
                    }
                }
            }
        }

        public void FindRow(int rowId)
        {
        }

        /// <summary>
        /// Lokalizuje wiersz na siatce - je¿tortazo nie znajdzie, wybiera pierwszy wiersz
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="rowValue"></param>
        public void FindRow(string columnName, object rowValue)
        {
        }

        /// <summary>
        /// The ISupportInitialize members have empty bodies, so designer calls to them change
        /// nothing here.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Raised by Enter and by a double-click on a data cell, carrying the row entity's ID.
        /// </summary>
        public event EventHandler<RowEditEventArgs> RowEdit;

        /// <summary>
        /// Raised by the Delete key, only while CurrentRowId is 0 or more.
        /// </summary>
        public event EventHandler<RowEditEventArgs> RowDelete;

        /// <summary>
        /// Raised by Ctrl+P, only while CurrentRowId is 0 or more.
        /// </summary>
        public event EventHandler<RowEditEventArgs> RowPrint;

        /// <summary>
        /// Raised by Ctrl+S, only while CurrentRowId is 0 or more.
        /// </summary>
        public event EventHandler<RowEditEventArgs> RowSave;

        /// <summary>
        /// Raised by Ctrl+N with plain event arguments.
        /// </summary>
        public event EventHandler<EventArgs> RowNew;

        /// <summary>
        /// Raised when the letter t is typed in the grid view.
        /// </summary>
        public event EventHandler<EventArgs> Refresh;

        /// <summary>
        /// Returns -1 for a group row, for no focus, or for a row whose Entity is not an
        /// IdentifiableEntity; the keyboard row events use that -1 to skip raising.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentRowId
        {
            get
            {
                // Dane dla okreœlonego wiersza
                if (GridView.FocusedRowHandle >= 0)
                {
                    var wiersz = GridView.GetFocusedRow();

                    IdentifiableEntity garnitur = ((dynamic)wiersz).Entity as IdentifiableEntity;
                    if (garnitur != null)
                    {
                        return garnitur.ID;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Backing field for RefreshDataRequest; it stays null until the owner assigns a delegate.
        /// </summary>
        private Action refreshDataRequest;

        /// <summary>
        /// Must be set before RefreshData or the refresh button are used without CustomRefresh,
        /// since RefreshDataKeepingPosition calls it directly.
        /// </summary>
        public Action RefreshDataRequest
        {
            get
            {
                return refreshDataRequest;
            }
            set
            {
                refreshDataRequest = value;
            }
        }
    }
}
