/*
 * Hosts a report window: a header, a toolbar, a right-hand filter panel with a warehouse combo and
 * a date filter, and a grid area that derived reports fill. On Load, Initialize sets the filters
 * while reloads are suppressed, and then LoadData restarts a 500 ms timer. When the timer ticks,
 * it reads the chosen warehouse and date range and passes them to the virtual LoadData overload
 * that derived reports override. Toolbar items show or hide the filter panel and the find panel,
 * refresh, export the grid to an .xlsx file, and call an overridable edit hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Registry;

namespace FormMain.Dialogi
{
	public class FZestawienieBase : FBaseForm
	{
		/// <summary>
		/// True only while Initialize runs. LoadData checks it, so the change events raised while
		/// the filters are being filled start no timer.
		/// </summary>
		private bool isInitializing;

		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;

		/// <summary>
		/// Becomes the suggested export file name. If it is null, string concatenation gives just
		/// ".xlsx".
		/// </summary>
		private string fileTitle;

		private IContainer components;

		private TortazoButton buttonCancel;

		private TortazoHeader header;
		/// <summary>
		/// Debounce timer with a 500 ms interval. Its Tick handler is the only caller of the
		/// parameterised LoadData.
		/// </summary>
		private System.Windows.Forms.Timer timerSearch;
		private Panel pColor;
		private BarManager barManager;
		private Bar barTools;

		private RepositoryItemComboBox repositoryItemComboBox1;
		private BarCheckItem barCheckItemFilters;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarAndDockingController barAndDockingController;
		private DevExpress.Utils.ImageCollection imageCollection;

		private Panel panelPasek;

		private BarButtonItem barButtonItemRefresh;
		private BarButtonItem barButtonItemExport;
		private BarButtonItem barButtonItemEdit;
		private BarButtonItem barButtonItemClose;

		private Panel panelButton;
		private BarCheckItem barCheckItemFind;
		/// <summary>
		/// These panels are protected so derived reports can place their own controls: the grid in
		/// panelGrid, buttons in the bottom panelActions strip, and extra filters in panelFilters.
		/// </summary>
		protected System.Windows.Forms.Panel panelActions;
		protected System.Windows.Forms.Panel panelCenter;
		protected System.Windows.Forms.Panel panelGrid;
		protected System.Windows.Forms.Panel panelFilters;

		private GroupControl filtryOkresyGroupControl;

		private ImageComboBoxEdit magazynComboBoxEdit;

		private DateBorderedFilter dateBorderedFilter;

		/// <summary>
		/// Find and export both act on this view. A derived report has to set it before either is
		/// used.
		/// </summary>
		public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GridControl
		{
			get
			{
				return gridView;
			}
			set
			{
				gridView = value;
			}
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				// Keeps the header caption equal to the window title.
				header.Text = value;
			}
		}

		/// <summary>
		/// Visible to the designer, so a derived form can hide the bottom action strip from its own
		/// designer file.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ActionPanelVisible
		{
			get
			{
				return panelActions.Visible;
			}
			set
			{
				panelActions.Visible = value;
			}
		}

		/// <summary>
		/// The getter is true only for Always. Any other visibility that is set directly on the
		/// item reads as false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ButtonExportVisible
		{
			get
			{
				return barButtonItemExport.Visibility == BarItemVisibility.Always;
			}
			set
			{
				barButtonItemExport.Visibility = (value ? BarItemVisibility.Always : BarItemVisibility.Never);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ButtonEditVisible
		{
			get
			{
				return barButtonItemEdit.Visibility == BarItemVisibility.Always;
			}
			set
			{
				barButtonItemEdit.Visibility = (value ? BarItemVisibility.Always : BarItemVisibility.Never);
			}
		}

		/// <summary>
		/// Hidden from the designer, so derived reports assign it in code before export is used.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZestawienieTytulPliku
		{
			get
			{
				return fileTitle;
			}
			set
			{
				fileTitle = value;
			}
		}

		public FZestawienieBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This toggles instead of reading Checked. It relies on the item and the panel both
		/// starting as checked and visible.
		/// </summary>
		private void barCheckItemFilters_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			panelFilters.Visible = !panelFilters.Visible;
		}

		private void barButtonItemClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
		{
			ExportToExcel();
		}

		private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			CommandEditCurrentDocument();
		}

		private void barCheckItemFind_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (barCheckItemFind.Checked)
			{
				GridControl.ShowFindPanel();
				// Without the close button, the find panel can only be hidden through the toolbar
				// item, so its check state stays in step.
				GridControl.OptionsFind.ShowCloseButton = false;
			}
			else
			{
				GridControl.HideFindPanel();
			}
		}

		private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Despite its name, this handler is wired to the Click event of the bottom Zamknij button.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A date filter change takes the same debounced path as the refresh button.
		/// </summary>
		private void dateBorderedFilter1_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
		{
			LoadData();
		}

		private void FZestawienieBase_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Initialize runs first so its own change events are ignored. The explicit LoadData call
		/// then queues the first load.
		/// </summary>
		private void FZestawienieBase_Load(object sender, EventArgs e)
		{
			Initialize();
			LoadData();
		}

		/// <summary>
		/// Choosing another warehouse queues a debounced reload.
		/// </summary>
		private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Runs once per burst of filter changes. The timer is stopped first so a single load
		/// follows, and the next load needs another LoadData() call.
		/// </summary>
		private void timerSearch_Tick(object sender, EventArgs e)
		{
			timerSearch.Stop();
			// The combo's EditValue holds the warehouse ID that FillMagazyny stored as the item
			// value.
			int idMagazynu = DataGettingHelper.ToInt(magazynComboBoxEdit.EditValue);
			if (dateBorderedFilter.FilterOn)
			{
				// .Date drops the time of day, so both bounds fall at midnight.
				LoadData(idMagazynu, dateBorderedFilter.DateFrom.Date, dateBorderedFilter.DateTo.Date);
			}
			else
			{
				// With the date filter off, the fixed 1900-01-01 to 2100-01-01 range stands in for
				// "all dates".
				LoadData(idMagazynu, new DateTime(1900, 1, 1), new DateTime(2100, 1, 1));
			}
		}

		protected override void FormCancel()
		{
			Close();
		}

		/// <summary>
		/// Each new item is inserted at the front of the toolbar links, so later calls come before
		/// earlier ones. The returned function reads the item's current Checked state.
		/// </summary>
		public Func<bool> AddCheckBoxItemCommand(string caption, bool isChecked, Action<ItemClickEventArgs, BarCheckItem> clickAction)
		{
			// The item is registered with barManager before its link is added to the bar.
			BarCheckItem barCheckItem = new BarCheckItem();
			barManager.Items.Add(barCheckItem);
			barTools.LinksPersistInfo.Insert(0, new LinkPersistInfo(barCheckItem));
			barCheckItem.Alignment = BarItemLinkAlignment.Right;
			// BindableChecked and Checked both receive the starting state, so the item starts in
			// the state the caller asked for.
			barCheckItem.BindableChecked = isChecked;
			barCheckItem.Caption = caption;
			barCheckItem.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
			barCheckItem.Checked = isChecked;
			// Spaces become underscores, e.g. "Pokaż wszystko" gives
			// "BarCheckItem_Pokaż_wszystko".
			barCheckItem.Name = "BarCheckItem_" + caption.Replace(' ', '_');
			// The closure captures the new item, so clickAction always receives this item,
			// whichever one raised the event.
			barCheckItem.CheckedChanged += delegate(object a, ItemClickEventArgs b)
			{
				clickAction(b, barCheckItem);
			};
			// Lets a derived report read the option at load time, for example inside its LoadData
			// override.
			return () => barCheckItem.Checked;
		}

		public void CommandExportToExcel()
		{
			ExportToExcel();
		}

		/// <summary>
		/// The flag keeps the events raised by setting the dates and filling the warehouses from
		/// queuing reloads. Load requests a single reload right after this.
		/// </summary>
		public void Initialize()
		{
			isInitializing = true;
			// Replaces the 2017 placeholder dates from InitializeComponent with the current month.
			dateBorderedFilter.SetDateThisMonth();
			dateBorderedFilter.UpdateState();
			FillMagazyny(magazynComboBoxEdit);
			isInitializing = false;
		}

		/// <summary>
		/// Called by the Edytuj toolbar button. A derived report overrides it to open the selected
		/// row's document.
		/// </summary>
		protected virtual void CommandEditCurrentDocument()
		{
		}

		/// <summary>
		/// Restarting the 500 ms timer collapses quick successive changes into one reload. For
		/// example, changing the warehouse and then the dates within 500 ms loads only once. Calls
		/// made while Initialize runs are ignored.
		/// </summary>
		protected void LoadData()
		{
			if (!isInitializing)
			{
				timerSearch.Stop();
				timerSearch.Start();
			}
		}

		/// <summary>
		/// Derived reports load their data here. The base does nothing.
		/// </summary>
		protected virtual void LoadData(int idMagazynu, DateTime dateFrom, DateTime dateTo)
		{
		}

		/// <summary>
		/// For derived LoadData overrides, to show progress in the header while data loads. Pair
		/// each call with StopProgress.
		/// </summary>
		protected void StartProgress()
		{
			header.StartProgress();
		}

		protected void StopProgress()
		{
			header.StopProgress();
		}

		private void ExportToExcel()
		{
			// The start folder is the last export folder, or the user's documents folder the first
			// time.
			string directoryPath = RegistryHelper.GetString("LastWriteDirectoryPath", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			// The try/finally disposes the dialog whether the user cancels, the export succeeds or
			// it throws.
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			try
			{
				saveFileDialog.AddExtension = true;
				saveFileDialog.DefaultExt = ".xlsx";
				saveFileDialog.Filter = "Pliki Excel (*.xlsx)|*.xlsx";
				saveFileDialog.InitialDirectory = directoryPath;
				saveFileDialog.FileName = ZestawienieTytulPliku + ".xlsx";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					XlsxExportOptions xlsxExportOptions = new XlsxExportOptions();
					xlsxExportOptions.ShowGridLines = false;
					// Value mode writes the underlying cell values rather than the displayed text.
					xlsxExportOptions.TextExportMode = TextExportMode.Value;
					GridControl.ExportToXlsx(saveFileDialog.FileName, xlsxExportOptions);
					// The folder is remembered only after the export call returns without
					// throwing.
					RegistryHelper.SetString("LastWriteDirectoryPath", System.IO.Path.GetDirectoryName(saveFileDialog.FileName));
					if (DH.ShowQuestion("Czy otworzyć wygenerowany plik?") == DialogResult.Yes)
					{
						// Opens the saved file with the application associated with .xlsx.
						System.Diagnostics.Process.Start(saveFileDialog.FileName);
					}
				}
			}
			finally
			{
				saveFileDialog.Dispose();
			}
		}

		private void FillMagazyny(ImageComboBoxEdit comboBoxEdit)
		{
			// Inactive warehouses are left out of the list but can still be picked as the default.
			List<IMagazyn> list = DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Magazyny;
			// Clearing removes the designer's placeholder item "Magazyn 1" before the real
			// warehouses are added.
			comboBoxEdit.Properties.Items.Clear();
			foreach (IMagazyn item in list.Where((IMagazyn a) => a.Aktywny).OrderBy((IMagazyn a) => a.Nazwa))
			{
				comboBoxEdit.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.ID, -1));
			}
			// A warehouse marked Domyslny wins. Otherwise the first active warehouse by name is
			// chosen. SingleOrDefault throws if two are marked, and First throws if none is
			// active.
			comboBoxEdit.EditValue = (list.Where((IMagazyn a) => a.Domyslny).SingleOrDefault() ?? list.Where((IMagazyn a) => a.Aktywny).OrderBy((IMagazyn a) => a.Nazwa).First()).ID;
		}

		/// <summary>
		/// Lets a derived report close the date filter from its own code.
		/// </summary>
		protected void CloseFilters()
		{
			dateBorderedFilter.CloseFilter();
		}

		/// <summary>
		/// Disposing components also disposes the timer, barManager, imageCollection and
		/// barAndDockingController, because each was created with that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every handler. It sets the timer to 500 ms and the toolbar
		/// link order, and it fills the date filter and warehouse combo with placeholder values
		/// that Initialize replaces at Load. The form's Text is assigned after the header exists,
		/// so the Text override can update the header.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FZestawienieBase));
			buttonCancel = new TortazoButton();
			header = new TortazoHeader();
			imageCollection = new DevExpress.Utils.ImageCollection(components);
			timerSearch = new System.Windows.Forms.Timer(components);
			pColor = new Panel();
			barManager = new BarManager(components);
			barTools = new Bar();
			barCheckItemFilters = new BarCheckItem();
			barButtonItemClose = new BarButtonItem();
			barButtonItemRefresh = new BarButtonItem();
			barCheckItemFind = new BarCheckItem();
			barButtonItemExport = new BarButtonItem();
			barButtonItemEdit = new BarButtonItem();
			barAndDockingController = new BarAndDockingController(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			repositoryItemComboBox1 = new RepositoryItemComboBox();
			panelPasek = new Panel();
			panelActions = new Panel();
			panelCenter = new Panel();
			panelGrid = new Panel();
			panelFilters = new Panel();
			dateBorderedFilter = new DateBorderedFilter();
			filtryOkresyGroupControl = new GroupControl();
			magazynComboBoxEdit = new ImageComboBoxEdit();
			panelButton = new Panel();
			((ISupportInitialize)imageCollection).BeginInit();
			((ISupportInitialize)barManager).BeginInit();
			((ISupportInitialize)barAndDockingController).BeginInit();
			((ISupportInitialize)repositoryItemComboBox1).BeginInit();
			panelPasek.SuspendLayout();
			panelCenter.SuspendLayout();
			panelFilters.SuspendLayout();
			((ISupportInitialize)dateBorderedFilter).BeginInit();
			((ISupportInitialize)filtryOkresyGroupControl).BeginInit();
			filtryOkresyGroupControl.SuspendLayout();
			((ISupportInitialize)magazynComboBoxEdit.Properties).BeginInit();
			panelButton.SuspendLayout();
			SuspendLayout();
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Location = new Point(1064, 13);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(75, 25);
			buttonCancel.TabIndex = 7;
			buttonCancel.Text = "Zamknij";
			buttonCancel.Click += new EventHandler(barButtonItem1_ItemClick);
			header.BackColor = Color.Transparent;
			header.Dock = DockStyle.Top;
			header.LineColor = Color.FromArgb(235, 236, 239);
			header.Location = new Point(0, 0);
			header.Margin = new Padding(3, 3, 3, 10);
			header.Name = "tortazoHeader1";
			header.Size = new Size(1150, 84);
			header.TabIndex = 23;
			header.Text = "Tytuł";
			imageCollection.ImageSize = new Size(32, 32);
			imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject("imageCollection1.ImageStream");
			imageCollection.InsertGalleryImage("check_16x16.png", "images/actions/check_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/check_16x16.png"), 0);
			imageCollection.Images.SetKeyName(0, "check_16x16.png");
			imageCollection.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
			imageCollection.Images.SetKeyName(1, "cancel_16x16.png");
			imageCollection.InsertGalleryImage("zoom_16x16.png", "images/zoom/zoom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/zoom/zoom_16x16.png"), 2);
			imageCollection.Images.SetKeyName(2, "zoom_16x16.png");
			imageCollection.InsertGalleryImage("edit_16x16.gif", "images/edit/edit_16x16.gif", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.gif"), 3);
			imageCollection.Images.SetKeyName(3, "edit_16x16.gif");
			imageCollection.Images.SetKeyName(4, "edit_16x16.gif");
			imageCollection.Images.SetKeyName(5, "actions_refresh_16x16.png");
			imageCollection.Images.SetKeyName(6, "filter-2-32.png");
			imageCollection.Images.SetKeyName(7, "filter_16x16.png");
			imageCollection.Images.SetKeyName(8, "actions_down_16x16.png");
			imageCollection.Images.SetKeyName(9, "actions_left_16x16.png");
			imageCollection.Images.SetKeyName(10, "actions_zoom_16x16.png");
			timerSearch.Interval = 500;
			timerSearch.Tick += new EventHandler(timerSearch_Tick);
			pColor.BackColor = Color.FromArgb(230, 225, 237);
			pColor.Dock = DockStyle.Top;
			pColor.Location = new Point(0, 42);
			pColor.Name = "pColor";
			pColor.Size = new Size(1150, 3);
			pColor.TabIndex = 49;
			barManager.Bars.AddRange(new Bar[] { barTools });
			barManager.Controller = barAndDockingController;
			barManager.DockControls.Add(barDockControlTop);
			barManager.DockControls.Add(barDockControlBottom);
			barManager.DockControls.Add(barDockControlLeft);
			barManager.DockControls.Add(barDockControlRight);
			barManager.Form = this;
			barManager.Images = imageCollection;
			barManager.Items.AddRange(new BarItem[]
			{
				barCheckItemFilters,
				barButtonItemRefresh,
				barButtonItemExport,
				barButtonItemEdit,
				barButtonItemClose,
				barCheckItemFind
			});
			barManager.MaxItemId = 28;
			barManager.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1 });
			barTools.BarItemHorzIndent = 5;
			barTools.BarItemVertIndent = 2;
			barTools.BarName = "ToolBar";
			barTools.DockCol = 0;
			barTools.DockRow = 0;
			barTools.DockStyle = BarDockStyle.Top;
			barTools.FloatLocation = new Point(553, 180);
			barTools.FloatSize = new Size(106, 39);
			barTools.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(barCheckItemFilters, true),
				new LinkPersistInfo(barButtonItemClose),
				new LinkPersistInfo(barButtonItemRefresh, true),
				new LinkPersistInfo(barCheckItemFind),
				new LinkPersistInfo(barButtonItemExport),
				new LinkPersistInfo(barButtonItemEdit)
			});
			barTools.OptionsBar.AllowQuickCustomization = false;
			barTools.OptionsBar.DisableClose = true;
			barTools.OptionsBar.DisableCustomization = true;
			barTools.OptionsBar.DrawBorder = false;
			barTools.OptionsBar.DrawDragBorder = false;
			barTools.OptionsBar.MinHeight = 40;
			barTools.OptionsBar.UseWholeRow = true;
			barTools.Text = "Toolbar";
			barCheckItemFilters.Alignment = BarItemLinkAlignment.Right;
			barCheckItemFilters.BindableChecked = true;
			barCheckItemFilters.Caption = "Pokaż panel filtrów";
			barCheckItemFilters.Checked = true;
			barCheckItemFilters.Id = 19;
			barCheckItemFilters.ImageOptions.ImageIndex = 8;
			barCheckItemFilters.Name = "barCheckItem1";
			barCheckItemFilters.CheckedChanged += new ItemClickEventHandler(barCheckItemFilters_CheckedChanged);
			barButtonItemClose.Caption = "Zamknij";
			barButtonItemClose.Id = 23;
			barButtonItemClose.ImageOptions.ImageIndex = 9;
			barButtonItemClose.Name = "barButtonItem4";
			barButtonItemClose.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			barButtonItemClose.ItemClick += new ItemClickEventHandler(barButtonItemClose_ItemClick);
			barButtonItemRefresh.Caption = "Aktualizuj dane";
			barButtonItemRefresh.Id = 20;
			barButtonItemRefresh.ImageOptions.ImageIndex = 5;
			barButtonItemRefresh.Name = "barButtonItem1";
			barButtonItemRefresh.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			barButtonItemRefresh.ItemClick += new ItemClickEventHandler(barButtonItemRefresh_ItemClick);
			barCheckItemFind.Caption = "Tryb migający tekst";
			barCheckItemFind.Id = 25;
			barCheckItemFind.ImageOptions.ImageIndex = 10;
			barCheckItemFind.Name = "barCheckItem2";
			barCheckItemFind.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			barCheckItemFind.CheckedChanged += new ItemClickEventHandler(barCheckItemFind_CheckedChanged);
			barButtonItemExport.Caption = "Wyeksportuj do Excela";
			barButtonItemExport.Id = 21;
			barButtonItemExport.ImageOptions.ImageIndex = 7;
			barButtonItemExport.Name = "barButtonItemExport";
			barButtonItemExport.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			barButtonItemExport.ItemClick += new ItemClickEventHandler(barButtonItemExport_ItemClick);
			barButtonItemEdit.Caption = "Edytuj";
			barButtonItemEdit.Id = 22;
			barButtonItemEdit.ImageOptions.ImageIndex = 6;
			barButtonItemEdit.Name = "barButtonItemEdit";
			barButtonItemEdit.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			barButtonItemEdit.ItemClick += new ItemClickEventHandler(barButtonItemEdit_ItemClick);
			barAndDockingController.AppearancesBar.BarAppearance.Hovered.BackColor = Color.WhiteSmoke;
			barAndDockingController.AppearancesBar.BarAppearance.Hovered.Options.UseBackColor = true;
			barAndDockingController.AppearancesBar.BarAppearance.Pressed.BackColor = Color.FromArgb(230, 225, 237);
			barAndDockingController.AppearancesBar.BarAppearance.Pressed.Options.UseBackColor = true;
			barAndDockingController.LookAndFeel.SkinName = "WXI";
			barAndDockingController.LookAndFeel.UseDefaultLookAndFeel = false;
			barAndDockingController.PropertiesBar.AllowLinkLighting = false;
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(0, 0);
			barDockControlTop.Manager = barManager;
			barDockControlTop.Size = new Size(1150, 42);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(0, 51);
			barDockControlBottom.Manager = barManager;
			barDockControlBottom.Size = new Size(1150, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 42);
			barDockControlLeft.Manager = barManager;
			barDockControlLeft.Size = new Size(0, 9);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(1150, 42);
			barDockControlRight.Manager = barManager;
			barDockControlRight.Size = new Size(0, 9);
			repositoryItemComboBox1.AutoHeight = false;
			repositoryItemComboBox1.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			repositoryItemComboBox1.Items.AddRange(new object[] { "Brak", "Przychody", "Koszty w podziale na kategorie", "Koszty w podziale na dostawców", "Rodzaje przychodów", "Rodzaje kosztów", "Dostawcy", "Kategorie kosztów" });
			repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			panelPasek.Controls.Add(pColor);
			panelPasek.Controls.Add(barDockControlLeft);
			panelPasek.Controls.Add(barDockControlRight);
			panelPasek.Controls.Add(barDockControlBottom);
			panelPasek.Controls.Add(barDockControlTop);
			panelPasek.Dock = DockStyle.Top;
			panelPasek.Location = new Point(0, 84);
			panelPasek.Name = "panelPasek";
			panelPasek.Size = new Size(1150, 51);
			panelPasek.TabIndex = 54;
			panelActions.Dock = DockStyle.Bottom;
			panelActions.Location = new Point(0, 565);
			panelActions.Name = "panelActions";
			panelActions.Size = new Size(1150, 46);
			panelActions.TabIndex = 56;
			panelCenter.Controls.Add(panelGrid);
			panelCenter.Controls.Add(panelFilters);
			panelCenter.Dock = DockStyle.Fill;
			panelCenter.Location = new Point(0, 135);
			panelCenter.Name = "panelCenter";
			panelCenter.Padding = new Padding(6, 0, 6, 6);
			panelCenter.Size = new Size(1150, 430);
			panelCenter.TabIndex = 57;
			panelGrid.Dock = DockStyle.Fill;
			panelGrid.Location = new Point(6, 0);
			panelGrid.Name = "panelGrid";
			panelGrid.Size = new Size(969, 424);
			panelGrid.TabIndex = 57;
			panelFilters.Controls.Add(dateBorderedFilter);
			panelFilters.Controls.Add(filtryOkresyGroupControl);
			panelFilters.Dock = DockStyle.Right;
			panelFilters.Location = new Point(975, 0);
			panelFilters.Name = "panelFilters";
			panelFilters.Padding = new Padding(6, 0, 0, 0);
			panelFilters.Size = new Size(169, 424);
			panelFilters.TabIndex = 56;
			dateBorderedFilter.DateFrom = new DateTime(2017, 1, 1, 0, 0, 0, 0);
			dateBorderedFilter.DateTo = new DateTime(2017, 12, 31, 0, 0, 0, 0);
			dateBorderedFilter.FilterName = "Filtry daty";
			dateBorderedFilter.Location = new Point(6, 61);
			dateBorderedFilter.Name = "dateBorderedFilter1";
			dateBorderedFilter.OriginalHeight = 198;
			dateBorderedFilter.Padding = new Padding(3, 2, 2, 2);
			dateBorderedFilter.Size = new Size(163, 198);
			dateBorderedFilter.TabIndex = 48;
			dateBorderedFilter.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(dateBorderedFilter1_FilterStateChanged);
			filtryOkresyGroupControl.Controls.Add(magazynComboBoxEdit);
			filtryOkresyGroupControl.Location = new Point(6, 0);
			filtryOkresyGroupControl.Name = "filtryOkresyGroupControl";
			filtryOkresyGroupControl.Size = new Size(163, 55);
			filtryOkresyGroupControl.TabIndex = 47;
			filtryOkresyGroupControl.Text = "Filtry okresu";
			magazynComboBoxEdit.EditValue = 1;
			magazynComboBoxEdit.Location = new Point(7, 26);
			magazynComboBoxEdit.Margin = new Padding(3, 3, 3, 0);
			magazynComboBoxEdit.Name = "magazynComboBoxEdit";
			magazynComboBoxEdit.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			magazynComboBoxEdit.Properties.DropDownItemHeight = 20;
			magazynComboBoxEdit.Properties.DropDownRows = 10;
			magazynComboBoxEdit.Properties.Items.AddRange(new ImageComboBoxItem[]
			{
				new ImageComboBoxItem("Magazyn 1", 1, -1)
			});
			magazynComboBoxEdit.Size = new Size(149, 20);
			magazynComboBoxEdit.TabIndex = 45;
			magazynComboBoxEdit.EditValueChanged += new EventHandler(comboBoxEdit1_EditValueChanged);
			panelButton.BackColor = Color.WhiteSmoke;
			panelButton.Controls.Add(buttonCancel);
			panelButton.Dock = DockStyle.Bottom;
			panelButton.Location = new Point(0, 611);
			panelButton.Name = "panelButton";
			panelButton.Size = new Size(1150, 50);
			panelButton.TabIndex = 58;
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1150, 661);
			Controls.Add(panelCenter);
			Controls.Add(panelActions);
			Controls.Add(panelPasek);
			Controls.Add(header);
			Controls.Add(panelButton);
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MinimumSize = new Size(800, 600);
			Name = "FZestawienieBase";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Tytuł";
			FormClosing += new FormClosingEventHandler(FZestawienieBase_FormClosing);
			Load += new EventHandler(FZestawienieBase_Load);
			((ISupportInitialize)imageCollection).EndInit();
			((ISupportInitialize)barManager).EndInit();
			((ISupportInitialize)barAndDockingController).EndInit();
			((ISupportInitialize)repositoryItemComboBox1).EndInit();
			panelPasek.ResumeLayout(false);
			panelPasek.PerformLayout();
			panelCenter.ResumeLayout(false);
			panelFilters.ResumeLayout(false);
			((ISupportInitialize)dateBorderedFilter).EndInit();
			((ISupportInitialize)filtryOkresyGroupControl).EndInit();
			filtryOkresyGroupControl.ResumeLayout(false);
			((ISupportInitialize)magazynComboBoxEdit.Properties).EndInit();
			panelButton.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
