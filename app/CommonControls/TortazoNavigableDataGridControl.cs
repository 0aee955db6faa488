/*
 * A WinForms user control that wraps a DevExpress grid and shows rows from an INavigable source,
 * one page (portion) at a time. Toolbar buttons and a popup menu drive page navigation, page size,
 * footer and row-height options. Every load follows the same path: UpdateOrderByColumns resolves
 * the sort, NavigableSource returns a DataTable, its column names are upper-cased, it is bound to
 * the grid, NavigationPanelReset recomputes button and label state, and DataPortionChanged fires.
 * AllRowsVisible switches between paged mode and a single all-rows page, where PageSize is
 * Int32.MaxValue and column filtering is allowed. Key and mouse handlers turn shortcuts and
 * double-clicks into row events that carry the primary key from the column named ID, and
 * SaveSettings/LoadSettings persist the layout per control Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using CommonClasses;
using CommonClasses.Interfaces;
using Registry;

namespace CommonControls
{
  public partial class TortazoNavigableDataGridControl : UserControl, ITableDocument, ISupportInitialize
  {
    #region Constructors
    /// <summary>
    /// Builds the child controls, then wires focus and selection handlers and sets grid options;
    /// NavigableSource is still null here, so no data loads until a caller sets it and asks for a
    /// portion.
    /// </summary>
    public TortazoNavigableDataGridControl()
    {
      InitializeComponent();
      //inicjalizacja właściwości
      LastSort                        = string.Empty;
      // Assigning the property its own backing field pushes the value to panelFirstRow.Visible, so
      // the panel starts in step with the field's default of true.
      NavigationPanelVisible          = fNavigationPanelVisible;
      GridView.FocusedRowChanged     += new FocusedRowChangedEventHandler( fGridView_FocusedRowChanged );

      GridView.OptionsBehavior.AllowPixelScrolling     = DevExpress.Utils.DefaultBoolean.True;
      // RowSelect mode only takes effect once AllowMultiSelect turns MultiSelect on; until then
      // only one row can be selected.
      GridView.OptionsSelection.MultiSelectMode        = GridMultiSelectMode.RowSelect;
      GridView.OptionsFilter.UseNewCustomFilterDialog  = true;
      //zdarzenia dla kontrolki DevExpress
      GridView.SelectionChanged                     += new DevExpress.Data.SelectionChangedEventHandler( fGridView_SelectionChanged );
      // The grid gets the shared menu manager only when MainFormHolder reports a main form;
      // otherwise the grid keeps its own.
      if (MainFormHolder.MainForm != null)
        Grid.MenuManager = MainFormHolder.MenuManager;
    }
    #endregion

    #region Events
    /// <summary>
    /// Zdarzenie to zgłaszane jest w celu przeładowania danych
    /// </summary>
    public event EventHandler<EventArgs> CustomRefresh;
    /// <summary>
    /// Zdarzenie to zgłaszane jest wraz ze zmianą wyświetlanej porcji
    /// </summary>
    public event EventHandler<EventArgs> DataPortionChanged;
    /// <summary>
    /// Zdarzenie to zgłaszane jest zaraz po wyborze jakiegoś wiersza na ekranie
    /// </summary>
    public event EventHandler<EventArgs> SelectionChanged;
    #endregion

    #region Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(false)]
    [Browsable(false)]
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
    /// Switches between paged and all-rows mode. In all-rows mode the four page buttons are
    /// disabled, the left panel is narrowed and every column allows filtering, because the whole
    /// result is loaded locally. In paged mode filtering is turned off, since a grid filter would
    /// only apply to the loaded page. Leaving all-rows mode does not re-enable the page buttons;
    /// NavigationPanelReset sets them after the next load.
    /// </summary>
    protected bool AllRowsVisible
    {
      get
      {
        return mAllRowsVisible;
      }
      set
      {
        mAllRowsVisible = value;
        if (mAllRowsVisible)
        {
          obroRelFirst.Enabled = false;
          obroRelLast.Enabled = false;
          obroRelPrev.Enabled = false;
          obroRelNext.Enabled = false;
          // 78 px covers the settings, refresh and best-fit buttons at x 0, 26 and 52 (52 + 24 =
          // 76); the 184 px used below reaches past the last page button, which ends at 156 + 24 =
          // 180.
          panelLeftControlls.Width = 78;
            
          // Only columns that exist when the setter runs are changed; columns added later keep
          // their own filter options.
          foreach (GridColumn column in GridView.Columns)
          {
            column.OptionsFilter.AllowAutoFilter = true;
            column.OptionsFilter.AllowFilter = true;
          }
        }
        else
        {
          panelLeftControlls.Width = 184;
          foreach (GridColumn column in GridView.Columns)
          {
            column.OptionsFilter.AllowAutoFilter = false;
            column.OptionsFilter.AllowFilter     = false;
          }
        }
      }
    }
    /// <summary>
    /// When true, _refreshData and _firstPortion fetch on a worker task; last, next and previous
    /// page loads stay synchronous either way.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public bool AsynchronousDataLoading
    {
      get
      {
        return mAsynchronousDataLoading;
      }
      set
      {
        mAsynchronousDataLoading = value;
      }
    }

    public bool AreMultipleRowsSelected
    {
      // SelectedRowsCount counts a lone focused row as 1, so this is true only when two or more
      // rows are explicitly selected.
      get { return SelectedRowsCount > 1; }
    }
    /// <summary>
    /// Redirects the control's context menu to the inner grid, so both getting and setting act on
    /// the grid's menu, not on the UserControl's own.
    /// </summary>
    public override ContextMenuStrip ContextMenuStrip
    {
      get
      {
        return Grid.ContextMenuStrip;
      }
      set
      {
        Grid.ContextMenuStrip = value;
      }
    }
    /// <summary>
    /// Właściwość pozwala uzyskać lub ustawić zaznaczony na ekranie wiersz
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int CurrentRowIndex
    {
      get
      {
        // A negative handle means no data row has focus (no focus or a group row); the rest of the
        // control tests ">= 0" for a focused data row.
        return GridView.FocusedRowHandle;
      }
      set
      {
        GridView.FocusedRowHandle = value;
      }
    }
    /// <summary>
    /// Właściwość pozwala uzyskać zaznaczony na ekranie wiersz
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DataRow CurrentRow
    {
      get
      {
        // Built from the focused handle, so it is null when that handle is not a data row.
        return GridView.GetDataRow( CurrentRowIndex );
      }
    }
    /// <summary>
    /// Właściwość szablonowa
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DataView DataView
    {
      // Each read wraps the bound table in a new DataView, so a sort or filter set on a returned
      // view is not kept for the next read.
      get { return new DataView( Grid.DataSource as DataTable ); }
    }
    /// <summary>
    /// Właściwość zwraca referencję  do natywnej kontrolki typu <code>GridControl</code>
    /// </summary>
    public GridControl Grid
    {
      get { return mGridControl; }
    }
    /// <summary>
    /// Właściwość zwraca referencję  do widoku <code>GridView</code> dla natywnej kontrolki typu <code>GridControl</code>
    /// </summary>
    public GridView GridView
    {
      get { return mGridView; }
    }
    /// <summary>
    /// Cache for the field name of the primary-key column; PrimaryKeyFieldName fills it on first
    /// use.
    /// </summary>
    string mPrimaryKeyFieldName;
    private string PrimaryKeyFieldName
    {
      get
      {
        // The lookup runs only while the cache is empty. First throws InvalidOperationException
        // when no column is named ID (any case), so every feature that reads row IDs needs such a
        // column. The cached name is not recomputed if the columns change later.
        if (string.IsNullOrEmpty(mPrimaryKeyFieldName))
          mPrimaryKeyFieldName = GridView.Columns.First(x => x.Name.ToUpper() == "ID").FieldName;
        return mPrimaryKeyFieldName;
      }
    }
    public bool IsPortioningEnabled
    {
      get { return !AllRowsVisible; }
    }
    public bool IsSingleRowSelected
    {
      // True when no more than one row counts as selected and a data row has focus; for example,
      // nothing selected with focus on handle 2 gives true.
      get { return !AreMultipleRowsSelected && CurrentRowIndex >= 0; }
    }
    /// <summary>
    /// Właściwość pozwala zachować ostatnie ustawienie sortowania danych przez użytkownika
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public string LastSort
    {
      // Holds ORDER BY-style text; UpdateOrderByColumns parses it only when neither SortBy nor any
      // column sort supplies a sort.
      get { return mLastSorting; }
      set { mLastSorting = value; }
    }
    /// <summary>
    /// Właściwość Grid.DataSource przetworzona do obiektu typu <code>DataTable</code>
    /// </summary>
    public DataTable SourceDataTable
    {
      // Null whenever the data source is not a DataTable, including the moment an asynchronous
      // first-page load has cleared it.
      get { return Grid.DataSource as DataTable; }
    }
    /// <summary>
    /// Właściwość szablonowa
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
    /// Właściwość pozwala uzyskać referencję do obiektu przechowującego obsługę danych z podziałem na porcje
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public INavigable NavigableSource
    {
      // Must be set before any paging, page-size, refresh, sort or settings call, since those
      // dereference it without a null check.
      get { return iNavigableSource; }
      set { iNavigableSource = value; }
    }
    /// <summary>
    /// Właściwość pozwala określić widoczność panelu przycisków do przestawiania porcji danych w kontrolce
    /// </summary>
    [DefaultValue(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    public bool NavigationPanelVisible
    {
      get
      {
        return fNavigationPanelVisible;
      }
      set
      {
        fNavigationPanelVisible = value;
        panelFirstRow.Visible = fNavigationPanelVisible;
      }
    }
    /// <summary>
    /// Image collections filled from resources in InitializeComponent and exposed read-only through
    /// the three properties below.
    /// </summary>
    private DevExpress.Utils.ImageCollection orderStagesImages;
    private DevExpress.Utils.ImageCollection orderStatusImages;
    private DevExpress.Utils.ImageCollection priorityStatusImages;
    public DevExpress.Utils.ImageCollection OrderStagesImages
    {
      get { return orderStagesImages; }
    }
    public DevExpress.Utils.ImageCollection OrderStatusImages
    {
      get { return orderStatusImages; }
    }
    public DevExpress.Utils.ImageCollection PriorityStatusImages
    {
      get { return priorityStatusImages; }
    }
    /// <summary>
    /// The data rows selected in the view; with none selected, the focused data row, as
    /// SelectedRowsCount counts it. Group rows are left out.
    /// </summary>
    public DataRow[] SelectedRows
    {
      get
      {
        int[] handles = GridView.GetSelectedRows();
        // With no explicit selection, the focused handle stands in, so this agrees with
        // SelectedRowsCount.
        if (handles.Length == 0 && GridView.FocusedRowHandle >= 0)
          handles = new[] { GridView.FocusedRowHandle };
        // Handles map to DataRows in selection order; group-row handles yield null and are
        // dropped. For example, handles {-1, 4} give one row, the one at handle 4.
        return handles.Select(GridView.GetDataRow).Where(row => row != null).ToArray();
      }
    }
    /// <summary>
    /// Metoda zwraca tablicę wierszy wybranych w danym widoku
    /// </summary>
    public DataRow[] SelectedDataRows
    {
      get { return SelectedRows; }
    }
    /// <summary>
    /// Właściwość pozwala uzyskać ilość wybranych wierszy
    /// </summary>
    public int SelectedRowsCount
    {
      get
      {
        // For example, 0 selected with focus on handle 2 gives 1, 0 selected with no focus gives
        // 0, and 3 selected gives 3.
        int selRows = GridView.SelectedRowsCount;
        if (selRows == 0 && GridView.FocusedRowHandle >= 0)
          return 1;//wtedy zaznaczony jest po prostu wiersz wybrany w kontrolce
        else
          return selRows;
      }
    }
    /// <summary>
    /// Właściwość pozwala uzyskać ID wierszy wybranych w danym widoku
    /// </summary>
    public int[] SelectedRowsId
    {
      // IDs come through getIdFromDataRow, so they follow SelectedRows' order and its focused-row
      // fallback.
      get { return SelectedRows.Select(getIdFromDataRow).ToArray(); }
    }
    /// <summary>
    /// Właściwość zwraca nazwę kolumny według której dane są sortowane
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SortBy
    {
      // Set by a sortable header click, by SetSortBy, or filled in by UpdateOrderByColumns before
      // each fetch.
      get { return mSortBy; }
    }
    /// <summary>
    /// Właściwość zwraca informację o rodzaju sortowania danych
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public SortingDirection SortDirection
    {
      get
      {
        return mSortingDirection;
      }
    }
    #endregion
    #region Private Declarations
    private System.ComponentModel.IContainer components;
    private bool mAllRowsVisible;
    /// <summary>
    /// Header point recorded on MouseDown; MouseUp sorts only if the release happens at exactly
    /// this point. Point.Empty means no header press is pending.
    /// </summary>
    private Point mouseDownLocation = Point.Empty;
    private int page;
    private string mFontFamilyName = "Open Sans";
    /// <summary>
    /// Written to the registry, but UpdateLayoutForRowHeightAndFonts overwrites it from
    /// CCommonSettings each time it runs.
    /// </summary>
    private int mFontSize;
    private bool mAllowGrouping = true;
    /// <summary>
    /// MinValue means no portion has loaded yet; InformationRefresh shows a separate message for
    /// that case.
    /// </summary>
    private DateTime mLastRefresh = DateTime.MinValue;
    private INavigable iNavigableSource = null;
    private bool fNavigationPanelVisible = true;
    /// <summary>
    /// Raised while mainMenu_Popup sets the row-height check items, so their CheckedChanged
    /// handlers return without changing mRowHeight.
    /// </summary>
    private bool fRefreshWhileLayoutChange;
    /// <summary>
    /// page, numOfPages, pageSize and totalRows form a snapshot filled by NavigationPanelReset and
    /// read by RefreshNavigationPanel.
    /// </summary>
    private int pageSize;
    /// <summary>
    /// Page size to restore when the last grouping is removed; DisablePortioning sets it to
    /// Int32.MaxValue.
    /// </summary>
    private int mPageSize;
    /// <summary>
    /// -1 means the auto-fit item and 25, 30, 40 and 80 mean the four size styles; mainMenu_Popup
    /// maps these exact values back to check marks.
    /// </summary>
    private int mRowHeight = 30;
    private string mSortBy;
    private SortingDirection mSortingDirection = SortingDirection.Ascending;
    /// <summary>
    /// True while CheckButtonChecked sets the page-size check items; most page-size click handlers
    /// return while it is set.
    /// </summary>
    private bool fInProgress;
    private int numOfPages;
    private int totalRows;
    private bool mAsynchronousDataLoading = false;
    private string mLastSorting;

    private DevExpress.XtraGrid.GridControl mGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView mGridView;
    private System.Windows.Forms.Panel panelCenterControlls;
    private System.Windows.Forms.Panel panelRightControlls;
    private System.Windows.Forms.Panel panelLeftControlls;
    private System.Windows.Forms.Panel panelFirstRow;
    private System.Windows.Forms.Label labelRefreshInfo;
    private System.Windows.Forms.Label labelSelectedRowsCount;
    private System.Windows.Forms.Label labelRowCount;
    private DevExpress.XtraEditors.SimpleButton searchPanelButton;
    private TortazoButton obroRelBestFit;
    private TortazoButton obroRelSettings;
    private TortazoButton obroRelRefresh;
    private TortazoButton obroRelFirst;
    private TortazoButton obroRelPrev;
    private TortazoButton obroRelNext;
    private TortazoButton obroRelLast;
    private TortazoButton exportToExcelButton;
    private FinePanel panelRocznieSzare1;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarSubItem barSubItem2;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarButtonItem barButtonPreview;
    private DevExpress.XtraBars.BarButtonItem barButtonExportToExcel;
    private DevExpress.XtraBars.BarButtonItem barButtonExportToPdf;
    private DevExpress.XtraBars.BarButtonItem barButtonResetSettings;
    private DevExpress.XtraBars.BarButtonItem barButtonSaveLayout;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize40;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize100;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize250;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize500;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize1000;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSize5000;
    private DevExpress.XtraBars.BarCheckItem barCheckItemPageSizeAll;
    private DevExpress.XtraBars.BarCheckItem barCheckItem10;
    private DevExpress.XtraBars.BarCheckItem barCheckItemGroupFooterIfExpanded;
    private DevExpress.XtraBars.BarCheckItem barCheckItemShowFooter;
    private DevExpress.XtraBars.BarCheckItem barCheckItemGroupFooterAlways;
    private DevExpress.XtraBars.BarCheckItem barCheckItemAutoFit;
    private DevExpress.XtraBars.BarCheckItem barCheckItemSmallStyl;
    private DevExpress.XtraBars.BarCheckItem barCheckItemMediumStyl;
    private DevExpress.XtraBars.BarCheckItem barCheckItemLargeStyl;
    private DevExpress.XtraBars.BarCheckItem barCheckItemExtraLargeStyl;
    private DevExpress.XtraBars.PopupMenu mainMenu;
    private System.Windows.Forms.ProgressBar progressBar1;
    private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Timer timer2;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private System.Windows.Forms.ToolTip toolTip1;
    #endregion
    #region Init
    /// <summary>
    /// Lays out a top strip (panelFirstRow) holding page buttons, row and selection counters, a
    /// search button and a hidden Excel button, the read-only grid filling the middle, and a hidden
    /// bottom panel with the refresh-age label and a 0–15 progress bar. The popup mainMenu and its
    /// check items are hosted by barManager1. Layout and component initialisation are suspended
    /// while properties are set and resumed at the end.
    /// </summary>
    private void InitializeComponent( )
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TortazoNavigableDataGridControl));
      this.panelFirstRow = new System.Windows.Forms.Panel();
      this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      this.labelSelectedRowsCount = new System.Windows.Forms.Label();
      this.labelRowCount = new System.Windows.Forms.Label();
      this.panelRightControlls = new System.Windows.Forms.Panel();
      this.searchPanelButton = new DevExpress.XtraEditors.SimpleButton();
      this.panelLeftControlls = new System.Windows.Forms.Panel();
      this.obroRelBestFit = new TortazoButton();
      this.obroRelSettings = new TortazoButton();
      this.obroRelRefresh = new TortazoButton();
      this.obroRelFirst = new TortazoButton();
      this.obroRelPrev = new TortazoButton();
      this.obroRelLast = new TortazoButton();
      this.obroRelNext = new TortazoButton();
      this.panelCenterControlls = new System.Windows.Forms.Panel();
      this.exportToExcelButton = new TortazoButton();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.labelRefreshInfo = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.timer2 = new System.Windows.Forms.Timer(this.components);
      this.panelRocznieSzare1 = new FinePanel();
      this.mGridControl = new DevExpress.XtraGrid.GridControl();
      this.mGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
      this.barButtonPreview = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonExportToExcel = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonExportToPdf = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
      this.barCheckItemPageSize40 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSize100 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSize250 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSize500 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSize1000 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSize5000 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemPageSizeAll = new DevExpress.XtraBars.BarCheckItem();
      this.barButtonResetSettings = new DevExpress.XtraBars.BarButtonItem();
      this.barCheckItem10 = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemGroupFooterIfExpanded = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemShowFooter = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemGroupFooterAlways = new DevExpress.XtraBars.BarCheckItem();
      this.barButtonSaveLayout = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
      this.barCheckItemAutoFit = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemSmallStyl = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemMediumStyl = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemLargeStyl = new DevExpress.XtraBars.BarCheckItem();
      this.barCheckItemExtraLargeStyl = new DevExpress.XtraBars.BarCheckItem();
      this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
      this.mainMenu = new DevExpress.XtraBars.PopupMenu(this.components);
      this.priorityStatusImages = new DevExpress.Utils.ImageCollection(this.components);
      this.orderStatusImages = new DevExpress.Utils.ImageCollection(this.components);
      this.orderStagesImages = new DevExpress.Utils.ImageCollection(this.components);
      this.panelFirstRow.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
      this.panelRightControlls.SuspendLayout();
      this.panelLeftControlls.SuspendLayout();
      this.panelCenterControlls.SuspendLayout();
      this.panelRocznieSzare1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.priorityStatusImages)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderStatusImages)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderStagesImages)).BeginInit();
      this.SuspendLayout();
      // 
      // panelFirstRow
      // 
      this.panelFirstRow.Controls.Add(this.marqueeProgressBarControl1);
      this.panelFirstRow.Controls.Add(this.labelSelectedRowsCount);
      this.panelFirstRow.Controls.Add(this.labelRowCount);
      this.panelFirstRow.Controls.Add(this.panelRightControlls);
      this.panelFirstRow.Controls.Add(this.panelLeftControlls);
      this.panelFirstRow.Controls.Add(this.panelCenterControlls);
      this.panelFirstRow.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelFirstRow.Location = new System.Drawing.Point(0, 0);
      this.panelFirstRow.Name = "panelFirstRow";
      this.panelFirstRow.Size = new System.Drawing.Size(600, 30);
      this.panelFirstRow.TabIndex = 1;
      // 
      // marqueeProgressBarControl1
      // 
      this.marqueeProgressBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.marqueeProgressBarControl1.EditValue = 0;
      this.marqueeProgressBarControl1.Location = new System.Drawing.Point(255, 3);
      this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
      this.marqueeProgressBarControl1.Properties.AllowFocused = false;
      this.marqueeProgressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 30;
      this.marqueeProgressBarControl1.Properties.MarqueeWidth = 150;
      this.marqueeProgressBarControl1.Properties.Stopped = true;
      this.marqueeProgressBarControl1.Size = new System.Drawing.Size(181, 8);
      this.marqueeProgressBarControl1.TabIndex = 9;
      // 
      // labelSelectedRowsCount
      // 
      this.labelSelectedRowsCount.AutoSize = true;
      this.labelSelectedRowsCount.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelSelectedRowsCount.Font = new System.Drawing.Font("Open Sans", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelSelectedRowsCount.ForeColor = System.Drawing.Color.Gray;
      this.labelSelectedRowsCount.Location = new System.Drawing.Point(226, 0);
      this.labelSelectedRowsCount.Name = "labelSelectedRowsCount";
      this.labelSelectedRowsCount.Padding = new System.Windows.Forms.Padding(8);
      this.labelSelectedRowsCount.Size = new System.Drawing.Size(16, 28);
      this.labelSelectedRowsCount.TabIndex = 13;
      this.labelSelectedRowsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelRowCount
      // 
      this.labelRowCount.AutoSize = true;
      this.labelRowCount.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelRowCount.Font = new System.Drawing.Font("Open Sans", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelRowCount.ForeColor = System.Drawing.Color.Gray;
      this.labelRowCount.Location = new System.Drawing.Point(185, 0);
      this.labelRowCount.Name = "labelRowCount";
      this.labelRowCount.Padding = new System.Windows.Forms.Padding(8);
      this.labelRowCount.Size = new System.Drawing.Size(41, 28);
      this.labelRowCount.TabIndex = 4;
      this.labelRowCount.Text = "0 z 0";
      this.labelRowCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // panelRightControlls
      // 
      this.panelRightControlls.Controls.Add(this.searchPanelButton);
      this.panelRightControlls.Dock = System.Windows.Forms.DockStyle.Right;
      this.panelRightControlls.Location = new System.Drawing.Point(442, 0);
      this.panelRightControlls.Name = "panelRightControlls";
      this.panelRightControlls.Size = new System.Drawing.Size(75, 30);
      this.panelRightControlls.TabIndex = 12;
      // 
      // searchPanelButton
      // 
      this.searchPanelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("searchPanelButton.ImageOptions.Image")));
      this.searchPanelButton.ImageOptions.ImageIndex = 11;
      this.searchPanelButton.Location = new System.Drawing.Point(0, 3);
      this.searchPanelButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.searchPanelButton.Name = "searchPanelButton";
      this.searchPanelButton.Size = new System.Drawing.Size(75, 24);
      this.searchPanelButton.TabIndex = 11;
      this.searchPanelButton.Text = "Szukaj...";
      this.toolTip1.SetToolTip(this.searchPanelButton, "CTRL+F Przełącz panel wyszukiwania");
      this.searchPanelButton.Click += new System.EventHandler(this.searchPanelButton_Click);
      // 
      // panelLeftControlls
      // 
      this.panelLeftControlls.Controls.Add(this.obroRelBestFit);
      this.panelLeftControlls.Controls.Add(this.obroRelSettings);
      this.panelLeftControlls.Controls.Add(this.obroRelRefresh);
      this.panelLeftControlls.Controls.Add(this.obroRelFirst);
      this.panelLeftControlls.Controls.Add(this.obroRelPrev);
      this.panelLeftControlls.Controls.Add(this.obroRelLast);
      this.panelLeftControlls.Controls.Add(this.obroRelNext);
      this.panelLeftControlls.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelLeftControlls.Location = new System.Drawing.Point(0, 0);
      this.panelLeftControlls.Name = "panelLeftControlls";
      this.panelLeftControlls.Size = new System.Drawing.Size(185, 30);
      this.panelLeftControlls.TabIndex = 5;
      this.panelLeftControlls.SizeChanged += new System.EventHandler(this.panelLeftControlls_SizeChanged);
      // 
      // obroRelBestFit
      // 
      this.obroRelBestFit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelBestFit.ImageOptions.Image")));
      this.obroRelBestFit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelBestFit.Location = new System.Drawing.Point(52, 3);
      this.obroRelBestFit.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelBestFit.Name = "obroRelBestFit";
      this.obroRelBestFit.Size = new System.Drawing.Size(24, 24);
      this.obroRelBestFit.TabIndex = 9;
      this.toolTip1.SetToolTip(this.obroRelBestFit, "Dopasuj szerokość kolumn");
      this.obroRelBestFit.Click += new System.EventHandler(this.obroRelBestFit_Click);
      // 
      // obroRelSettings
      // 
      this.obroRelSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelSettings.ImageOptions.Image")));
      this.obroRelSettings.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelSettings.Location = new System.Drawing.Point(0, 3);
      this.obroRelSettings.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelSettings.Name = "obroRelSettings";
      this.obroRelSettings.Size = new System.Drawing.Size(24, 24);
      this.obroRelSettings.TabIndex = 8;
      this.toolTip1.SetToolTip(this.obroRelSettings, "Ustawienia");
      this.obroRelSettings.Click += new System.EventHandler(this.obroRelSettings_Click);
      // 
      // obroRelRefresh
      // 
      this.obroRelRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelRefresh.ImageOptions.Image")));
      this.obroRelRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelRefresh.Location = new System.Drawing.Point(26, 3);
      this.obroRelRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelRefresh.Name = "obroRelRefresh";
      this.obroRelRefresh.Size = new System.Drawing.Size(24, 24);
      this.obroRelRefresh.TabIndex = 4;
      this.toolTip1.SetToolTip(this.obroRelRefresh, "Odśwież dane z bazy");
      this.obroRelRefresh.Click += new System.EventHandler(this.obroRelRefresh_Click);
      // 
      // obroRelFirst
      // 
      this.obroRelFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelFirst.ImageOptions.Image")));
      this.obroRelFirst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelFirst.Location = new System.Drawing.Point(78, 3);
      this.obroRelFirst.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelFirst.Name = "obroRelFirst";
      this.obroRelFirst.Size = new System.Drawing.Size(24, 24);
      this.obroRelFirst.TabIndex = 0;
      this.toolTip1.SetToolTip(this.obroRelFirst, "Pierwsza strona");
      this.obroRelFirst.Click += new System.EventHandler(this.obroRelFirst_Click);
      // 
      // obroRelPrev
      // 
      this.obroRelPrev.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelPrev.ImageOptions.Image")));
      this.obroRelPrev.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelPrev.Location = new System.Drawing.Point(104, 3);
      this.obroRelPrev.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelPrev.Name = "obroRelPrev";
      this.obroRelPrev.Size = new System.Drawing.Size(24, 24);
      this.obroRelPrev.TabIndex = 1;
      this.toolTip1.SetToolTip(this.obroRelPrev, "Poprzednia strona");
      this.obroRelPrev.Click += new System.EventHandler(this.obroRelPrev_Click);
      // 
      // obroRelLast
      // 
      this.obroRelLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelLast.ImageOptions.Image")));
      this.obroRelLast.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelLast.Location = new System.Drawing.Point(156, 3);
      this.obroRelLast.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelLast.Name = "obroRelLast";
      this.obroRelLast.Size = new System.Drawing.Size(24, 24);
      this.obroRelLast.TabIndex = 3;
      this.toolTip1.SetToolTip(this.obroRelLast, "Ostatnia strona");
      this.obroRelLast.Click += new System.EventHandler(this.obroRelLast_Click);
      // 
      // obroRelNext
      // 
      this.obroRelNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("obroRelNext.ImageOptions.Image")));
      this.obroRelNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.obroRelNext.Location = new System.Drawing.Point(130, 3);
      this.obroRelNext.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.obroRelNext.Name = "obroRelNext";
      this.obroRelNext.Size = new System.Drawing.Size(24, 24);
      this.obroRelNext.TabIndex = 2;
      this.toolTip1.SetToolTip(this.obroRelNext, "Następna strona");
      this.obroRelNext.Click += new System.EventHandler(this.obroRelNext_Click);
      // 
      // panelCenterControlls
      // 
      this.panelCenterControlls.Controls.Add(this.exportToExcelButton);
      this.panelCenterControlls.Dock = System.Windows.Forms.DockStyle.Right;
      this.panelCenterControlls.Location = new System.Drawing.Point(517, 0);
      this.panelCenterControlls.Name = "panelCenterControlls";
      this.panelCenterControlls.Size = new System.Drawing.Size(83, 30);
      this.panelCenterControlls.TabIndex = 10;
      this.panelCenterControlls.Visible = false;
      // 
      // exportToExcelButton
      // 
      this.exportToExcelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("exportToExcelButton.ImageOptions.Image")));
      this.exportToExcelButton.Location = new System.Drawing.Point(3, 3);
      this.exportToExcelButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this.exportToExcelButton.Name = "exportToExcelButton";
      this.exportToExcelButton.Size = new System.Drawing.Size(80, 24);
      this.exportToExcelButton.TabIndex = 9;
      this.exportToExcelButton.Text = "Excel";
      this.toolTip1.SetToolTip(this.exportToExcelButton, "Eksportuj do Excel");
      this.exportToExcelButton.Click += new System.EventHandler(this.exportToExcelButton_Click);
      // 
      // progressBar1
      // 
      this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.progressBar1.Location = new System.Drawing.Point(534, 6);
      this.progressBar1.Maximum = 15;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(60, 15);
      this.progressBar1.Step = 1;
      this.progressBar1.TabIndex = 9;
      // 
      // labelRefreshInfo
      // 
      this.labelRefreshInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelRefreshInfo.AutoSize = true;
      this.labelRefreshInfo.Font = new System.Drawing.Font("Open Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.labelRefreshInfo.ForeColor = System.Drawing.Color.DarkGray;
      this.labelRefreshInfo.Location = new System.Drawing.Point(470, 7);
      this.labelRefreshInfo.Name = "labelRefreshInfo";
      this.labelRefreshInfo.Size = new System.Drawing.Size(58, 13);
      this.labelRefreshInfo.TabIndex = 8;
      this.labelRefreshInfo.Text = "0 sek. temu";
      // 
      // timer1
      // 
      this.timer1.Interval = 600;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // timer2
      // 
      this.timer2.Interval = 1000;
      this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
      // 
      // panelRocznieSzare1
      // 
      this.panelRocznieSzare1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
      this.panelRocznieSzare1.BorderVisibleRight = false;
      this.panelRocznieSzare1.ButtonVisible = false;
      this.panelRocznieSzare1.Controls.Add(this.labelRefreshInfo);
      this.panelRocznieSzare1.Controls.Add(this.progressBar1);
      this.panelRocznieSzare1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelRocznieSzare1.HeaderText = string.Empty;
      this.panelRocznieSzare1.HeaderVisible = false;
      this.panelRocznieSzare1.Location = new System.Drawing.Point(0, 273);
      this.panelRocznieSzare1.Name = "panelRocznieSzare1";
      this.panelRocznieSzare1.PanelType = EFinePanelType.LightBorderedPanel;
      this.panelRocznieSzare1.Size = new System.Drawing.Size(600, 27);
      this.panelRocznieSzare1.TabIndex = 3;
      this.panelRocznieSzare1.Visible = false;
      // 
      // mGridControl
      // 
      this.mGridControl.Cursor = System.Windows.Forms.Cursors.Default;
      this.mGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mGridControl.Location = new System.Drawing.Point(0, 30);
      this.mGridControl.MainView = this.mGridView;
      this.mGridControl.Name = "mGridControl";
      this.mGridControl.Size = new System.Drawing.Size(600, 243);
      this.mGridControl.TabIndex = 4;
      this.mGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mGridView});
      this.mGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mGridControl_KeyDown);
      // 
      // mGridView
      // 
      this.mGridView.GridControl = this.mGridControl;
      this.mGridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
      this.mGridView.Name = "mGridView";
      this.mGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.mGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.mGridView.OptionsBehavior.Editable = false;
      this.mGridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
      this.mGridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
      this.mGridView.OptionsPrint.ExpandAllGroups = false;
      this.mGridView.OptionsView.ColumnAutoWidth = false;
      this.mGridView.RowHeight = 25;
      this.mGridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler( this.mGridView_PopupMenuShowing );
      this.mGridView.StartGrouping += new System.EventHandler(this.mGridView_StartGrouping);
      this.mGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mGridView_KeyPress);
      this.mGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mGridView_MouseDown);
      this.mGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mGridView_MouseUp);
      this.mGridView.DoubleClick += new System.EventHandler(this.TortazoNavigableDataGridControl_DoubleClick);
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonResetSettings,
            this.barButtonExportToExcel,
            this.barButtonExportToPdf,
            this.barButtonPreview,
            this.barCheckItem10,
            this.barSubItem3,
            this.barCheckItemPageSize40,
            this.barCheckItemPageSize100,
            this.barCheckItemPageSize250,
            this.barCheckItemPageSize500,
            this.barCheckItemPageSize1000,
            this.barCheckItemPageSizeAll,
            this.barCheckItemPageSize5000,
            this.barCheckItemGroupFooterIfExpanded,
            this.barCheckItemShowFooter,
            this.barCheckItemGroupFooterAlways,
            this.barButtonSaveLayout,
            this.barSubItem2,
            this.barCheckItemAutoFit,
            this.barCheckItemSmallStyl,
            this.barCheckItemMediumStyl,
            this.barCheckItemLargeStyl,
            this.barCheckItemExtraLargeStyl});
      this.barManager1.MaxItemId = 39;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemFontEdit1});
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(600, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 300);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(600, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 300);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(600, 0);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 300);
      // 
      // barSubItem1
      // 
      this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.barSubItem1.Caption = "Ustawienia";
      this.barSubItem1.Id = 7;
      this.barSubItem1.ImageOptions.ImageIndex = 10;
      this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportToExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportToPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true)});
      this.barSubItem1.Name = "barSubItem1";
      this.barSubItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
      // 
      // barButtonPreview
      // 
      this.barButtonPreview.Caption = "Podgląd wydruku";
      this.barButtonPreview.Id = 11;
      this.barButtonPreview.ImageOptions.ImageIndex = 6;
      this.barButtonPreview.Name = "barButtonPreview";
      this.barButtonPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonPreview_ItemClick);
      // 
      // barButtonExportToExcel
      // 
      this.barButtonExportToExcel.Caption = "Eksportuj do Excel";
      this.barButtonExportToExcel.Id = 9;
      this.barButtonExportToExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonExportToExcel.ImageOptions.Image")));
      this.barButtonExportToExcel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonExportToExcel.ImageOptions.LargeImage")));
      this.barButtonExportToExcel.Name = "barButtonExportToExcel";
      this.barButtonExportToExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.barButtonExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExportToExcel_ItemClick);
      // 
      // barButtonExportToPdf
      // 
      this.barButtonExportToPdf.Caption = "Eksportuj do PDF";
      this.barButtonExportToPdf.Id = 10;
      this.barButtonExportToPdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonExportToPdf.ImageOptions.Image")));
      this.barButtonExportToPdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonExportToPdf.ImageOptions.LargeImage")));
      this.barButtonExportToPdf.Name = "barButtonExportToPdf";
      this.barButtonExportToPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExportToPdf_ItemClick);
      // 
      // barSubItem3
      // 
      this.barSubItem3.Caption = "Ilość wierszy na stronie";
      this.barSubItem3.Id = 13;
      this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize40, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize500),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize1000),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSize5000),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPageSizeAll, true)});
      this.barSubItem3.Name = "barSubItem3";
      // 
      // barCheckItemPageSize40
      // 
      this.barCheckItemPageSize40.BindableChecked = true;
      this.barCheckItemPageSize40.Caption = "40";
      this.barCheckItemPageSize40.Checked = true;
      this.barCheckItemPageSize40.Id = 14;
      this.barCheckItemPageSize40.Name = "barCheckItemPageSize40";
      this.barCheckItemPageSize40.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize40_ItemClick);
      // 
      // barCheckItemPageSize100
      // 
      this.barCheckItemPageSize100.Caption = "100";
      this.barCheckItemPageSize100.Id = 15;
      this.barCheckItemPageSize100.Name = "barCheckItemPageSize100";
      this.barCheckItemPageSize100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize100_ItemClick);
      // 
      // barCheckItemPageSize250
      // 
      this.barCheckItemPageSize250.Caption = "250";
      this.barCheckItemPageSize250.Id = 16;
      this.barCheckItemPageSize250.Name = "barCheckItemPageSize250";
      this.barCheckItemPageSize250.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize250_ItemClick);
      // 
      // barCheckItemPageSize500
      // 
      this.barCheckItemPageSize500.Caption = "500";
      this.barCheckItemPageSize500.Id = 17;
      this.barCheckItemPageSize500.Name = "barCheckItemPageSize500";
      this.barCheckItemPageSize500.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize500_ItemClick);
      // 
      // barCheckItemPageSize1000
      // 
      this.barCheckItemPageSize1000.Caption = "1000";
      this.barCheckItemPageSize1000.Id = 18;
      this.barCheckItemPageSize1000.Name = "barCheckItemPageSize1000";
      this.barCheckItemPageSize1000.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize1000_ItemClick);
      // 
      // barCheckItemPageSize5000
      // 
      this.barCheckItemPageSize5000.Caption = "5000";
      this.barCheckItemPageSize5000.Id = 21;
      this.barCheckItemPageSize5000.Name = "barCheckItemPageSize5000";
      this.barCheckItemPageSize5000.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSize5000_ItemClick);
      // 
      // barCheckItemPageSizeAll
      // 
      this.barCheckItemPageSizeAll.Caption = "Wszystkie";
      this.barCheckItemPageSizeAll.Id = 20;
      this.barCheckItemPageSizeAll.Name = "barCheckItemPageSizeAll";
      this.barCheckItemPageSizeAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPageSizeAll_ItemClick);
      // 
      // barButtonResetSettings
      // 
      this.barButtonResetSettings.Caption = "barButtonResetSettings";
      this.barButtonResetSettings.Hint = "Przywróć ustawienia";
      this.barButtonResetSettings.Id = 8;
      this.barButtonResetSettings.ImageOptions.ImageIndex = 9;
      this.barButtonResetSettings.Name = "barButtonResetSettings";
      // 
      // barCheckItem10
      // 
      this.barCheckItem10.BindableChecked = true;
      this.barCheckItem10.Caption = "Zaznaczone";
      this.barCheckItem10.Checked = true;
      this.barCheckItem10.Id = 12;
      this.barCheckItem10.Name = "barCheckItem10";
      // 
      // barCheckItemGroupFooterIfExpanded
      // 
      this.barCheckItemGroupFooterIfExpanded.Caption = "Stopki grup rozwiniętych";
      this.barCheckItemGroupFooterIfExpanded.Id = 22;
      this.barCheckItemGroupFooterIfExpanded.Name = "barCheckItemGroupFooterIfExpanded";
      this.barCheckItemGroupFooterIfExpanded.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGroupFooterIfExpanded_ItemClick);
      // 
      // barCheckItemShowFooter
      // 
      this.barCheckItemShowFooter.Caption = "Wyświetl stopkę";
      this.barCheckItemShowFooter.Id = 23;
      this.barCheckItemShowFooter.Name = "barCheckItemShowFooter";
      this.barCheckItemShowFooter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemShowFooter_ItemClick);
      // 
      // barCheckItemGroupFooterAlways
      // 
      this.barCheckItemGroupFooterAlways.Caption = "Stopki grup zawsze widoczne";
      this.barCheckItemGroupFooterAlways.Id = 24;
      this.barCheckItemGroupFooterAlways.Name = "barCheckItemGroupFooterAlways";
      this.barCheckItemGroupFooterAlways.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemGroupFooterAlways_ItemClick);
      // 
      // barButtonSaveLayout
      // 
      this.barButtonSaveLayout.Caption = "Zapisz układ";
      this.barButtonSaveLayout.Id = 25;
      this.barButtonSaveLayout.Name = "barButtonSaveLayout";
      this.barButtonSaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSaveLayout_ItemClick);
      // 
      // barSubItem2
      // 
      this.barSubItem2.Caption = "Typ widoku";
      this.barSubItem2.Id = 27;
      this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemAutoFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSmallStyl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemMediumStyl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemLargeStyl),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemExtraLargeStyl)});
      this.barSubItem2.Name = "barSubItem2";
      // 
      // barCheckItemAutoFit
      // 
      this.barCheckItemAutoFit.Caption = "Dopasuj do szerokości";
      this.barCheckItemAutoFit.Id = 32;
      this.barCheckItemAutoFit.Name = "barCheckItemAutoFit";
      this.barCheckItemAutoFit.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAutoFit_CheckedChanged);
      // 
      // barCheckItemSmallStyl
      // 
      this.barCheckItemSmallStyl.Caption = "Mały";
      this.barCheckItemSmallStyl.Id = 33;
      this.barCheckItemSmallStyl.Name = "barCheckItemSmallStyl";
      this.barCheckItemSmallStyl.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemSmallStyl_CheckedChanged);
      // 
      // barCheckItemMediumStyl
      // 
      this.barCheckItemMediumStyl.Caption = "Średni";
      this.barCheckItemMediumStyl.Id = 34;
      this.barCheckItemMediumStyl.Name = "barCheckItemMediumStyl";
      this.barCheckItemMediumStyl.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemMediumStyl_CheckedChanged);
      // 
      // barCheckItemLargeStyl
      // 
      this.barCheckItemLargeStyl.Caption = "Duży";
      this.barCheckItemLargeStyl.Id = 35;
      this.barCheckItemLargeStyl.Name = "barCheckItemLargeStyl";
      this.barCheckItemLargeStyl.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemLargeStyl_CheckedChanged);
      // 
      // barCheckItemExtraLargeStyl
      // 
      this.barCheckItemExtraLargeStyl.Caption = "Bardzo duży";
      this.barCheckItemExtraLargeStyl.Id = 36;
      this.barCheckItemExtraLargeStyl.Name = "barCheckItemExtraLargeStyl";
      this.barCheckItemExtraLargeStyl.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemExtraLargeStyl_CheckedChanged);
      // 
      // repositoryItemTextEdit3
      // 
      this.repositoryItemTextEdit3.AutoHeight = false;
      this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
      this.repositoryItemTextEdit3.NullValuePrompt = "Wpisz dowolny tekst do wyszukania";
      this.repositoryItemTextEdit3.NullValuePromptShowForEmptyValue = true;
      // 
      // repositoryItemTextEdit4
      // 
      this.repositoryItemTextEdit4.AutoHeight = false;
      this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
      // 
      // repositoryItemFontEdit1
      // 
      this.repositoryItemFontEdit1.AutoHeight = false;
      this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
      this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
      // 
      // mainMenu
      // 
      this.mainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonPreview, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExportToExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonExportToPdf, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGroupFooterIfExpanded, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemGroupFooterAlways),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowFooter),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonSaveLayout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
      this.mainMenu.Manager = this.barManager1;
      this.mainMenu.Name = "mainMenu";
      this.mainMenu.Popup += new System.EventHandler(this.mainMenu_Popup);
      // 
      // priorityStatusImages
      // 
      this.priorityStatusImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("priorityStatusImages.ImageStream")));
      this.priorityStatusImages.Images.SetKeyName(0, "Hydrants_32x32.png");
      this.priorityStatusImages.Images.SetKeyName(1, "Hydrants_32x32_1.png");
      this.priorityStatusImages.Images.SetKeyName(2, "Hydrants_32x32_2.png");
      // 
      // orderStatusImages
      // 
      this.orderStatusImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("orderStatusImages.ImageStream")));
      this.orderStatusImages.Images.SetKeyName(0, "status_0.png");
      this.orderStatusImages.Images.SetKeyName(1, "status_1.png");
      this.orderStatusImages.Images.SetKeyName(2, "status_2.png");
      this.orderStatusImages.Images.SetKeyName(3, "status_3.png");
      this.orderStatusImages.Images.SetKeyName(4, "status_4.png");
      // 
      // orderStagesImages
      // 
      this.orderStagesImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("orderStagesImages.ImageStream")));
      this.orderStagesImages.Images.SetKeyName(0, "stage_0.png");
      this.orderStagesImages.Images.SetKeyName(1, "stage_1.png");
      this.orderStagesImages.Images.SetKeyName(2, "stage_2.png");
      this.orderStagesImages.Images.SetKeyName(3, "stage_3.png");
      this.orderStagesImages.Images.SetKeyName(4, "stage_4.png");
      this.orderStagesImages.Images.SetKeyName(5, "stage_5.png");
      // 
      // TortazoNavigableDataGridControl
      // 
      this.Controls.Add(this.mGridControl);
      this.Controls.Add(this.panelFirstRow);
      this.Controls.Add(this.panelRocznieSzare1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "TortazoNavigableDataGridControl";
      this.Size = new System.Drawing.Size(600, 300);
      this.panelFirstRow.ResumeLayout(false);
      this.panelFirstRow.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
      this.panelRightControlls.ResumeLayout(false);
      this.panelLeftControlls.ResumeLayout(false);
      this.panelCenterControlls.ResumeLayout(false);
      this.panelRocznieSzare1.ResumeLayout(false);
      this.panelRocznieSzare1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.priorityStatusImages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderStatusImages)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderStagesImages)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region NotNativeEvents
    private void barButtonSaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The relative file name resolves against the process's current working directory.
      this.GridView.SaveLayoutToXml("test", OptionsLayoutBase.FullLayout);
    }

    /// <summary>
    /// Exports the view to PDF at a user-chosen path; the dialog is disposed in finally even if the
    /// export throws.
    /// </summary>
    private void barButtonExportToPdf_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveFileDialog sfd = new SaveFileDialog();
      try
      {
        sfd.AddExtension = true;
        sfd.DefaultExt = ".pdf";
        sfd.Filter = "Pliki pdf (*.pdf)|*.PDF";
        sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        sfd.FileName = string.Empty;
        if (sfd.ShowDialog() == DialogResult.OK)
        {
          GridView.ExportToPdf(sfd.FileName);
        }
      }
      finally
      {
        if (sfd != null)
          sfd.Dispose();
      }
    }
    private void barButtonExportToExcel_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ExportToExcel();
    }
    private void barButtonPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens a ribbon print preview of the whole grid control with its current layout.
      this.Grid.ShowRibbonPrintPreview();
    }
    /// <summary>
    /// Every page-size handler follows the same sequence: leave all-rows mode, set the source's
    /// page size, reload from the first page, show the footer, and then resync the check marks so
    /// that only the matching size stays checked.
    /// </summary>
    private void barCheckItemPageSize100_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Returns while CheckButtonChecked is updating the check items.
      if (fInProgress)
          return;
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 100;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    private void barCheckItemPageSize1000_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (fInProgress)
          return;
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 1000;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    private void barCheckItemPageSize250_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (fInProgress)
          return;
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 250;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    private void barCheckItemPageSize40_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (fInProgress)
          return;
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 40;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    private void barCheckItemPageSize500_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Same sequence as the other sizes, with 500 rows per page.
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 500;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    private void barCheckItemPageSize5000_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (fInProgress)
          return;
      this.AllRowsVisible = false;
      NavigableSource.PageSize = 5000;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    /// <summary>
    /// "All" uses Int32.MaxValue as the no-paging marker. AllRowsVisible is set before FirstPortion
    /// so that NavigationPanelReset disables the page buttons for the new load.
    /// </summary>
    private void barCheckItemPageSizeAll_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (fInProgress)
          return;
      this.AllRowsVisible = true;
      NavigableSource.PageSize = Int32.MaxValue;
      this.FirstPortion();
      this.GridView.OptionsView.ShowFooter = true;
      this.CheckButtonChecked();
    }
    /// <summary>
    /// -1 marks auto-fit. UpdateLayoutForRowHeightAndFonts maps any value that is not positive to a
    /// row height of 30, so auto-fit shows 30-pixel rows.
    /// </summary>
    private void barCheckItemAutoFit_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      // Skipped while mainMenu_Popup is syncing the check states, so syncing the items does not
      // rewrite mRowHeight.
      if (fRefreshWhileLayoutChange)
        return;
      mRowHeight = -1;
      this.UpdateLayoutForRowHeightAndFonts();
    }
    private void barCheckItemLargeStyl_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (fRefreshWhileLayoutChange)
        return;
      mRowHeight = 40;
      this.UpdateLayoutForRowHeightAndFonts();
    }
    private void barCheckItemMediumStyl_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (fRefreshWhileLayoutChange)
        return;
      mRowHeight = 30;
      this.UpdateLayoutForRowHeightAndFonts();
    }
    private void barCheckItemSmallStyl_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (fRefreshWhileLayoutChange)
        return;
      mRowHeight = 25;
      this.UpdateLayoutForRowHeightAndFonts();
    }
    private void barCheckItemExtraLargeStyl_CheckedChanged(object sender, ItemClickEventArgs e)
    {
      if (fRefreshWhileLayoutChange)
        return;
      mRowHeight = 80;
      this.UpdateLayoutForRowHeightAndFonts();
    }
    private void barCheckItemShowFooter_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Copies the item's new check state to the view; mainMenu_Popup copies the view's state back
      // each time the menu opens.
      mGridView.OptionsView.ShowFooter = barCheckItemShowFooter.Checked;
    }
    private void barCheckItemGroupFooterIfExpanded_ItemClick(object sender, ItemClickEventArgs e)
    {
      // This item and the "always" item both write GroupFooterShowMode, so unchecking either one
      // hides group footers.
      mGridView.OptionsView.GroupFooterShowMode = barCheckItemGroupFooterIfExpanded.Checked ? GroupFooterShowMode.VisibleIfExpanded : GroupFooterShowMode.Hidden;
    }
    private void barCheckItemGroupFooterAlways_ItemClick(object sender, ItemClickEventArgs e)
    {
      mGridView.OptionsView.GroupFooterShowMode = barCheckItemGroupFooterAlways.Checked ? GroupFooterShowMode.VisibleAlways : GroupFooterShowMode.Hidden;
    }
    private void obroRelBestFit_Click(object sender, EventArgs e)
    {
      mGridView.BestFitColumns();
    }
    private void obroRelFirst_Click(object sender, EventArgs e)
    {
      // -1 means no row is focused after the first page loads.
      this._firstPortion(-1);
      // Focus goes back to the grid so that mGridControl_KeyDown keeps receiving the keyboard
      // shortcuts after a button click.
      Grid.Focus();
    }
    private void obroRelLast_Click(object sender, EventArgs e)
    {
      this._lastPortion();
      Grid.Focus();
    }
    private void obroRelNext_Click(object sender, EventArgs e)
    {
      this._nextPage();
      Grid.Focus();
    }
    private void obroRelSettings_Click(object sender, EventArgs e)
    {
      // Converts the settings button's bottom-left corner, one pixel lower, from panel coordinates
      // to screen coordinates so the menu opens just under the button.
      mainMenu.ShowPopup(barManager1, panelFirstRow.PointToScreen(new Point(obroRelSettings.Left, obroRelSettings.Bottom + 1)));
    }
    private void obroRelPrev_Click(object sender, EventArgs e)
    {
      this._prevPage();
      Grid.Focus();
    }
    private void obroRelRefresh_Click(object sender, EventArgs e)
    {
      // A CustomRefresh subscriber replaces the built-in reload. Without one, all-rows mode
      // reloads its single page from the start, and paged mode reloads the current page and
      // refocuses the same row ID.
      if (CustomRefresh != null)
        CustomRefresh(this, new EventArgs());
      else if (AllRowsVisible)
        this._firstPortion(-1);
      else
        this._refreshData();
      Grid.Focus();
    }
    private void searchPanelButton_Click(object sender, EventArgs e)
    {
      this.ToggleSearchPanel();
    }
    /// <summary>
    /// Shortcuts: Ctrl+C copies the focused cell's display text, Ctrl+N raises RowNew, Ctrl+P and
    /// Ctrl+S raise RowPrint and RowSave, and Delete raises RowDelete. Each one sets Handled, so
    /// the grid's default handling of the key is skipped even when no event fires. The control
    /// itself deletes nothing; subscribers decide what to do.
    /// </summary>
    private void mGridControl_KeyDown(object sender, KeyEventArgs e)
    {
      //obsługa kopiowania do schowka
      if (e.Control && e.KeyCode == Keys.C)
      {
        string displayText = GridView.GetFocusedDisplayText();
        // An empty cell leaves the clipboard unchanged.
        if (!string.IsNullOrEmpty(displayText))
          Clipboard.SetText( displayText );
        e.Handled = true;
        return;
      }
      if (e.Control && e.KeyCode == Keys.N)
      {
        if (RowNew != null)
          RowNew(this, new EventArgs());
        e.Handled = true;
        return;
      }
      if (e.Control && e.KeyCode == Keys.P)
      {
        // CurrentRowId is -1 without a focused data row, so Ctrl+P, Ctrl+S and Delete raise
        // nothing in that case.
        if (RowPrint != null && CurrentRowId >= 0)
          RowPrint(this, new BaseClasses.RowEditEventArgs(CurrentRowId));
        e.Handled = true;
        return;
      }
      if (e.Control && e.KeyCode == Keys.S)
      {
        if (RowSave != null && CurrentRowId >= 0)
          RowSave(this, new BaseClasses.RowEditEventArgs(CurrentRowId));
        e.Handled = true;
        return;
      }
      if (e.KeyCode == Keys.Delete)
      {
        if (RowDelete != null && CurrentRowId >= 0)
          RowDelete(this, new BaseClasses.RowEditEventArgs(CurrentRowId));
        e.Handled = true;
      }
    }
    private void TortazoNavigableDataGridControl_DoubleClick(object sender, EventArgs e)
    {
      // The handler is attached to mGridView, so sender is the view. The screen mouse position is
      // converted to grid coordinates and hit-tested, and only a double-click on a data cell
      // raises RowEdit; a header or empty area raises nothing.
      GridView view = sender as GridView;
      if (view != null)
      {
        Point pt = view.GridControl.PointToClient( Control.MousePosition );
        GridHitInfo info = view.CalcHitInfo( new Point( pt.X, pt.Y ) );
        if (info.InRowCell)
        {
          // Convert.ToInt32 needs a non-null numeric key value, because DBNull throws
          // InvalidCastException.
          int id = Convert.ToInt32(view.GetDataRow(info.RowHandle)[PrimaryKeyFieldName]);
          if (RowEdit != null)
            RowEdit(this, new BaseClasses.RowEditEventArgs(id));
        }
      }
    }
    private void fGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      // Keeps the "row x of y" label in step with focus moves within the loaded page.
      this.RefreshNavigationPanel();
    }
    private void mGridView_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter raises RowEdit for the focused row's ID, and only when a data row has focus.
      if (e.KeyChar == '\r')
      {
        if (RowEdit != null && CurrentRowId >= 0)
        {
          RowEdit(this, new BaseClasses.RowEditEventArgs(this.CurrentRowId));
        }
      }
      else if (e.KeyChar == 't')
      {
        // A lowercase 't' raises the Refresh event and is marked handled, so the character goes no
        // further.
        if (Refresh != null)
          Refresh(this, new EventArgs());
        e.Handled = true;
      }
    }
    private void mGridView_MouseDown(object sender, MouseEventArgs e)
    {
      // Cleared first so that a press outside a header cannot leave a stale point that a later
      // MouseUp could match.
      mouseDownLocation = Point.Empty;
      GridView view = sender as GridView;
      if (view != null)
      {
        GridHitInfo info = view.CalcHitInfo(new Point(e.X, e.Y));
        // Only cells whose editor is a hyperlink editor open a link; for other columns the press
        // is only recorded when it lands on a header.
        if (info.InRowCell && info.Column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit)
        {
          // otwórz
          var value = view.GetRowCellValue(info.RowHandle, info.Column);
          if (value != null && value != DBNull.Value)
          {
            string link = value.ToString();
            if (!string.IsNullOrEmpty(link))
            {
              System.Diagnostics.Process openFile = new System.Diagnostics.Process();
              try
              {
                bool canOpen = true;
                // A value containing a double backslash is treated as a network path and shown
                // selected in Explorer. Values containing a double quote are refused, because the
                // path is wrapped in quotes inside the argument; for example, \\srv\share\a.pdf
                // becomes /select,"\\srv\share\a.pdf".
                if (link.Contains( @"\\" ))
                {
                  canOpen = link.IndexOf( '"' ) < 0;
                  openFile.StartInfo.FileName = "explorer";
                  openFile.StartInfo.Arguments = string.Format( @"/select,""{0}""", link );
                  openFile.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                }
                else//w przeciwnym wypadku założenie jest takie, żę link jest adresem strony https| http
                {
                  // Any other value starts only if it parses as an absolute http or https URI, and
                  // is then handed to the "Open" verb.
                  canOpen = IsWebLink( link );
                  openFile.StartInfo.FileName = link;
                  openFile.StartInfo.Verb = "Open";
                  openFile.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                }
                if (canOpen)
                {
                  try
                  {
                    // Start failures, such as a missing file or denied access, are swallowed so a
                    // bad link does not raise.
                    openFile.Start();
                  }
                  catch
                  {//błąd obsługi, nieistniejący plik, brak dostępu do zasobu
                  }
                }
              }
              finally
              {
                if (openFile != null)
                  openFile.Dispose();
              }
            }
          }
        }
        else if (info.InColumn)
          mouseDownLocation = e.Location;
      }
    }
    private static bool IsWebLink(string link)
    {
      Uri uri;
      return Uri.TryCreate( link, UriKind.Absolute, out uri )
          && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }
    private void mGridView_MouseUp(object sender, MouseEventArgs e)
    {
      GridView view = mGridView;
      GridHitInfo info = view.CalcHitInfo(e.Location);
      // Sorting starts only when the release is at the same point as the press, is not on the
      // filter button, and uses the left button on a column whose AllowSort is not False.
      if (info.InColumn && info.HitTest != GridHitTest.ColumnFilterButton && e.Location == mouseDownLocation)
      {
        mouseDownLocation = Point.Empty;
        if (e.Button == MouseButtons.Left && info.Column.OptionsColumn.AllowSort != DefaultBoolean.False)
        {//obsługa sortowania jako takiego, mGridView.MouseUp nie zostaje wywołany gdy bezpośrednio kliknięty jest przycisk sortowania
          // The next direction follows the column's current order: Ascending goes to Descending,
          // while Descending and None go to Ascending.
          if (info.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
          {
            mSortBy = info.Column.FieldName;
            mSortingDirection = SortingDirection.Descending;
          }
          else if (info.Column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
          {
            mSortBy = info.Column.FieldName;
            mSortingDirection = SortingDirection.Ascending;
          }
          else if (info.Column.SortOrder == DevExpress.Data.ColumnSortOrder.None)
          {
            mSortBy = info.Column.FieldName;
            mSortingDirection = SortingDirection.Ascending;
          }

          // In all-rows mode the field and direction are recorded, but nothing reloads and the
          // grid's own sort stays in effect.
          if (AllRowsVisible)
            return;//wszystkie wiersze są widoczne, portionowanie niedostępne, nie ma sortowania
          Grid.SuspendLayout();
          // Clearing every column's sort order stops the grid from re-sorting the server-sorted
          // page locally; afterwards only the clicked column gets a sort indicator.
          foreach( GridColumn column in GridView.Columns)
          {
            column.SortOrder = DevExpress.Data.ColumnSortOrder.None;
          }
          Grid.ResumeLayout();
          // A new sort always restarts from the first page.
          System.Data.DataTable firstPage = NavigableSource.FirstPage(mSortBy, mSortingDirection);
          this.ConvertColumnNamesToUppercase(firstPage);
          Grid.DataSource = firstPage;
          this.NavigationPanelReset();
          info.Column.SortOrder = (mSortingDirection == SortingDirection.Ascending ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending);
          this.OnDataPortionChanged();
        }
      }
    }
    private void mGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // After DisableGrouping, the group-related column menu items are hidden.
      if (e.MenuType == GridMenuType.Column && !mAllowGrouping)
      {
        GridContextMenuHelper.HideMenuItem( e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup );
        GridContextMenuHelper.HideMenuItem( e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroupBox );
      }

      if (e.MenuType == GridMenuType.Column && e.HitInfo.Column != null)
      {
        if (e.HitInfo.Column.Fixed != FixedStyle.None)
        {
          DXMenuItem unfixColumn = new DXMenuItem("Odepnij kolumnę", new EventHandler(_UnfixColumn));
          // The Tag carries the clicked column so that _FixColumn or _UnfixColumn knows which
          // column to change.
          unfixColumn.Tag = e.HitInfo.Column;
          unfixColumn.BeginGroup = true;
          e.Menu.Items.Add(unfixColumn);
        }
        else
        {
          DXMenuItem fixColumn = new DXMenuItem("Przypnij kolumnę", new EventHandler(_FixColumn));
          fixColumn.Tag = e.HitInfo.Column;
          fixColumn.BeginGroup = true;
          e.Menu.Items.Add(fixColumn);
        }
      }

      // In paged mode the filter editor and clear-filter items are hidden, in line with the column
      // filters that AllRowsVisible turns off.
      if (!AllRowsVisible && e.MenuType == GridMenuType.Column)
      {
        GridContextMenuHelper.HideMenuItem( e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnFilterEditor );
        GridContextMenuHelper.HideMenuItem( e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnClearFilter );
      }
    }
    /// <summary>
    /// Grouping needs every row. The first grouping switches to all-rows mode and stores the
    /// current page size in mPageSize, and removing the last group restores that size. For example,
    /// with a page size of 100, grouping sets PageSize to MaxValue and mPageSize to 100, and
    /// ungrouping sets PageSize back to 100 and reloads the first page.
    /// </summary>
    private void mGridView_StartGrouping(object sender, EventArgs e)
    {
      // If the user chose "All" in the menu, grouping changes nothing and ungrouping keeps all
      // rows.
      if (barCheckItemPageSizeAll.Checked)
      {
        return;
      }
      if( mGridView.GroupCount > 0 )
      {
        if( NavigableSource.PageSize < Int32.MaxValue )
        {
          this.AllRowsVisible = true;
          mPageSize = NavigableSource.PageSize;
          NavigableSource.PageSize = Int32.MaxValue;
          this.FirstPortion();
          mGridView.OptionsView.ShowFooter = true;
          return;
        }
      }
      else if( mGridView.GroupCount == 0 && NavigableSource.PageSize == Int32.MaxValue )
      {
        this.AllRowsVisible = false;
        NavigableSource.PageSize = mPageSize;
        this.FirstPortion();
        mGridView.OptionsView.ShowFooter = true;
      }
    }
    private void exportToExcelButton_Click(object sender, EventArgs e)
    {
      this.ExportToExcel();
    }
    private void _FixColumn(object sender, System.EventArgs e)
    {
      DevExpress.Utils.Menu.DXMenuItem mi = sender as DevExpress.Utils.Menu.DXMenuItem;
      // Pins the column from the menu item's Tag to the left edge.
      if (mi != null)
      {
        (mi.Tag as GridColumn).Fixed = FixedStyle.Left;
      }
    }
    private void _UnfixColumn(object sender, System.EventArgs e)
    {
      DevExpress.Utils.Menu.DXMenuItem mi = sender as DevExpress.Utils.Menu.DXMenuItem;
      if (mi != null)
      {
        (mi.Tag as GridColumn).Fixed = FixedStyle.None;
      }
    }
    private void panelLeftControlls_SizeChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Syncs every check item to the view's current state each time the menu opens. VisibleAlways
    /// checks only the "always" item, VisibleIfExpanded checks only the "if expanded" item, and
    /// Hidden checks neither.
    /// </summary>
    private void mainMenu_Popup(object sender, EventArgs e)
    {
      barCheckItemShowFooter.Checked = mGridView.OptionsView.ShowFooter;
      if (mGridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways )
      {
        barCheckItemGroupFooterAlways.Checked = true;
        barCheckItemGroupFooterIfExpanded.Checked = false;
      }
      if (mGridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.VisibleIfExpanded)
      {
        barCheckItemGroupFooterAlways.Checked = false;
        barCheckItemGroupFooterIfExpanded.Checked = true;
      }
      if (mGridView.OptionsView.GroupFooterShowMode == GroupFooterShowMode.Hidden)
      {
        barCheckItemGroupFooterAlways.Checked = false;
        barCheckItemGroupFooterIfExpanded.Checked = false;
      }
      // The flag brackets the row-height items so that their CheckedChanged handlers do not
      // reapply the layout while their marks are set.
      fRefreshWhileLayoutChange = true;
      barCheckItemAutoFit.Checked = mRowHeight == -1;
      barCheckItemSmallStyl.Checked = mRowHeight == 25;
      barCheckItemMediumStyl.Checked = mRowHeight == 30;
      barCheckItemLargeStyl.Checked = mRowHeight == 40;
      barCheckItemExtraLargeStyl.Checked = mRowHeight == 80;
      fRefreshWhileLayoutChange = false;

      CheckButtonChecked();
    }
    private void timer1_Tick(object sender, EventArgs e)
    {
    }
    private void timer2_Tick(object sender, EventArgs e)
    {
      // On each timer2 tick (1000 ms interval), the refresh-age label and bar are updated.
      this.InformationRefresh();
    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Metoda włącza mechanizm progressbar-a na komponencie wskazującego na wczytywanie danych
    /// </summary>
    public void StartProgress()
    {
      this.marqueeProgressBarControl1.Properties.Stopped = false;
    }
    /// <summary>
    /// Metoda wyłącza mechanizm progressbar-a na komponencie wskazującego na wczytywanie danych
    /// </summary>
    public void StopProgress()
    {
      marqueeProgressBarControl1.Properties.Stopped = true;
    }
    /// <summary>
    /// Metoda czyści zaznaczenie wierszy na ekranie (nie dotyczy to znalezionych wierszy wykorzystujących metodę FindRows(int rowId)
    /// </summary>
    public void ClearSelection()
    {
      // Unselects every selected handle one by one; the focused row is left unchanged.
      foreach (var selRow in GridView.GetSelectedRows())
        GridView.UnselectRow(selRow);
    }
    /// <summary>
    /// Metoda usuwa zaznaczony wiersz
    /// </summary>
    public void DeleteCurrentRow()
    {
      // Deletes by the focused row's ID through the source, then reloads the current page. With no
      // focused data row the ID passed is -1.
      NavigableSource.DeleteRow(this.CurrentRowId);
      this.RefreshData();
    }
    /// <summary>
    /// Metoda wyłącza możliwość grupowania
    /// </summary>
    public void DisableGrouping()
    {
      // mAllowGrouping false also makes mGridView_PopupMenuShowing hide the grouping menu items.
      this.mAllowGrouping = false;
      GridView.ClearGrouping();
      GridView.OptionsView.ShowGroupPanel = false;
      GridView.OptionsCustomization.AllowGroup = false;
      GridView.OptionsMenu.EnableGroupPanelMenu = false;
    }
    /// <summary>
    /// Metoda wyłącza możliwość portionowania danych
    /// </summary>
    public void DisablePortioning()
    {
      // Nothing is reloaded here; the caller loads data afterwards. Setting mPageSize to MaxValue
      // as well means removing a grouping keeps all rows.
      this.AllRowsVisible = true;

      NavigableSource.PageSize = Int32.MaxValue;
      this.mPageSize = Int32.MaxValue;
      this.CheckButtonChecked();
    }
    /// <summary>
    /// Metoda włącza eksportowanie do plików typu Excel
    /// </summary>
    public void EnableExportToXlsx()
    {
      this.barButtonExportToExcel.Visibility = BarItemVisibility.Always;
      // Shows both the menu item and the strip button for Excel export.
      this.panelCenterControlls.Visible = true;
    }
    /// <summary>
    /// Metoda wykonuje eksportowanie danych do plików typu Excel
    /// </summary>
    public void ExportToExcel()
    {
      // The layout is saved to memory, columns are best-fitted for the file, the export runs, and
      // the saved layout is restored, so the on-screen column widths return to what they were. An
      // extension of .xls in any case picks the XLS writer, and any other name gets XLSX content.
      SaveFileDialog sfd = new SaveFileDialog();
      try
      {
        sfd.AddExtension = true;
        sfd.DefaultExt = ".xlsx";
        sfd.Filter = "Pliki Excel (*.xlsx - .xls)|*.XLSX;*.XLS|All files (*.*)|*.*";
        sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        sfd.FileName = string.Empty;
        if (sfd.ShowDialog() == DialogResult.OK)
        {
          using (MemoryStream memStream = new MemoryStream())
          {
            GridView.SaveLayoutToStream(memStream);
            // Rewound now so that RestoreLayoutFromStream later reads from the start.
            memStream.Seek(0, System.IO.SeekOrigin.Begin);
            mGridView.OptionsPrint.AutoWidth = false;
            mGridView.BestFitColumns();
            if (Path.GetExtension( sfd.FileName ).ToUpper() == ".XLS")
            {
              DevExpress.XtraPrinting.XlsExportOptions xlsxOptions = new DevExpress.XtraPrinting.XlsExportOptions();
              xlsxOptions.ShowGridLines = false;
              // Value mode writes the raw cell values rather than their formatted display text.
              xlsxOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
              GridView.ExportToXls( sfd.FileName, xlsxOptions );
            }
            else
            {
              DevExpress.XtraPrinting.XlsxExportOptions xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptions();
              xlsxOptions.ShowGridLines = false;
              xlsxOptions.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value;
              GridView.ExportToXlsx( sfd.FileName, xlsxOptions );
            }
            GridView.RestoreLayoutFromStream( memStream );
          }
        }
      }
      finally
      {
        if (sfd != null)
          sfd.Dispose();
      }
    }
    /// <summary>
    /// Metoda szuka odpowiedniej porcji danych, wykorzystywane w przypadku włączonego portionowania, 
    /// wykonuje pobranie danych z zaznaczeniem wiersza o wskazanym ID.
    /// </summary>
    /// <param name="rowId">ID wiersza danych którego szukamy</param>
    public void FindPortionWithRowId(int rowId)
    {
      // The sort is resolved and the left panel disabled during the synchronous fetch. A null from
      // the source falls back to the first page with no row focused; otherwise the returned
      // portion is bound and the row is focused. Neither branch raises DataPortionChanged.
      this.UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;

      var table = NavigableSource.FindPortionWithRowId(mSortBy, mSortingDirection, rowId);
      if (table == null)
      {
        System.Data.DataTable firstPage = NavigableSource.FirstPage(mSortBy, mSortingDirection);
        this.ConvertColumnNamesToUppercase(firstPage);
        Grid.DataSource = firstPage;
      }
      else
      {
        var tableZDb = table;
        this.ConvertColumnNamesToUppercase(tableZDb);
        Grid.DataSource = tableZDb;
        this.FindRow(rowId);
      }
      this.NavigationPanelReset();
      panelLeftControlls.Enabled = true;
    }

    /// <summary>
    /// Metoda szuka odpowiedniej porcji danych, wykorzystywane w przypadku włączonego portionowania
    /// </summary>
    /// <param name="columnName">Nazwa kolumny danych które szukamy</param>
    /// <param name="rowValue">Wartość danych które szukamy</param>
    public void FindPortionWithRowValue(string columnName, object rowValue)
    {
      // Same flow as FindPortionWithRowId, but matching on an arbitrary column and value.
      this.UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;

      var table = NavigableSource.FindPortionWithRowValue(mSortBy, mSortingDirection, columnName, rowValue);

      if (table == null)
      {
        System.Data.DataTable firstPage = NavigableSource.FirstPage(mSortBy, mSortingDirection);
        this.ConvertColumnNamesToUppercase(firstPage);
        Grid.DataSource = firstPage;
      }
      else
      {
        var tableZDb = table;
        this.ConvertColumnNamesToUppercase(tableZDb);
        Grid.DataSource = tableZDb;
        this.FindRow(columnName, rowValue);
      }
      this.NavigationPanelReset();
      panelLeftControlls.Enabled = true;
    }
    /// <summary>
    /// Metoda uaktualnia zaznaczenie wiersza, zakłada nazwę kolumny 'ID'
    /// </summary>
    /// <param name="rowId"></param>
    public void FindRow(int rowId)
    {
      if (SourceDataTable != null)
      {
        // Selection is cleared before the search, so a negative ID leaves nothing selected and
        // focus unchanged.
        this.ClearSelection();//odznaczniem wszystkich wierszy zaznaczonych
        if (rowId < 0)
          return;
        else
        {
          // The loop treats 0..Count-1 as row handles and stops at the first match. For example,
          // ID 42 at handle 5 focuses handle 5, and also selects it when multi-select is on.
          for (int i = 0; i < SourceDataTable.Rows.Count; i++)
          {
            DataRow dr = GridView.GetDataRow(i);
            // Equals compares the boxed cell value with a boxed int, so a key stored as long or
            // decimal never matches an int ID; the key column must be Int32.
            if (dr != null && dr[PrimaryKeyFieldName].Equals(rowId))
            {
              GridView.FocusedRowHandle = i;
              if( AllowMultiSelect )
                GridView.SelectRow(i);
              break;
            }
          }
        }
      }
    }
    /// <summary>
    /// Metoda uaktualnia zaznaczenie wiersza
    /// </summary>
    /// <param name="columnName">Nazwa kolumny danych które szukamy</param>
    /// <param name="rowValue">Wartość danych które szukamy</param>
    public void FindRow(string columnName, object rowValue)
    {
      // Unlike FindRow(int), this does not clear the selection first. rowValue must have the
      // column's exact runtime type for Equals to match.
      if (SourceDataTable != null)
      {
        for (int i = 0; i < SourceDataTable.Rows.Count; i++)
        {
          if (GridView.GetDataRow(i)[columnName].Equals(rowValue))
          {
            GridView.FocusedRowHandle = i;
            if (AllowMultiSelect)
              GridView.SelectRow(i);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Metoda wykonuje pobranie pierwszej porcji danych
    /// </summary>
    /// <param name="rowIdToFind">ID wiersza która ma zostać zaznaczona po wykonaniu pobrania porcji</param>
    public void FirstPortion(int rowIdToFind = -1)
    {
      this._firstPortion(rowIdToFind);
    }
    /// <summary>
    /// Metoda pozwala dopasować szerokość widocznych kolumn, by zajmowały całą powierzchnię kontrolki
    /// </summary>
    public void FitColumns()
    {
      this.mGridView.BestFitColumns();
    }
    /// <summary>
    /// Metoda zwraca listę wierszy wybranych w danym widoku
    /// </summary>
    public List<DataRow> GetSelectedRows()
    {
      // Reads focus, not the multi-selection. A focused group row yields every data row beneath
      // it, recursively; a focused data row yields just that row; no focus yields an empty list.
      List<DataRow> results = new List<DataRow>();

      GridView view = this.GridView;
      int focusedRow = view.FocusedRowHandle;
      if (view.IsGroupRow(focusedRow))
      {
        this._addDataRowsToList(view, focusedRow, results);
      }
      else
      {
        if (CurrentRowIndex < 0)
          return results;
        results.Add( CurrentRow );
      }
      return results;
    }
    /// <summary>
    /// Metoda wczytuje ostatnio zapamiętane parametry ustawienia kontrolki
    /// </summary>
    public void LoadSettings()
    {
      // Registry keys end with Name. The page size is read first, with Int32.MaxValue (all rows)
      // when nothing was saved, and AllRowsVisible is derived from it. The row height defaults to
      // 30. The stored layout string is unzipped and restored afterwards, and a second view is
      // restored when exactly two views exist. No data is loaded here.
      string bytes = string.Empty;

      using (Registry.VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
      {
        bytes = registry.GetString("GridControlLayout_" + this.Name, string.Empty);
        NavigableSource.PageSize = registry.GetInt("PageSize_" + this.Name, Int32.MaxValue);
        this.CheckButtonChecked();
        AllRowsVisible = NavigableSource.PageSize == Int32.MaxValue;
        // This value is overwritten by the next line's call, which takes the font size from
        // CCommonSettings.
        mFontSize = DataGettingHelper.ToInt( registry.GetInt("GridControlFontSize_" + this.Name, 0)) ;
        mRowHeight = DataGettingHelper.ToInt( registry.GetInt("GridControlRecordsPerPage_" + this.Name, 30));
        this.UpdateLayoutForRowHeightAndFonts();
      }
      if (!string.IsNullOrEmpty(bytes))
      {
        using (MemoryStream ms = new MemoryStream(ZipHelper.UnzipToBytes(bytes)))
        {
          GridView.RestoreLayoutFromStream(ms);
        }
      }
      // Only a grid with exactly two views restores the second view's layout, matching what
      // SaveSettings writes.
      if (Grid.ViewCollection.Count == 2)
      {
        using (Registry.VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
        {
          bytes = registry.GetString("GridControlViewCollection_" + this.Name, 
              string.Empty);
        }
        if (!string.IsNullOrEmpty(bytes))
        {
          using (MemoryStream ms = new MemoryStream(ZipHelper.UnzipToBytes(bytes)))
          {
            Grid.ViewCollection[1].RestoreLayoutFromStream(ms);
          }
        }
      }
      barManager1.ForceInitialize();
    }
    /// <summary>
    /// Metoda odświeża dane, dzięki temu wykonywane jest pobranie bieżącej porcji danych
    /// </summary>
    public void RefreshData()
    {
      _refreshData();
    }

    /// <summary>
    /// Metoda umożliwia odświeżenie wysokości wierszy i czcionek widoku
    /// </summary>
    public void RefreshLayout()
    {
      this.UpdateLayoutForRowHeightAndFonts();
    }
    /// <summary>
    /// Metoda zapisuje bieżącą porcje danych, działa wyłącznie dla kontrolek, które są skonfigurowane jako EditableTable
    /// zdarzenie zapisu danych musi być obsłużone. 
    /// </summary>
    public void SaveCurrentPortion()
    {
      // Delegates entirely to the source; nothing in the grid is reloaded or revalidated.
      NavigableSource.UpdateData();
    }
    /// <summary>
    /// Metoda zapisuje wszystkie opcje ustawienia kontrolki w rejestrze systemowym
    /// </summary>
    public void SaveSettings()
    {
      // Mirror of LoadSettings: the view layout is zipped into a string, and it is stored with the
      // page size, font size and row height under keys ending in Name. For example, Name
      // "ordersGrid" gives GridControlLayout_ordersGrid and PageSize_ordersGrid.
      using (MemoryStream ms = new MemoryStream())
      {
        GridView.SaveLayoutToStream(ms);
        string base64Value = ZipHelper.ZipToString(ms.ToArray());
        using (Registry.VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
        {
            registry.SetString("GridControlLayout_" + this.Name, base64Value);
            registry.SetInt("PageSize_" + this.Name, NavigableSource.PageSize);
            registry.SetInt("GridControlFontSize_" + this.Name, mFontSize );
            // The row height goes under the "RecordsPerPage" key, and LoadSettings reads that same
            // key back into mRowHeight, so both names must stay in step.
            registry.SetInt("GridControlRecordsPerPage_" + this.Name, mRowHeight );
        }
      }
      if (Grid.ViewCollection.Count == 2)
      {
        using (MemoryStream ms = new MemoryStream())
        {
          Grid.ViewCollection[1].SaveLayoutToStream(ms);
          string base64Value = ZipHelper.ZipToString(ms.ToArray());
          using (Registry.VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
          {
              registry.SetString("GridControlViewCollection_" + this.Name, base64Value);
          }
        }
      }
    }
    /// <summary>
    /// Metoda wykonuje odpowiedni zapis parametrów sortowania danych.
    /// </summary>
    /// <param name="sortBy">Nazwa kolumny po której dane są sortowane</param>
    /// <param name="direction">Rodzaj sortowania danych: rosnąco, malejąco</param>
    public void SetSortBy(string sortBy, SortingDirection direction)
    {
      // Only stores the values; UpdateOrderByColumns may still clear mSortBy before the next fetch
      // if it names an unbound column.
      mSortBy                 = sortBy;
      mSortingDirection       = direction;
    }
    /// <summary>
    /// Metoda przełącza widoczność panelu wyszukiwania
    /// </summary>
    public void ToggleSearchPanel()
    {
      if (mGridView.IsFindPanelVisible)
        mGridView.HideFindPanel();
      else mGridView.ShowFindPanel();
    }
    /// <summary>
    /// Runs before each fetch. First, an mSortBy naming an unbound column is dropped. Then, if
    /// mSortBy is empty, the first bound column with a sort order supplies it. Otherwise LastSort
    /// is parsed: it is upper-cased, ORDERBY/ORDER BY and the ID field name are stripped, and a
    /// trailing ASC/DESC sets the direction. For example, "order by NAME desc" becomes "NAME DESC",
    /// which gives NAME, Descending.
    /// </summary>
    private void    UpdateOrderByColumns()
    {
      if (!string.IsNullOrWhiteSpace(mSortBy))
      {//sprawdzenie czy w SortBy nie przekazano nazwy kolumny która nie istnieje
        // Unbound columns are computed by the grid and have no field in the fetched table.
        IEnumerable<string> exludeColumnsNames = GridView.Columns.Where(c => c.UnboundType != DevExpress.Data.UnboundColumnType.Bound).Select(c => c.FieldName.ToUpperInvariant());
        if (exludeColumnsNames != null && exludeColumnsNames.Contains(mSortBy.ToUpperInvariant()))
          mSortBy = null;
      }

      if (string.IsNullOrEmpty(mSortBy))
      {
        foreach (GridColumn column in this.GridView.Columns)
        {
          if (column.UnboundType == DevExpress.Data.UnboundColumnType.Bound)
          {
            if (column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending)
            {
              mSortBy = column.FieldName.ToUpperInvariant();
              mSortingDirection = SortingDirection.Ascending;
              return;
            }
            else if (column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
            {
              mSortBy = column.FieldName.ToUpperInvariant();
              mSortingDirection = SortingDirection.Descending;
              return;
            }
          }
        }
        // The ID column's field name is removed from the parsed text, so the key column on its own
        // never becomes mSortBy.
        GridColumn colId = GridView.Columns.OfType<GridColumn>().FirstOrDefault(x => x.Name.Equals("ID", StringComparison.InvariantCultureIgnoreCase));
        string idName = string.Empty;
        if (colId != null)
          idName = colId.FieldName.ToUpperInvariant();
        // An empty LastSort leaves mSortBy empty, and the direction falls to Ascending below.
        mSortBy = LastSort.ToUpperInvariant().Replace("ORDERBY", string.Empty).Replace("ORDER BY", string.Empty).Trim();
        if (!string.IsNullOrWhiteSpace(mSortBy) && !string.IsNullOrWhiteSpace(idName))
          mSortBy = mSortBy.Replace(idName, string.Empty).Trim();
        
        if (mSortBy.EndsWith(" DESC"))
        {
          mSortBy = mSortBy.Replace(" DESC", string.Empty).Trim();
          mSortingDirection = SortingDirection.Descending;
          return;
        }
        else if (mSortBy.EndsWith(" ASC"))
        {
          mSortBy = mSortBy.Replace(" ASC", string.Empty).Trim();
          mSortingDirection = SortingDirection.Ascending;
          return;
        }
        else
          mSortingDirection = SortingDirection.Ascending;
      }
    }
    /// <summary>
    /// Walks a group row's children depth-first, recursing into nested groups and collecting data
    /// rows; a handle that is not a group row adds nothing. The Contains check skips rows already
    /// in the list.
    /// </summary>
    private void _addDataRowsToList(GridView view, int parentRowHandle, List<DataRow> results)
    {
      if (!view.IsGroupRow(parentRowHandle))
      {
        return;
      }

      int childCount = view.GetChildRowCount(parentRowHandle);
      for (int childRowHandle = 0; childRowHandle < childCount; childRowHandle++)
      {
        int rowHandle = view.GetChildRowHandle(parentRowHandle, childRowHandle);
        if (view.IsGroupRow(rowHandle))
        {
          this._addDataRowsToList(view, rowHandle, results);
        }
        else
        {
          DataRow row = view.GetDataRow( rowHandle );
          if( !results.Contains( row ) )
            results.Add(row);
        }
      }
    }
    #endregion
    #region Non Public Methods
    /// <summary>
    /// Reloads the current portion and refocuses the same row ID, so the row is found even if its
    /// position moved. The left panel stays disabled until binding finishes, which blocks other
    /// navigation meanwhile. In async mode the fetch and column upper-casing run in a task, and the
    /// binding steps run in the continuation given to ThenExecuteAction.
    /// </summary>
    private void _refreshData()
    {
      this.UpdateOrderByColumns();

      panelLeftControlls.Enabled = false;

      // Captured before rebinding, because after the data source changes the focused handle may
      // point at a different row.
      int rowId = this.CurrentRowId;

      if (AsynchronousDataLoading)
      {
        StartProgress();
        Task.Factory.StartNew(
            () =>
            {
              System.Data.DataTable tbl = NavigableSource.Current(mSortBy, mSortingDirection);
              this.ConvertColumnNamesToUppercase(tbl);
              return tbl;
            }
            ).ThenExecuteAction( this,
            (tbl) =>
            {
              StopProgress();
              Grid.DataSource = tbl;
              this.FindRow(rowId);
              this.NavigationPanelReset();
              panelLeftControlls.Enabled = true;
              this.OnDataPortionChanged();
            }, false);
      }
      else
      {

        System.Data.DataTable firstPage = NavigableSource.Current(mSortBy, mSortingDirection);
        this.ConvertColumnNamesToUppercase(firstPage);
        Grid.DataSource = firstPage;
        this.FindRow(rowId);
        this.NavigationPanelReset();
        panelLeftControlls.Enabled = true;
        this.OnDataPortionChanged();
      }
    }

    /// <summary>
    /// The asynchronous path clears the data source first, so the previous portion is not shown
    /// while loading. rowIdToFind &gt;= 0 focuses that row after binding; -1 skips FindRow
    /// entirely, so the current selection is not cleared.
    /// </summary>
    private void _firstPortion(int rowIdToFind)
    {
      UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;
      if (AsynchronousDataLoading)
      {
        this.StartProgress();
        Grid.DataSource = null;

        Task.Factory.StartNew(
            () =>
            {
              System.Data.DataTable tbl = NavigableSource.FirstPage(mSortBy, mSortingDirection);
              this.ConvertColumnNamesToUppercase(tbl);
              return tbl;
            }
            ).ThenExecuteAction( this,
            (tbl) =>
            {
              StopProgress();//zatrzymaj progressbar odpowiadający za czas wykonywania operacji
              Grid.DataSource = tbl;
              if (rowIdToFind >= 0)
                this.FindRow(rowIdToFind);
              this.NavigationPanelReset();
              panelLeftControlls.Enabled = true;
              this.OnDataPortionChanged();
            }, false);
      }
      else
      {
        System.Data.DataTable firstPage = NavigableSource.FirstPage(mSortBy, mSortingDirection);
        this.ConvertColumnNamesToUppercase(firstPage);
        Grid.DataSource = firstPage;
        if (rowIdToFind >= 0)
          this.FindRow(rowIdToFind);
        this.NavigationPanelReset();
        panelLeftControlls.Enabled = true;
        this.OnDataPortionChanged();
      }
    }
    /// <summary>
    /// Last, next and previous pages load synchronously whatever AsynchronousDataLoading says,
    /// following the same resolve, fetch, bind, reset and notify sequence.
    /// </summary>
    private void _lastPortion()
    {
      UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;
      System.Data.DataTable lastPage = NavigableSource.LastPage(mSortBy, mSortingDirection);
      this.ConvertColumnNamesToUppercase(lastPage);
      Grid.DataSource = lastPage;
      this.NavigationPanelReset();
      panelLeftControlls.Enabled = true;
      this.OnDataPortionChanged();
    }
    private void _nextPage()
    {
      UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;
      System.Data.DataTable nextPage = NavigableSource.NextPage(mSortBy, mSortingDirection);
      this.ConvertColumnNamesToUppercase(nextPage);
      Grid.DataSource = nextPage;
      this.NavigationPanelReset();
      panelLeftControlls.Enabled = true;
      this.OnDataPortionChanged();
    }
    private void _prevPage()
    {
      UpdateOrderByColumns();
      panelLeftControlls.Enabled = false;
      System.Data.DataTable prevPage = NavigableSource.PrevPage(mSortBy, mSortingDirection);
      this.ConvertColumnNamesToUppercase(prevPage);
      Grid.DataSource = prevPage;
      this.NavigationPanelReset();
      panelLeftControlls.Enabled = true;
      this.OnDataPortionChanged();
    }
    /// <summary>
    /// Renames columns in place so that field names match the upper-cased comparisons in
    /// UpdateOrderByColumns however the source cases them. The table must not be null, or the
    /// foreach throws NullReferenceException.
    /// </summary>
    private void ConvertColumnNamesToUppercase(DataTable table)
    {
      foreach (DataColumn column in table.Columns)
      {
        column.ColumnName = column.ColumnName.ToUpperInvariant();
      }
    }
    private void    NavigationPanelReset()
    {
      // In paged mode Prev is enabled unless on the first page and Next unless on the last, while
      // First and Last stay enabled; in all-rows mode all four are off.
      bool prevVisible = !NavigableSource.IsInFirstPage && !AllRowsVisible;
      bool nextVisible = !NavigableSource.IsInLastPage && !AllRowsVisible;
      bool firstVisible = !AllRowsVisible;
      bool lastVisible = !AllRowsVisible;

      obroRelPrev.Enabled = prevVisible;
      obroRelNext.Enabled = nextVisible;
      obroRelFirst.Enabled = firstVisible;
      obroRelLast.Enabled = lastVisible;

      DataTable dataSource = Grid.DataSource as DataTable;
      // When the source reports paging off and a table is bound, the counters describe one page
      // holding every row; otherwise they come from the source. For example, 57 rows with paging
      // off give page 1 of 1, a page size of 57 and 57 rows in total.
      if (dataSource != null && !NavigableSource.PagingEnabled)
      {
        page = 1;
        numOfPages = 1;
        pageSize = dataSource.Rows.Count;
        totalRows = dataSource.Rows.Count;
      }
      else
      {
        page = NavigableSource.CurrentPage;
        numOfPages = NavigableSource.TotalPages;
        pageSize = NavigableSource.PageSize;
        totalRows = NavigableSource.TotalRows;
      }
      // Stamps the load time that the refresh-age label counts from.
      mLastRefresh = DateTime.Now;
      InformationRefresh();
      this.RefreshNavigationPanel();
    }
    private void    UpdateLayoutForRowHeightAndFonts()
    {
      // Non-positive values, including -1 for auto-fit, fall back to 30.
      GridView.RowHeight = (mRowHeight > 0 ? mRowHeight : 30 );

      // The font family and size always come from CCommonSettings, replacing any value loaded from
      // the registry.
      mFontFamilyName = CCommonSettings.DomyslnaCzcionkaNazwa;
      mFontSize   = CCommonSettings.DomyslnaCzcionkaRozmiar;

      if (string.IsNullOrWhiteSpace( mFontFamilyName ) || !GlobalHelper.FontExists( mFontFamilyName ))
      {
        // If the configured family is missing, Open Sans is tried, and then the parent's font
        // family, each at the configured size.
        if (GlobalHelper.FontExists( "Open Sans" ))
        {
          GridView.Appearance.Row.Options.UseFont = true;
          GridView.Appearance.Row.Font = new Font( "Open Sans", mFontSize );
        }
        else
        {
          GridView.Appearance.Row.Options.UseFont = true;
          // Reads Parent.Font, so the control must already be parented when neither the configured
          // font nor Open Sans is installed.
          GridView.Appearance.Row.Font = new Font( Parent.Font.Name, mFontSize );
        }
      }
      else
      {
        if (!string.IsNullOrWhiteSpace(mFontFamilyName) && GlobalHelper.FontExists(mFontFamilyName))
        {
          GridView.Appearance.Row.Options.UseFont = true;
          GridView.Appearance.Row.Font = new Font( mFontFamilyName, mFontSize );
        }
      }
    }

    /// <summary>
    /// All-rows mode shows the 1-based focused position out of the total, or nothing without focus.
    /// Paged mode shows page, page count, and row = pageSize*(page-1)+index+1 out of the total. For
    /// example, a page size of 100 on page 3 with index 4 shows row 205. Zero totals print 0 in
    /// place of the page and row numbers.
    /// </summary>
    private void    RefreshNavigationPanel()
    {
      if (AllRowsVisible)
      {
        if (CurrentRowIndex >= 0)
        {
          labelRowCount.Text = $"{(totalRows == 0 ? 0 : CurrentRowIndex + 1)} z {totalRows}";
        }
        else
        {
          labelRowCount.Text = string.Empty;
        }
      }
      else
          labelRowCount.Text = string.Format("Strona {0} z {1}, wiersz {2} z {3}", numOfPages == 0 ? 0 : page, numOfPages, totalRows == 0 ? 0 : pageSize * (page - 1) + CurrentRowIndex + 1, totalRows);
    }
    /// <summary>
    /// Each item is checked only when the page size equals its value exactly, so a size outside the
    /// list, such as 75 read from the registry, leaves every item unchecked.
    /// </summary>
    private void CheckButtonChecked()
    {
      fInProgress = true;
      barCheckItemPageSize40.Checked = NavigableSource.PageSize == 40;
      barCheckItemPageSize100.Checked = NavigableSource.PageSize == 100;
      barCheckItemPageSize250.Checked = NavigableSource.PageSize == 250;
      barCheckItemPageSize500.Checked = NavigableSource.PageSize == 500;
      barCheckItemPageSize1000.Checked = NavigableSource.PageSize == 1000;
      barCheckItemPageSize5000.Checked = NavigableSource.PageSize == 5000;
      barCheckItemPageSizeAll.Checked = NavigableSource.PageSize == Int32.MaxValue;
      fInProgress = false;
    }
    private void    InformationRefresh()
    {
      if (mLastRefresh != DateTime.MinValue)
      {
        TimeSpan interval = DateTime.Now - mLastRefresh;
        // Seconds is the seconds component (0–59) of the span, not its total; for example, 75
        // seconds elapsed gives 15.
        int seconds = interval.Seconds;
        if (seconds == 0)
            labelRefreshInfo.Text = "Dane odświeżone teraz";
        else
          labelRefreshInfo.Text = "Dane odświeżone " + seconds + " sek. temu";

        // The bar is capped at 15, its Maximum, so it fills after 15 seconds.
        if (seconds <= 15)
          progressBar1.Value = seconds;
        else
          progressBar1.Value = 15;
      }
      else
      {
        labelRefreshInfo.Text = "Dane nie zostały jeszcze odświeżone";
        progressBar1.Value = 0;
      }
    }
    private void OnDataPortionChanged()
    {
      // Raised after every load that goes through the navigation paths.
      if (DataPortionChanged != null)
        DataPortionChanged(this, new EventArgs());
    }
    #endregion

    #region IISupportInitialize Members

    /// <summary>
    /// Both ISupportInitialize members do nothing, so BeginInit/EndInit calls around setup have no
    /// effect.
    /// </summary>
    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    #endregion
    #region Events
    /// <summary>
    /// The row events carry the primary key from the ID column and are raised by the key and
    /// double-click handlers; the control performs no edit, delete, print or save itself.
    /// </summary>
    public event EventHandler<BaseClasses.RowEditEventArgs> RowEdit;
    public event EventHandler<BaseClasses.RowEditEventArgs> RowDelete;
    public event EventHandler<BaseClasses.RowEditEventArgs> RowPrint;
    public event EventHandler<BaseClasses.RowEditEventArgs> RowSave;
    public event EventHandler<EventArgs> RowNew;
    /// <summary>
    /// Raised by the 't' key; it is separate from CustomRefresh, which the refresh button uses.
    /// </summary>
    public event EventHandler<EventArgs> Refresh;
    #endregion

    #region Properties
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [Browsable( false )]
    public int CurrentRowId
    {
      get
      {
        // Any negative handle, whether no focus or a group row, returns -1. The key value must be
        // non-null and numeric for Convert.ToInt32.
        if (GridView.FocusedRowHandle >= 0)
        {
          return Convert.ToInt32(GridView.GetFocusedDataRow()[PrimaryKeyFieldName]);
        }
        return  -1;
      }
    }
    

    /// <summary>
    /// Follows the designer's ShouldSerialize convention: the property is written only when true,
    /// in line with its DefaultValue of false.
    /// </summary>
    public bool ShouldSerializeAsynchronousDataLoading()
    {
      return AsynchronousDataLoading;
    }
    #endregion

    private int getIdFromDataRow(DataRow r) 
    {
      // Reads the key cell found through PrimaryKeyFieldName, so it needs the same ID column as
      // CurrentRowId.
      return DataGettingHelper.ToInt(r[PrimaryKeyFieldName]);
    }
    private void fGridView_SelectionChanged(object sender, SelectionChangedEventArgs e) 
    {
      // The counter appears only for more than one row, because a single focused row also counts
      // as 1; the event is forwarded afterwards in every case.
      if (SelectedRowsCount > 1)
      {
        labelSelectedRowsCount.Text = string.Format("Zaznaczonych wierszy: {0}", SelectedRowsCount);
      }
      else
        labelSelectedRowsCount.Text = string.Empty;
      if (SelectionChanged != null)
        SelectionChanged(this, new EventArgs());
    }
  }
}
