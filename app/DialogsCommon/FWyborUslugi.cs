/*
 * Shows a modal list of services and reports the user's choice to subscribers through two events.
 * Rows come as the first page of a NavBDUslugi query, filtered by the chosen warehouse and the
 * user's permission level. An extra ZAZNACZ checkbox column is added, and the table is bound to
 * the grid. Enter, a double-click on a cell or the Wybierz button all go through OnWybierz, which
 * turns the checked or focused rows into CUsluga documents, raises the events and closes with OK.
 * The add and edit buttons open an IEdycjaUslugi dialog resolved from the dependency container,
 * then reload the list. Window size and grid layout are kept per user in the registry, restored in
 * OnLoad and saved in OnClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Registry;

namespace DialogsCommon
{
    /// <summary>
    /// Modal dialog that lists services from the user's accessible warehouses and reports the
    /// chosen services through the WyborUslug and WyborUslugi events.
    /// </summary>
    public class FWyborUslugi : FBaseForm
    {
        #region Fields

        /// <summary>
        /// Search text given to ShowDialog(window, searchFor); it is stored here and applied to the
        /// grid as a find filter.
        /// </summary>
        private String searchFor;

        /// <summary>
        /// Query source for the list, used by wyczyscOperacje for every reload; created in the
        /// constructor, disposed and cleared in Dispose.
        /// </summary>
        private NavBDUslugi dbU;

        /// <summary>
        /// Backing delegates for the two events. OnWyborUslug and OnWyborUslugi read them directly
        /// and return early while they are null.
        /// </summary>
        private EventHandler<WyborUslugEventArgs> wyborUslug;
        private EventHandler<WyborUslugiEventArgs> wyborUslugi;

        private TortazoButton bAnuluj;
        private TortazoButton bEdytuj;
        private TortazoButton bAktualizuj;
        private TortazoButton bWybierz;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private ImageList imageList;
        private Panel panelBottom;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private GridView grid;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private RepositoryItemDateEdit repositoryItemDateEdit;
        private GridColumn gridColumn10;
        private Panel panelTop;
        private DevExpress.XtraEditors.LabelControl labelMagazyn;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbMagazyn;
        private DevExpress.XtraEditors.TextEdit beName;
        private DevExpress.XtraEditors.LabelControl labelNazwa;

        #endregion

        #region Events

        /// <summary>
        /// Raised once per choice with every selected service in one argument. The accessors are
        /// lock-free: each pass reads the current delegate and builds the combined or reduced one.
        /// CompareExchange stores it only if the field still holds what was read, otherwise it
        /// loops, so concurrent subscriptions are not lost.
        /// </summary>
        public event EventHandler<WyborUslugEventArgs> WyborUslug
        {
            add
            {
                EventHandler<WyborUslugEventArgs> tmp;
                EventHandler<WyborUslugEventArgs> cmp;
                do
                {
                    tmp = wyborUslug;
                    cmp = (EventHandler<WyborUslugEventArgs>)Delegate.Combine(tmp, value);
                }
                while (Interlocked.CompareExchange(ref wyborUslug, cmp, tmp) != tmp);
            }

            remove
            {
                EventHandler<WyborUslugEventArgs> tmp;
                EventHandler<WyborUslugEventArgs> cmp;
                do
                {
                    tmp = wyborUslug;
                    cmp = (EventHandler<WyborUslugEventArgs>)Delegate.Remove(tmp, value);
                }
                while (Interlocked.CompareExchange(ref wyborUslug, cmp, tmp) != tmp);
            }
        }

        /// <summary>
        /// Raised once per selected service, each time with a single document; the accessors follow
        /// the same compare-and-swap loop as WyborUslug.
        /// </summary>
        public event EventHandler<WyborUslugiEventArgs> WyborUslugi
        {
            add
            {
                EventHandler<WyborUslugiEventArgs> tmp;
                EventHandler<WyborUslugiEventArgs> cmp;
                do
                {
                    tmp = wyborUslugi;
                    cmp = (EventHandler<WyborUslugiEventArgs>)Delegate.Combine(tmp, value);
                }
                while (Interlocked.CompareExchange(ref wyborUslugi, cmp, tmp) != tmp);
            }

            remove
            {
                EventHandler<WyborUslugiEventArgs> tmp;
                EventHandler<WyborUslugiEventArgs> cmp;
                do
                {
                    tmp = wyborUslugi;
                    cmp = (EventHandler<WyborUslugiEventArgs>)Delegate.Remove(tmp, value);
                }
                while (Interlocked.CompareExchange(ref wyborUslugi, cmp, tmp) != tmp);
            }
        }

        #endregion

        #region Event memebers

        private void OnWyborUslug(DataRow dataRow)
        {
            // Wraps one row so single and multiple selection share one batch path.
            this.OnWyborUslug(new[] { dataRow });
        }

        /// <summary>
        /// Documents are added in the order the rows arrive. If UtworzDokument throws for one row,
        /// the exception leaves here and the event is not raised for any row.
        /// </summary>
        private void OnWyborUslug(IEnumerable<DataRow> dataRows)
        {
            // With no subscriber, no documents are built from the rows at all.
            if (wyborUslug == null)
                return;

            var args = new WyborUslugEventArgs();
            foreach (var dataRow in dataRows)
            {
                var document = CUsluga.UtworzDokument(dataRow);
                args.Uslugi.Add(document);
            }

            wyborUslug(this, args);
        }

        /// <summary>
        /// Builds one document for one row; wybierzUsluge calls this for each row before raising
        /// the batch event.
        /// </summary>
        private void OnWyborUslugi(DataRow dataRow)
        {
            if (wyborUslugi == null)
                return;

            CUsluga document = CUsluga.UtworzDokument(dataRow);
            WyborUslugiEventArgs eventArgs = new WyborUslugiEventArgs(document);
            wyborUslugi(this, eventArgs);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// dbU is created before the warehouse list is filled, because the combo's
        /// SelectedIndexChanged handler, wired in InitializeComponent, reloads through it. The
        /// combo must hold its value before wyczyscOperacje reads it through getFilter.
        /// </summary>
        public FWyborUslugi()
        {
            this.InitializeComponent();

            this.dbU = new NavBDUslugi();

            this.wypelnijListeMagazynow();

            // The first load runs in the constructor, before the caller's search text is set.
            this.wyczyscOperacje();

            // The buttons reflect the user's permissions; the click handlers check them again
            // before acting.
            this.bAktualizuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(TypDokumentu.WydanieZewnetrzneUslugUprawnienia.Dodaj);
            this.bEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(TypDokumentu.WydanieZewnetrzneUslugUprawnienia.Edytuj);

            // The default result is Cancel, so closing the window any way other than choosing
            // reports Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// dbU is disposed whatever the value of disposing, while the designer components are
        /// disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Set to null so that a second Dispose call does not dispose it again.
            if (dbU != null)
            {
                dbU.Dispose();
                dbU = null;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Event membbers

        private void FWyborUslugi_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FWyborUslugi_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter selects the same way as the Wybierz button, and Escape cancels.
            if (e.KeyCode == Keys.Return)
                this.OnWybierz();

            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the focused service for editing. After OK it reloads the list and moves focus back
        /// to the same service, found by ID_DOKUMENTU.
        /// </summary>
        private void bEdit_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if ((grid.FocusedRowHandle < 0) || (CCommonSettings.CurrentUserProfile.HasAccessTo(TypDokumentu.WydanieZewnetrzneUslugUprawnienia.Edytuj) == false))
                return;

            // The using block disposes the resolved editor once its dialog has closed.
            using (BaseClasses.DependencyResolver.Resolvable<IEdycjaUslugi> windowD = DependencyContainer.Resolve<IEdycjaUslugi>())
            {
                // The ID is read before the dialog opens, because the reload replaces the table
                // and the old row handle no longer points to the same service.
                var idDokumentu = (int)grid.GetDataRow(grid.FocusedRowHandle)["ID_DOKUMENTU"];

                windowD.Instance.DocumentEdit(idDokumentu);

                if (windowD.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    this.wyczyscOperacje();

                    // znajdz usluge ktora byla wybrana
                    Int32 rowHandle = 0;
                    // The loop walks visible indexes from 0 and ends when GetVisibleRowHandle
                    // returns Int32.MinValue past the last visible row. If the edited service is
                    // now filtered out or absent, focus stays where the reload left it.
                    Int32 visibleRowHandle = grid.GetVisibleRowHandle(rowHandle);
                    while (visibleRowHandle != Int32.MinValue)
                    {
                        if ((Int32)grid.GetDataRow(visibleRowHandle)["ID_DOKUMENTU"] == idDokumentu)
                        {
                            grid.FocusedRowHandle = visibleRowHandle;
                            break;
                        }
                        rowHandle = grid.GetNextVisibleRow(rowHandle);
                        visibleRowHandle = grid.GetVisibleRowHandle(rowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the editor for a new service. After OK it reloads the list, keeps the user's
        /// checks and narrows the grid to the new service's name.
        /// </summary>
        private void bAktualizuj_Click(object sender, EventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(TypDokumentu.WydanieZewnetrzneUslugUprawnienia.Dodaj) == false)
                return;

            using (BaseClasses.DependencyResolver.Resolvable<IEdycjaUslugi> windowD = DependencyContainer.Resolve<IEdycjaUslugi>())
            {
                windowD.Instance.DocumentNew();

                if (windowD.Instance.ShowDialog(this) == DialogResult.OK)
                {
                    // The name is read while the editor is still alive, because it is used for the
                    // find filter after the reload.
                    string usluga = windowD.Instance.Usluga.Nazwa;

                    // The reload resets every ZAZNACZ to false, so the IDs of checked rows are
                    // kept here and the checks are restored on the new table by ID.
                    List<Int32> idZaznaczonychUslug = new List<int>();
                    // The checks must be collected before wyczyscOperacje, since that call binds a
                    // new table and drops the old one.
                    foreach (DataRow dataRow in (gridControl.DataSource as DataTable).Rows)
                        if ((Boolean)dataRow["ZAZNACZ"] == true)
                            idZaznaczonychUslug.Add((Int32)dataRow["ID_DOKUMENTU"]);

                    wyczyscOperacje();

                    // ten co został wybrany
                    foreach (DataRow dataRow in (gridControl.DataSource as DataTable).Rows)
                    {
                        Int32 idDokumentu = (Int32)dataRow["ID_DOKUMENTU"];
                        if (idZaznaczonychUslug.Contains(idDokumentu) == true)
                            dataRow["ZAZNACZ"] = true;

                    }

                    // ustaw filter na ta usluge
                    grid.ApplyFindFilter("\"" + usluga + "\"");
                }
            }
        }

        private void barButtonWybierz_ItemClick(Object sender, EventArgs e)
        {
            this.OnWybierz();
        }

        /// <summary>
        /// MousePosition is in screen coordinates, so it is converted to the grid's client
        /// coordinates before the hit test.
        /// </summary>
        private void gridView_DoubleClick(Object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView != null)
            {
                Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(new Point(pt.X, pt.Y));

                // Only a double-click on a cell selects; clicks on headers or empty space are
                // ignored.
                if (info.InRowCell)
                {
                    this.OnWybierz();
                }
            }
        }

        private void gridView_FocusedRowChanged(Object sender, FocusedRowChangedEventArgs e)
        {
            // Editing needs both a focused data row and the Edytuj permission.
            if (grid.FocusedRowHandle >= 0)
            {
                this.bEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(TypDokumentu.WydanieZewnetrzneUslugUprawnienia.Edytuj);
            }
            else
            {
                this.bEdytuj.Enabled = false;
            }
        }

        private void cbMagazyn_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Changing the warehouse rebuilds the filter and reloads the list, which clears all
            // checks.
            this.wyczyscOperacje();
        }

        #endregion

        protected override void OnClosing(CancelEventArgs e)
        {
            // Size and grid layout are saved before the base closing logic runs.
            this.StoreAppearance();
            base.OnClosing(e);
        }

        /// <summary>
        /// Runs inside ShowDialog, after the find filter from ShowDialog(window, searchFor) has
        /// been applied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // The stored size is read from the current user's registry, with the designer size
                // as the default.
                this.Width = registry.GetInt("WyborUslugi_Width", this.Width);
                this.Height = registry.GetInt("WyborUslugi_Height", this.Height);
            }

            // The layout is restored after the size; the find panel is hidden, but the filter set
            // through ShowDialog still applies to the rows.
            GridLayoutHelper.RestoreLayout(grid, "DialogsCommon.FWyborUslugi", null);

            grid.HideFindPanel();

            // StartPosition is Manual, so the form is centered by hand on the primary screen's
            // working area using the restored size. For example, a 1920x1040 area and a 984x441
            // form give (468, 299).
            Size size = Screen.PrimaryScreen.WorkingArea.Size;
            this.Location = new Point((size.Width - this.Width) / 2, (size.Height - this.Height) / 2);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Preferred entry point: the search text is applied as a find filter before the dialog is
        /// shown.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window window, String searchFor)
        {
            this.searchFor = searchFor;
            grid.ApplyFindFilter(searchFor);

            return base.ShowDialog(window);
        }

        #region Helper methods

        /// <summary>
        /// Rebuilds the filter and replaces the grid's DataSource with a fresh table. Anything kept
        /// on the old table, such as checks, is lost unless the caller saves it first, as
        /// bAktualizuj_Click does.
        /// </summary>
        private void wyczyscOperacje()
        {
            // The user's permission filter is applied after the warehouse filter, and only the
            // first page of results is loaded.
            dbU.SetFilter(this.getFilter());
            dbU.SetPermanentUserFilter(SystemConst.Uprawnienia.Uslugi.PoziomFiltraSzarego);

            DataTable dataTable = dbU.FirstPage();

            // ZAZNACZ is a client-side checkbox column, not part of the query result. It is added
            // only if missing and always starts unchecked after a reload.
            if (dataTable.Columns.Contains("ZAZNACZ") == false)
                dataTable.Columns.Add("ZAZNACZ", typeof(Boolean));
            foreach (DataRow dataRow in dataTable.Rows)
            {
                dataRow["ZAZNACZ"] = false;
            }

            // Grid columns are bound by upper-case field names such as ID_DOKUMENTU and ZAZNACZ,
            // so the result's column names are upper-cased to match them whatever case the query
            // returns.
            this.changeUpperCaseColumnNames(dataTable);

            gridControl.DataSource = dataTable;
        }

        /// <summary>
        /// For example, a column returned as "id_dokumentu" becomes "ID_DOKUMENTU". Renaming does
        /// not add or remove columns, so changing names while enumerating the collection is
        /// allowed.
        /// </summary>
        private void changeUpperCaseColumnNames(DataTable dataTable)
        {
            foreach (DataColumn column in dataTable.Columns)
            {
                column.ColumnName = column.ColumnName.ToUpperInvariant();
            }
        }

        /// <summary>
        /// Each item's value is the warehouse ID, which getFilter reads back through EditValue. The
        /// -1 item added in the designer stays first.
        /// </summary>
        private void wypelnijListeMagazynow()
        {
            var magazyny = DatabaseCache.Cache.Magazyny.Where(obj => obj.Aktywny).OrderBy(m => m.Nazwa);
            foreach (var m in magazyny)
            {
                // Same braced, upper-case Guid key as in getFilter. Only active warehouses the
                // user may access are listed, sorted by name.
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(m.Guid.ToString("B").ToUpper()) == false)
                    continue;

                this.cbMagazyn.Properties.Items.Add(new ImageComboBoxItem(m.Nazwa, m.ID, -1));
            }

            // Starts on the "all" item, so the first load covers every accessible warehouse.
            this.cbMagazyn.EditValue = -1;
        }

        /// <summary>
        /// Uses the same registry keys and layout name that OnLoad reads, so the next opening
        /// restores this size and layout.
        /// </summary>
        private void StoreAppearance()
        {
            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                registry.SetInt("WyborUslugi_Width", this.Width);
                registry.SetInt("WyborUslugi_Height", this.Height);
            }

            GridLayoutHelper.StoreLayout(grid, "DialogsCommon.FWyborUslugi");
        }

        /// <summary>
        /// The result is OK whether or not an event was raised, for example when no row is checked
        /// and no data row is focused.
        /// </summary>
        private void OnWybierz()
        {
            this.wybierzUsluge();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// For example, a user with access to warehouses 3 and 7 gets IdMagazynow [3, 7] on the
        /// "all" item and [7] after choosing warehouse 7. The "all" case walks every cached
        /// warehouse, not only the active ones listed in the combo. StatusIdMagazynow is set to
        /// Aktywny in both cases.
        /// </summary>
        private CFiltrUslug getFilter()
        {
            CFiltrUslug filter = new CFiltrUslug();
            filter.StatusIdMagazynow = Status.Aktywny;

            // EditValue arrives as an object from the combo, so it is converted to an int before
            // the comparison with -1.
            Int32 idMagazynu = DataGettingHelper.ToInt(this.cbMagazyn.EditValue);

            // -1 is the "all" item added in the designer. It expands to every warehouse the user
            // has access to. Access is checked by the warehouse Guid in braced, upper-case form,
            // for example "{…}".
            if (idMagazynu == -1)
            {
                foreach (IMagazyn magazyn in DatabaseCache.Cache.Magazyny)
                {
                    if (CCommonSettings.CurrentUserProfile.HasAccessTo(magazyn.Guid.ToString("B").ToUpper()) == false)
                        continue;

                    filter.IdMagazynow.Add(magazyn.ID);
                }
            }
            else
            {
                filter.IdMagazynow.Add(idMagazynu);
            }

            return filter;
        }

        /// <summary>
        /// Both paths raise WyborUslugi before WyborUslug. For example, with rows 5 and 9 checked
        /// and row 12 focused, WyborUslugi fires for 5 and then 9, then WyborUslug fires once with
        /// both; row 12 is ignored.
        /// </summary>
        private void wybierzUsluge()
        {
            // Checked rows take precedence over the focused row. With no checked rows, only the
            // focused row is reported, and nothing at all when no data row is focused (handle
            // below zero).
            var selectedRows = ((DataTable)gridControl.DataSource).Rows.OfType<DataRow>().Where(obj => DataGettingHelper.ToBool(obj["ZAZNACZ"])).ToList();
            if (selectedRows.Count == 0)
            {
                if (grid.FocusedRowHandle >= 0)
                {
                    DataRow dataRow = grid.GetDataRow(grid.FocusedRowHandle);

                    this.OnWyborUslugi(dataRow);
                    this.OnWyborUslug(dataRow);
                }
            }
            else
            {
                // Each row raises the single-service event on its own, then one batch event
                // carries all rows together.
                foreach (DataRow dataRow in selectedRows)
                {
                    this.OnWyborUslugi(dataRow);
                }

                this.OnWyborUslug(selectedRows);
            }
        }

        #endregion

        /// <summary>
        /// Runs on every change of the edit value and replaces the current find filter each time.
        /// </summary>
        private void beName_TextChanged(object sender, EventArgs e)
        {
            // Quoted for the same reason: the typed text is searched as one phrase.
            grid.ApplyFindFilter("\"" + this.beName.Text + "\"");
        }

        #region Designer

        /// <summary>
        /// Designer layout. The "all" item of cbMagazyn and every control event handler of this
        /// class are attached here, so a renamed handler must also be renamed here. Only the
        /// ZAZNACZ column has a check editor and no AllowEdit restriction, which lets the user tick
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FWyborUslugi));
            this.imageList = new ImageList();
            this.bWybierz = new TortazoButton();
            this.bAnuluj = new TortazoButton();
            this.panelBottom = new Panel();
            this.bEdytuj = new TortazoButton();
            this.bAktualizuj = new TortazoButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.grid = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.repositoryItemDateEdit = new RepositoryItemDateEdit();
            this.panelTop = new Panel();
            this.labelNazwa = new DevExpress.XtraEditors.LabelControl();
            this.beName = new DevExpress.XtraEditors.TextEdit();
            this.labelMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.cbMagazyn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.grid)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).BeginInit();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.beName.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbMagazyn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.White;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            // 
            // bWybierz
            // 
            this.bWybierz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bWybierz.Location = new Point(822, 7);
            this.bWybierz.Name = "bWybierz";
            this.bWybierz.Size = new Size(75, 25);
            this.bWybierz.TabIndex = 0;
            this.bWybierz.Text = "";
            this.bWybierz.Click += new EventHandler(this.barButtonWybierz_ItemClick);
            // 
            // bAnuluj
            // 
            this.bAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bAnuluj.Location = new Point(903, 7);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new Size(75, 25);
            this.bAnuluj.TabIndex = 1;
            this.bAnuluj.Text = "";
            this.bAnuluj.Click += new EventHandler(this.OnCancel);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.bEdytuj);
            this.panelBottom.Controls.Add(this.bAktualizuj);
            this.panelBottom.Controls.Add(this.bAnuluj);
            this.panelBottom.Controls.Add(this.bWybierz);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 401);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(984, 40);
            this.panelBottom.TabIndex = 2;
            // 
            // bEdytuj
            // 
            this.bEdytuj.Image = ((Image)(resources.GetObject("bEdytuj.Image")));
            this.bEdytuj.Location = new Point(113, 7);
            this.bEdytuj.Name = "bEdytuj";
            this.bEdytuj.Size = new Size(100, 25);
            this.bEdytuj.TabIndex = 3;
            this.bEdytuj.Text = "";
            this.bEdytuj.Click += new EventHandler(this.bEdit_Click);
            // 
            // bAktualizuj
            // 
            this.bAktualizuj.Image = ((Image)(resources.GetObject("bAktualizuj.Image")));
            this.bAktualizuj.Location = new Point(7, 7);
            this.bAktualizuj.Name = "bAktualizuj";
            this.bAktualizuj.Size = new Size(100, 25);
            this.bAktualizuj.TabIndex = 2;
            this.bAktualizuj.Text = "";
            this.bAktualizuj.Click += new EventHandler(this.bAktualizuj_Click);
            // 
            // gridControl
            // 
            this.gridControl.Cursor = Cursors.Default;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(0, 64);
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.grid;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemDateEdit});
            this.gridControl.Size = new Size(984, 337);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.grid});
            // 
            // grid
            // 
            this.grid.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn10,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.grid.GridControl = this.gridControl;
            this.grid.Name = "grid";
            this.grid.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            this.grid.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            this.grid.OptionsBehavior.AllowIncrementalSearch = true;
            this.grid.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
            this.grid.OptionsDetail.EnableMasterViewMode = false;
            this.grid.OptionsFind.FindDelay = 200;
            this.grid.OptionsFind.ShowCloseButton = false;
            this.grid.OptionsView.ColumnAutoWidth = false;
            this.grid.RowHeight = 25;
            this.grid.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.grid.DoubleClick += new EventHandler(this.gridView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = "ID_DOKUMENTU";
            this.gridColumn1.DisplayFormat.FormatString = "";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "ID_DOKUMENTU";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 65;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit;
            this.gridColumn2.FieldName = "ZAZNACZ";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Caption = "";
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "";
            this.gridColumn3.FieldName = "";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 220;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "";
            this.gridColumn4.FieldName = "";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "";
            this.gridColumn5.FieldName = "";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 57;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn6.Caption = "";
            this.gridColumn6.FieldName = "";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn10.Caption = "";
            this.gridColumn10.FieldName = "";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn7.Caption = "";
            this.gridColumn7.DisplayFormat.FormatString = "";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.FieldName = "";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn8.Caption = "";
            this.gridColumn8.DisplayFormat.FormatString = "";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn9.Caption = "";
            this.gridColumn9.ColumnEdit = this.repositoryItemDateEdit;
            this.gridColumn9.FieldName = "";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 90;
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelNazwa);
            this.panelTop.Controls.Add(this.beName);
            this.panelTop.Controls.Add(this.labelMagazyn);
            this.panelTop.Controls.Add(this.cbMagazyn);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(984, 64);
            this.panelTop.TabIndex = 0;
            // 
            // labelNazwa
            // 
            this.labelNazwa.Location = new Point(12, 37);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.Size = new Size(46, 13);
            this.labelNazwa.TabIndex = 2;
            this.labelNazwa.Text = "";
            // 
            // beName
            // 
            this.beName.Location = new Point(77, 34);
            this.beName.Name = "beName";
            this.beName.Size = new Size(280, 20);
            this.beName.TabIndex = 0;
            this.beName.EditValueChanged += new EventHandler(this.beName_TextChanged);
            // 
            // labelMagazyn
            // 
            this.labelMagazyn.Location = new Point(12, 14);
            this.labelMagazyn.Name = "labelMagazyn";
            this.labelMagazyn.Size = new Size(43, 13);
            this.labelMagazyn.TabIndex = 3;
            this.labelMagazyn.Text = "";
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.EditValue = -1;
            this.cbMagazyn.Location = new Point(77, 11);
            this.cbMagazyn.Margin = new Padding(3, 3, 3, 0);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbMagazyn.Properties.DropDownItemHeight = 20;
            this.cbMagazyn.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("", -1, -1)});
            this.cbMagazyn.Size = new Size(280, 20);
            this.cbMagazyn.TabIndex = 1;
            this.cbMagazyn.SelectedIndexChanged += new EventHandler(this.cbMagazyn_SelectedIndexChanged);
            // 
            // FWyborUslugi
            // 
            this.ClientSize = new Size(984, 441);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 240);
            this.Name = "FWyborUslugi";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "";
            this.KeyDown += new KeyEventHandler(this.FWyborUslugi_KeyDown);
            this.KeyUp += new KeyEventHandler(this.FWyborUslugi_KeyUp);
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.grid)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((ISupportInitialize)(this.beName.Properties)).EndInit();
            ((ISupportInitialize)(this.cbMagazyn.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
