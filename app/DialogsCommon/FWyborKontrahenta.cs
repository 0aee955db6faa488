/*
 * A modal WinForms dialog that lists partner records (company name, NIP, phone, address, groups)
 * in a read-only DevExpress grid and lets the user pick one, add a new one or edit the focused
 * one. On load it restores the grid layout and window position, fills the group combo from a
 * database cache and starts a background load. The worker fetches all matching rows in one page
 * and swaps the navigator, table and grid data source on the UI thread. Choosing a row raises
 * WyborKontrahenta and closes with OK, and every close stores the layout and position again.
 */
using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries;
using Names = DatabaseLibraries.Names;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DialogsCommon
{
    public class FWyborKontrahenta : BaseClasses.FBaseForm
    {
        /// <summary>
        /// The table currently bound to the grid; it is replaced on every reload and is read by
        /// FindRow.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// The navigator that produced _dataTable; the form owns it, and it is disposed when a
        /// newer one replaces it.
        /// </summary>
        private NavBDKontrahenci _navigable;
        /// <summary>
        /// Set only by ShowDialog(window, searchFor) and never cleared, so every later reload
        /// applies _searchingFor again.
        /// </summary>
        private bool _openWithSearchingFor;
        private string _searchingFor;
        /// <summary>
        /// Groups keyed by Id, filled in OnLoad and read for every row by the unbound group column.
        /// </summary>
        private Dictionary<int, IGrupaKontrahenta> _groups;
        /// <summary>
        /// The group filter read by the worker in synchronizeKontrahenci; 0 means no group filter.
        /// </summary>
        private int _selectedGroupId;
        /// <summary>
        /// Raised at most once per selection, from clickedRow, before the form closes with OK.
        /// </summary>
        public event EventHandler<WyborKontrahentaEventArgs> WyborKontrahenta;

        private IContainer components;
        private ImageList imageList1;
        private TortazoButton buttonOK;
        private TortazoButton buttonCancel;
        private Panel panelButtons;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colId;
        private GridColumn colNazwaFirmy;
        private GridColumn colNip;
        private GridColumn colRemoveHyphens;
        private GridColumn colMiejscowosc;
        private GridColumn colKodPocztowy;
        private GridColumn colKraj;
        private GridColumn colIdGrupyKontrahenta;
        private TortazoButton buttonUsun;
        private TortazoButton buttonDodaj;
        private Panel panelTop;
        private DevExpress.XtraEditors.LabelControl labelGrupa;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbGroup;

        public FWyborKontrahenta()
        {
            InitializeComponent();
            // Cancel is the default, so closing the window any way other than choosing a row
            // reports Cancel.
            DialogResult = DialogResult.Cancel;
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // _navigable is not part of components and has to be disposed separately.
            if (_navigable != null)
            {
                _navigable.Dispose();
                _navigable = null;
            }
            base.Dispose(disposing);
        }
        private void clickedRow(DataRow row)
        {
            // Subscribers get the chosen partner before DialogResult is set to OK and the form
            // closes.
            if (WyborKontrahenta != null)
            {
                WyborKontrahenta(this, CreateArgs(row));
            }
        }

        private void FWyborKontrahenta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter behaves like OK and does nothing when no data row is focused.
                buttonOK_Click(sender,null);
            }
            // Escape sets Cancel explicitly and closes; OnClosing then stores the layout and
            // position.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Wired to buttonUsun, whose caption is for editing. It opens the editor for the focused
        /// row's ID and does nothing when no data row is focused.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (checkRowSelected())
            {
                int kontrahentId = DataGettingHelper.ToInt(gridView1.GetDataRow(gridView1.FocusedRowHandle)["ID"]);

                // The resolved wrapper is disposed by the using block after the editor dialog
                // returns.
                using (var kontrahent_form = DependencyContainer.Resolve<IEdycjaKontrahenta>())
                {
                    kontrahent_form.Instance.DocumentEdit(kontrahentId);

                    // The grid is reloaded only when the editor returns OK; a cancelled edit
                    // leaves the grid as it was.
                    if(kontrahent_form.Instance.ShowDialog(this) == DialogResult.OK)
                    {
                        // This reuses the current _navigable, so the selected group filter stays
                        // in effect. It runs synchronously, unlike updateGrid.
                        _dataTable = _navigable.FirstPage();
                        DataSetHelper.MakeAllUpperColumnNames(_dataTable);
                        gridControl1.DataSource = _dataTable;

                        // Focus returns to the partner just edited.
                        FindRow(kontrahentId);
                    }
                }
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            using (var kontrahent_form = DependencyContainer.Resolve<IEdycjaKontrahenta>())
            {
                // DocumentNew prepares the editor for a new record, whose Kontrahent is read after
                // the dialog to build the find text.
                kontrahent_form.Instance.DocumentNew();

                if(kontrahent_form.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    updateGrid();
                    gridView1.BestFitColumns();
                    // The new partner is shown by filtering on its company name, not by focusing
                    // its row.
                    gridView1.ApplyFindFilter($"{kontrahent_form.Instance.Kontrahent.NazwaFirmy}");
                }
            }
        }

        /// <summary>
        /// Shares the selection path with Enter and double-click through openKontrahent.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.openKontrahent();
        }
        /// <summary>
        /// The grid calls this for each row of an unbound column. Here it fills the phone column
        /// from TELEFON1 and the group column from GRUPA_KONTRAHENTOW_ID; any other column, or a
        /// row that is not a DataRowView, leaves e.Value untouched.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == colRemoveHyphens && e.IsGetData)
            {
                DataRowView rowView = e.Row as DataRowView;
                if (rowView != null)
                {
                    e.Value = ValidationHelper.RemoveHypensAndWhitespaces(DataGettingHelper.ToString(rowView.Row["TELEFON1"]));
                    return;
                }
            }
            else if (e.Column == colIdGrupyKontrahenta && e.IsGetData) 
            {
                DataRowView rowView = e.Row as DataRowView;
                if (rowView != null)
                {
                    int ID = DataGettingHelper.ToInt(rowView.Row["GRUPA_KONTRAHENTOW_ID"], 0);

                    // A value of 0, or one that cannot be read (which falls back to 0), leaves the
                    // group cell empty.
                    if(ID > 0)
                    {
                        StringBuilder builder = new StringBuilder();

                        foreach (var item in _groups)
                        {
                            // Group ids are treated as bit flags. A row value of 5 (binary 101)
                            // lists the groups with Id 1 and Id 4 but not Id 2. A group with Id 0
                            // would match every row.
                            if ((ID & item.Value.Id) == item.Value.Id)
                            {
                                builder.Append(item.Value.Nazwa + ", ");
                            }
                        }

                        // When no group bit matches, the builder stays empty and the cell gets an
                        // empty string.
                        e.Value = builder.ToString().TrimEnd();
                    }
                    return;
                }
            }
        }
        
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                // The mouse position is converted to grid coordinates so that the hit test counts
                // only double-clicks on a data cell, not on headers, the find panel or empty
                // space.
                System.Drawing.Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
                GridHitInfo info = gridView.CalcHitInfo(new Point(pt.X, pt.Y));
                if (info.InRowCell)
                {
                    openKontrahent();
                }
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Every close path (OK, Cancel, Escape, the title bar) passes here, so the layout and
            // position are saved on each close attempt.
            closeForm();
            base.OnClosing(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The find panel is forced visible once the form is shown, so typing goes straight to
            // the search.
            gridView1.ShowFindPanel();
            gridView1.OptionsFind.AlwaysVisible = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The order matters: the layout is restored before data arrives, and _groups is filled
            // before updateGrid binds rows, because the unbound group column reads _groups while
            // rendering.
            openForm();
            fillGroupsAndCombo();
            updateGrid();

            // Adding requires partner access, and the edit button depends on a separate
            // permission.
            buttonDodaj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UserPermissions.AccessToKontrahent);
            buttonUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UserPermissions.KontrahentDelete);
        }

        /// <summary>
        /// For callers that hold only an id. Key is Return, the same as for a selection made in the
        /// grid.
        /// </summary>
        public static WyborKontrahentaEventArgs CreateArgs(int idKontrahenta)
        {
            WyborKontrahentaEventArgs args = new WyborKontrahentaEventArgs();
            args.Key = Keys.Return;
            args.Kontrahent = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajKontrahenta(idKontrahenta).Dokument;
            return args;
        }

        /// <summary>
        /// The partner is built from the grid row's data, while the overload above reads it again
        /// from the database by id.
        /// </summary>
        public static WyborKontrahentaEventArgs CreateArgs(DataRow row)
        {
            WyborKontrahentaEventArgs args = new WyborKontrahentaEventArgs();
            args.Key = Keys.Return;
            args.Kontrahent = BaseClasses.Database.CKontrahent.UtworzDokument(row);
            return args;
        }

        /// <summary>
        /// If no row matches, the focus stays where it was.
        /// </summary>
        public void FindRow(int rowId)
        {
            if (gridView1 != null)
            {
                // Row handles 0..Count-1 follow the grid's current sort and filter, not the table
                // order.
                for (int i = 0; i < _dataTable.Rows.Count; i++)
                {
                    // With a find filter active, fewer handles are valid than there are table
                    // rows; GetDataRow gives null for the rest, which the check below skips.
                    DataRow row = gridView1.GetDataRow(i);

                    if (row != null)
                    {
                        // Equals compares boxed values, so a match happens only when the ID column
                        // holds Int32 values.
                        if (row["ID"].Equals(rowId))
                        {
                            gridView1.FocusedRowHandle = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the data already bound; unlike the ShowDialog overload, this text is not applied
        /// again after a reload.
        /// </summary>
        public void SearchFor(string text)
        {
            gridView1.ApplyFindFilter(text);
            gridView1.ShowFindPanel();
        }

        public DialogResult ShowDialog(IWin32Window window, string searchFor)
        {
            // A null or empty search leaves the dialog opening without an initial filter.
            if (!string.IsNullOrEmpty(searchFor))
            {
                _openWithSearchingFor = true;
                _searchingFor = searchFor;
            }
            // The flags are only stored here; synchronizeKontrahenci applies the search once the
            // data has been bound.
            return base.ShowDialog(window);
        }

        private bool checkRowSelected()
        {
            // Negative handles are not data rows, and the handle is negative when nothing is
            // focused.
            return gridView1.FocusedRowHandle >= 0;
        }

        private void updateGrid()
        {
            // Loading runs on a worker thread, so the form stays responsive.
            // synchronizeKontrahenci creates a new navigator and swaps it into _navigable, together
            // with the grid update, on the UI thread through Invoke.
            Task.Factory.StartNew(this.synchronizeKontrahenci);
        }

        private void openForm()
        {
            // Restoring the layout before any data source is set keeps saved column widths and
            // order from being overwritten by the first binding.
            GridLayoutHelper.RestoreLayout(gridView1, null, null);

            // Uses the same registry key that closeForm saves to.
            Registry.RegistryHelper.FormPositionRestore(this, Names.AppRegistry.AKWKontrahenci_Key, null);
        }

        private void closeForm()
        {
            // The find text is cleared before the layout is stored, so a search is not restored
            // the next time the dialog opens.
            gridView1.ApplyFindFilter(string.Empty);
            GridLayoutHelper.StoreLayout(gridView1, null);

            // Stores to the key that openForm restores from.
            Registry.RegistryHelper.FormPositionSave(this, Names.AppRegistry.AKWKontrahenci_Key);
        }

        /// <summary>
        /// The event is raised before DialogResult is set, so if a handler throws, the form stays
        /// open with Cancel.
        /// </summary>
        private void openKontrahent()
        {
            if (checkRowSelected())
            {
                DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                this.clickedRow(row);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of group discards the current data source and reloads from the database.
            int groupId = DataGettingHelper.ToInt(cmbGroup.EditValue);
            // Stored in a field because the worker reads it when it builds the filter.
            _selectedGroupId = groupId;
            updateGrid();
        }

        private void fillGroupsAndCombo()
        {
            // A new dictionary on each call, so calling this again does not keep stale groups.
            _groups = new Dictionary<int, IGrupaKontrahenta>();

            // The cache wrapper is disposed as soon as the groups have been copied into the
            // dictionary.
            using(var cache = DependencyContainer.Resolve<IDatabaseCache>())
            {
                foreach(var eachGroup in cache.Instance.GrupyKontrahentow)
                { 
                    // A duplicate group Id would make Dictionary.Add throw.
                    _groups.Add(eachGroup.Id, eachGroup);
                }
            }

            // Clearing removes the "all" item added in InitializeComponent, so it is not listed
            // twice when it is added back.
            cmbGroup.Properties.Items.Clear();
            // Value 0 stands for "all partners" and matches the check in synchronizeKontrahenci.
            cmbGroup.Properties.Items.Add(StringTable.WszystkieKontrahenci, 0, -1);

            foreach(var item in _groups)
            {
                // Each item's value is the group Id, so the combo's EditValue becomes both the
                // filter passed to the navigator and the bit flag matched in the group column.
                cmbGroup.Properties.Items.Add(item.Value.Nazwa, item.Value.Id, -1);
            }
        }

        /// <summary>
        /// Designer layout. Columns bind to upper-case field names; TELEFON_BEZ_KRESEK and
        /// GRUPY_KONTRAHENTA are unbound and filled by gridView1_CustomUnboundColumnData. The grid
        /// is read-only and sorted by company name, and the combo starts at EditValue 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FWyborKontrahenta));
            this.imageList1 = new ImageList(this.components);
            this.buttonOK = new TortazoButton();
            this.buttonCancel = new TortazoButton();
            this.panelButtons = new Panel();
            this.buttonDodaj = new TortazoButton();
            this.buttonUsun = new TortazoButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.colId = new GridColumn();
            this.colNazwaFirmy = new GridColumn();
            this.colNip = new GridColumn();
            this.colRemoveHyphens = new GridColumn();
            this.colMiejscowosc = new GridColumn();
            this.colKodPocztowy = new GridColumn();
            this.colKraj = new GridColumn();
            this.colIdGrupyKontrahenta = new GridColumn();
            this.panelTop = new Panel();
            this.labelGrupa = new DevExpress.XtraEditors.LabelControl();
            this.cmbGroup = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelButtons.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.cmbGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.White;
            this.imageList1.Images.SetKeyName(0, string.Empty);
            this.imageList1.Images.SetKeyName(1, string.Empty);
            this.imageList1.Images.SetKeyName(2, string.Empty);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.Location = new Point(516, 14);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(597, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonDodaj);
            this.panelButtons.Controls.Add(this.buttonUsun);
            this.panelButtons.Controls.Add(this.buttonCancel);
            this.panelButtons.Controls.Add(this.buttonOK);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 392);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(684, 49);
            this.panelButtons.TabIndex = 9;
            // 
            // buttonDodaj
            // 
            this.buttonDodaj.ImageOptions.Image = global::DialogsCommon.Properties.Resources.add_16x16;
            this.buttonDodaj.Location = new Point(12, 14);
            this.buttonDodaj.Name = "buttonDodaj";
            this.buttonDodaj.Size = new Size(75, 23);
            this.buttonDodaj.TabIndex = 5;
            this.buttonDodaj.Text = "Dodaj";
            this.buttonDodaj.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // buttonUsun
            // 
            this.buttonUsun.ImageOptions.Image = global::DialogsCommon.Properties.Resources.edit_16x16;
            this.buttonUsun.Location = new Point(93, 14);
            this.buttonUsun.Name = "buttonUsun";
            this.buttonUsun.Size = new Size(75, 23);
            this.buttonUsun.TabIndex = 4;
            this.buttonUsun.Text = "Edytuj";
            this.buttonUsun.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(684, 350);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
                this.colId,
                this.colNazwaFirmy,
                this.colNip,
                this.colRemoveHyphens,
                this.colMiejscowosc,
                this.colKodPocztowy,
                this.colKraj,
                this.colIdGrupyKontrahenta});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.FindDelay = 250;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.colNazwaFirmy, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colId.Caption = "Lp.";
            this.colId.FieldName = "LP";
            this.colId.Name = "colId";
            this.colId.OptionsFilter.AllowAutoFilter = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 40;
            // 
            // colNazwaFirmy
            // 
            this.colNazwaFirmy.Caption = "Nazwa";
            this.colNazwaFirmy.FieldName = "NAZWA_FIRMY";
            this.colNazwaFirmy.Name = "colNazwaFirmy";
            this.colNazwaFirmy.OptionsFilter.AllowFilter = false;
            this.colNazwaFirmy.Visible = true;
            this.colNazwaFirmy.VisibleIndex = 1;
            this.colNazwaFirmy.Width = 120;
            // 
            // colNip
            // 
            this.colNip.Caption = "NIP";
            this.colNip.FieldName = "NIP";
            this.colNip.Name = "colNip";
            this.colNip.OptionsFilter.AllowFilter = false;
            this.colNip.Visible = true;
            this.colNip.VisibleIndex = 2;
            this.colNip.Width = 72;
            // 
            // colRemoveHyphens
            // 
            this.colRemoveHyphens.Caption = "Telefon";
            this.colRemoveHyphens.FieldName = "TELEFON_BEZ_KRESEK";
            this.colRemoveHyphens.Name = "colRemoveHyphens";
            this.colRemoveHyphens.OptionsFilter.AllowFilter = false;
            this.colRemoveHyphens.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRemoveHyphens.Visible = true;
            this.colRemoveHyphens.VisibleIndex = 3;
            this.colRemoveHyphens.Width = 85;
            // 
            // colMiejscowosc
            // 
            this.colMiejscowosc.Caption = "Miejscowość";
            this.colMiejscowosc.FieldName = "MIEJSCOWOSC";
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colMiejscowosc.Visible = true;
            this.colMiejscowosc.VisibleIndex = 4;
            this.colMiejscowosc.Width = 85;
            // 
            // colKodPocztowy
            // 
            this.colKodPocztowy.Caption = "Kod pocztowy";
            this.colKodPocztowy.FieldName = "KOD_POCZTOWY";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.Visible = true;
            this.colKodPocztowy.VisibleIndex = 5;
            this.colKodPocztowy.Width = 62;
            // 
            // colKraj
            // 
            this.colKraj.Caption = "Kraj";
            this.colKraj.FieldName = "KRAJ";
            this.colKraj.Name = "colKraj";
            this.colKraj.Visible = true;
            this.colKraj.VisibleIndex = 6;
            this.colKraj.Width = 40;
            // 
            // colIdGrupyKontrahenta
            // 
            this.colIdGrupyKontrahenta.Caption = "Grupa";
            this.colIdGrupyKontrahenta.FieldName = "GRUPY_KONTRAHENTA";
            this.colIdGrupyKontrahenta.Name = "colIdGrupyKontrahenta";
            this.colIdGrupyKontrahenta.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colIdGrupyKontrahenta.Visible = true;
            this.colIdGrupyKontrahenta.VisibleIndex = 7;
            this.colIdGrupyKontrahenta.Width = 100;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelGrupa);
            this.panelTop.Controls.Add(this.cmbGroup);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(684, 42);
            this.panelTop.TabIndex = 11;
            // 
            // labelGrupa
            // 
            this.labelGrupa.Location = new Point(12, 15);
            this.labelGrupa.Name = "labelGrupa";
            this.labelGrupa.Size = new Size(33, 13);
            this.labelGrupa.TabIndex = 1;
            this.labelGrupa.Text = "Grupa";
            // 
            // cmbGroup
            // 
            this.cmbGroup.EditValue = 0;
            this.cmbGroup.Location = new Point(53, 12);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroup.Properties.DropDownItemHeight = 20;
            this.cmbGroup.Properties.DropDownRows = 10;
            this.cmbGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.WszystkieKontrahenci, 0, -1)});
            this.cmbGroup.Size = new Size(220, 20);
            this.cmbGroup.TabIndex = 0;
            this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // FWyborKontrahenta
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(684, 441);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelTop);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(640, 300);
            this.Name = "FWyborKontrahenta";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Wybór kontrahenta";
            this.KeyUp += new KeyEventHandler(this.FWyborKontrahenta_KeyUp);
            this.panelButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)(this.cmbGroup.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        //etap wczytywania danych
        private void synchronizeKontrahenci()
        {
            // Runs on the worker thread. Each load builds its own navigator, and the previous one
            // is disposed only after the swap on the UI thread.
            var navigable = new NavBDKontrahenci(string.Empty);
            // With the page size set to int.MaxValue, FirstPage returns every matching partner in
            // one table. Find and sort then work over the whole list.
            navigable.PageSize = int.MaxValue;

            // 0 is the "all partners" entry added by fillGroupsAndCombo and set as the combo's
            // initial EditValue, so no group filter is applied.
            if (_selectedGroupId == 0)
            {
                navigable.SetFilter(new CFiltrKontrahentow { FiltrujRodzajKontrahenta = false});
            } 
            else
            {
                navigable.SetFilter(new CFiltrKontrahentow { FiltrujRodzajKontrahenta = true, Grupa = _selectedGroupId});
            }

            // The database read happens here on the worker, before any UI access.
            DataTable dataTable = navigable.FirstPage();

            // Grid field names and lookups such as row["ID"] and row["TELEFON1"] use upper-case
            // names, so the column names must be normalised before binding.
            DataSetHelper.MakeAllUpperColumnNames(dataTable);

            // The grid may only be touched on the UI thread. This call blocks the worker until the
            // binding is done.
            this.Invoke(new Action(()=> {

                // Disposal happens inside Invoke, so code on the UI thread such as
                // buttonEdit_Click never sees _navigable disposed while it is in use.
                if (_navigable != null)
                {
                    _navigable.Dispose();
                }
                _navigable = navigable;
                _dataTable = dataTable;
                // Binding a new table resets the focused row, which is why buttonEdit_Click calls
                // FindRow after its own reload.
                gridControl1.DataSource = _dataTable;

                // The search text comes from ShowDialog(window, searchFor) and is applied on every
                // reload, including after a group change.
                if (_openWithSearchingFor)
                {
                    gridView1.ApplyFindFilter(_searchingFor);
                    DialogsCommon.Helpers.GridSearchPanelHelper.FixSearchPanel(this, gridView1);
                }

            }));
        }
    }
}
