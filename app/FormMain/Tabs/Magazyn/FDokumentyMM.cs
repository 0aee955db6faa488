/*
 * Shows a date-filtered list of MM documents in an upper grid and, in a lower grid, the lines of
 * whichever document has focus. Side links and grid row events lead into one shared set of action
 * methods for new, edit, delete, print, labels and PDF. Several of these methods call
 * TriggerAsyncDataRefresh after they change or print data. RefreshData loads nothing until OnLoad
 * has set one flag and LoadSettings the other. During a list reload, the _dataRowChanging flag
 * stops focus events from reloading the lines grid, which is then reloaded once at the end. The
 * splitter position and the date filter state are kept in the current user's registry between
 * sessions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Registry;
using CommonControls;
using CommonClasses.Interfaces;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Filters;
using BaseClasses.Enums;
using DatabaseLibraries;
using DatabaseLibraries.Helpers;
using FormMain.Helpers;
using Wydruki;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// Tab that lists stock transfer documents for a date range, with the lines of the focused
    /// document shown below in a second grid.
    /// </summary>
    public class FDokumentyMM : BaseNestedableForm, INestedableForm, ISearchable
    {
        #region Fields
        /// <summary>
        /// Data source for the document grid. LoadConversationList gives it the date filter on each
        /// reload, and DeleteDocument deletes documents through it by id.
        /// </summary>
        private readonly NavBDDokumentMM _navBD;
        /// <summary>
        /// Data source for the lines grid. RefreshDocuments rewrites its permanent user filter each
        /// time it runs, so the filter always follows the focused document.
        /// </summary>
        private readonly NavBDDokumentMMWiersz _navBDWiersze;

        /// <summary>
        /// Set once in OnLoad and never cleared, so after the first load only _settingsLoaded can
        /// hold RefreshData back.
        /// </summary>
        private bool _isControlLoaded;
        /// <summary>
        /// Set only as the last step of LoadSettings, after that method has already called
        /// RefreshListItems.
        /// </summary>
        private bool _settingsLoaded;
        /// <summary>
        /// True only inside LoadConversationList, from just after the filter is set until the grid
        /// reload finishes. OnDataRowChanged and RefreshDocuments both do nothing while it is set.
        /// </summary>
        private bool _dataRowChanging;

        private IContainer components;
        /// <summary>
        /// The document grid. Multi-select is turned on in the constructor, so most actions check
        /// AreMultipleRowsSelected before choosing between one id and SelectedRowsId.
        /// </summary>
        private TortazoNavigableDataGridControl _navDokumenty;
        private FinePanel _guiPanelAkcje;
        private TortazoLinkLabelIcon _guiDrukuj;
        private TortazoLinkLabelIcon _guiNowy;
        private DevExpress.Utils.ImageCollection _imageCollection;
        /// <summary>
        /// The splitter above the lines panel. SaveSettings stores its SplitPosition and
        /// LoadSettings restores it.
        /// </summary>
        private Splitter _guiPanelPlikSplitter;
        private FinePanel _guiPanelWiersze;
        /// <summary>
        /// The lines grid. Its contents come only from _navBDWiersze and the filter
        /// RefreshDocuments sets.
        /// </summary>
        private TortazoNavigableDataGridControl _navWiersze;
        private TortazoLinkLabelIcon _guiEdytuj;
        private TortazoLinkLabelIcon _guiUsun;
        private TortazoLinkLabelIcon _guiEtykiety;
        private TortazoLinkLabelIcon _guiPdf;
        private FinePanel _guiPanelFiltry;
        /// <summary>
        /// The date range filter for the document list. Its FilterStateChanged event reloads the
        /// list, and its dates and on/off state are saved to and read from the registry.
        /// </summary>
        private DateBorderedFilter _filtrKwota;
        #endregion Fields

        /// <summary>
        /// The data sources are created before InitializeComponent, and the grids are bound to them
        /// only after both column sets are built.
        /// </summary>
        public FDokumentyMM()
        {
            _navBD = new NavBDDokumentMM();
            _navBDWiersze = new NavBDDokumentMMWiersz();

            // The grids and links are created inside InitializeComponent, so every line below that
            // touches them must come after this call.
            InitializeComponent();

            // This is the same Guid that InitializeComponent assigns. It is set again here after
            // the designer code has run.
            Guid = new Guid(@"{620E292E-58DA-44A7-864E-4925B407E04E}");

            // Each of these calls clears the columns already on its grid before adding its own
            // set.
            this.SetMMColumns();
            this.SetMMRowSoldItems();

            this._navDokumenty.NavigableSource = this._navBD;
            this._navWiersze.NavigableSource = this._navBDWiersze;

            // Incremental search lets typing in the lines grid jump to a matching row. The
            // document grid gets the same option further down.
            this._navWiersze.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // This is the same filter RefreshDocuments uses when no document is focused, so the
            // lines grid starts in that state.
            this._navBDWiersze.SetPermanentUserFilter("{FB7D0F91-7ECE-43B0-A04F-B2678D777297}=1");

            //Przydzielamy zdarzenia z kontrolki do sterowania podgladem danych
            this._navDokumenty.AllowMultiSelect = true;
            // Grid row events call the same handlers as the side links, so each action's behaviour
            // lives in one method.
            this._navDokumenty.RowNew += navDokumenty_RowNew;
            this._navDokumenty.RowEdit += navDokumenty_RowEdit;
            this._navDokumenty.RowPrint += navDokumenty_RowPrint;
            this._navDokumenty.RowDelete += navDokumenty_RowDelete;
            // Each focus move in the document grid can reload the lines grid through
            // OnDataRowChanged.
            this._navDokumenty.GridView.FocusedRowChanged += OnDataRowChanged;

            // Portioning is switched off here and again in LoadSettings, once after the stored
            // grid settings are applied and once more near its end.
            this._navDokumenty.DisablePortioning();

            this._navDokumenty.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // These flags affect only the side links. Grid row events reach the handlers
            // regardless, so the handlers check permissions themselves.
            this._guiNowy.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("{630E3E2E-58DA-44A7-864E-4925B407E04E}");
            this._guiEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("{820C171A-F60E-4EB4-B0A8-9CCDFC9916B5}");
            this._guiUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("{B17DD374-E418-44BB-8C36-2D05F9DC1020}");
            this._guiDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("{82099DFA-6F08-4C01-844D-31007ACA93E7}");
            // Saving to PDF uses the same permission as printing.
            this._guiPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("{82099DFA-6F08-4C01-844D-31007ACA93E7}");

            // Called here with a second argument of true, and again in OnLoad without it.
            TrialInfoHelper.ShowDisplayNoResizeForm(this, true);
        }

        #region Methods
        /// <summary>
        /// The dates are always copied. Whether they apply is set only by the status, which is
        /// Aktywny when the filter is on and Nieaktywny when it is off.
        /// </summary>
        private CFiltrMagazynuMM GetFilterForMM()
        {
            CFiltrMagazynuMM filter = new CFiltrMagazynuMM();

            filter.DataOd = this._filtrKwota.DateFrom;
            filter.DataDo = this._filtrKwota.DateTo;
            filter.StatusDatyOdDo = this._filtrKwota.FilterOn ? Filtr.Status.Aktywny : Filtr.Status.Nieaktywny;

            return filter;
        }

        /// <summary>
        /// Any change in the filter's state reloads the document list, which then reloads the lines
        /// grid for the focused document.
        /// </summary>
        private void OnDateFilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            this.RefreshListItems();
        }

        private void OnDataRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The reload in LoadConversationList moves the focus several times. The
            // _dataRowChanging check stops each of those moves from reloading the lines grid.
            if (this._navDokumenty.CurrentRowId >= 0 && !this._dataRowChanging)
                this.RefreshDocuments();
        }

        private void onGuiEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.EditDocument();
        }

        private void onGuiNowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.NewDocument();
        }

        private void onGuiDrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.PrintDocument();
        }

        private void onGuiEtykiety_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.PrintLabels();
        }

        private void onGuiUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.DeleteDocument();
        }

        /// <summary>
        /// Unlike printing, saving to PDF and printing labels do not refresh the list afterwards.
        /// </summary>
        private void onGuiPdf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.SaveToPdf();
        }

        /// <summary>
        /// Sets _isControlLoaded only after the base OnLoad and the trial helper have run. This
        /// meets one of the two conditions RefreshData needs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            TrialInfoHelper.ShowDisplayNoResizeForm(this);
            this._isControlLoaded = true;
        }

        private void EditDocument()
        {
            // The permission is checked again here because the grid's RowEdit event reaches this
            // method whatever the Enabled state of the link.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{820C171A-F60E-4EB4-B0A8-9CCDFC9916B5}"))
                return;

            // Editing works on exactly one document. With several rows selected, nothing happens.
            if (this._navDokumenty.CurrentRowIndex < 0 || this._navDokumenty.AreMultipleRowsSelected)
                return;

            // The using block disposes the dialog whatever result it returns.
            using (FormEditCommon.FDocMM frmEdit = new FormEditCommon.FDocMM())
            {
                // The dialog is loaded with the focused document's id before it is shown.
                frmEdit.DocumentEdit(this._navDokumenty.CurrentRowId);
                // The list is refreshed only when the edit dialog returns OK.
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    this.TriggerAsyncDataRefresh();
                }
            }
        }

        private void NewDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{630E3E2E-58DA-44A7-864E-4925B407E04E}"))
                return;

            // An expired trial blocks only new documents. Editing, printing and deleting are not
            // checked here.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FormEditCommon.FDocMM frmEdit = new FormEditCommon.FDocMM())
            {
                frmEdit.DocumentNew();
                // This dialog is shown with this tab as its owner, while EditDocument shows its
                // dialog without one.
                frmEdit.ShowDialog(this);
                // Unlike EditDocument, this refreshes whatever result the dialog returns.
                this.TriggerAsyncDataRefresh();
            }
        }

        private void PrintDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{82099DFA-6F08-4C01-844D-31007ACA93E7}"))
                return;

            // With no focused row, nothing is printed, even if rows are selected.
            if (this._navDokumenty.CurrentRowIndex < 0)
                return;

            if (this._navDokumenty.AreMultipleRowsSelected)
            {
                // Several selected documents are passed in one call. The list is refreshed only
                // when DrukujMM returns true.
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujMM(this._navDokumenty.SelectedRowsId))
                    this.TriggerAsyncDataRefresh();
            }
            else
            {
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujMM(this._navDokumenty.CurrentRowId))
                    this.TriggerAsyncDataRefresh();
            }
        }

        private void PrintLabels()
        {
            if (this._navDokumenty.CurrentRowIndex < 0)
                return;

            // Labels are printed for one document only. With several rows selected, nothing is
            // printed.
            if (this._navDokumenty.AreMultipleRowsSelected)
            {
                return;
            }
            else
            {
                // The whole document is read by id and passed to the label printer as an object,
                // not as an id.
                var dokumentMM = DatabaseLibraries.DatabaseObjectProvider.DokumentMM.DokumentMM.WczytajDokument(this._navDokumenty.CurrentRowId);
                // The Drukarnia instance is disposed as soon as the label call returns.
                using (var drukarnia = new Drukarnia())
                {
                    drukarnia.WydrukEtykiet(dokumentMM, Drukarnia.PrintAction.BezwarunkowyWydruk, -1);
                }
            }
        }

        private void SaveToPdf()
        {
            // As in PrintDocument, the method stops when no row is focused, before the selection
            // is looked at.
            if (this._navDokumenty.CurrentRowIndex < 0)
                return;

            if (this._navDokumenty.AreMultipleRowsSelected)
            {
                // Each selected document gets its own ZapiszMMDoPDF call.
                foreach (int rowId in this._navDokumenty.SelectedRowsId)
                {
                    // There is no refresh after this loop. Each call stands on its own.
                    FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszMMDoPDF(rowId);
                }
            }
            else
            {
                FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszMMDoPDF(this._navDokumenty.CurrentRowId);
            }
        }

        /// <summary>
        /// Builds the 13 columns of the document grid, each bound by its FieldName string and
        /// placed at its array index.
        /// </summary>
        private void SetMMColumns()
        {
            // Layout is suspended while the column set is replaced and resumed at the end of the
            // method.
            this.SuspendLayout();

            GridColumn[] columns = new GridColumn[13];
            for (int i = 0; i < columns.Length; ++i)
            {
                columns[i] = new GridColumn();
                columns[i].Visible = true;
                // Each column's visible order matches its array position, 0 to 12.
                columns[i].VisibleIndex = i;
            }

            columns[0].Caption = @".NGRZ";
            columns[0].FieldName = @"{16F3B50E-EC9E-4C1D-8FD1-E001E9A7A722}";
            // Name is not the FieldName here, nor in columns 6 and 7, so anything that finds these
            // columns by Name must use the value given.
            columns[0].Name = ".NGRZ";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnAlignCenter(columns[0]);

            columns[1].Caption = @"Nazwa";
            columns[1].FieldName = @"{3CF5BEF4-11A8-4C3E-AB56-EA4D919AC32A}";
            columns[1].Name = "{3CF5BEF4-11A8-4C3E-AB56-EA4D919AC32A}";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnAlignRight(columns[1]);

            columns[2].Caption = @"Do Magazynu";
            columns[2].FieldName = @"{2559CF53-AFD2-4A9C-B398-FB61F1438848}";
            columns[2].Name = "{2559CF53-AFD2-4A9C-B398-FB61F1438848}";

            columns[3].Caption = @"Z Magazynu";
            columns[3].FieldName = @"{2599CF53-AFD2-4A9C-B398-FB61F1438848}";
            columns[3].Name = "{2599CF53-AFD2-4A9C-B398-FB61F1438848}";

            columns[4].Caption = @"Uwagi";
            columns[4].FieldName = @"{D1FAD265-8398-4FAA-9ED1-E26524A91054}";
            columns[4].Name = "{D1FAD265-8398-4FAA-9ED1-E26524A91054}";

            columns[5].Caption = @"Dokument z dn.";
            columns[5].FieldName = @"{7E6165FB-36A4-43C6-B7FA-365DF9B2E3B9}";
            columns[5].Name = "{7E6165FB-36A4-43C6-B7FA-365DF9B2E3B9}";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnStyleDate(columns[5]);

            columns[6].Caption = @"uL";
            columns[6].FieldName = @"{4865A998-F3C3-41C1-9633-0989E101821F}";
            columns[6].Name = "{B1CA9658-3FCF-4951-9749-F31C4F9604A6}";

            columns[7].Caption = @"uU";
            columns[7].FieldName = @"{481C11C7-52F6-4242-A0E8-6012E84D6FE7}";
            columns[7].Name = "{75E4DA6B-E4B1-4BAD-A3EC-F68FBF01C10D}";

            columns[8].Caption = @"Doc. Powiązany";
            columns[8].FieldName = @"{6C16F565-1013-481B-BB59-26384C108BC9}";
            columns[8].Name = "{6C16F565-1013-481B-BB59-26384C108BC9}";

            columns[9].Caption = @"Data";
            columns[9].FieldName = @"{0C5E8A89-65F8-4FA2-B155-0E60EC9AC4E1}";
            columns[9].Name = "{0C5E8A89-65F8-4FA2-B155-0E60EC9AC4E1}";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnStyleDate(columns[9]);

            columns[10].Caption = @"Zaksięgowane";
            columns[10].FieldName = @"{D06B1401-34CB-44BF-9EC0-6B0BC9FB16CF}";
            columns[10].Name = "{D06B1401-34CB-44BF-9EC0-6B0BC9FB16CF}";

            columns[11].Caption = @"Utworzony";
            columns[11].FieldName = @"{1F31B804-1071-421C-9E89-29E825135A11}";
            columns[11].Name = "{1F31B804-1071-421C-9E89-29E825135A11}";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnStyleDate(columns[11]);

            columns[12].Caption = @"Autor";
            columns[12].FieldName = @"{70153028-B9BC-4136-9C30-55E78452F3F2}";
            columns[12].Name = "{70153028-B9BC-4136-9C30-55E78452F3F2}";

            // Any existing columns are cleared first, so calling this again replaces the set
            // rather than adding to it.
            this._navDokumenty.GridView.Columns.Clear();
            this._navDokumenty.GridView.Columns.AddRange(columns);

            this.ResumeLayout();
        }

        /// <summary>
        /// Builds the eight columns of the lines grid. Unlike SetMMColumns, this method sets Name
        /// only on column 0, so columns 1 to 7 keep their default Name.
        /// </summary>
        private void SetMMRowSoldItems()
        {
            this.SuspendLayout();

            GridColumn[] columns = new GridColumn[8];
            for (int i = 0; i < columns.Length; ++i)
            {
                columns[i] = new GridColumn();
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }

            columns[0].Caption = @".NGRZ";
            columns[0].FieldName = @"{16F3B50E-EC9E-4C1D-8FD1-E001E9A7A722}";
            columns[0].Name = "{16F3B50E-EC9E-4C1D-8FD1-E001E9A7A722}";


            columns[1].Caption = @"Stan Min";
            columns[1].FieldName = @"{3CF5BEF4-11A8-4C3E-AB56-EA4D919AC32A}";
            FormEditCommon.Helpers.GridColumnHelper.SetColumnAlignCenter(columns[1]);
            columns[1].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "n0" shows whole numbers with group separators. For example, 1234.6 is shown as
            // 1,235 in a culture that uses commas.
            columns[1].DisplayFormat.FormatString = @"n0";

            columns[2].Caption = @"Przejście";
            columns[2].FieldName = @"{9278BDDC-D39B-4F41-82EB-37C71C035298}";

            columns[3].Caption = @"Produkt";
            columns[3].FieldName = @"{6F2CB1C8-C72E-428F-825F-73E96B53C59E}";

            columns[4].Caption = @"Isosep";
            columns[4].FieldName = @"{99277C9E-93BE-44A7-8B64-FF349D23DFFF}";

            columns[5].Caption = @"Sprzedane w KP";
            columns[5].FieldName = @"{9BAFB278-E725-49E9-B095-4D772A026CFE}";

            columns[6].Caption = @"Odpisy z Ręki";
            columns[6].FieldName = @"{75226E3D-2FA5-49CD-BB4F-BCB76FDA5FD8}";

            columns[7].Caption = @"Sprzedane Razem";
            columns[7].FieldName = @"{BEBFEC61-686D-466F-8970-1770E4390CCF}";
            // The number of decimal places for this column comes from the shared quantity setting,
            // not a fixed value.
            FormEditCommon.Helpers.GridColumnHelper.SetColumnStyleNumeric(columns[7], CCommonSettings.MiejscPoPrzecinkuIlosc);

            this._navWiersze.GridView.Columns.Clear();
            this._navWiersze.GridView.Columns.AddRange(columns);

            this.ResumeLayout();
        }

        /// <summary>
        /// Used by the filter event and by LoadSettings. It only calls TriggerAsyncDataRefresh and
        /// does not reload the grids itself.
        /// </summary>
        private void RefreshListItems()
        {
            TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// Reloads the document list with the current date filter, then the lines of the focused
        /// document. Errors are passed to ErrorHelper, and the cursor is reset in every case.
        /// </summary>
        private void LoadConversationList()
        {
            // When data refresh is turned off globally, nothing is reloaded and the filter is left
            // as it was.
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // A new filter object is built from the control on every reload, so the current
                // dates and on/off state always apply.
                this._navBD.SetFilter(this.GetFilterForMM());

                // blokujemy odswiezenie wierszy dokumentu przy przeladowywaniu listy
                this._dataRowChanging = true;

                // Both branches reload the document grid. Which one runs depends on the portioning
                // state, which the constructor and LoadSettings switch off.
                if (this._navDokumenty.IsPortioningEnabled)
                {
                    this._navDokumenty.RefreshData();
                }
                else
                {
                    // Portioning is off for this grid, so the list always reloads here.
                    // FirstPortion resets the focus, so the current id is read first and FindRow
                    // brings the user back to the same document afterwards.
                    int currentKontrahentId = this._navDokumenty.CurrentRowId;
                    this._navDokumenty.FirstPortion();
                    // For example, if the document with id 42 was focused, FindRow(42) moves the
                    // focus back to it after the reload.
                    this._navDokumenty.FindRow(currentKontrahentId);
                }

                this._dataRowChanging = false;

                // Focus changes during the reload were ignored, so the lines grid is refreshed
                // once here, for whichever document ended up focused.
                this.RefreshDocuments();
            }
            catch (Exception exc)
            {
                // Errors from setting the filter, reloading the list or refreshing the lines all
                // end here, and the method does not rethrow them.
                ErrorHelper.HandleException(exc);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// OnDataRowChanged calls this method only when the focused id is 0 or more, so the
        /// no-document branch below is reached through LoadConversationList.
        /// </summary>
        private void RefreshDocuments()
        {

            // Returns early during a list reload, whichever caller reaches it.
            // LoadConversationList clears the flag before making its own call, so that call goes
            // through.
            if (this._dataRowChanging)
                return;

            // With no focused document, the lines grid goes back to the same filter the
            // constructor sets.
            if (this._navDokumenty.CurrentRowIndex < 0)
            {
                this._navBDWiersze.SetPermanentUserFilter("{FB7D0F91-7ECE-43B0-A04F-B2678D777297}=1");
            }
            else
            {
                // The current document id is appended straight after the key. For example, id 42
                // gives "{887437A9-4C09-4BCD-AD01-FFB58C1EBBD6}42".
                this._navBDWiersze.SetPermanentUserFilter("{887437A9-4C09-4BCD-AD01-FFB58C1EBBD6}" + this._navDokumenty.CurrentRowId);
            }

            // The lines grid reloads from its first portion using the filter just set.
            this._navWiersze.FirstPortion();
        }

        private void navDokumenty_RowDelete(object sender, RowEditEventArgs e)
        {
            this.DeleteDocument();
        }

        private void DeleteDocument()
        {
            // The permission is checked again for the same reason as in EditDocument, since the
            // grid's RowDelete event also calls this method.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("{B17DD374-E418-44BB-8C36-2D05F9DC1020}"))
                return;

            if (this._navDokumenty.CurrentRowIndex < 0)
                return;

            // The prompt depends on the selection. For example, with 3 rows selected the question
            // ends with "(3) ?", and with one row the singular question is used.
            Dialogi.FUsuwanieDokumentu frm = new Dialogi.FUsuwanieDokumentu(this._navDokumenty.AreMultipleRowsSelected ? string.Format("Czy usunąć zaznaczone dokumenty magazynowe ({0}) ?", this._navDokumenty.SelectedRowsCount) : "Czy usunąć zaznaczony dokument magazynowy ?", true, true);
            try
            {
                // Only a Yes answer deletes. Any other result leaves the data as it was and skips
                // the refresh.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // Every selected id is deleted and logged one by one. If UsunMM throws partway
                    // through, earlier deletions remain, and the stock update and refresh below do
                    // not run.
                    foreach (int id in this._navDokumenty.SelectedRowsId)
                    {
                        this._navBD.UsunMM(id);
                        // A history entry is written for each id straight after that id is
                        // deleted.
                        AuditorHolder.Auditor.SaveHistory(id, "{8209DA60-D824-4C39-A028-4F347DA8ACF9}", HistoryOfChangesOperation.Delete);
                    }

                    //aktualizacja stanow magazynowych
                    StanyMagazynu.AktualizacjaStanow();

                    // Stock levels are recalculated once above, after all deletions, not once per
                    // document.
                    this.TriggerAsyncDataRefresh();
                }
            }
            finally
            {
                // The dialog is not created in a using block, so it is disposed here, on every
                // path.
                frm.Dispose();
            }
        }

        private void navDokumenty_RowPrint(object sender, RowEditEventArgs e)
        {
            this.PrintDocument();
        }

        private void navDokumenty_RowEdit(object sender, RowEditEventArgs e)
        {
            this.EditDocument();
        }

        private void navDokumenty_RowNew(object sender, EventArgs e)
        {
            this.NewDocument();
        }
        #endregion Methods

        #region INestedableForm
        /// <summary>
        /// Grid layouts are loaded first, then the panel size and the date filter from the
        /// registry. The list refresh is requested last.
        /// </summary>
        public void LoadSettings()
        {
            /* Ustawianie kontrolek */
            this._navDokumenty.LoadSettings();
            // Portioning is switched off again after the stored grid settings are applied.
            // LoadConversationList checks IsPortioningEnabled to choose its reload path.
            this._navDokumenty.DisablePortioning();

            // After the lines grid's stored layout is loaded, both portioning and grouping are
            // turned off on it.
            this._navWiersze.LoadSettings();
            this._navWiersze.DisablePortioning();
            this._navWiersze.DisableGrouping();
            FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(this._navWiersze, "{0C5E8A89-65F8-4FA2-B155-0E60EC9AC4E1}", "{3CF5BEF4-11A8-4C3E-AB56-EA4D919AC32A}");

            // The registry object is disposed in the finally block, even if a read throws.
            VirtualRegistry reg = new Registry.VirtualRegistry(RegistryLocation.HKEY_CURRENT_USER);
            try
            {
                // When nothing is stored, the lower panel is sized from 300.
                this._guiPanelPlikSplitter.SplitPosition = reg.GetInt("{256E98FC-98C5-4EE4-B371-58DC6DE11275}", 300);

                // .Date drops the time part, so the range covers whole days. When nothing is
                // stored, both ends default to today and the filter is off.
                this._filtrKwota.DateFrom = reg.GetDate("{8282435D-531D-4305-8E07-8B18EA84D802}", DateTime.Today).Date;
                this._filtrKwota.DateTo = reg.GetDate("{8266434C-531D-4305-8E07-8B18EA84D802}", DateTime.Today).Date;
                this._filtrKwota.FilterOn = reg.GetBool("{8269432F-531D-4305-8E07-8B18EA84D802}", false);
            }
            finally
            {
                reg.Dispose();
            }

            // XLSX export is enabled only when the user's profile has access to this key.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("{9774238C-FE37-44A8-B05B-5E6BCA7C720D}"))
            {
                this._navDokumenty.EnableExportToXlsx();
            }

            // Portioning on the document grid is switched off once more here, after export has
            // been set up.
            this._navDokumenty.DisablePortioning();
            // The restored dates and on/off state are applied to the filter control before the
            // first refresh is requested.
            this._filtrKwota.UpdateState();

            this.RefreshListItems();

            // RefreshData loads nothing until both this flag and _isControlLoaded (set in OnLoad)
            // are true.
            this._settingsLoaded = true;
        }

        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            // Data is loaded only after OnLoad and LoadSettings have both finished, so the filter
            // read from settings is already in place.
            if ((this._isControlLoaded) && (this._settingsLoaded))
            {

                this.LoadConversationList();
            }
        }

        /// <summary>
        /// Besides the grid settings, this writes the same four registry values that LoadSettings
        /// reads: the splitter position, the filter on/off state and the two dates.
        /// </summary>
        public void SaveSettings()
        {
            /* zapisywanie stanu kontrolek do rejestru */
            this._navDokumenty.SaveSettings();
            this._navWiersze.SaveSettings();

            // The registry object is disposed in the finally block, so a failed write still
            // releases it.
            VirtualRegistry registr = new Registry.VirtualRegistry(RegistryLocation.HKEY_CURRENT_USER);
            try
            {
                registr.SetInt("{256E98FC-98C5-4EE4-B371-58DC6DE11275}", this._guiPanelPlikSplitter.SplitPosition);
                registr.SetBool("{8269432F-531D-4305-8E07-8B18EA84D802}", this._filtrKwota.FilterOn);
                // Dates are saved exactly as they are. LoadSettings strips the time when reading
                // them back.
                registr.SetDate("{8282435D-531D-4305-8E07-8B18EA84D802}", this._filtrKwota.DateFrom);
                registr.SetDate("{8266434C-531D-4305-8E07-8B18EA84D802}", this._filtrKwota.DateTo);
            }
            finally
            {
                registr.Dispose();
            }
        }

        public void Search()
        {
            this._navDokumenty.ToggleSearchPanel();
            // Both grids share one search command, so the panel is toggled on each.
            this._navWiersze.ToggleSearchPanel();
        }
        #endregion INestedableForm

        #region Designer
        /// <summary>
        /// The designer container owns the image collection, so disposing it also releases the
        /// images before the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The side links are in a left panel and the date filter in a right panel. The lines panel
        /// and its splitter are docked at the bottom, and the document grid fills the remaining
        /// space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyMM));
            this._imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this._guiPanelPlikSplitter = new System.Windows.Forms.Splitter();
            this._navDokumenty = new CommonControls.TortazoNavigableDataGridControl();
            this._guiPanelWiersze = new CommonControls.FinePanel();
            this._navWiersze = new CommonControls.TortazoNavigableDataGridControl();
            this._guiPanelAkcje = new CommonControls.FinePanel();
            this._guiPdf = new CommonControls.TortazoLinkLabelIcon();
            this._guiEtykiety = new CommonControls.TortazoLinkLabelIcon();
            this._guiDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this._guiUsun = new CommonControls.TortazoLinkLabelIcon();
            this._guiEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this._guiNowy = new CommonControls.TortazoLinkLabelIcon();
            this._guiPanelFiltry = new CommonControls.FinePanel();
            this._filtrKwota = new CommonControls.DateBorderedFilter();
            ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navDokumenty)).BeginInit();
            this._guiPanelWiersze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navWiersze)).BeginInit();
            this._guiPanelAkcje.SuspendLayout();
            this._guiPanelFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filtrKwota)).BeginInit();
            this.SuspendLayout();
            // 
            // _imageCollection
            // 
            this._imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("_imageCollection.ImageStream")));
            this._imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this._imageCollection.Images.SetKeyName(0, "add_16x16.png");
            this._imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this._imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            this._imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this._imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            this._imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 3);
            this._imageCollection.Images.SetKeyName(3, "print_16x16.png");
            this._imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 4);
            this._imageCollection.Images.SetKeyName(4, "copy_16x16.png");
            this._imageCollection.InsertGalleryImage("tag_16x16.png", "images/programming/tag_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/programming/tag_16x16.png"), 5);
            this._imageCollection.Images.SetKeyName(5, "tag_16x16.png");
            this._imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 6);
            this._imageCollection.Images.SetKeyName(6, "exporttopdf_16x16.png");
            // 
            // _guiPanelPlikSplitter
            // 
            this._guiPanelPlikSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._guiPanelPlikSplitter.Location = new System.Drawing.Point(200, 337);
            this._guiPanelPlikSplitter.Name = "_guiPanelPlikSplitter";
            this._guiPanelPlikSplitter.Size = new System.Drawing.Size(520, 4);
            this._guiPanelPlikSplitter.TabIndex = 4;
            this._guiPanelPlikSplitter.TabStop = false;
            // 
            // _navDokumenty
            // 
            this._navDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navDokumenty.Location = new System.Drawing.Point(200, 0);
            this._navDokumenty.Name = "_navDokumenty";
            this._navDokumenty.Size = new System.Drawing.Size(520, 337);
            this._navDokumenty.TabIndex = 3;
            // 
            // _guiPanelWiersze
            // 
            this._guiPanelWiersze.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this._guiPanelWiersze.BorderVisibleRight = false;
            this._guiPanelWiersze.Controls.Add(this._navWiersze);
            this._guiPanelWiersze.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._guiPanelWiersze.HeaderText = "Pozycje dokumentu";
            this._guiPanelWiersze.Location = new System.Drawing.Point(200, 341);
            this._guiPanelWiersze.Name = "_guiPanelWiersze";
            this._guiPanelWiersze.PanelType = CommonControls.EFinePanelType.ContentPanel;
            this._guiPanelWiersze.Size = new System.Drawing.Size(520, 159);
            this._guiPanelWiersze.TabIndex = 5;
            // 
            // _navWiersze
            // 
            this._navWiersze.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navWiersze.Location = new System.Drawing.Point(2, 24);
            this._navWiersze.Name = "_navWiersze";
            this._navWiersze.Size = new System.Drawing.Size(516, 132);
            this._navWiersze.TabIndex = 3;
            // 
            // _guiPanelAkcje
            // 
            this._guiPanelAkcje.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this._guiPanelAkcje.BorderMargin = 8;
            this._guiPanelAkcje.ButtonVisible = false;
            this._guiPanelAkcje.Controls.Add(this._guiPdf);
            this._guiPanelAkcje.Controls.Add(this._guiEtykiety);
            this._guiPanelAkcje.Controls.Add(this._guiDrukuj);
            this._guiPanelAkcje.Controls.Add(this._guiUsun);
            this._guiPanelAkcje.Controls.Add(this._guiEdytuj);
            this._guiPanelAkcje.Controls.Add(this._guiNowy);
            this._guiPanelAkcje.Dock = System.Windows.Forms.DockStyle.Left;
            this._guiPanelAkcje.HeaderText = string.Empty;
            this._guiPanelAkcje.HeaderVisible = false;
            this._guiPanelAkcje.Location = new System.Drawing.Point(0, 0);
            this._guiPanelAkcje.Name = "_guiPanelAkcje";
            this._guiPanelAkcje.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this._guiPanelAkcje.PanelType = CommonControls.EFinePanelType.SidePanel;
            this._guiPanelAkcje.Size = new System.Drawing.Size(200, 500);
            this._guiPanelAkcje.TabIndex = 2;
            // 
            // _guiPdf
            // 
            this._guiPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiPdf.IconMargin = 0;
            this._guiPdf.ImageCollection = this._imageCollection;
            this._guiPdf.ImageIndex = 6;
            this._guiPdf.ImageList = null;
            this._guiPdf.LinkMargin = 6;
            this._guiPdf.LinkText = "Zapisz do PDF";
            this._guiPdf.Location = new System.Drawing.Point(8, 144);
            this._guiPdf.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._guiPdf.Name = "_guiPdf";
            this._guiPdf.Size = new System.Drawing.Size(192, 23);
            this._guiPdf.TabIndex = 43;
            this._guiPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiPdf_LinkClicked);
            // 
            // _guiEtykiety
            // 
            this._guiEtykiety.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiEtykiety.IconMargin = 0;
            this._guiEtykiety.ImageCollection = this._imageCollection;
            this._guiEtykiety.ImageIndex = 5;
            this._guiEtykiety.ImageList = null;
            this._guiEtykiety.LinkMargin = 6;
            this._guiEtykiety.LinkText = "Drukuj etykiety";
            this._guiEtykiety.Location = new System.Drawing.Point(8, 114);
            this._guiEtykiety.Name = "_guiEtykiety";
            this._guiEtykiety.Size = new System.Drawing.Size(192, 30);
            this._guiEtykiety.TabIndex = 42;
            this._guiEtykiety.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiEtykiety_LinkClicked);
            // 
            // _guiDrukuj
            // 
            this._guiDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiDrukuj.IconMargin = 0;
            this._guiDrukuj.ImageCollection = this._imageCollection;
            this._guiDrukuj.ImageIndex = 3;
            this._guiDrukuj.ImageList = null;
            this._guiDrukuj.LinkMargin = 6;
            this._guiDrukuj.LinkText = "Drukuj";
            this._guiDrukuj.Location = new System.Drawing.Point(8, 84);
            this._guiDrukuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._guiDrukuj.Name = "_guiDrukuj";
            this._guiDrukuj.Size = new System.Drawing.Size(192, 30);
            this._guiDrukuj.TabIndex = 11;
            this._guiDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiDrukuj_LinkClicked);
            // 
            // _guiUsun
            // 
            this._guiUsun.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiUsun.IconMargin = 0;
            this._guiUsun.ImageCollection = this._imageCollection;
            this._guiUsun.ImageIndex = 2;
            this._guiUsun.ImageList = null;
            this._guiUsun.LinkMargin = 6;
            this._guiUsun.LinkText = "Usuń";
            this._guiUsun.Location = new System.Drawing.Point(8, 54);
            this._guiUsun.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._guiUsun.Name = "_guiUsun";
            this._guiUsun.Size = new System.Drawing.Size(192, 30);
            this._guiUsun.TabIndex = 16;
            this._guiUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiUsun_LinkClicked);
            // 
            // _guiEdytuj
            // 
            this._guiEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiEdytuj.IconMargin = 0;
            this._guiEdytuj.ImageCollection = this._imageCollection;
            this._guiEdytuj.ImageIndex = 1;
            this._guiEdytuj.ImageList = null;
            this._guiEdytuj.LinkMargin = 6;
            this._guiEdytuj.LinkText = "Edytuj";
            this._guiEdytuj.Location = new System.Drawing.Point(8, 31);
            this._guiEdytuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._guiEdytuj.Name = "_guiEdytuj";
            this._guiEdytuj.Size = new System.Drawing.Size(192, 23);
            this._guiEdytuj.TabIndex = 17;
            this._guiEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiEdytuj_LinkClicked);
            // 
            // _guiNowy
            // 
            this._guiNowy.Dock = System.Windows.Forms.DockStyle.Top;
            this._guiNowy.IconMargin = 0;
            this._guiNowy.ImageCollection = this._imageCollection;
            this._guiNowy.ImageIndex = 0;
            this._guiNowy.ImageList = null;
            this._guiNowy.LinkMargin = 6;
            this._guiNowy.LinkText = "Nowy";
            this._guiNowy.Location = new System.Drawing.Point(8, 8);
            this._guiNowy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this._guiNowy.Name = "_guiNowy";
            this._guiNowy.Size = new System.Drawing.Size(192, 23);
            this._guiNowy.TabIndex = 15;
            this._guiNowy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onGuiNowy_LinkClicked);
            // 
            // _guiPanelFiltry
            // 
            this._guiPanelFiltry.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this._guiPanelFiltry.BorderVisibleRight = false;
            this._guiPanelFiltry.ButtonVisible = false;
            this._guiPanelFiltry.Controls.Add(this._filtrKwota);
            this._guiPanelFiltry.Dock = System.Windows.Forms.DockStyle.Right;
            this._guiPanelFiltry.HeaderText = "Filtry";
            this._guiPanelFiltry.Location = new System.Drawing.Point(720, 0);
            this._guiPanelFiltry.Name = "_guiPanelFiltry";
            this._guiPanelFiltry.PanelType = CommonControls.EFinePanelType.SidePanel;
            this._guiPanelFiltry.Size = new System.Drawing.Size(180, 500);
            this._guiPanelFiltry.TabIndex = 15;
            // 
            // _filtrKwota
            // 
            this._filtrKwota.FilterName = "Data dokumentu";
            this._filtrKwota.Location = new System.Drawing.Point(13, 3);
            this._filtrKwota.Name = "_filtrKwota";
            this._filtrKwota.OriginalHeight = 198;
            this._filtrKwota.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this._filtrKwota.Size = new System.Drawing.Size(163, 198);
            this._filtrKwota.TabIndex = 44;
            this._filtrKwota.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.OnDateFilterStateChanged);
            // 
            // FDokumentyMM
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this._navDokumenty);
            this.Controls.Add(this._guiPanelPlikSplitter);
            this.Controls.Add(this._guiPanelWiersze);
            this.Controls.Add(this._guiPanelAkcje);
            this.Controls.Add(this._guiPanelFiltry);
            this.Guid = new System.Guid("{620E292E-58DA-44A7-864E-4925B407E04E}");
            this.ImageIndex = 7;
            this.Name = "FDokumentyMM";
            this.Text = "Dokumenty MM";
            ((System.ComponentModel.ISupportInitialize)(this._imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navDokumenty)).EndInit();
            this._guiPanelWiersze.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navWiersze)).EndInit();
            this._guiPanelAkcje.ResumeLayout(false);
            this._guiPanelFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filtrKwota)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
