/*
 * Shows internal receipt documents in an upper grid and the lines of the focused document in a
 * lower grid, filtered by a date range and, for users without the right to view everyone's
 * documents, by the current user. LoadSettings restores the splitter position and the date filter
 * from the registry, then raises a filter change that leads to a reload. RefreshData runs
 * FetchSource only after both OnLoad and LoadSettings have set their flags. FetchSource applies
 * the Filtr property to the document source, reloads the documents, and then reloads the lines for
 * the focused document id. Menu links and grid row events share the same private action methods,
 * and an XML import creates two receipts, one for net-priced items and one for gross-priced items.
 */
namespace FormMain.Tabs.Magazyn
{
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses.Helpers;
using DatabaseLibraries.Helpers;
using FormEditCommon.Helpers;
using FormMain.Dialogi;
using FormMain;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Dictionaries;

    /// <summary>
    /// Rejestr przychodów.
    /// </summary>
    public class FDokumentyPW : BaseNestedableForm, INestedableForm, ISearchable
    {
        /// <summary>
        /// Becomes true only as the last step of LoadSettings and is never cleared in this class.
        /// Together with _alreadyLoaded it controls whether RefreshData fetches.
        /// </summary>
        private bool _allowRowChange;
        /// <summary>
        /// Set in OnLoad. It is the second condition RefreshData needs before it calls FetchSource.
        /// </summary>
        private bool _alreadyLoaded;
        /// <summary>
        /// True only while FetchSource reloads the document grid. Both GridView_FocusedRowChanged
        /// and FetchPositionSource check it, so neither reloads lines during that window.
        /// </summary>
        private bool _loadingPositions;

        /// <summary>
        /// Backs dgDocuments. Every FetchSource replaces its filter with a new Filtr, and
        /// DocumentDelete calls UsunPW on it for each removed id.
        /// </summary>
        private NavBDDokumentPW _navDocument;
        /// <summary>
        /// Backs dgPositions. Only its permanent user filter changes: it is set either to one
        /// document id or to the "no documents" filter.
        /// </summary>
        private NavBDDokumentPWWiersz _navPosition;

        /// <summary>
        /// Owned by this form and disposed in Dispose. imageCollection is created with it as its
        /// container.
        /// </summary>
        private IContainer components;
        private TortazoNavigableDataGridControl dgDocuments;
        private FinePanel finePanelMenu;
        private TortazoLinkLabelIcon llBtnPrint;
        private TortazoLinkLabelIcon llBtnNew;
        private DevExpress.Utils.ImageCollection imageCollection;
        private Splitter splitContainer;
        private FinePanel finePanelPositions;
        private TortazoNavigableDataGridControl dgPositions;
        private TortazoLinkLabelIcon llBtnEdit;
        private TortazoLinkLabelIcon llBtnDelete;
        private TortazoLinkLabelIcon llbtnSavePDF;
        private TortazoLinkLabelIcon llbtnLabels;
        private TortazoLinkLabelIcon llbtnCopy;
        private FinePanel finePanelFilter;
        /// <summary>
        /// Its dates and on/off switch feed the Filtr property. Its FilterStateChanged event leads
        /// to a refresh, and its state is stored under the registry keys used by LoadSettings and
        /// SaveSettings.
        /// </summary>
        private DateBorderedFilter borderedFilter;
        /// <summary>
        /// Starts hidden, because InitializeComponent sets Visible to false. The constructor does
        /// not change its Enabled state.
        /// </summary>
        private TortazoLinkLabelIcon llBtnImportStanuTowaru;

        public FDokumentyPW()
        {
            // The two navigators are created before InitializeComponent, and they are attached to
            // the grids only after the columns have been built.
            _navDocument = new NavBDDokumentPW();
            _navPosition = new NavBDDokumentPWWiersz();

            InitializeComponent();

            // InitializeComponent also assigns Guid, so this line must stay after it for the
            // resource Guid to take effect.
            Guid = new Guid(MainFormHelper.GUID_FResourceDokumentyPW);

            // The document columns come from a helper shared with other warehouse registers, and
            // the line columns are built by hand below.
            SutworzKolumnyDlaDokumentow();
            SutworzKolumnyDlaPozycji();

            dgDocuments.NavigableSource = _navDocument;
            dgPositions.NavigableSource = _navPosition;
            dgPositions.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // The positions grid starts empty until a document is focused. FetchPositionSource
            // reapplies this same filter whenever no row is focused.
            _navPosition.SetPermanentUserFilter(FilterHelper.GetFilterForNoDocuments());

            dgDocuments.AllowMultiSelect = true;
            // The grid's own new, edit, print and delete actions bypass the menu links. That is
            // why the add, edit and delete methods check the user's rights again themselves.
            dgDocuments.RowNew += _dgDocuments_RowNew;
            dgDocuments.RowEdit += _dgDocuments_RowEdit;
            dgDocuments.RowPrint += _dgDocuments_RowPrint;
            dgDocuments.RowDelete += _dgDocuments_RowDelete;
            dgDocuments.GridView.FocusedRowChanged += GridView_FocusedRowChanged;
            // LoadSettings calls DisablePortioning on this grid again, once after
            // dgDocuments.LoadSettings and once more before the first refresh.
            dgDocuments.DisablePortioning();
            dgDocuments.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // wczytuje dodatkowe pola do dokumentu
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu.DokumentPW, _navDocument, dgDocuments);
            
