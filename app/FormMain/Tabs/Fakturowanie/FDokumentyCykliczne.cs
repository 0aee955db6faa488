/*
 * Lists cyclic documents in a grid, with a panel of action links beside it, and is hosted as a
 * nested tab through the interfaces it implements. Each action checks the current user's access
 * and reads the grid's current row. It then opens the cycle editor or writes through the navigator
 * or DokumentCykliczny, and asks for a redraw. Redraws are coalesced: callers set _hasNewItem or
 * _hasToRefreshData and restart a 250 ms one-shot timer, whose tick runs DisplayData to pick
 * between jumping to a row, reloading, or reloading from the first portion and reselecting the
 * current row. Ticks and RefreshData calls do nothing until OnLoad marks the grid ready.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FormEditCommon.Helpers;
using FormMain.Dialogi;
using FormMain.Helpers;
using FormMain.Properties;

namespace FormMain.Tabs.Fakturowanie
{
	    /// <summary>
	    /// Actions read the selection from gridControlMain each time they run; _rowId is kept only
	    /// for the jump that follows a new document or a status change.
	    /// </summary>
	    public class FDokumentyCykliczne : BaseNestedableForm , IAfterSettingsChangeRefreshable , INestedableForm , INewDocument , ISearchable
    {
        /// <summary>
        /// The same navigator is the grid's NavigableSource and the object that deletes records and
        /// sets their bit field, so grid reads and these writes go through one instance.
        /// </summary>
        private readonly NavBDDokumentyCykliczne _navBDDokumentCykliczny = new NavBDDokumentyCykliczne();

        /// <summary>
        /// Set once in the constructor from the same access check that guards editing; while false,
        /// grid edit events and CallEditDocument stop before any dialog opens.
        /// </summary>
        private bool _allowNotify;
        /// <summary>
        /// When set, the next tick jumps to _rowId instead of reloading; that tick clears it.
        /// </summary>
        private bool _hasNewItem;
        /// <summary>
        /// Asks the next tick for a reload; DisplayData clears it only in the branch that calls
        /// RefreshData on a portioned grid.
        /// </summary>
        private bool _hasToRefreshData;
        /// <summary>
        /// False until OnLoad, so timer ticks and RefreshData calls that arrive before the form has
        /// loaded are dropped.
        /// </summary>
        private bool _isGridReady;
        /// <summary>
        /// Row to jump to on the next tick when _hasNewItem is set; written by NewDocument,
        /// MakeActive and MakeInactive.
        /// </summary>
        private int _rowId;

        private IContainer components;
        private ImageList imageList1;
        private ImageList imageList2;
        private System.Windows.Forms.Timer refreshTimer;
        private TortazoNavigableDataGridControl gridControlMain;
        private BarManager barManager;
        private BarSubItem barSubItem;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private ImageCollection imageCollection;
        private FinePanel finePanelActions;
        private TortazoLinkLabelIcon labelDelete;
        private TortazoLinkLabelIcon labelEdit;
        private TortazoLinkLabelIcon labelNew;
        private TortazoLinkLabelIcon labelMakeInactive;
        private TortazoLinkLabelIcon labelMakeActive;
        private LabelControl lblProgWinyModulFakturowanieWylaczony;
        private TortazoLinkLabelIcon labelCopy;

        public FDokumentyCykliczne()
        {
            // The controls must exist before the lines below wire their events and set their
            // Enabled state.
            InitializeComponents();

            // Runs after InitializeComponents, which also assigns Guid, so this is the value the
            // form keeps.
            Guid = new Guid(r.a(-1386787217));

            CreateColumns();

            // Grid row events lead to the same private methods as the links, so both paths pass
            // the same access and selection checks.
            gridControlMain.RowNew += gridControlMain_RowNew;
            gridControlMain.RowEdit += gridControlMain_RowEdit;
            gridControlMain.RowDelete += gridControlMain_RowDelete;

            gridControlMain.NavigableSource = _navBDDokumentCykliczny;
            // LoadSettings disables portioning again after the grid restores its settings.
            gridControlMain.DisablePortioning();
            gridControlMain.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Copy uses the same access argument as New, and Make active/inactive use the same one
            // as Edit; the action methods repeat these checks when they run.
            labelNew.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790470));
            labelEdit.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463));
            labelDelete.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790420));
            labelCopy.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790470));
            labelMakeActive.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463));
            labelMakeInactive.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463));

            _allowNotify = CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463));

            // First pass of the trial limits; OnLoad applies them a second time.
            this.ApplyTrialRestrictions(true);

            // SendToBack moves the banner to the end of the form's Controls order, which WinForms
            // docks first, so the top-docked banner stays above the panel and the grid.
            lblProgWinyModulFakturowanieWylaczony.SendToBack();
        }

        private void linkEditDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CallEditDocument();
        }

        private void linkCopyDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyNewDocument();
        }

        private void linkNewDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NewDocument();
        }

        private void linkMakeInactive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeInactive();
        }

        private void linkRefreshCalendar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RefreshCalendar();
        }

        private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteDocument();
        }

        private void linkMakeActive_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MakeActive();
        }

        private void gridControlMain_RowEdit(object sender, RowEditEventArgs e)
        {
            // A negative RowId means no data row, so nothing opens.
            if (e.RowId < 0 || !_allowNotify)
                return;

            CallEditDocument();
        }

        private void gridControlMain_RowNew(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void gridControlMain_RowDelete(object sender, RowEditEventArgs e)
        {
            // The event arguments are not read; DeleteDocument works on the grid's current row.
            DeleteDocument();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Switching the timer off first makes each restart give exactly one tick.
            refreshTimer.Enabled = false;

            // Before OnLoad the tick is consumed without a redraw.
            if (_isGridReady)
                DisplayData();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Repeats the trial limits after the base load.
            this.ApplyTrialRestrictions();

            // From here on, ticks and RefreshData calls reach DisplayData.
            _isGridReady = true;
        }

        #region Metody prywatne

        /// <summary>
        /// Opens the cycle editor preloaded as a copy of the current row. Only an OK result
        /// requests a refresh, and _hasNewItem stays unset, so the tick reloads and does not jump
        /// to the copy's id.
        /// </summary>
        private void CopyNewDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790470)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            using (var fSubformInvoiceCyclicDialog = new FormEditOrder.FCycleEdit())
            {
                fSubformInvoiceCyclicDialog.DocumentCopy(gridControlMain.CurrentRowId);

                if (fSubformInvoiceCyclicDialog.ShowDialog() != DialogResult.OK)
                    return;

                DisplayNewItem();
            }
        }

        private void DeleteDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790420)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            // The confirmation must return Yes; OK or any other result leaves the record
            // untouched.
            using (var fDocumentDeletingDialog = new FUsuwanieDokumentu(r.a(-1386790597), true, false))
            {
                if (fDocumentDeletingDialog.ShowDialog() != DialogResult.Yes)
                    return;
            }

            // The id is read after the dialog closes, from whatever row is current at that moment.
            var documentId = gridControlMain.CurrentRowId;

            _navBDDokumentCykliczny.UsunDokument(documentId);

            // History is written after the delete call and uses the same id.
            AuditorHolder.Auditor.SaveHistory(documentId, r.a(-1386845750), HistoryOfChangesOperation.Delete);
            // Same two steps as DisplayNewItem: flag a reload, then restart the timer.
            _hasToRefreshData = true;
            CallRefreshData();
        }

        private void CallEditDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            // Checked after the access test that sets this flag in the constructor, so edits from
            // the link and from the grid are handled alike.
            if (!_allowNotify)
                return;

            using (var fCycleEdit = new FormEditOrder.FCycleEdit())
            {
                fCycleEdit.DocumentEdit(gridControlMain.CurrentRowId);

                if (fCycleEdit.ShowDialog() != DialogResult.OK)
                    return;

                // Runs only on OK; the tick then reloads without jumping to a specific row.
                DisplayNewItem();
            }
        }

        /// <summary>
        /// Writes false into the bit field that MakeInactive sets to true (same field argument), so
        /// the two links switch one flag on the current record. Setting _rowId and _hasNewItem
        /// makes the coming tick call FindPortionWithRowId for this row instead of reloading it.
        /// </summary>
        private void MakeActive()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            _navBDDokumentCykliczny.UstawPoleBitowe(gridControlMain.CurrentRowId, r.a(-1386838416), false);

            _rowId = gridControlMain.CurrentRowId;
            _hasNewItem = true;

            DisplayNewItem();
        }

        /// <summary>
        /// With an expired trial no cyclic document is created or copied: both links are off
        /// (NewDocument checks the trial again). Applied from the constructor and again in OnLoad.
        /// </summary>
        private void ApplyTrialRestrictions(bool zKonstruktora = false)
        {
            // This only switches links off and never back on, so when the trial has expired it
            // overrides the access-based Enabled values set in the constructor.
            if (CCommonSettings.TestPeriodExpired)
            {
                labelNew.Enabled = false;
                labelCopy.Enabled = false;
            }
        }

        /// <summary>
        /// The trial check comes after the access check, so the end-of-trial info appears only for
        /// users who are allowed to create documents. The refresh request below runs whatever the
        /// editor dialog returns.
        /// </summary>
        private void NewDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790470)))
                return;

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (var fCycleEdit = new FormEditOrder.FCycleEdit())
            {
                fCycleEdit.DocumentNew();
                fCycleEdit.ShowDialog();

                // Read while the editor is still alive, before the using block disposes it.
                _rowId = fCycleEdit.DocumentID;
            }

            // Only _hasNewItem is set, so the tick goes straight to FindPortionWithRowId with the
            // editor's DocumentID.
            _hasNewItem = true;
            CallRefreshData();
        }

        /// <summary>
        /// Recomputes the stored next-occurrence date of the current record, saves it, and then
        /// requests a reload.
        /// </summary>
        private void RefreshCalendar()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            // The cast to DateTime? is what makes an empty date list give null; FirstOrDefault
            // over plain DateTime values would give DateTime.MinValue.
            var dokumentCykliczny = DokumentCykliczny.WczytajDokument(gridControlMain.CurrentRowId);

            // Takes the first of up to 10 cycle dates as the next occurrence, or leaves it empty
            // if no dates come back.
            dokumentCykliczny.Dokument.CyklNastepneWystapienie = dokumentCykliczny.DajDatyCyklu(10).Cast<DateTime?>().FirstOrDefault();

            DokumentCykliczny.ZapiszDokument(dokumentCykliczny);

            DisplayNewItem();
        }

        private void MakeInactive()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790463)))
                return;

            if (gridControlMain.CurrentRowIndex < 0)
                return;

            // True here and false in MakeActive, on the same field argument.
            _navBDDokumentCykliczny.UstawPoleBitowe(gridControlMain.CurrentRowId, r.a(-1386838416), true);

            _rowId = gridControlMain.CurrentRowId;
            _hasNewItem = true;

            DisplayNewItem();
        }

        /// <summary>
        /// SettingsChanged calls this between saving and reloading the grid settings, so the
        /// restored layout is applied to the rebuilt columns.
        /// </summary>
        private void CreateColumns()
        {
            SuspendLayout();

            GridColumnHelper.UtworzKolumnyDlaDokumentowCyklicznych(gridControlMain);

            ResumeLayout();
        }

        /// <summary>
        /// Only requests a reload through the timer; a jump to a specific row happens only when the
        /// caller has also set _hasNewItem and _rowId.
        /// </summary>
        private void DisplayNewItem()
        {
            _hasToRefreshData = true;
            CallRefreshData();
        }

        /// <summary>
        /// Takes one of three paths per tick, in priority order. After MakeActive both flags are
        /// true: the tick clears _hasNewItem, calls FindPortionWithRowId(_rowId) and returns, so
        /// _hasToRefreshData remains set for a later tick. After CopyNewDocument only
        /// _hasToRefreshData is true: a portioned grid gets RefreshData; otherwise the current row
        /// id is kept, the first portion is loaded and FindRow reselects that row.
        /// </summary>
        private void DisplayData()
        {
            try
            {
                // The finally block restores the cursor on every return path, and also if the grid
                // throws.
                Cursor = Cursors.WaitCursor;

                if (_hasNewItem)
                {
                    _hasNewItem = false;
                    gridControlMain.FindPortionWithRowId(_rowId);
                    return;
                }

                if (_hasToRefreshData && gridControlMain.IsPortioningEnabled)
                {
                    _hasToRefreshData = false;
                    gridControlMain.RefreshData();

                    return;
                }

                // Captured before FirstPortion reloads the grid, so the selection can be restored
                // afterwards; a negative id skips the search.
                var rowId = gridControlMain.CurrentRowId;

                gridControlMain.FirstPortion();

                if (rowId >= 0)
                    gridControlMain.FindRow(rowId);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switching off and on restarts the 250 ms interval, so calls that come close together
        /// merge: calls at 0 ms and 100 ms give a single tick at about 350 ms.
        /// </summary>
        private void CallRefreshData()
        {
            refreshTimer.Enabled = false;
            refreshTimer.Enabled = true;
        }

        #endregion


        #region Metody interfejsu IAfterSettingsChangeRefreshable

        /// <summary>
        /// Order matters: the current grid state is stored, the columns are rebuilt, and the stored
        /// state is loaded back onto them before the layout is refreshed.
        /// </summary>
        public void SettingsChanged()
        {
            SaveSettings();
            CreateColumns();
            LoadSettings();

            gridControlMain.RefreshLayout();
        }

        public void RefreshData(object parameters = null)
        {
            // Before load this returns before touching the banner as well.
            if (!_isGridReady)
                return;

            CallRefreshData();

            // The banner is shown when this machine cannot create cyclic documents.
            lblProgWinyModulFakturowanieWylaczony.Visible = !CCommonSettings.CanThisMachineCreateCyclicDocuments;
        }

        #endregion

        #region Metody interfejsu INestedableForm

        public void LoadSettings()
        {
            gridControlMain.LoadSettings();
            // Applied after the restore, as in the constructor, so the grid ends up without
            // portioning.
            gridControlMain.DisablePortioning();

            // XLSX export is offered only to users who pass this access check.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(r.a(-1386790736)))
                gridControlMain.EnableExportToXlsx();

            lblProgWinyModulFakturowanieWylaczony.Visible = !CCommonSettings.CanThisMachineCreateCyclicDocuments;
        }

        public void SaveSettings()
        {
            gridControlMain.SaveSettings();
        }

        #endregion

        #region Metody interfejsu ISearchable

        public void Search()
        {
            // Each call goes to the grid's search-panel toggle.
            gridControlMain.ToggleSearchPanel();
        }

        #endregion

        #region Metody interfejsu INewDocument

        public void CallNewDocument()
        {
            // The host's new-document command passes the same access and trial checks as the link.
            NewDocument();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the container only when disposing managed resources, then lets the base
            // form release the rest.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in designer order: create all of them, begin init and suspend
        /// layout, set properties and add children, then end init and resume layout once at the
        /// end.
        /// </summary>
        private void InitializeComponents()
        {
            var resources = new ComponentResourceManager(typeof(FDokumentyCykliczne));
            imageList1 = new ImageList();
            barManager = new BarManager();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            imageList2 = new ImageList();
            refreshTimer = new System.Windows.Forms.Timer();
            gridControlMain = new TortazoNavigableDataGridControl();
            barSubItem = new BarSubItem();
            imageCollection = new ImageCollection();
            finePanelActions = new FinePanel();
            labelMakeInactive = new TortazoLinkLabelIcon();
            labelMakeActive = new TortazoLinkLabelIcon();
            labelDelete = new TortazoLinkLabelIcon();
            labelEdit = new TortazoLinkLabelIcon();
            labelNew = new TortazoLinkLabelIcon();
            lblProgWinyModulFakturowanieWylaczony = new LabelControl();
            labelCopy = new TortazoLinkLabelIcon();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)gridControlMain).BeginInit();
            ((ISupportInitialize)imageCollection).BeginInit();
            // Layout is suspended on both the panel and the form so the docking below is computed
            // once, not after every Add.
            finePanelActions.SuspendLayout();
            SuspendLayout();

            imageList1.ImageStream = (ImageListStreamer)resources.GetObject(r.a(-1386790689));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, r.a(-1386790661));
            imageList1.Images.SetKeyName(1, r.a(-1386790896));
            imageList1.Images.SetKeyName(2, r.a(-1386790898));
            imageList1.Images.SetKeyName(3, r.a(-1386790870));
            imageList1.Images.SetKeyName(4, r.a(-1386790824));
            imageList1.Images.SetKeyName(5, r.a(-1386790795));
            imageList1.Images.SetKeyName(6, r.a(-1386790012));
            imageList1.Images.SetKeyName(7, r.a(-1386789925));

            // The bar manager is bound to this form with four zero-thickness dock strips.
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 1;

            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(1, 1);
            barDockControlTop.Size = new Size(948, 0);

            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(1, 549);
            barDockControlBottom.Size = new Size(948, 0);

            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(1, 1);
            barDockControlLeft.Size = new Size(0, 548);

            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(949, 1);
            barDockControlRight.Size = new Size(0, 548);

            imageList2.ImageStream = (ImageListStreamer)resources.GetObject(r.a(-1386789942));
            imageList2.TransparentColor = Color.Transparent;
            imageList2.Images.SetKeyName(0, string.Empty);
            imageList2.Images.SetKeyName(1, string.Empty);
            imageList2.Images.SetKeyName(2, string.Empty);

            // The 250 ms interval is the delay that CallRefreshData restarts; the handler turns
            // the timer off on its first tick.
            refreshTimer.Interval = 250;
            refreshTimer.Tick += refreshTimer_Tick;

            // With Fill docking, Location and Size are recalculated at layout and serve only as
            // starting values.
            gridControlMain.Dock = DockStyle.Fill;
            gridControlMain.Location = new Point(215, 24);
            gridControlMain.Name = r.a(-1386789913);
            gridControlMain.Size = new Size(734, 525);
            gridControlMain.TabIndex = 20;

            barSubItem.Caption = r.a(-1386799888);
            barSubItem.Id = 0;
            barSubItem.Name = r.a(-1386799888);

            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(r.a(-1386870957));
            imageCollection.InsertGalleryImage(r.a(-1386790128), r.a(-1386790136), ImageResourceCache.Default.GetImage(r.a(-1386790136)), 0);
            imageCollection.Images.SetKeyName(0, r.a(-1386790128));
            imageCollection.InsertGalleryImage(r.a(-1386790061), r.a(-1386790076), ImageResourceCache.Default.GetImage(r.a(-1386790076)), 1);
            imageCollection.Images.SetKeyName(1, r.a(-1386790061));
            imageCollection.InsertGalleryImage(r.a(-1386790043), r.a(-1386790272), ImageResourceCache.Default.GetImage(r.a(-1386790272)), 2);
            imageCollection.Images.SetKeyName(2, r.a(-1386790043));
            imageCollection.InsertGalleryImage(r.a(-1386790226), r.a(-1386790205), ImageResourceCache.Default.GetImage(r.a(-1386790205)), 3);
            imageCollection.Images.SetKeyName(3, r.a(-1386790226));
            imageCollection.InsertGalleryImage(r.a(-1386790176), r.a(-1386790374), ImageResourceCache.Default.GetImage(r.a(-1386790374)), 4);
            imageCollection.Images.SetKeyName(4, r.a(-1386790176));
            imageCollection.InsertGalleryImage(r.a(-1386790343), r.a(-1386790319), ImageResourceCache.Default.GetImage(r.a(-1386790319)), 5);
            imageCollection.Images.SetKeyName(5, r.a(-1386790343));
            imageCollection.InsertGalleryImage(r.a(-1386778735), r.a(-1386778738), ImageResourceCache.Default.GetImage(r.a(-1386778738)), 6);
            imageCollection.Images.SetKeyName(6, r.a(-1386778735));
            imageCollection.InsertGalleryImage(r.a(-1386790278), r.a(-1386790289), ImageResourceCache.Default.GetImage(r.a(-1386790289)), 7);
            imageCollection.Images.SetKeyName(7, r.a(-1386790278));
            imageCollection.InsertGalleryImage(r.a(-1386789492), r.a(-1386789464), ImageResourceCache.Default.GetImage(r.a(-1386789464)), 8);
            imageCollection.Images.SetKeyName(8, r.a(-1386789492));
            imageCollection.InsertGalleryImage(r.a(-1386789386), r.a(-1386789397), ImageResourceCache.Default.GetImage(r.a(-1386789397)), 9);
            imageCollection.Images.SetKeyName(9, r.a(-1386789386));
            imageCollection.Images.SetKeyName(10, r.a(-1386789624));
            // Slots 11 and 12, used by the make-inactive and make-active links, get the same key
            // arguments as imageList1 slots 5 and 6.
            imageCollection.Images.SetKeyName(11, r.a(-1386790795));
            imageCollection.Images.SetKeyName(12, r.a(-1386790012));
            imageCollection.InsertGalleryImage(r.a(-1386789571), r.a(-1386789545), ImageResourceCache.Default.GetImage(r.a(-1386789545)), 13);
            imageCollection.Images.SetKeyName(13, r.a(-1386789571));
            imageCollection.InsertGalleryImage(r.a(-1386789512), r.a(-1386789744), ImageResourceCache.Default.GetImage(r.a(-1386789744)), 14);
            imageCollection.Images.SetKeyName(14, r.a(-1386789512));
            imageCollection.Images.SetKeyName(15, r.a(-1386789701));
            imageCollection.Images.SetKeyName(16, r.a(-1386789715));
            imageCollection.Images.SetKeyName(17, r.a(-1386789692));
            imageCollection.InsertGalleryImage(r.a(-1386789633), r.a(-1386789865), ImageResourceCache.Default.GetImage(r.a(-1386789865)), 18);
            imageCollection.Images.SetKeyName(18, r.a(-1386789633));

            // Left and top padding of 8 match the links' x of 8 and the first link's y of 8.
            finePanelActions.BorderColor = Color.FromArgb(127, 157, 185);
            finePanelActions.BorderMargin = 8;
            finePanelActions.ButtonVisible = false;
            // Top-docked controls are stacked in reverse order of adding, so labelNew, added last,
            // sits highest; the Location values confirm this order: New 8, Edit 31, Delete 54,
            // Copy 84, Make active 114, Make inactive 137.
            finePanelActions.Controls.Add(labelMakeInactive);
            finePanelActions.Controls.Add(labelMakeActive);
            finePanelActions.Controls.Add(labelCopy);
            finePanelActions.Controls.Add(labelDelete);
            finePanelActions.Controls.Add(labelEdit);
            finePanelActions.Controls.Add(labelNew);
            finePanelActions.Dock = DockStyle.Left;
            finePanelActions.HeaderText = string.Empty;
            finePanelActions.HeaderVisible = false;
            finePanelActions.Location = new Point(1, 24);
            finePanelActions.Name = r.a(-1386789826);
            finePanelActions.Padding = new Padding(8, 8, 0, 0);
            finePanelActions.PanelType = EFinePanelType.Navigation;
            finePanelActions.Size = new Size(214, 525);
            finePanelActions.TabIndex = 25;

            labelMakeInactive.Dock = DockStyle.Top;
            labelMakeInactive.IconMargin = 2;
            labelMakeInactive.ImageCollection = imageCollection;
            // Index 11 in imageCollection; make-active uses 12.
            labelMakeInactive.ImageIndex = 11;
            labelMakeInactive.ImageList = null;
            labelMakeInactive.LinkMargin = 6;
            labelMakeInactive.LinkText = r.a(-1386789843);
            labelMakeInactive.Location = new Point(8, 137);
            labelMakeInactive.Name = r.a(-1386789770);
            labelMakeInactive.Size = new Size(206, 30);
            labelMakeInactive.TabIndex = 16;
            labelMakeInactive.LinkClicked += linkMakeInactive_LinkClicked;

            labelMakeActive.Dock = DockStyle.Top;
            labelMakeActive.IconMargin = 2;
            labelMakeActive.ImageCollection = imageCollection;
            labelMakeActive.ImageIndex = 12;
            labelMakeActive.ImageList = null;
            labelMakeActive.LinkMargin = 6;
            labelMakeActive.LinkText = r.a(-1386789788);
            labelMakeActive.Location = new Point(8, 114);
            labelMakeActive.Name = r.a(-1386788943);
            labelMakeActive.Size = new Size(206, 23);
            labelMakeActive.TabIndex = 15;
            labelMakeActive.LinkClicked += linkMakeActive_LinkClicked;

            labelDelete.Dock = DockStyle.Top;
            labelDelete.IconMargin = 0;
            labelDelete.ImageCollection = imageCollection;
            labelDelete.ImageIndex = 2;
            labelDelete.ImageList = null;
            labelDelete.LinkMargin = 6;
            labelDelete.LinkText = r.a(-1386788953);
            labelDelete.Location = new Point(8, 54);
            labelDelete.Name = r.a(-1386788872);
            labelDelete.Size = new Size(206, 30);
            labelDelete.TabIndex = 4;
            labelDelete.LinkClicked += linkDelete_LinkClicked;

            labelEdit.Dock = DockStyle.Top;
            labelEdit.IconMargin = 0;
            labelEdit.ImageCollection = imageCollection;
            labelEdit.ImageIndex = 1;
            labelEdit.ImageList = null;
            labelEdit.LinkMargin = 6;
            labelEdit.LinkText = r.a(-1386788886);
            labelEdit.Location = new Point(8, 31);
            labelEdit.Name = r.a(-1386789110);
            labelEdit.Size = new Size(206, 23);
            labelEdit.TabIndex = 3;
            labelEdit.LinkClicked += linkEditDocument_LinkClicked;

            labelNew.Dock = DockStyle.Top;
            labelNew.IconMargin = 0;
            labelNew.ImageCollection = imageCollection;
            labelNew.ImageIndex = 0;
            labelNew.ImageList = null;
            labelNew.LinkMargin = 6;
            labelNew.LinkText = r.a(-1386789062);
            labelNew.Location = new Point(8, 8);
            labelNew.Name = r.a(-1386789036);
            labelNew.Size = new Size(206, 23);
            labelNew.TabIndex = 2;
            labelNew.LinkClicked += linkNewDocument_LinkClicked;

            lblProgWinyModulFakturowanieWylaczony.Appearance.BackColor = Color.FromArgb(229, 204, 229);
            lblProgWinyModulFakturowanieWylaczony.Appearance.Options.UseBackColor = true;
            lblProgWinyModulFakturowanieWylaczony.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblProgWinyModulFakturowanieWylaczony.Dock = DockStyle.Top;
            lblProgWinyModulFakturowanieWylaczony.Location = new Point(1, 1);
            lblProgWinyModulFakturowanieWylaczony.Name = r.a(-1386789050);
            lblProgWinyModulFakturowanieWylaczony.Padding = new Padding(5);
            lblProgWinyModulFakturowanieWylaczony.Size = new Size(948, 23);
            lblProgWinyModulFakturowanieWylaczony.TabIndex = 54;
            lblProgWinyModulFakturowanieWylaczony.Text = r.a(-1386789008);
            // Hidden at start; LoadSettings and RefreshData set its visibility later.
            lblProgWinyModulFakturowanieWylaczony.Visible = false;

            labelCopy.Dock = DockStyle.Top;
            labelCopy.IconMargin = 0;
            labelCopy.ImageCollection = imageCollection;
            labelCopy.ImageIndex = 3;
            labelCopy.ImageList = null;
            labelCopy.LinkMargin = 6;
            labelCopy.LinkText = r.a(-1386789353);
            labelCopy.Location = new Point(8, 84);
            labelCopy.Name = r.a(-1386789321);
            labelCopy.Size = new Size(206, 30);
            labelCopy.TabIndex = 17;
            labelCopy.LinkClicked += linkCopyDocument_LinkClicked;

            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(950, 550);
            // The Fill grid is added first and so is docked last, taking what remains. In the
            // 950x550 client with 1 px padding that is 948 minus the 214 px panel, giving 734 wide
            // at x 215. It is 548 minus the 23 px banner, giving 525 high at y 24, matching the
            // values set above.
            Controls.Add(gridControlMain);
            Controls.Add(finePanelActions);
            Controls.Add(lblProgWinyModulFakturowanieWylaczony);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            // The constructor assigns Guid again after this call, and that later value is the one
            // kept.
            Guid = new Guid(r.a(-1386789337));
            ImageIndex = -1;
            Name = r.a(-1386789262);
            Padding = new Padding(1);
            Text = r.a(-1386789272);

            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)gridControlMain).EndInit();
            ((ISupportInitialize)imageCollection).EndInit();
            // Layout resumes without an immediate pass, then PerformLayout runs a single pass for
            // the whole form.
            finePanelActions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
