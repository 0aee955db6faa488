/*
 * Shows a modal, read-only DevExpress grid of the rows from the first page of a NavBDZwolnienia
 * source and lets the user pick one. The constructor builds the controls, restores the window size
 * from the local-machine registry and loads the data. Closing the form writes the size back.
 * Enter, OK or a double-click on a data cell goes through Submit, which raises WyborZwolnienia
 * with arguments that CreateArgs builds from the focused row, then closes with OK. To receive the
 * selection, callers subscribe to the event before showing the dialog.
 */
using System;
using System.Windows.Forms;
using DatabaseLibraries;
using System.Data;
using System.Drawing;
using BaseClasses.Helpers;
using System.ComponentModel;
using BaseClasses.Database;
using DialogsCommon.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Registry;

namespace DialogsCommon
{
	public class FWyborZwolnienia : BaseClasses.FBaseForm
	{
		/// <summary>
		/// The loaded page, bound as the grid's data source and replaced on each LoadData call.
		/// </summary>
		private DataTable table;
		/// <summary>
		/// Owns the paged source that table comes from; LoadData and Dispose release it.
		/// </summary>
		private NavBDZwolnienia navigable;
		private IContainer components;
		private Label labelTop;
		private Label labelBottom;
		private ImageList imageList;
		private CommonControls.TortazoButton buttonOk;
		private CommonControls.TortazoButton buttonCancel;
		private Panel panelButtons;
		private DevExpress.XtraGrid.GridControl gridControl;
		private GridView gridView;
		private GridColumn columnPodstawa;
		private GridColumn columnTytul;
		private GridColumn columnOpis;
		private CommonControls.TortazoButton buttonAdditional;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemPodstawa;
		/// <summary>
		/// InitializeView runs after InitializeComponent because the designer code sets ClientSize,
		/// which would overwrite a restored Width and Height if the order were swapped.
		/// </summary>
		public FWyborZwolnienia()
		{
			InitializeComponent();
			InitializeView();
			// Cancel is the default, so closing by any path other than Submit reports Cancel.
			base.DialogResult = DialogResult.Cancel;
			LoadData();
		}
		/// <summary>
		/// Raised at most once for each successful Submit, while the form is still open.
		/// </summary>
		public event EventHandler<WyborZwolnieniaEventArgs> WyborZwolnienia;
		private void OnWyborZwolnienia(DataRow row)
		{
			// Copying the delegate to a local means that a handler removed between the null check
			// and the call cannot make the call throw.
			EventHandler<WyborZwolnieniaEventArgs> handler = WyborZwolnienia;
			if (handler != null)
			{
				handler(this, CreateArgs(row));
			}
		}
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}
		private void buttonAdditional_Click(object sender, EventArgs e)
		{
		}
		private void buttonOk_Click(object sender, EventArgs e)
		{
			Submit();
		}
		private void FWyborZwolnienia_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these keys reach the form even while the
		/// grid has focus; Enter with no focused row leaves the dialog open.
		/// </summary>
		private void FWyborZwolnienia_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Submit();
			}
			if (e.KeyCode == Keys.Escape)
			{
				base.DialogResult = DialogResult.Cancel;
				Close();
			}
		}
		private void gridView_DoubleClick(object sender, EventArgs e)
		{
			GridView view = sender as GridView;
			if (view != null)
			{
				// MousePosition is in screen coordinates; CalcHitInfo expects grid-client
				// coordinates, so it is converted first.
				Point point = view.GridControl.PointToClient(Control.MousePosition);
				GridHitInfo hitInfo = view.CalcHitInfo(new Point(point.X, point.Y));
				// Only a double-click on a data cell submits; clicks on headers, the find panel or
				// empty space are ignored.
				if (hitInfo.InRowCell)
				{
					Submit();
				}
			}
		}
		protected override void OnClosing(CancelEventArgs e)
		{
			// The size is saved before the base handler runs, so it is stored even if a handler
			// cancels the close.
			SetDimensions();
			base.OnClosing(e);
		}
		/// <summary>
		/// Column best-fit runs here, after the form is shown, so widths are measured against the
		/// loaded rows and the final layout.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			gridView.BestFitColumns();
			gridView.ShowFindPanel();
			gridView.OptionsFind.AlwaysVisible = true;
			GridSearchPanelHelper.FixSearchPanel(this, gridView);
		}
		/// <summary>
		/// Grouping is disabled on this view, so any negative handle means no data row rather than
		/// a group row.
		/// </summary>
		private bool HasFocusedRow()
		{
			return gridView.FocusedRowHandle >= 0;
		}
		/// <summary>
		/// Id and Widoczny have no fallback here, unlike the other fields, which default to empty
		/// or 0.
		/// </summary>
		public static WyborZwolnieniaEventArgs CreateArgs(DataRow row)
		{
			return new WyborZwolnieniaEventArgs
			{
				TytulZwolnienia = new CTytulZwolnienia
				{
					Id = DataGettingHelper.ToInt(row[StringTable.CalcAndReturn(937935713)]),
					Tytul = DataGettingHelper.ToString(row[StringTable.CalcAndReturn(937947459)], string.Empty),
					Opis = DataGettingHelper.ToString(row[StringTable.CalcAndReturn(937943728)], string.Empty),
					Podstawa = DataGettingHelper.ToInt(row[StringTable.CalcAndReturn(937947479)], 0),
					Widoczny = DataGettingHelper.ToBool(row[StringTable.CalcAndReturn(937947430)])
				}
			};
		}
		/// <summary>
		/// Filters the visible rows by the given text through the find panel and keeps the panel
		/// shown; it can be called while the dialog is open.
		/// </summary>
		public void SearchFor(string text)
		{
			gridView.ApplyFindFilter(text);
			gridView.ShowFindPanel();
		}
		/// <summary>
		/// With the filter applied first, the dialog opens with matching rows only; an empty or
		/// null searchFor is passed to ApplyFindFilter as given.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window window, string searchFor)
		{
			// The filter is applied before ShowDialog, which blocks until the dialog closes.
			gridView.ApplyFindFilter(searchFor);
			return ShowDialog(window);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The navigable is released on every dispose call, not only when disposing is true.
			if (navigable != null)
			{
				navigable.Dispose();
				navigable = null;
			}
			base.Dispose(disposing);
		}
		private void LoadData()
		{
			// A reload drops the previous navigable before a new one is created, so only one is
			// held at a time.
			if (navigable != null)
			{
				navigable.Dispose();
				navigable = null;
			}
			navigable = new NavBDZwolnienia();
			table = navigable.FirstPage();
			// Column names are upper-cased so they match the upper-case field names the grid
			// columns and CreateArgs look up.
			DataSetHelper.MakeAllUpperColumnNames(table);
			gridControl.DataSource = table;
		}
		/// <summary>
		/// Reads the same two registry keys that SetDimensions writes, so the size carries over
		/// from one showing to the next.
		/// </summary>
		private void InitializeView()
		{
			VirtualRegistry obj = new VirtualRegistry(RegistryLocation.LocalMachine);
			try
			{
				// The current designer size is the fallback when no stored value exists.
				Width = obj.GetInt(StringTable.CalcAndReturn(937947449), Width);
				Height = obj.GetInt(StringTable.CalcAndReturn(937947394), Height);
			}
			finally
			{
				((System.IDisposable)obj)?.Dispose();
			}
		}
		private void SetDimensions()
		{
			VirtualRegistry obj = new VirtualRegistry(RegistryLocation.LocalMachine);
			try
			{
				obj.SetInt(StringTable.CalcAndReturn(937947449), Width);
				obj.SetInt(StringTable.CalcAndReturn(937947394), Height);
			}
			finally
			{
				((System.IDisposable)obj)?.Dispose();
			}
		}
		private void Submit()
		{
			// A negative handle means no data row is focused (for example, when the find filter
			// leaves the grid empty), so nothing is raised and the dialog stays open.
			if (HasFocusedRow())
			{
				DataRow dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
				// The event is raised before DialogResult is set and the form closes, so handlers
				// read the row while the grid still holds it.
				OnWyborZwolnienia(dataRow);
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}
		/// <summary>
		/// The grid is read-only, with row adding and deleting, grouping and the filter editor
		/// turned off. The Podstawa column maps the values 1, 2 and 3 to captions through the image
		/// combo items, and KeyPreview lets the form's KeyUp see keys first.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FWyborZwolnienia));
			labelBottom = new Label();
			labelTop = new Label();
			imageList = new ImageList();
			buttonOk = new CommonControls.TortazoButton();
			buttonCancel = new CommonControls.TortazoButton();
			panelButtons = new Panel();
			buttonAdditional = new CommonControls.TortazoButton();
			gridControl = new DevExpress.XtraGrid.GridControl();
			gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			columnPodstawa = new DevExpress.XtraGrid.Columns.GridColumn();
			columnTytul = new DevExpress.XtraGrid.Columns.GridColumn();
			columnOpis = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemPodstawa = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			panelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPodstawa).BeginInit();
			SuspendLayout();
			labelBottom.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			labelBottom.Location = new System.Drawing.Point(7, 80);
			labelBottom.Name = StringTable.CalcAndReturn(937942322);
			labelBottom.Size = new System.Drawing.Size(870, 16);
			labelBottom.TabIndex = 7;
			labelBottom.Text = StringTable.CalcAndReturn(937943959);
			labelBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			labelTop.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
			labelTop.Location = new System.Drawing.Point(7, 40);
			labelTop.Name = StringTable.CalcAndReturn(937944485);
			labelTop.Size = new System.Drawing.Size(870, 16);
			labelTop.TabIndex = 6;
			labelTop.Text = StringTable.CalcAndReturn(937943790);
			labelTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.CalcAndReturn(937935079));
			imageList.TransparentColor = System.Drawing.Color.White;
			imageList.Images.SetKeyName(0, string.Empty);
			imageList.Images.SetKeyName(1, string.Empty);
			imageList.Images.SetKeyName(2, string.Empty);
			buttonOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			buttonOk.Location = new System.Drawing.Point(716, 14);
			buttonOk.Name = StringTable.CalcAndReturn(937935053);
			buttonOk.Size = new System.Drawing.Size(75, 23);
			buttonOk.TabIndex = 3;
			buttonOk.Text = StringTable.CalcAndReturn(937935041);
			buttonOk.Click += buttonOk_Click;
			buttonCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
			buttonCancel.Location = new System.Drawing.Point(797, 14);
			buttonCancel.Name = StringTable.CalcAndReturn(937935059);
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = StringTable.CalcAndReturn(937935011);
			buttonCancel.Click += buttonCancel_Click;
			panelButtons.Controls.Add(buttonAdditional);
			panelButtons.Controls.Add(buttonCancel);
			panelButtons.Controls.Add(buttonOk);
			panelButtons.Dock = DockStyle.Bottom;
			panelButtons.Location = new System.Drawing.Point(0, 312);
			panelButtons.Name = StringTable.CalcAndReturn(937935028);
			panelButtons.Size = new System.Drawing.Size(884, 49);
			panelButtons.TabIndex = 9;
			buttonAdditional.Location = new System.Drawing.Point(12, 14);
			buttonAdditional.Name = StringTable.CalcAndReturn(937944191);
			buttonAdditional.Size = new System.Drawing.Size(75, 23);
			buttonAdditional.TabIndex = 4;
			buttonAdditional.Text = StringTable.CalcAndReturn(937944176);
			buttonAdditional.Visible = false;
			buttonAdditional.Click += buttonAdditional_Click;
			gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			gridControl.Dock = DockStyle.Fill;
			gridControl.Location = new System.Drawing.Point(0, 0);
			gridControl.MainView = gridView;
			gridControl.Name = StringTable.CalcAndReturn(937947628);
			gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPodstawa });
			gridControl.Size = new System.Drawing.Size(884, 312);
			gridControl.TabIndex = 11;
			gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
			gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { columnPodstawa, columnTytul, columnOpis });
			gridView.GridControl = gridControl;
			gridView.Name = StringTable.CalcAndReturn(937947643);
			gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			gridView.OptionsBehavior.AllowIncrementalSearch = true;
			gridView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
			gridView.OptionsBehavior.AutoPopulateColumns = false;
			gridView.OptionsBehavior.Editable = false;
			gridView.OptionsBehavior.ReadOnly = true;
			gridView.OptionsCustomization.AllowFilter = false;
			gridView.OptionsCustomization.AllowGroup = false;
			gridView.OptionsDetail.EnableMasterViewMode = false;
			gridView.OptionsFilter.AllowColumnMRUFilterList = false;
			gridView.OptionsFilter.AllowFilterEditor = false;
			gridView.OptionsFilter.AllowMRUFilterList = false;
			gridView.OptionsFind.FindDelay = 250;
			gridView.OptionsMenu.EnableFooterMenu = false;
			gridView.OptionsMenu.EnableGroupPanelMenu = false;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.RowHeight = 25;
			gridView.DoubleClick += gridView_DoubleClick;
			columnPodstawa.Caption = StringTable.CalcAndReturn(937947479);
			columnPodstawa.ColumnEdit = repositoryItemPodstawa;
			columnPodstawa.FieldName = StringTable.CalcAndReturn(937947586);
			columnPodstawa.Name = StringTable.CalcAndReturn(937941265);
			columnPodstawa.Visible = true;
			columnPodstawa.VisibleIndex = 0;
			columnPodstawa.Width = 70;
			columnTytul.Caption = StringTable.CalcAndReturn(937947605);
			columnTytul.FieldName = StringTable.CalcAndReturn(937947554);
			columnTytul.Name = StringTable.CalcAndReturn(937941452);
			columnTytul.Visible = true;
			columnTytul.VisibleIndex = 1;
			columnTytul.Width = 300;
			columnOpis.Caption = StringTable.CalcAndReturn(937943728);
			columnOpis.FieldName = StringTable.CalcAndReturn(937943687);
			columnOpis.Name = StringTable.CalcAndReturn(937941425);
			columnOpis.Visible = true;
			columnOpis.VisibleIndex = 2;
			columnOpis.Width = 396;
			repositoryItemPodstawa.AutoHeight = false;
			repositoryItemPodstawa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			repositoryItemPodstawa.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.CalcAndReturn(937947574), 1, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.CalcAndReturn(937947531), 2, -1),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.CalcAndReturn(937947547), 3, -1)
			});
			repositoryItemPodstawa.Name = StringTable.CalcAndReturn(937947246);
			AutoScaleMode = AutoScaleMode.Inherit;
			ClientSize = new System.Drawing.Size(884, 361);
			Controls.Add(gridControl);
			Controls.Add(panelButtons);
			Controls.Add(labelBottom);
			Controls.Add(labelTop);
			Icon = (System.Drawing.Icon)resources.GetObject(StringTable.CalcAndReturn(937935494));
			KeyPreview = true;
			Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(500, 240);
			Name = StringTable.CalcAndReturn(937947260);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = StringTable.CalcAndReturn(937947207);
			FormClosing += FWyborZwolnienia_FormClosing;
			KeyUp += FWyborZwolnienia_KeyUp;
			panelButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemPodstawa).EndInit();
			ResumeLayout(false);
		}
	}
}
