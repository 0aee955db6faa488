/*
 * Shows RW warehouse documents in an upper grid, filtered by a date range and by the user's
 * rights, and shows the items of the focused document in a lower grid. The link buttons in the
 * side panel and the grid's own commands both lead to the same action methods. Those methods check
 * rights and the selection, open a dialog or call a print, PDF or delete helper, and then reload
 * the list. The flag inNavigationMode is shared by the reload and the focus handler, so the items
 * filter is rebuilt only once per reload. The flags isFormLoaded and isFormDataLoaded keep
 * RefreshData idle until both OnLoad and LoadSettings have run. LoadSettings restores the grid and
 * registry state and starts the first load, and SaveSettings writes the same registry values back.
 */
using BaseClasses.Helpers;
using CommonControls;
using System;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using System.Collections.Generic;
using BaseClasses.Filters;
using System.Data;
using BaseClasses.Enums;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DatabaseLibraries;
using FormEditCommon.Helpers;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Registry;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using FormEditCommon;
using Wydruki;
using FormMain.Dialogi;
using CommonClasses.Interfaces;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// List of RW documents with the items of the focused document shown below. Date, user and
    /// rights determine what is listed and which actions are allowed.
    /// </summary>
    public class FDokumentyRW : BaseNestedableForm, INestedableForm, ISearchable
    {
        /// <summary>
        /// Source for the documents grid. LoadFormDataExt sets its filter from Filtr before each
        /// reload, and DeleteDokumentRW removes documents through it by IdRW.
        /// </summary>
        private DatabaseLibraries.NavBDDokumentRW tabelaDokumentow = new DatabaseLibraries.NavBDDokumentRW();
        /// <summary>
        /// Source for the items grid. Only its permanent user filter changes, and
        /// ReconnectRowsDisplay rewrites it to follow the focused document.
        /// </summary>
        private DatabaseLibraries.NavBDDokumentRWWiersz tabelaWierszy = new DatabaseLibraries.NavBDDokumentRWWiersz();

        //Flagi
        private bool isFormLoaded;
        /// <summary>
        /// Set once, at the end of LoadSettings, and never cleared. Together with isFormLoaded it
        /// decides whether RefreshData loads anything.
        /// </summary>
        private bool isFormDataLoaded;
        /// <summary>
        /// True only while LoadFormDataExt reloads the documents grid. While it is set, both the
        /// focus handler and ReconnectRowsDisplay leave the items filter alone.
        /// </summary>
        private bool inNavigationMode;

        /// <summary>
        /// Order matters here: the controls must exist before the layouts, data sources and
        /// handlers below are attached to them.
        /// </summary>
        public FDokumentyRW() : base()
        {
            // Creates every grid, panel, button and the date filter that the rest of the
            // constructor uses.
            InitializeComponent();

            // A fixed identity for this form. Its string form is also passed as the key for the
            // main grid's column layout.
            this.Guid = new Guid("8c7b44d9-77ae-4e17-a3b4-b08780b552de");

            // Must follow the Guid assignment above, because the main layout is keyed by
            // Guid.ToString().
            BuildMainGridLayout();
            BuildDetailsGridLayout();

            // The grids read their rows from these two objects, so changing a source's filter
            // changes what its grid shows after the next portion load.
            tortazoNavigableDataGridControl1.NavigableSource = tabelaDokumentow;
            tortazoNavigableDataGridControl2.NavigableSource = tabelaWierszy;

            // With incremental search, typing in a focused column moves the focus to the first
            // matching row.
            tortazoNavigableDataGridControl2.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // The same filter ReconnectRowsDisplay applies when no document is focused, so the
            // items grid starts with that state before any document is selected.
            tabelaWierszy.SetPermanentUserFilter("IdWiersza = -1");

            // Multi-select feeds the several-document paths in delete, print and PDF. Copy, edit
            // and label printing return early when more than one row is selected.
            tortazoNavigableDataGridControl1.AllowMultiSelect = true;

            // Grid commands are routed to the same actions as the link buttons in the side panel.
            tortazoNavigableDataGridControl1.RowNew += new EventHandler<EventArgs>(do_nowegoDokumentu);
            // Editing from the grid goes through EditDokumentRW, so the update right and the
            // single-row check apply here as they do for the link.
            tortazoNavigableDataGridControl1.RowEdit += new EventHandler<RowEditEventArgs>(do_edycjiWiersza);
            // The grid's print command ends in PrintDokumentRW, the same method the Drukuj link
            // uses.
            tortazoNavigableDataGridControl1.RowPrint += new EventHandler<RowEditEventArgs>(do_transformacji);
            tortazoNavigableDataGridControl1.RowDelete += new EventHandler<RowEditEventArgs>(do_usunieciaWiersza);
            
            // Each change of the focused document drives the items grid through
            // do_aktualnyWierszZmieniony.
            tortazoNavigableDataGridControl1.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(do_aktualnyWierszZmieniony);

            tortazoNavigableDataGridControl1.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            
            // With portioning off, LoadFormDataExt takes the FirstPortion and FindRow branch,
            // which keeps focus on the same document id.
            tortazoNavigableDataGridControl1.DisablePortioning();
            tortazoNavigableDataGridControl2.DisablePortioning();

            // Custom-field columns are added after the standard document columns are built.
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu.DokumentRW, tabelaDokumentow, tortazoNavigableDataGridControl1);

            // The buttons reflect the user's rights. Add, edit and delete check the same rights
            // again, because the grid's RowNew, RowEdit and RowDelete events reach them without
            // going through the buttons.
            btnUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOKUMENTUWRW_USUNIECIE);
            btnNowyPZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_NEW);
            btnZMM.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_UPDATE);
            // Adding a copy is governed by the same right as a new document, which matches the
            // check at the top of AddCopyDokumentRW.
            btnDodawanieKopii.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_NEW);
            // Printing and PDF export share the DOCUMENTSRW_WYDRUK right.
            btnWydruk.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.DOCUMENTSRW_WYDRUK);
            btnPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.DOCUMENTSRW_WYDRUK);
        }

        /// <summary>
        /// A new filter object is built on each read from the current control state and user
        /// rights. Nothing is cached.
        /// </summary>
        public CFiltrMagazynu Filtr
        {
            // Each read creates a new CFiltrMagazynu, so two reads give two separate objects with
            // equal values.
            get
            {
                CFiltrMagazynu filtr = new CFiltrMagazynu();

                // The bounds come straight from the date control, which LoadSettings fills from
                // the registry with the time of day dropped.
                filtr.DataOd = latwyFiltr1.DateFrom;
                filtr.DataDo = latwyFiltr1.DateTo;

                // The date range is passed on every time, but it is marked active only while the
                // filter is switched on.
                filtr.StatusDatyOdDo = latwyFiltr1.FilterOn ? BaseClasses.Enums.Filtr.Status.Aktywny : BaseClasses.Enums.Filtr.Status.Nieaktywny;

                // Without the FDOCUMENTSRW_UZYTKOWNIK_OGL right, the list is limited to the
                // current user's documents. With it, the user filter is inactive and IdUzytkownika
                // is reset to 0.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_UZYTKOWNIK_OGL))
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Aktywny;
                    // For example, a user with profile Id 7 who lacks the right gets
                    // StatusUzytkownik Aktywny and IdUzytkownika 7, so only that user's documents
                    // are listed.
                    filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Nieaktywny;
                    filtr.IdUzytkownika = 0;
                }

                // LoadFormDataExt is the only caller here. It hands the object to
                // tabelaDokumentow.SetFilter before the grid reloads.
                return filtr;
            }
        }

        /// <summary>
        /// Raised by latwyFiltr1.FilterStateChanged, and also called directly by LoadSettings with
        /// null arguments. Neither argument is read, so the nulls are harmless.
        /// </summary>
        private void do_filtraZmieniony(object sender, FilterStateChangedEventArgs e)
        {
            LoadFormData();
        }

        /// <summary>
        /// The check reads CurrentRowId rather than the event's row handles. The items therefore
        /// follow the document id that the grid reports as focused.
        /// </summary>
        private void do_aktualnyWierszZmieniony(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Row ids below 0 mean no document is focused. Reloads in progress also skip this,
            // because LoadFormDataExt reconnects the items itself.
            if (tortazoNavigableDataGridControl1.CurrentRowId >= 0 && !inNavigationMode)
            {
                ReconnectRowsDisplay();
            }
        }

        /// <summary>
        /// Each link handler from here down only forwards to an action method. All rights and
        /// selection checks happen inside those methods.
        /// </summary>
        private void do_edytujDokument(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditDokumentRW();
        }

        private void do_dodajKopie(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddCopyDokumentRW();
        }

        private void do_nowyDokument(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddDokumentRW();
        }

        private void do_wydrukuj(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintDokumentRW();
        }

        private void do_usun(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteDokumentRW();
        }

        private void do_etykiety(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintEtykietyDokumentRW();
        }

        private void do_pdf(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ToPdfDokumentRW();
        }

        /// <summary>
        /// This is the only place isFormLoaded is set, and it is never cleared. After the first
        /// load, only isFormDataLoaded can keep RefreshData from loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Marks that the form has loaded, which is half of the condition RefreshData checks.
            isFormLoaded = true;
        }

        #region Actions
        /// <summary>
        /// Checks the right first, then the selection. The FDocRW dialog is primed with a copy of
        /// the focused document, and the list reloads only when the dialog returns OK.
        /// </summary>
        private void AddCopyDokumentRW()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_NEW))
            {
                return;
            }

            // Copy acts on exactly one document. An empty or multiple selection does nothing.
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0 || tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                return;
            }

            using (var frm = new FDocRW())
            {
                // Kopiuj receives the document's id, not its row index, so the copy is based on
                // the focused document wherever it sits in the list.
                frm.Kopiuj(tortazoNavigableDataGridControl1.CurrentRowId);

                // Cancel or any other result leaves the list unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadFormDataExt();
                }
            }
        }

        /// <summary>
        /// Checks run in this order: the right, then the trial period, then the dialog. A user
        /// without the right never sees the end-of-trial message.
        /// </summary>
        private void AddDokumentRW()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_NEW))
            {
                return;
            }

            // A new document is refused once the trial period has expired, after the user is told
            // why.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (var frm = new FDocRW())
            {
                // The dialog is set up for a blank document before it is shown modally, with this
                // form as its owner.
                frm.DocumentNew();
                frm.ShowDialog(this);

                // The list is refreshed whatever result the dialog returned.
                LoadFormDataExt();
            }
        }

        /// <summary>
        /// Needs a focused row and the delete right. Only a Yes answer in the confirmation dialog
        /// leads to any deletion.
        /// </summary>
        private void DeleteDokumentRW()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0 || !CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOKUMENTUWRW_USUNIECIE))
            {
                return;
            }

            // With several rows selected, the prompt includes the selected count. Otherwise the
            // single-document prompt is used.
            using (var frm = new FUsuwanieDokumentu(tortazoNavigableDataGridControl1.AreMultipleRowsSelected ? string.Format(TortazoReadFirmFortTranslations.ZdecydujCzyChceszUsunac, tortazoNavigableDataGridControl1.SelectedRowsCount) : TortazoReadFirmFortTranslations.CzyChceszUsunacDokument, true, true))
            {
                // For example, with 3 rows selected, ZdecydujCzyChceszUsunac is formatted with 3.
                // Any result other than Yes leaves every selected document in place.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // Documents of type ElektroniczneRW are never deleted here. They are collected
                    // first so they can be listed to the user after the other selected documents
                    // are removed.
                    var notSupportedDocuments = tortazoNavigableDataGridControl1.SelectedDataRows.Where(o => BaseClasses.Helpers.DataGettingHelper.ToInt(o["IdTypuDokumentu"], -1) == (int)TypDokumentu.ElektroniczneRW).ToList();

                    // This expression and the one above differ only in == versus !=, so each
                    // selected row lands in exactly one of the two lists. ToList materialises the
                    // selection before UsunRW runs.
                    foreach (var dataRowView in tortazoNavigableDataGridControl1.SelectedDataRows.Where(o => BaseClasses.Helpers.DataGettingHelper.ToInt(o["IdTypuDokumentu"], -1) != (int)TypDokumentu.ElektroniczneRW).ToList())
                    {
                        // The id is read from the IdRW column of the selected row, and the same id
                        // is passed to UsunRW and to the history entry.
                        int DocumentId = BaseClasses.Helpers.DataGettingHelper.ToInt(dataRowView["IdRW"]);
                        tabelaDokumentow.UsunRW(DocumentId);
                        // Each deleted document gets its own history entry, keyed by its IdRW.
                        AuditorHolder.Auditor.SaveHistory(DocumentId, BaseTranslations.Document, HistoryOfChangesOperation.Delete);
                    }

                    // Stock levels are recalculated once, after all deletions, not once per
                    // document.
                    StanyMagazynu.AktualizacjaStanow();

                    // The result dialog appears only when at least one ElektroniczneRW document
                    // was skipped.
                    if (notSupportedDocuments.Any())
                    {
                        using (var brakUsunietychForm = new FUsuwanieWynik(TortazoReadFirmFortTranslations.NieMoznaUsunacNastepujacychDokumentow))
                        {
                            // Each entry shows the place of issue and the document number on two
                            // lines, so the user can identify which documents were kept.
                            var selectedCaptions = notSupportedDocuments.Select(o => BaseClasses.Helpers.DataGettingHelper.ToString(o["MiejsceWystawienia"]) + Environment.NewLine + BaseClasses.Helpers.DataGettingHelper.ToString(o["NumerDokumentuDokumentRW"])).ToList();

                            // The captions are handed over before ShowDialog, so the dialog opens
                            // with the full list of kept documents.
                            brakUsunietychForm.SetResult(selectedCaptions);

                            brakUsunietychForm.ShowDialog(this);
                        }
                    }

                    // Reached after any Yes answer, whether or not some documents were skipped.
                    TriggerAsyncDataRefresh();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as copying: check the update right, require a single selection,
        /// load the dialog with the focused id, and reload only on OK.
        /// </summary>
        private void EditDokumentRW()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.FDOCUMENTSRW_UPDATE))
            {
                return;
            }

            // Editing likewise needs exactly one focused, unique selection.
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0 || tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                return;
            }

            using (var frm = new FDocRW())
            {
                frm.DocumentEdit(tortazoNavigableDataGridControl1.CurrentRowId);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    LoadFormDataExt();
                }
            }
        }

        /// <summary>
        /// Checks only focus and single selection. It loads the whole document by its id, then
        /// prints its labels, and the list is not reloaded afterwards.
        /// </summary>
        private void PrintEtykietyDokumentRW()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0 || tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                return;
            }

            // WczytajDokument takes CurrentRowId, the database id of the focused document, not its
            // row index.
            var dokument = DokumentRW.WczytajDokument(tortazoNavigableDataGridControl1.CurrentRowId);

            using (var drukarnia = new Drukarnia())
            {
                // The using block disposes the Drukarnia as soon as this print call returns.
                drukarnia.WydrukEtykiet(dokument, Drukarnia.PrintAction.Print);
            }
        }

        /// <summary>
        /// Needs a focused row and the print right. It then takes the id-list overload for a
        /// multiple selection and the single-id overload otherwise.
        /// </summary>
        private void PrintDokumentRW()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0 || !CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.DOCUMENTSRW_WYDRUK))
            {
                return;
            }

            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                // DrukujRW returns true when the list should be refreshed. Several selected
                // documents go through the id-list overload in one call.
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujRW(tortazoNavigableDataGridControl1.SelectedRowsId))
                {
                    TriggerAsyncDataRefresh();
                }
            }
            else
            {
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujRW(tortazoNavigableDataGridControl1.CurrentRowId))
                {
                    TriggerAsyncDataRefresh();
                }
            }
        }

        /// <summary>
        /// Needs only a focused row. It saves one PDF per selected id, or for the focused id alone,
        /// and does not reload the list afterwards.
        /// </summary>
        private void ToPdfDokumentRW()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            if (tortazoNavigableDataGridControl1.CurrentRowIndex >= 0)
            {
                if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
                {
                    // One PDF call is made per selected document.
                    foreach (var docRw in tortazoNavigableDataGridControl1.SelectedRowsId)
                    {
                        FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszRWDoPDF(docRw);
                    }
                }
                else
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszRWDoPDF(tortazoNavigableDataGridControl1.CurrentRowId);
                }
            }
        }
        #endregion

        /// <summary>
        /// Layout is suspended while the columns are created, so the form does not lay itself out
        /// again after each column.
        /// </summary>
        private void BuildMainGridLayout()
        {
            SuspendLayout();

            // The second argument is the layout key built from the form's fixed Guid.
            GridColumnHelper.UtworzKolumnyDlaDokumentowPWRW(tortazoNavigableDataGridControl1, Guid.ToString());

            ResumeLayout();
        }

        private void BuildDetailsGridLayout()
        {
            SuspendLayout();

            // Must match the number of columns configured below, indexes 0 to 8. Setting a column
            // with a higher index would throw IndexOutOfRangeException.
            int colsCnt = 9;

            GridColumn[] columns = new GridColumn[colsCnt];
            // VisibleIndex equals the array index, so the columns appear in the order they are
            // filled in below.
            for (int i = 0; i < colsCnt; i++)
            {
                columns[i] = new GridColumn();
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }

            columns[0].Caption = BaseTranslations.RowId;
            // The items grid shows the IdRW column of each item row.
            columns[0].FieldName = "IdRW";
            columns[0].Name = BaseTranslations.RowId;

            columns[1].Caption = BaseTranslations.Date;
            columns[1].FieldName = "DataOperacji";
            columns[1].DisplayFormat.FormatType = FormatType.Numeric;
            // "d" is the short date pattern of the current culture.
            columns[1].DisplayFormat.FormatString = "d";
            columns[1].AppearanceCell.Options.UseTextOptions = true;
            columns[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            columns[2].Caption = TortazoReadFirmFortTranslations.NumDruku;
            // The NumDruku caption is shown over the IdDokumentRw field.
            columns[2].FieldName = "IdDokumentRw";
            
            columns[3].Caption = BaseTranslations.Warehouse;
            columns[3].FieldName = "MagazynNazwa";

            columns[4].Caption = TortazoReadFirmFortTranslations.TowarUslugaCaption;
            columns[4].FieldName = "TowarNazwa";

            columns[5].Caption = TortazoReadFirmFortTranslations.Ilosc;
            // Shows the quantity from the IloscJM field.
            columns[5].FieldName = "IloscJM";

            columns[6].Caption = TortazoReadFirmFortTranslations.Cena;
            columns[6].FieldName = "NettoCena";
            // The price uses the quantity decimal-places setting. Net and gross values use 2
            // decimal places.
            GridColumnHelper.SetColumnStyleNumeric(columns[6], CCommonSettings.MiejscPoPrzecinkuIlosc);

            columns[7].Caption = BaseTranslations.Netto;
            columns[7].FieldName = "WartoscNetto";
            GridColumnHelper.SetColumnStyleNumeric(columns[7], 2);

            columns[8].Caption = TortazoReadFirmFortTranslations.Brutto;
            columns[8].FieldName = "WartoscBrutto";
            GridColumnHelper.SetColumnStyleNumeric(columns[8], 2);

            // Clearing first means only the nine columns built here remain on the items grid.
            tortazoNavigableDataGridControl2.GridView.Columns.Clear();
            tortazoNavigableDataGridControl2.GridView.Columns.AddRange(columns);

            ResumeLayout();
        }

        private void LoadFormData()
        {
            // Filter changes go through the base form's asynchronous refresh rather than reloading
            // here.
            TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// Called after copy, add and edit dialogs and from RefreshData. It applies the current
        /// filter, reloads the documents, keeps focus on the same document and then rebinds the
        /// items grid once.
        /// </summary>
        private void LoadFormDataExt()
        {
            // When data refresh is globally disabled, the list keeps its current contents.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            try
            {
                // The wait cursor is reset in finally, so it is restored even when loading throws.
                // The error is then passed to ErrorHelper and not rethrown.
                Cursor = Cursors.WaitCursor;

                // The filter is applied before the reload, so the reload uses the current dates
                // and user.
                tabelaDokumentow.SetFilter(Filtr);

                // While this flag is set, FocusedRowChanged does not rebuild the items filter on
                // every row move during the reload. The items are reconnected once, below, after
                // focus has settled.
                inNavigationMode = true;

                if (tortazoNavigableDataGridControl1.IsPortioningEnabled)
                {
                    // In the code shown here, portioning is only ever switched off, in the
                    // constructor and in LoadSettings.
                    tortazoNavigableDataGridControl1.RefreshData();
                }
                else
                {
                    // Remember the focused document so focus can return to it after the reload.
                    // FindRow is given the id, not the index, because the row positions can
                    // change.
                    int currentId = tortazoNavigableDataGridControl1.CurrentRowId;
                    tortazoNavigableDataGridControl1.FirstPortion();
                    // For example, if document 42 was at row 5 and a new document moves it to row
                    // 6, FindRow(42) still puts focus back on it.
                    tortazoNavigableDataGridControl1.FindRow(currentId);
                }

                inNavigationMode = false;

                // Runs after the flag is cleared, because ReconnectRowsDisplay returns immediately
                // while in navigation mode.
                ReconnectRowsDisplay();
            }
            catch (Exception ex)
            {
                // Load errors are reported and not rethrown. The caller carries on, and
                // inNavigationMode stays as it was when the exception occurred.
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Called from the focus handler and at the end of LoadFormDataExt. It turns the focused
        /// document into a row filter on the items source.
        /// </summary>
        private void ReconnectRowsDisplay()
        {
            if (inNavigationMode)
            {
                return;
            }

            // Index below 0 means no document row is focused. The same IdWiersza = -1 filter the
            // constructor applies is used for that empty state.
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                tabelaWierszy.SetPermanentUserFilter("IdWiersza = -1");
            }
            else
            {
                // Show only the items of the focused document, for example "IdRw = 42" for
                // document 42.
                tabelaWierszy.SetPermanentUserFilter("IdRw = " + tortazoNavigableDataGridControl1.CurrentRowId);
            }

            // Reload the items grid from the start under the new filter.
            tortazoNavigableDataGridControl2.FirstPortion();
        }

        #region INestedableForm Members
        /// <summary>
        /// Restores state in a fixed order: grid settings, portioning off, the registry values, the
        /// export right, then the first load, and finally the flag that enables RefreshData.
        /// </summary>
        public void LoadSettings()
        {
            tortazoNavigableDataGridControl1.LoadSettings();
            // Portioning is switched off again after each grid's settings are restored, so the
            // restored settings do not leave it on.
            tortazoNavigableDataGridControl1.DisablePortioning();

            tortazoNavigableDataGridControl2.LoadSettings();
            tortazoNavigableDataGridControl2.DisablePortioning();

            // Grouping is turned off on the items grid after its restored settings are applied.
            tortazoNavigableDataGridControl2.DisableGrouping();
            GridColumnHelper.SafeMoveColumn(tortazoNavigableDataGridControl2, "SourceColumn", "TargetColumn");

            // Values are read per Windows user from HKEY_CURRENT_USER, and the using block
            // disposes the registry wrapper.
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.HKEY_CURRENT_USER))
            {
                // Defaults on first use are a 300-pixel splitter position and today's date for
                // both bounds, with the date filter off.
                splitPosController.SplitPosition = reg.GetInt("splitPosController", 300);
                // .Date drops any stored time of day, so the range compares whole days.
                latwyFiltr1.DateFrom = reg.GetDate("FilterDateFrom", DateTime.Today).Date;
                // On a first run both bounds default to today, which gives a one-day range if the
                // filter is switched on.
                latwyFiltr1.DateTo = reg.GetDate("FilterDateTo", DateTime.Today).Date;
                // Uses the same registry name that SaveSettings writes, FilterEnabledFilterName.
                latwyFiltr1.FilterOn = reg.GetBool("FilterEnabledFilterName", false);
            }

            // Export to XLSX is offered only on the documents grid, and only with the EXPORT_XLSX
            // right.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(OperationGuidList.EXPORT_XLSX))
            {
                tortazoNavigableDataGridControl1.EnableExportToXlsx();
            }

            // Turned off once more just before the first load, so LoadFormDataExt takes the
            // FirstPortion and FindRow path.
            tortazoNavigableDataGridControl1.DisablePortioning();

            // Runs after DateFrom, DateTo and FilterOn are assigned, so the control works from the
            // restored values.
            latwyFiltr1.UpdateState();

            //invoke filter changed event hadnler to ensure it is triggered on form loaded
            do_filtraZmieniony(null, null);        

            // Set only after the first load has been triggered. Until then RefreshData ignores
            // requests.
            isFormDataLoaded = true;
        }

        /// <summary>
        /// A refresh is skipped when data refresh is globally disabled. It also does nothing until
        /// both load flags are set, which happens once OnLoad and LoadSettings have both run.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            // Both OnLoad and LoadSettings must have run before a refresh. This prevents loading
            // with an unset filter or grid settings that have not been restored.
            if (isFormLoaded && isFormDataLoaded)
            {
                LoadFormDataExt();
            }
        }

        /// <summary>
        /// The counterpart of LoadSettings: both grids save their own settings, then the splitter
        /// and date filter values go to the registry.
        /// </summary>
        public void SaveSettings()
        {
            tortazoNavigableDataGridControl1.SaveSettings();
            tortazoNavigableDataGridControl2.SaveSettings();

            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.HKEY_CURRENT_USER))
            {
                // Stored under the same registry names that LoadSettings reads back.
                reg.SetInt("splitPosController", splitPosController.SplitPosition);
                reg.SetBool("FilterEnabledFilterName", latwyFiltr1.FilterOn);
                // The stored dates may carry a time of day, and LoadSettings drops it with .Date
                // on reading.
                reg.SetDate("FilterDateFrom", latwyFiltr1.DateFrom);
                reg.SetDate("FilterDateTo", latwyFiltr1.DateTo);
            }
        }

        public void Search()
        {
            // The search panel is toggled on both grids together, so they open and close as a
            // pair.
            tortazoNavigableDataGridControl1.ToggleSearchPanel();
            tortazoNavigableDataGridControl2.ToggleSearchPanel();
        }

        #endregion

        /// <summary>
        /// Grid command handlers, wired in the constructor. Each ignores its arguments and calls
        /// the same action method as the matching link button, so the same rights and selection
        /// checks apply.
        /// </summary>
        private void do_nowegoDokumentu(object sender, EventArgs e)
        {
            AddDokumentRW();
        }
        
        private void do_edycjiWiersza(object sender, RowEditEventArgs e)
        {
            EditDokumentRW();
        }
        
        /// <summary>
        /// The grid's print command reaches PrintDokumentRW through this handler.
        /// </summary>
        private void do_transformacji(object sender, RowEditEventArgs e)
        {
            PrintDokumentRW();
        }
        
        private void do_usunieciaWiersza(object sender, RowEditEventArgs e)
        {
            DeleteDokumentRW();
        }

        #region Designer
        /// <summary>
        /// Holds imageCollection, which is created with this container, so disposing it releases
        /// that collection.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the container only on an explicit dispose, then lets the base form release its
        /// own resources.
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
        /// Builds the left action panel of link buttons, the right date-filter panel, the documents
        /// grid in the middle and the items panel at the bottom below a splitter. Only the buttons'
        /// LinkClicked and the filter's FilterStateChanged are wired here, and each button's
        /// ImageIndex points into imageCollection by position, so reordering the images shifts the
        /// icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyRW));
            this.tortazoNavigableDataGridControl1 = new CommonControls.TortazoNavigableDataGridControl();
            this.panelAkcje = new CommonControls.FinePanel();
            this.btnPdf = new CommonControls.TortazoLinkLabelIcon();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.btnEtykiety = new CommonControls.TortazoLinkLabelIcon();
            this.btnWydruk = new CommonControls.TortazoLinkLabelIcon();
            this.btnDodawanieKopii = new CommonControls.TortazoLinkLabelIcon();
            this.btnUsun = new CommonControls.TortazoLinkLabelIcon();
            this.btnZMM = new CommonControls.TortazoLinkLabelIcon();
            this.btnNowyPZ = new CommonControls.TortazoLinkLabelIcon();
            this.splitPosController = new System.Windows.Forms.Splitter();
            this.panelPozycje = new CommonControls.FinePanel();
            this.tortazoNavigableDataGridControl2 = new CommonControls.TortazoNavigableDataGridControl();
            this.panelFiltr = new CommonControls.FinePanel();
            this.latwyFiltr1 = new CommonControls.DateBorderedFilter();
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).BeginInit();
            this.panelAkcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            this.panelPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl2)).BeginInit();
            this.panelFiltr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.latwyFiltr1)).BeginInit();
            this.SuspendLayout();
            // 
            // tortazoNavigableDataGridControl1
            // 
            this.tortazoNavigableDataGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNavigableDataGridControl1.Location = new System.Drawing.Point(200, 0);
            this.tortazoNavigableDataGridControl1.Name = "tortazoNavigableDataGridControl1";
            this.tortazoNavigableDataGridControl1.Size = new System.Drawing.Size(420, 321);
            this.tortazoNavigableDataGridControl1.TabIndex = 3;
            // 
            // panelAkcje
            // 
            this.panelAkcje.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelAkcje.BorderMargin = 8;
            this.panelAkcje.ButtonVisible = false;
            this.panelAkcje.Controls.Add(this.btnPdf);
            this.panelAkcje.Controls.Add(this.btnEtykiety);
            this.panelAkcje.Controls.Add(this.btnWydruk);
            this.panelAkcje.Controls.Add(this.btnDodawanieKopii);
            this.panelAkcje.Controls.Add(this.btnUsun);
            this.panelAkcje.Controls.Add(this.btnZMM);
            this.panelAkcje.Controls.Add(this.btnNowyPZ);
            this.panelAkcje.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAkcje.HeaderText = string.Empty;
            this.panelAkcje.HeaderVisible = false;
            this.panelAkcje.Location = new System.Drawing.Point(0, 0);
            this.panelAkcje.Name = "panelAkcje";
            this.panelAkcje.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelAkcje.PanelType = CommonControls.EFinePanelType.Menu;
            this.panelAkcje.Size = new System.Drawing.Size(200, 480);
            this.panelAkcje.TabIndex = 2;
            // 
            // btnPdf
            // 
            this.btnPdf.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPdf.IconMargin = 0;
            this.btnPdf.ImageCollection = this.imageCollection;
            this.btnPdf.ImageIndex = 5;
            this.btnPdf.ImageList = null;
            this.btnPdf.LinkMargin = 6;
            this.btnPdf.LinkText = "Zapisz do PDF";
            this.btnPdf.Location = new System.Drawing.Point(8, 174);
            this.btnPdf.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(192, 23);
            this.btnPdf.TabIndex = 30;
            this.btnPdf.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_pdf);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            this.imageCollection.Images.SetKeyName(0, "add_16x16.png");
            this.imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            this.imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this.imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            this.imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 3);
            this.imageCollection.Images.SetKeyName(3, "print_16x16.png");
            this.imageCollection.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 4);
            this.imageCollection.Images.SetKeyName(4, "preview_16x16.png");
            this.imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 5);
            this.imageCollection.Images.SetKeyName(5, "exporttopdf_16x16.png");
            this.imageCollection.InsertGalleryImage("barcode_16x16.png", "images/content/barcode_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/content/barcode_16x16.png"), 6);
            this.imageCollection.Images.SetKeyName(6, "barcode_16x16.png");
            this.imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 7);
            this.imageCollection.Images.SetKeyName(7, "copy_16x16.png");
            // 
            // btnEtykiety
            // 
            this.btnEtykiety.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEtykiety.IconMargin = 0;
            this.btnEtykiety.ImageCollection = this.imageCollection;
            this.btnEtykiety.ImageIndex = 6;
            this.btnEtykiety.ImageList = null;
            this.btnEtykiety.LinkMargin = 6;
            this.btnEtykiety.LinkText = "Drukuj etykiety";
            this.btnEtykiety.Location = new System.Drawing.Point(8, 144);
            this.btnEtykiety.Name = "btnEtykiety";
            this.btnEtykiety.Size = new System.Drawing.Size(192, 30);
            this.btnEtykiety.TabIndex = 41;
            this.btnEtykiety.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_etykiety);
            // 
            // btnWydruk
            // 
            this.btnWydruk.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnWydruk.IconMargin = 0;
            this.btnWydruk.ImageCollection = this.imageCollection;
            this.btnWydruk.ImageIndex = 3;
            this.btnWydruk.ImageList = null;
            this.btnWydruk.LinkMargin = 6;
            this.btnWydruk.LinkText = "Drukuj";
            this.btnWydruk.Location = new System.Drawing.Point(8, 114);
            this.btnWydruk.Name = "btnWydruk";
            this.btnWydruk.Size = new System.Drawing.Size(192, 30);
            this.btnWydruk.TabIndex = 11;
            this.btnWydruk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_wydrukuj);
            // 
            // btnDodawanieKopii
            // 
            this.btnDodawanieKopii.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDodawanieKopii.IconMargin = 0;
            this.btnDodawanieKopii.ImageCollection = this.imageCollection;
            this.btnDodawanieKopii.ImageIndex = 7;
            this.btnDodawanieKopii.ImageList = null;
            this.btnDodawanieKopii.LinkMargin = 6;
            this.btnDodawanieKopii.LinkText = "Dodaj kopię";
            this.btnDodawanieKopii.Location = new System.Drawing.Point(8, 84);
            this.btnDodawanieKopii.Name = "btnDodawanieKopii";
            this.btnDodawanieKopii.Size = new System.Drawing.Size(192, 30);
            this.btnDodawanieKopii.TabIndex = 44;
            this.btnDodawanieKopii.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_dodajKopie);
            // 
            // btnUsun
            // 
            this.btnUsun.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUsun.IconMargin = 0;
            this.btnUsun.ImageCollection = this.imageCollection;
            this.btnUsun.ImageIndex = 2;
            this.btnUsun.ImageList = null;
            this.btnUsun.LinkMargin = 6;
            this.btnUsun.LinkText = "Usuń";
            this.btnUsun.Location = new System.Drawing.Point(8, 54);
            this.btnUsun.Name = "btnUsun";
            this.btnUsun.Size = new System.Drawing.Size(192, 30);
            this.btnUsun.TabIndex = 16;
            this.btnUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_usun);
            // 
            // btnZMM
            // 
            this.btnZMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnZMM.IconMargin = 0;
            this.btnZMM.ImageCollection = this.imageCollection;
            this.btnZMM.ImageIndex = 1;
            this.btnZMM.ImageList = null;
            this.btnZMM.LinkMargin = 6;
            this.btnZMM.LinkText = "Edytuj";
            this.btnZMM.Location = new System.Drawing.Point(8, 31);
            this.btnZMM.Name = "btnZMM";
            this.btnZMM.Size = new System.Drawing.Size(192, 23);
            this.btnZMM.TabIndex = 17;
            this.btnZMM.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_edytujDokument);
            // 
            // btnNowyPZ
            // 
            this.btnNowyPZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNowyPZ.IconMargin = 0;
            this.btnNowyPZ.ImageCollection = this.imageCollection;
            this.btnNowyPZ.ImageIndex = 0;
            this.btnNowyPZ.ImageList = null;
            this.btnNowyPZ.LinkMargin = 6;
            this.btnNowyPZ.LinkText = "Nowy dokument";
            this.btnNowyPZ.Location = new System.Drawing.Point(8, 8);
            this.btnNowyPZ.Name = "btnNowyPZ";
            this.btnNowyPZ.Size = new System.Drawing.Size(192, 23);
            this.btnNowyPZ.TabIndex = 15;
            this.btnNowyPZ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.do_nowyDokument);
            // 
            // splitPosController
            // 
            this.splitPosController.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitPosController.Location = new System.Drawing.Point(200, 317);
            this.splitPosController.Name = "splitPosController";
            this.splitPosController.Size = new System.Drawing.Size(420, 4);
            this.splitPosController.TabIndex = 4;
            this.splitPosController.TabStop = false;
            // 
            // panelPozycje
            // 
            this.panelPozycje.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelPozycje.BorderVisibleRight = false;
            this.panelPozycje.Controls.Add(this.tortazoNavigableDataGridControl2);
            this.panelPozycje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPozycje.HeaderText = "Pozycje dokumentu";
            this.panelPozycje.Location = new System.Drawing.Point(200, 321);
            this.panelPozycje.Name = "panelPozycje";
            this.panelPozycje.PanelType = CommonControls.EFinePanelType.Grid;
            this.panelPozycje.Size = new System.Drawing.Size(420, 159);
            this.panelPozycje.TabIndex = 5;
            // 
            // tortazoNavigableDataGridControl2
            // 
            this.tortazoNavigableDataGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNavigableDataGridControl2.Location = new System.Drawing.Point(2, 24);
            this.tortazoNavigableDataGridControl2.Name = "tortazoNavigableDataGridControl2";
            this.tortazoNavigableDataGridControl2.Size = new System.Drawing.Size(416, 132);
            this.tortazoNavigableDataGridControl2.TabIndex = 3;
            // 
            // panelFiltr
            // 
            this.panelFiltr.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelFiltr.BorderVisibleRight = false;
            this.panelFiltr.ButtonVisible = false;
            this.panelFiltr.Controls.Add(this.latwyFiltr1);
            this.panelFiltr.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFiltr.HeaderText = "Filtr";
            this.panelFiltr.Location = new System.Drawing.Point(620, 0);
            this.panelFiltr.Name = "panelFiltr";
            this.panelFiltr.PanelType = CommonControls.EFinePanelType.Menu;
            this.panelFiltr.Size = new System.Drawing.Size(180, 480);
            this.panelFiltr.TabIndex = 17;
            // 
            // latwyFiltr1
            // 
            this.latwyFiltr1.FilterName = "FiltrDaty";
            this.latwyFiltr1.Location = new System.Drawing.Point(13, 3);
            this.latwyFiltr1.Name = "latwyFiltr1";
            this.latwyFiltr1.OriginalHeight = 198;
            this.latwyFiltr1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.latwyFiltr1.Size = new System.Drawing.Size(163, 198);
            this.latwyFiltr1.TabIndex = 44;
            this.latwyFiltr1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.do_filtraZmieniony);
            // 
            // FDokumentyRW
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.splitPosController);
            this.Controls.Add(this.tortazoNavigableDataGridControl1);
            this.Controls.Add(this.panelPozycje);
            this.Controls.Add(this.panelAkcje);
            this.Controls.Add(this.panelFiltr);
            this.ImageIndex = 6;
            this.Name = "FDokumentyRW";
            this.Text = "Dokumenty RW";
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).EndInit();
            this.panelAkcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            this.panelPozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl2)).EndInit();
            this.panelFiltr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.latwyFiltr1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created by InitializeComponent. Grid 1 holds documents and grid 2 holds items,
        /// and splitPosController and latwyFiltr1 carry the values that LoadSettings and
        /// SaveSettings persist.
        /// </summary>
        private CommonControls.TortazoNavigableDataGridControl tortazoNavigableDataGridControl1;
        private CommonControls.FinePanel panelAkcje;
        private CommonControls.TortazoLinkLabelIcon btnWydruk;
        private CommonControls.TortazoLinkLabelIcon btnNowyPZ;
        private System.Windows.Forms.Splitter splitPosController;
        private CommonControls.FinePanel panelPozycje;
        private CommonControls.TortazoNavigableDataGridControl tortazoNavigableDataGridControl2;
        private CommonControls.TortazoLinkLabelIcon btnZMM;
        private CommonControls.TortazoLinkLabelIcon btnUsun;
        private DevExpress.Utils.ImageCollection imageCollection;
        private CommonControls.TortazoLinkLabelIcon btnPdf;
        private CommonControls.TortazoLinkLabelIcon btnEtykiety;
        private CommonControls.TortazoLinkLabelIcon btnDodawanieKopii;
        private CommonControls.FinePanel panelFiltr;
        private CommonControls.DateBorderedFilter latwyFiltr1;
        #endregion
    }
}