            // Disabling a link only hides the action in the menu. The rights checks inside the
            // methods are still what stop grid-triggered actions.
            llBtnEdit.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.ZMIANA_DOKUMENTOW);
            // Copy is gated by the same add right as New, and PDF export by the same print right
            // as printing. The labels and import links get no Enabled check here.
            llBtnNew.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DODAWANIE_DOKUMENTOW);
            llBtnDelete.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.USUWANIE_DOKUMENTOW);
            llbtnCopy.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DODAWANIE_DOKUMENTOW);
            llBtnPrint.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DRUKOWANIE_DOKUMENTOW);
            llbtnSavePDF.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DRUKOWANIE_DOKUMENTOW);
        }

        /// <summary>
        /// A new filter is built on each read from the current date control and the current user's
        /// rights.
        /// </summary>
        public CFiltrMagazynu Filtr
        {
            get
            {
                // A new object is built on every read. FetchSource reads this property once per
                // reload and passes the result to _navDocument.SetFilter.
                CFiltrMagazynu filtr = new CFiltrMagazynu();
                filtr.DataOd = borderedFilter.DateFrom;
                filtr.DataDo = borderedFilter.DateTo;
                // Both dates are copied whether or not the date filter is on. Only StatusDatyOdDo
                // records the state of the on/off switch.
                filtr.StatusDatyOdDo = borderedFilter.FilterOn ? BaseClasses.Enums.Filtr.Status.Tak : BaseClasses.Enums.Filtr.Status.Nie;

                // jeśli użytkownik nie ma uprawnienia do oglądania dokumentów wszystkich użytkowników
                // podawany jest jego numer użytkownika
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.PODGLAD_WSZYSTKICH_DOKUMENTOW))
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Tak;
                    filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Nie;
                    // When the user may view all documents, the user status is Nie and the id is
                    // reset to 0.
                    filtr.IdUzytkownika = 0;
                }

                return filtr;
            }
        }

        #region routing methods

        /// <summary>
        /// Every change to the date filter goes through MarkAsChanged, including the change that
        /// LoadSettings raises with borderedFilter.UpdateState.
        /// </summary>
        private void borderedFilter_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            MarkAsChanged();
        }

        /// <summary>
        /// The lines grid follows the focus in the document grid. Each real focus change reloads
        /// the lines of the newly focused document.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative ids mean no real document row is focused, and _loadingPositions skips the
            // reload while FetchSource repopulates the grid.
            if (dgDocuments.CurrentRowId >= 0 && !_loadingPositions)
            {
                FetchPositionSource();
            }
        }

        /// <summary>
        /// Grid-triggered new goes to the same DocumentNew as the menu link, so the rights check
        /// and trial check apply in both cases.
        /// </summary>
        private void _dgDocuments_RowNew(object sender, EventArgs e)
        {
            DocumentNew();
        }

        private void _dgDocuments_RowEdit(object sender, RowEditEventArgs e)
        {
            DocumentEdit();
        }

        /// <summary>
        /// Routes a grid delete request to DocumentDelete, the same method the delete link uses.
        /// </summary>
        private void _dgDocuments_RowDelete(object sender, RowEditEventArgs e)
        {

            DocumentDelete();
        }
        
        /// <summary>
        /// Grid print requests also go to PrintDoc, and so does llBtnPrint.
        /// </summary>
        private void _dgDocuments_RowPrint(object sender, RowEditEventArgs e)
        {
            PrintDoc();
        }

        private void llbtnCopy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyDoc();
        }

        private void llBtnDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                DocumentDelete();
        }

        private void llBtnEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DocumentEdit();
        }

        private void llBtnNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DocumentNew();
        }

        /// <summary>
        /// InitializeComponent wires this handler to llBtnPrint's LinkClicked event, so it is the
        /// print link's handler despite its name.
        /// </summary>
        private void llbtnPldodatkowe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintDoc();
        }

        /// <summary>
        /// Unlike the other actions, PrintLabels has no grid event routed to it. Only this link
        /// calls it.
        /// </summary>
        private void llbtnLabels_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintLabels();
        }
        
        private void llbtnSavePDF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveDocAsPdf();
        }

        #endregion routing methods

        /// <summary>
        /// Marks the form as loaded. This is one of the two conditions RefreshData checks.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // _alreadyLoaded is set only after base.OnLoad has run, so RefreshData cannot fetch
            // during it.
            _alreadyLoaded = true;
        }

        #region Methods

        /// <summary>
        /// Needs the add right and a focused row. Only the focused document is copied, even when
        /// several rows are selected.
        /// </summary>
        private void CopyDoc()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DODAWANIE_DOKUMENTOW))
            {
                return;
            }

            if (dgDocuments.CurrentRowIndex < 0)
            {
                return;
            }
            
            using (FormEditCommon.FDocPW f = new FormEditCommon.FDocPW())
            {
                // Kopiuj receives the focused document's id, and the dialog opens afterwards with
                // that copy loaded.
                f.Kopiuj(dgDocuments.CurrentRowId);
                // Copy and edit reload the list only when the dialog returns OK.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    FetchSource();
                }
            }
        }

        /// <summary>
        /// The guard checks only the focused row, but the deletion itself works on every selected
        /// row.
        /// </summary>
        private void DocumentDelete()
        {
            if (dgDocuments.CurrentRowIndex < 0 || !CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.USUWANIE_DOKUMENTOW))
                return;

            // The confirmation text shows the count only when several rows are selected.
            using (FUsuwanieDokumentu f = new FUsuwanieDokumentu(dgDocuments.AreMultipleRowsSelected ? string.Format("Czy chcesz usunąć zaznaczone dokumenty ({0})?", dgDocuments.SelectedRowsCount) : "Czy chcesz usunąć wybrany dokument?", true, true))
            {
                // Any result other than Yes closes the confirmation and leaves the data untouched.
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    // Rows whose PODRODZAJ is 10 are never deleted here; they are listed to the
                    // user afterwards. A missing or unreadable value becomes -1, so such rows
                    // count as deletable.
                    var usuniecieNiedozwolone = dgDocuments.SelectedDataRows.Where(a => DataGettingHelper.ToInt(a["PODRODZAJ"], -1) == 10).ToList();
                    // Each selected row ends up in exactly one of the two lists. For example, with
                    // three rows selected and one of them having PODRODZAJ 10, two documents are
                    // deleted, two history entries are written, and one row is shown in the result
                    // dialog.
                    var usuniecieDozwolone = dgDocuments.SelectedDataRows.Where(a => !usuniecieNiedozwolone.Contains(a)).ToList();

                    foreach (var row in usuniecieDozwolone)
                    {
                        // ToInt is called here with no default value, unlike the PODRODZAJ read
                        // above.
                        var idPw = DataGettingHelper.ToInt(row["INTID"]);
                        _navDocument.UsunPW(idPw);
                        // A history entry is written for each document actually deleted, with the
                        // same id that was removed.
                        AuditorHolder.Auditor.SaveHistory(idPw, CommonClasses.Helpers.DocumentType.PW, HistoryOfChangesOperation.Delete);
                    }

                    // Stock levels are recalculated once after the whole batch, not per document,
                    // and even when every selected row was blocked.
                    StanyMagazynu.AktualizacjaStanow();
                    
                    if (usuniecieNiedozwolone.Any())
                    {
                        using (var fUsuwanieWynik = new FUsuwanieWynik("Nie można usunać poniższych dokumentów: "))
                        {
                            // Each blocked document is listed as its full number, then " > ", then
                            // its title, read from KO_NrPelny and TYPTYTUL.
                            fUsuwanieWynik.SetResult(usuniecieNiedozwolone.Select(row => DataGettingHelper.ToString(row["KO_NrPelny"]) + " > " + DataGettingHelper.ToString(row["TYPTYTUL"])).ToList());
                            fUsuwanieWynik.ShowDialog(this);
                        }
                    }

                    // The list is refreshed whether or not anything was deleted, so blocked rows
                    // stay visible and deleted ones disappear.
                    TriggerAsyncDataRefresh();
                }
            }
        }

        /// <summary>
        /// Needs the edit right and a focused row. The dialog edits only the focused document,
        /// whatever else is selected.
        /// </summary>
        private void DocumentEdit()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.ZMIANA_DOKUMENTOW))
            {
                return;
            }

            if (dgDocuments.CurrentRowIndex < 0)
            {
                return;
            }

            using (FormEditCommon.FDocPW f = new FormEditCommon.FDocPW())
            {
                // The document is loaded into the dialog by id before the dialog is shown.
                f.DocumentEdit(dgDocuments.CurrentRowId);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    FetchSource();
                }
            }
        }

        /// <summary>
        /// The rights check runs before the trial check, so a user without the add right gets no
        /// end-of-trial message.
        /// </summary>
        private void DocumentNew()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DODAWANIE_DOKUMENTOW))
            {
                return;
            }

            // Only creating a document is blocked after the trial period; edit, copy and delete do
            // not check it.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FormEditCommon.FDocPW f = new FormEditCommon.FDocPW())
            {
                f.DocumentNew();
                f.ShowDialog(this);
                // Unlike copy and edit, a new document reloads the list whatever the dialog
                // returned.
                FetchSource();
            }
        }

        /// <summary>
        /// Needs the print right and a focused row. The selection then decides whether one document
        /// or all selected documents go to DrukujPW.
        /// </summary>
        private void PrintDoc()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.DRUKOWANIE_DOKUMENTOW))
            {
                return;
            }

            if(dgDocuments.CurrentRowIndex < 0)
            {
                return;
            }

            if (dgDocuments.AreMultipleRowsSelected)
            {
                // With several rows selected, all of them are printed in one call. The list is
                // refreshed only when DrukujPW reports true.
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujPW(dgDocuments.SelectedRowsId))
                {
                    TriggerAsyncDataRefresh();
                    return;
                }
            }
            else
            {
                // When DrukujPW returns false, nothing is refreshed and the method just ends.
                if (FormEditCommon.Helpers.DokumentyMagazynowe.DrukujPW(dgDocuments.CurrentRowId))
                {
                    TriggerAsyncDataRefresh();
                    return;
                }
            }
        }

        /// <summary>
        /// Loads the whole focused document with WczytajDokument and gives it to a Drukarnia, which
        /// is disposed once printing returns.
        /// </summary>
        private void PrintLabels()
        {
            if (dgDocuments.CurrentRowIndex < 0)
            {
                return;
            }

            // Labels use only the focused document, even when several rows are selected.
            var dokument = DokumentPW.WczytajDokument(dgDocuments.CurrentRowId);

            using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia())
            {
                // PrintAction.Print sends the labels to print rather than choosing another output.
                drukarnia.WydrukEtykiet(dokument, Wydruki.Drukarnia.PrintAction.Print);
            }
        }

        /// <summary>
        /// Writes PDFs through ZapiszPWDoPDF. Unlike PrintDoc, it never refreshes the list
        /// afterwards.
        /// </summary>
        private void SaveDocAsPdf()
        {
            if (dgDocuments.CurrentRowIndex < 0)
            {
                return;
            }

            if (dgDocuments.AreMultipleRowsSelected)
            {
                // Each selected document is written to its own PDF by a separate call.
                foreach (var row in dgDocuments.SelectedRowsId)
                {
                    FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszPWDoPDF(row);
                }
                return;
            }

            // With a single selection, only the focused document is saved.
            FormEditCommon.Helpers.DokumentyMagazynowe.ZapiszPWDoPDF(dgDocuments.CurrentRowId);
        }

        private void SutworzKolumnyDlaDokumentow()
        {
            SuspendLayout();
            // The company-name column constant is passed to the shared column builder together
            // with the grid.
            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaDokumentowPWRW(dgDocuments, FormEditCommon.Helpers.GridColumnHelper.NAZWA_KOLUMNY_NAZWA_FIRMY);

            ResumeLayout();
        }

        /// <summary>
        /// Builds the nine line columns, and Suspend/ResumeLayout around the work keeps the form
        /// from laying out for each column.
        /// </summary>
        private void SutworzKolumnyDlaPozycji()
        {
            SuspendLayout();

            // VisibleIndex follows the array index, so the on-screen column order is the order of
            // the assignments below.
            var newColums = new GridColumn[9];
            for (int i = 0; i < newColums.Length; i++)
            {
                newColums[i] = new GridColumn();
                newColums[i].Visible = true;
                newColums[i].VisibleIndex = i;
            }

            newColums[0].Caption = "Lp";
            // The "Lp" column shows the INTID field of each line.
            newColums[0].FieldName = "INTID";
            newColums[0].Name = "Lp";
            newColums[1].Caption = "Ilość";
            newColums[1].FieldName = "KPR_Ilosc";
            newColums[1].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "n2" shows the quantity with two decimals, so 1234.5 is displayed as 1234.50 with
            // the current culture's separators. The value is also centered.
            newColums[1].DisplayFormat.FormatString = "n2";
            newColums[1].AppearanceCell.Options.UseTextOptions = true;
            newColums[1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            newColums[2].Caption = "Nazwa towaru";
            newColums[2].FieldName = "KPR_Nazwa";
            newColums[3].Caption = "Cena nabycia netto";
            newColums[3].FieldName = "KPR_CenaNabEwid";
            newColums[4].Caption = "Cena sprzedaży brutto";
            newColums[4].FieldName = "KPR_CenaSprzEwid";
            newColums[5].Caption = "Jm.";
            newColums[5].FieldName = "KPR_Jednostka";
            newColums[6].Caption = "Stawka VAT";
            newColums[6].FieldName = "KPR_StawkaVat";
            // The VAT rate column takes its decimal places from the quantity setting, while the
            // net and gross value columns below are fixed at two.
            GridColumnHelper.SetColumnStyleNumeric(newColums[6], CCommonSettings.MiejscPoPrzecinkuIlosc);
            newColums[7].Caption = "Wartość netto";
            newColums[7].FieldName = "KO_WartoscNetto";
            GridColumnHelper.SetColumnStyleNumeric(newColums[7], 2);
            newColums[8].Caption = "Wartość brutto";
            newColums[8].FieldName = "KO_WartoscBrutto";
            GridColumnHelper.SetColumnStyleNumeric(newColums[8], 2);

            // Clear first so the columns are not added twice if this runs again on the same grid.
            dgPositions.GridView.Columns.Clear();
            dgPositions.GridView.Columns.AddRange(newColums);

            ResumeLayout();
        }

        /// <summary>
        /// The only way this class reacts to a filter change: it asks for an asynchronous refresh
        /// instead of calling FetchSource directly.
        /// </summary>
        private void MarkAsChanged()
        {
            TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// Pobiera źródło danych dla kontrolki.
        /// </summary>
        private void FetchSource()
        {
            // The global switch skips the reload entirely, including the position refresh.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            try
            {
                // The wait cursor covers the filter update, the document reload and the line
                // reload.
                this.Cursor = Cursors.WaitCursor;
                // The filter is rebuilt on every reload, so changes to the dates or to the user's
                // rights both take effect.
                _navDocument.SetFilter(Filtr);
                // While the document grid reloads, focus changes fire FocusedRowChanged. This flag
                // keeps those from each reloading positions, and a single fetch follows once the
                // grid has settled.
                _loadingPositions = true;

                // When portioning is enabled, the grid reloads through its own RefreshData and
                // focus is not restored by id.
                if (dgDocuments.IsPortioningEnabled)
                {
                    dgDocuments.RefreshData();
                }
                else
                {
                    // Remember the focused document so focus can return to it after the full
                    // reload. If it no longer matches the filter, FindRow has nothing to select.
                    int id = dgDocuments.CurrentRowId;
                    dgDocuments.FirstPortion();
                    dgDocuments.FindRow(id);
                }

                _loadingPositions = false;
                // Must run after the flag is cleared, otherwise FetchPositionSource returns at
                // once and the positions grid keeps the previous document's lines.
                FetchPositionSource();
            }
            catch (Exception ex)
            {
                // Errors from the filter, the grid reload or the line reload are all passed to
                // ErrorHelper and are not rethrown.
                ErrorHelper.HandleException(ex);
            }
            finally
            {
                // The cursor is restored in finally, so a failed reload does not leave the wait
                // cursor showing.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Points the lines grid at the focused document, or at no document, and reloads it from
        /// the first portion.
        /// </summary>
        private void FetchPositionSource()
        {
            if (_loadingPositions)
            {
                return;
            }

            if (dgDocuments.CurrentRowIndex < 0)
            {
                // With no focused document the positions grid gets the same "no documents" filter
                // set in the constructor, so it shows no lines instead of lines from every
                // document.
                _navPosition.SetPermanentUserFilter(FilterHelper.GetFilterForNoDocuments());
            }
            else
            {
                // The id is an int, so the filter text needs no quoting. Each focus change
                // rebuilds the filter and reloads from the first portion.
                _navPosition.SetPermanentUserFilter(String.Format("KO_IntID = {0}", dgDocuments.CurrentRowId));
            }
            // Runs in both branches, so the lines grid is always reloaded after its filter
            // changes.
            dgPositions.FirstPortion();
        }

        #endregion methods

        #region Methods of IRoutable

        /// <summary>
        /// Order matters here: grid settings first, then registry values into the filter, then the
        /// refresh request, and the flag that allows the refresh last.
        /// </summary>
        public void LoadSettings()
        {
            dgDocuments.LoadSettings();
            dgDocuments.DisablePortioning();
            dgPositions.LoadSettings();
            dgPositions.DisablePortioning();
            dgPositions.DisableGrouping();
            // After the saved layout is loaded, the helper moves the name column relative to the
            // Lp column.
            GridColumnHelper.SafeMoveColumn(dgPositions, "colKPR_Nazwa", "colKPR_Lp");

            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                // The designer gives the splitter the same name as this key. The default height is
                // 300 when nothing has been saved.
                splitContainer.SplitPosition = registry.GetInt("FMainFPrzychody-Split", 300);

                // Registry key names must match SaveSettings exactly, mixed prefixes included, or
                // saved dates are lost. Loaded dates are cut to the day, and without a saved value
                // both default to today.
                borderedFilter.DateFrom = registry.GetDate("FMFPrzychody-DOd", System.DateTime.Today).Date;
                borderedFilter.DateTo = registry.GetDate("FMainFPrzychody-DDo", System.DateTime.Today).Date;

                borderedFilter.FilterOn = registry.GetBool("FMFPrzychody-DWlFiltr", false);
            }

            // Export to a spreadsheet is offered only to users with the export right. Without that
            // right the grid keeps its default.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(UprGlowneIds.EKSPORT_DO_ARKUSZA))
            {
                dgDocuments.EnableExportToXlsx();
            }

            // Portioning is disabled again after export is set up and before the refresh is
            // requested.
            dgDocuments.DisablePortioning();

            // wywołanie zdarzenia powoduje wczytanie wartości filtra z konstruktora i wywołanie ładowania danych
            borderedFilter.UpdateState();
            // The filter change goes through the same path as a user edit of the date filter.
            MarkAsChanged();

            // Set last, so RefreshData stays inert until the registry values above are in the
            // filter.
            _allowRowChange = true;
        }

        /// <summary>
        /// The parameters argument is not read here. Before OnLoad has run, or before LoadSettings
        /// has finished, this call does nothing.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            // Pobranie odpowiednich danych nastąpi tylko wtedy, gdy forma jest załadowana (_alreadyLoaded)
            //  odpowiednie ustawienia zostały ustawione (_allowRowChange).
            if (_alreadyLoaded && _allowRowChange)
            {
                FetchSource();
            }
        }

        public void SaveSettings()
        {
            // Grid layouts are saved before the registry values, mirroring the loading order in
            // LoadSettings.
            dgDocuments.SaveSettings();
            dgPositions.SaveSettings();

            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                registry.SetInt("FMainFPrzychody-Split", splitContainer.SplitPosition);

                registry.SetBool("FMFPrzychody-DWlFiltr", borderedFilter.FilterOn);
                // Dates are saved with any time part they carry. LoadSettings trims them back to
                // the day when it reads them.
                registry.SetDate("FMFPrzychody-DOd", borderedFilter.DateFrom);
                registry.SetDate("FMainFPrzychody-DDo", borderedFilter.DateTo);
            }
        }

        #endregion methods of IRoutable

        #region Methods of ISearchable

        /// <summary>
        /// Implements ISearchable by showing or hiding the search panel on both grids at once.
        /// </summary>
        public void Search()
        {
            // Toggles the search panels of both grids together.
            dgDocuments.ToggleSearchPanel();
            dgPositions.ToggleSearchPanel();
        }

        #endregion Methods of ISearchable

        /// <summary>
        /// Lets the user pick one XML file, deserializes it into a stock export description, and
        /// saves two new receipts for its warehouse. The net receipt is saved first, then the gross
        /// one.
        /// </summary>
        private void llBtnImportStanuTowaru_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.Filter = "Pliki XML (*.xml)|*.xml";
                openFileDialog.Multiselect = false;
                openFileDialog.CheckFileExists = true;
                
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into memory as text before it is deserialized.
                    var export = SerializationHelper.FromXml<DatabaseLibraries.Model.ExportStanuTowaruDescription>(File.ReadAllText(openFileDialog.FileName));

                    // The two filters are complements, so each imported item goes to exactly one
                    // of the two receipts, chosen by its own LiczOdCenBrutto.
                    var pozycjeNetto = export.Pozycje.Where(x => !x.LiczOdCenBrutto);
                    // For example, if 3 of 5 items have LiczOdCenBrutto false, the net receipt
                    // gets 3 lines and the gross receipt gets 2.
                    var pozycjeBrutto = export.Pozycje.Where(x => x.LiczOdCenBrutto);

                    // UtworzNowy gives an empty document whose header and line list are filled in
                    // below.
                    var docNetto = DokumentPW.UtworzNowy();
                    // Audit timestamps carry the time of day, while the document dates below use
                    // today's date only.
                    docNetto.Dokument.DCDate = DateTime.Now;
                    docNetto.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    docNetto.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    docNetto.Dokument.DMDate = DateTime.Now;
                    docNetto.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    docNetto.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    docNetto.Dokument.Data = DateTime.Today;
                    docNetto.Dokument.DataUtworzenia = DateTime.Today;
                    docNetto.Dokument.IDMagazynu = export.IDMagazynu;
                    docNetto.Dokument.KtoUtworzyl = 0;
                    docNetto.Dokument.Typ = 2;
                    docNetto.Dokument.Tytul = "Import stanu towarów (cena netto)";
                    // The header flag matches the flag used to pick this receipt's items, so
                    // header and lines price the same way.
                    docNetto.Dokument.LiczOdCenBrutto = false;
                    foreach (var poz in pozycjeNetto)
                    {
                        // Each line copies the item's fields one to one, keeps both the net and
                        // gross price, and carries its own LiczOdCenBrutto flag.
                        docNetto.Pozycje.Add(new PozycjaPW()
                        {
                            IdMaterialu = poz.IDMaterialu,
                            Ilosc = poz.Ilosc,
                            CenaNetto = poz.CenaNetto,
                            CenaBrutto = poz.CenaBrutto,
                            VAT = poz.StawkaVat,
                            DataUtworzenia = DateTime.Now,
                            Format = poz.Format,
                            Jednostka = poz.Jednostka,
                            NazwaTowaru = poz.Nazwa,
                            KodGTU = poz.KodGTU,
                            KodPKWiU = poz.KodPKWiU,
                            KodCN = poz.KodCN,
                            KodTowaru = poz.KodTowaru,
                            LiczOdCenBrutto = poz.LiczOdCenBrutto
                        });
                    }
                    // The net receipt is saved before the gross receipt is built, so they are
                    // stored as two separate save calls.
                    DokumentPW.Zapisz(docNetto);
                    
                    var docBrutto = DokumentPW.UtworzNowy();
                    docBrutto.Dokument.DCDate = DateTime.Now;
                    docBrutto.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                    docBrutto.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    docBrutto.Dokument.DMDate = DateTime.Now;
                    docBrutto.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                    docBrutto.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                    docBrutto.Dokument.Data = DateTime.Today;
                    docBrutto.Dokument.DataUtworzenia = DateTime.Today;
                    docBrutto.Dokument.IDMagazynu = export.IDMagazynu;
                    docBrutto.Dokument.KtoUtworzyl = 0;
                    docBrutto.Dokument.Typ = 2;
                    docBrutto.Dokument.Tytul = "Import stanu towarów (cena brutto)";
                    // Same as the net receipt but with the gross flag. It is saved after the net
                    // one, as a separate document.
                    docBrutto.Dokument.LiczOdCenBrutto = true;
                    foreach (var poz in pozycjeBrutto)
                    {
                        docBrutto.Pozycje.Add(new PozycjaPW()
                        {
                            IdMaterialu = poz.IDMaterialu,
                            Ilosc = poz.Ilosc,
                            CenaNetto = poz.CenaNetto,
                            CenaBrutto = poz.CenaBrutto,
                            VAT = poz.StawkaVat,
                            DataUtworzenia = DateTime.Now,
                            Format = poz.Format,
                            Jednostka = poz.Jednostka,
                            NazwaTowaru = poz.Nazwa,
                            KodGTU = poz.KodGTU,
                            KodPKWiU = poz.KodPKWiU,
                            KodCN = poz.KodCN,
                            KodTowaru = poz.KodTowaru,
                            LiczOdCenBrutto = poz.LiczOdCenBrutto
                        });
                    }
                    // Both receipts are saved whether or not their item lists are empty.
                    DokumentPW.Zapisz(docBrutto);
                }
            }
        }

        /// <summary>
        /// Disposes the component container, which includes imageCollection, and then lets the base
        /// form dispose its controls.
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
        /// Designer layout. The menu links are docked to the top in the reverse of the order they
        /// are added, so New is at the top and Import is at the bottom. The documents grid fills
        /// the space left by the panels docked around it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FDokumentyPW));
            this.dgDocuments = new TortazoNavigableDataGridControl();
            this.finePanelMenu = new FinePanel();
            this.llBtnImportStanuTowaru = new TortazoLinkLabelIcon();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.llbtnSavePDF = new TortazoLinkLabelIcon();
            this.llbtnLabels = new TortazoLinkLabelIcon();
            this.llBtnPrint = new TortazoLinkLabelIcon();
            this.llbtnCopy = new TortazoLinkLabelIcon();
            this.llBtnDelete = new TortazoLinkLabelIcon();
            this.llBtnEdit = new TortazoLinkLabelIcon();
            this.llBtnNew = new TortazoLinkLabelIcon();
            this.splitContainer = new Splitter();
            this.finePanelPositions = new FinePanel();
            this.dgPositions = new TortazoNavigableDataGridControl();
            this.finePanelFilter = new FinePanel();
            this.borderedFilter = new DateBorderedFilter();
            ((ISupportInitialize)(this.dgDocuments)).BeginInit();
            this.finePanelMenu.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection)).BeginInit();
            this.finePanelPositions.SuspendLayout();
            ((ISupportInitialize)(this.dgPositions)).BeginInit();
            this.finePanelFilter.SuspendLayout();
            ((ISupportInitialize)(this.borderedFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDocuments
            // 
            this.dgDocuments.Dock = DockStyle.Fill;
            this.dgDocuments.Location = new Point(200, 0);
            this.dgDocuments.Name = "dgDocuments";
            this.dgDocuments.Size = new Size(420, 317);
            this.dgDocuments.TabIndex = 3;
            // 
            // finePanelMenu
            // 
            this.finePanelMenu.BorderColor = Color.FromArgb(127, 157, 185);
            this.finePanelMenu.BorderMargin = 8;
            this.finePanelMenu.ButtonVisible = false;
            this.finePanelMenu.Controls.Add(this.llBtnImportStanuTowaru);
            this.finePanelMenu.Controls.Add(this.llbtnSavePDF);
            this.finePanelMenu.Controls.Add(this.llbtnLabels);
            this.finePanelMenu.Controls.Add(this.llBtnPrint);
            this.finePanelMenu.Controls.Add(this.llbtnCopy);
            this.finePanelMenu.Controls.Add(this.llBtnDelete);
            this.finePanelMenu.Controls.Add(this.llBtnEdit);
            this.finePanelMenu.Controls.Add(this.llBtnNew);
            this.finePanelMenu.Dock = DockStyle.Left;
            this.finePanelMenu.HeaderText = string.Empty;
            this.finePanelMenu.HeaderVisible = false;
            this.finePanelMenu.Location = new Point(0, 0);
            this.finePanelMenu.Name = "finePanelMenu";
            this.finePanelMenu.Padding = new Padding(8, 8, 0, 0);
            this.finePanelMenu.PanelType = EFinePanelType.Menu;
            this.finePanelMenu.Size = new Size(200, 480);
            this.finePanelMenu.TabIndex = 2;
            // 
            // llBtnImportStanuTowaru
            // 
            this.llBtnImportStanuTowaru.Dock = DockStyle.Top;
            this.llBtnImportStanuTowaru.IconMargin = 0;
            this.llBtnImportStanuTowaru.ImageCollection = this.imageCollection;
            this.llBtnImportStanuTowaru.ImageList = null;
            this.llBtnImportStanuTowaru.LinkMargin = 6;
            this.llBtnImportStanuTowaru.LinkText = "Import stanu towarów";
            this.llBtnImportStanuTowaru.Location = new Point(8, 204);
            this.llBtnImportStanuTowaru.Margin = new Padding(3, 3, 3, 0);
            this.llBtnImportStanuTowaru.Name = "llBtnImportStanuTowaru";
            this.llBtnImportStanuTowaru.Size = new Size(192, 23);
            this.llBtnImportStanuTowaru.TabIndex = 44;
            this.llBtnImportStanuTowaru.Visible = false;
            this.llBtnImportStanuTowaru.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llBtnImportStanuTowaru_LinkClicked);
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            this.imageCollection.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 0);
            this.imageCollection.Images.SetKeyName(0, "new_16x16.png");
            this.imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            this.imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            this.imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            this.imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            this.imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 3);
            this.imageCollection.Images.SetKeyName(3, "print_16x16.png");
            this.imageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 4);
            this.imageCollection.Images.SetKeyName(4, "refresh_16x16.png");
            this.imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 5);
            this.imageCollection.Images.SetKeyName(5, "exporttopdf_16x16.png");
            this.imageCollection.InsertGalleryImage("label_16x16.png", "images/reports/label_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/reports/label_16x16.png"), 6);
            this.imageCollection.Images.SetKeyName(6, "label_16x16.png");
            this.imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 7);
            this.imageCollection.Images.SetKeyName(7, "copy_16x16.png");
            // 
            // llbtnSavePDF
            // 
            this.llbtnSavePDF.Dock = DockStyle.Top;
            this.llbtnSavePDF.IconMargin = 0;
            this.llbtnSavePDF.ImageCollection = this.imageCollection;
            this.llbtnSavePDF.ImageIndex = 5;
            this.llbtnSavePDF.ImageList = null;
            this.llbtnSavePDF.LinkMargin = 6;
            this.llbtnSavePDF.LinkText = "Zapisz do PDF";
            this.llbtnSavePDF.Location = new Point(8, 174);
            this.llbtnSavePDF.Margin = new Padding(3, 3, 3, 0);
            this.llbtnSavePDF.Name = "llbtnSavePDF";
            this.llbtnSavePDF.Size = new Size(192, 30);
            this.llbtnSavePDF.TabIndex = 29;
            this.llbtnSavePDF.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbtnSavePDF_LinkClicked);
            // 
            // llbtnLabels
            // 
            this.llbtnLabels.Dock = DockStyle.Top;
            this.llbtnLabels.IconMargin = 0;
            this.llbtnLabels.ImageCollection = this.imageCollection;
            this.llbtnLabels.ImageIndex = 6;
            this.llbtnLabels.ImageList = null;
            this.llbtnLabels.LinkMargin = 6;
            this.llbtnLabels.LinkText = "Drukuj etykiety";
            this.llbtnLabels.Location = new Point(8, 144);
            this.llbtnLabels.Name = "llbtnLabels";
            this.llbtnLabels.Size = new Size(192, 30);
            this.llbtnLabels.TabIndex = 40;
            this.llbtnLabels.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbtnLabels_LinkClicked);
            // 
            // llBtnPrint
            // 
            this.llBtnPrint.Dock = DockStyle.Top;
            this.llBtnPrint.IconMargin = 0;
            this.llBtnPrint.ImageCollection = this.imageCollection;
            this.llBtnPrint.ImageIndex = 3;
            this.llBtnPrint.ImageList = null;
            this.llBtnPrint.LinkMargin = 6;
            this.llBtnPrint.LinkText = "Drukuj";
            this.llBtnPrint.Location = new Point(8, 114);
            this.llBtnPrint.Margin = new Padding(3, 3, 3, 0);
            this.llBtnPrint.Name = "llBtnPrint";
            this.llBtnPrint.Size = new Size(192, 30);
            this.llBtnPrint.TabIndex = 11;
            this.llBtnPrint.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbtnPldodatkowe_LinkClicked);
            // 
            // llbtnCopy
            // 
            this.llbtnCopy.Dock = DockStyle.Top;
            this.llbtnCopy.IconMargin = 0;
            this.llbtnCopy.ImageCollection = this.imageCollection;
            this.llbtnCopy.ImageIndex = 7;
            this.llbtnCopy.ImageList = null;
            this.llbtnCopy.LinkMargin = 6;
            this.llbtnCopy.LinkText = "Kopiuj";
            this.llbtnCopy.Location = new Point(8, 84);
            this.llbtnCopy.Name = "llbtnCopy";
            this.llbtnCopy.Size = new Size(192, 30);
            this.llbtnCopy.TabIndex = 43;
            this.llbtnCopy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llbtnCopy_LinkClicked);
            // 
            // llBtnDelete
            // 
            this.llBtnDelete.Dock = DockStyle.Top;
            this.llBtnDelete.IconMargin = 0;
            this.llBtnDelete.ImageCollection = this.imageCollection;
            this.llBtnDelete.ImageIndex = 2;
            this.llBtnDelete.ImageList = null;
            this.llBtnDelete.LinkMargin = 6;
            this.llBtnDelete.LinkText = "Usuń";
            this.llBtnDelete.Location = new Point(8, 54);
            this.llBtnDelete.Margin = new Padding(3, 3, 3, 0);
            this.llBtnDelete.Name = "llBtnDelete";
            this.llBtnDelete.Size = new Size(192, 30);
            this.llBtnDelete.TabIndex = 16;
            this.llBtnDelete.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llBtnDelete_LinkClicked);
            // 
            // llBtnEdit
            // 
            this.llBtnEdit.Dock = DockStyle.Top;
            this.llBtnEdit.IconMargin = 0;
            this.llBtnEdit.ImageCollection = this.imageCollection;
            this.llBtnEdit.ImageIndex = 1;
            this.llBtnEdit.ImageList = null;
            this.llBtnEdit.LinkMargin = 6;
            this.llBtnEdit.LinkText = "Edytuj";
            this.llBtnEdit.Location = new Point(8, 31);
            this.llBtnEdit.Margin = new Padding(3, 3, 3, 0);
            this.llBtnEdit.Name = "llBtnEdit";
            this.llBtnEdit.Size = new Size(192, 23);
            this.llBtnEdit.TabIndex = 17;
            this.llBtnEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llBtnEdit_LinkClicked);
            // 
            // llBtnNew
            // 
            this.llBtnNew.Dock = DockStyle.Top;
            this.llBtnNew.IconMargin = 0;
            this.llBtnNew.ImageCollection = this.imageCollection;
            this.llBtnNew.ImageIndex = 0;
            this.llBtnNew.ImageList = null;
            this.llBtnNew.LinkMargin = 6;
            this.llBtnNew.LinkText = "Nowy";
            this.llBtnNew.Location = new Point(8, 8);
            this.llBtnNew.Margin = new Padding(3, 3, 3, 0);
            this.llBtnNew.Name = "llBtnNew";
            this.llBtnNew.Size = new Size(192, 23);
            this.llBtnNew.TabIndex = 15;
            this.llBtnNew.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llBtnNew_LinkClicked);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Bottom;
            this.splitContainer.Location = new Point(200, 317);
            this.splitContainer.Name = "FMainFPrzychody-Split";
            this.splitContainer.Size = new Size(420, 4);
            this.splitContainer.TabIndex = 4;
            this.splitContainer.TabStop = false;
            // 
            // finePanelPositions
            // 
            this.finePanelPositions.BorderColor = Color.FromArgb(127, 157, 185);
            this.finePanelPositions.BorderVisibleRight = false;
            this.finePanelPositions.Controls.Add(this.dgPositions);
            this.finePanelPositions.Dock = DockStyle.Bottom;
            this.finePanelPositions.HeaderText = "Pozycje dokumentu";
            this.finePanelPositions.Location = new Point(200, 321);
            this.finePanelPositions.Name = "finePanelPositions";
            this.finePanelPositions.PanelType = EFinePanelType.Standard;
            this.finePanelPositions.Size = new Size(420, 159);
            this.finePanelPositions.TabIndex = 5;
            // 
            // dgPositions
            // 
            this.dgPositions.Dock = DockStyle.Fill;
            this.dgPositions.Location = new Point(2, 24);
            this.dgPositions.Name = "dgPositions";
            this.dgPositions.Size = new Size(416, 132);
            this.dgPositions.TabIndex = 3;
            // 
            // finePanelFilter
            // 
            this.finePanelFilter.BorderColor = Color.FromArgb(127, 157, 185);
            this.finePanelFilter.BorderVisibleRight = false;
            this.finePanelFilter.ButtonVisible = false;
            this.finePanelFilter.Controls.Add(this.borderedFilter);
            this.finePanelFilter.Dock = DockStyle.Right;
            this.finePanelFilter.HeaderText = "Filtr";
            this.finePanelFilter.Location = new Point(620, 0);
            this.finePanelFilter.Name = "finePanelFilter";
            this.finePanelFilter.PanelType = EFinePanelType.Menu;
            this.finePanelFilter.Size = new Size(180, 480);
            this.finePanelFilter.TabIndex = 16;
            // 
            // borderedFilter
            // 
            this.borderedFilter.DateFrom = new DateTime(2024, 1, 1, 0, 0, 0, 0);
            this.borderedFilter.DateTo = new DateTime(2024, 12, 31, 0, 0, 0, 0);
            this.borderedFilter.FilterName = "Data dokumentu";
            this.borderedFilter.Location = new Point(13, 3);
            this.borderedFilter.Name = "borderedFilter";
            this.borderedFilter.OriginalHeight = 198;
            this.borderedFilter.Padding = new Padding(3, 2, 2, 2);
            this.borderedFilter.Size = new Size(163, 198);
            this.borderedFilter.TabIndex = 44;
            this.borderedFilter.FilterStateChanged += new EventHandler<FilterStateChangedEventArgs>(this.borderedFilter_FilterStateChanged);
            // 
            // FDokumentyPW
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 480);
            this.Controls.Add(this.dgDocuments);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.finePanelPositions);
            this.Controls.Add(this.finePanelMenu);
            this.Controls.Add(this.finePanelFilter);
            this.Guid = new Guid("00000000-0000-0000-0000-000000000000");
            this.ImageIndex = 5;
            this.Name = "FDokumentyPW";
            this.Text = "Przychody wewnętrzne";
            ((ISupportInitialize)(this.dgDocuments)).EndInit();
            this.finePanelMenu.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection)).EndInit();
            this.finePanelPositions.ResumeLayout(false);
            ((ISupportInitialize)(this.dgPositions)).EndInit();
            this.finePanelFilter.ResumeLayout(false);
            ((ISupportInitialize)(this.borderedFilter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
