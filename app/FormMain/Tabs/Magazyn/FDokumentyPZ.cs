/*
 * Lists goods-receipt documents in a filtered, multi-select main grid, and below it lists the
 * documents linked to whichever receipt is focused. The constructor binds each grid to its own
 * data source and wires the actions. LoadSettings restores the filters from the per-user virtual
 * registry and lays them out, and the host's RefreshData reaches the private reload only after
 * both OnLoad and LoadSettings have run. The private RefreshData builds a fresh filter from the
 * controls and reloads the main grid while isLoading mutes focus events, then points the lower
 * grid at the focused receipt. Side links and grid row events share the same action methods, each
 * of which checks its own permission and selection, opens a dialog, and then reloads or requests a
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FormEditCommon;
using FormEditCommon.Helpers;
using FormEditInvoice;
using FormMain.Properties;
using FormMain.Tabs.Magazyn;
using Wydruki;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// List of goods-receipt documents, with the documents linked to the focused receipt shown in a
    /// lower grid. Filter state and layout persist per user between sessions.
    /// </summary>
    public class FDokumentyPZ : BaseNestedableForm, INestedableForm, ISearchable
    {
        #region Właściwości / Fields

        /// <summary>
        /// This is set in OnLoad and is one of the two conditions the public RefreshData waits for.
        /// </summary>
        private bool wasLoaded;
        /// <summary>
        /// The contractor used by the contractor filter. It is applied only while borderedFilter2
        /// is on.
        /// </summary>
        private int idKontrahenta;
        /// <summary>
        /// Set once, at the end of LoadSettings. The public RefreshData ignores every call until
        /// this and wasLoaded are both true, and nothing in this class clears it again.
        /// </summary>
        private bool firstRefreshComplete;
        /// <summary>
        /// This is true only while the main grid is being reloaded.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Data source of the main grid. RefreshData hands it the filter from Filtr before each
        /// reload, and the delete path calls UsunPZ on it for each document removed.
        /// </summary>
        private NavBDDokumentPZ navBDDokumentPZ;
        /// <summary>
        /// Data source of the lower grid. Its permanent user filter is the only thing that ties it
        /// to a receipt, and Przypisane_RefreshData rewrites that filter before each load.
        /// </summary>
        private NavBDDokumentPZWiersz navBDDokumentPZWZWiersz;

        /// <summary>
        /// A new filter object is built on every read from the live state of the panels, checkboxes
        /// and idKontrahenta. Each status field is Aktywny only while its panel's FilterOn is set.
        /// The stored values are passed along either way, for example the dates, or an
        /// idKontrahenta of -1 with status Wszystkie.
        /// </summary>
        public CFiltrMagazynu Filtr
        {
            get
            {
                CFiltrMagazynu filter = new CFiltrMagazynu()
                {
                    DataOd = dateBorderedFilter1.DateFrom,
                    DataDo = dateBorderedFilter1.DateTo,
                    StatusDatyOdDo = dateBorderedFilter1.FilterOn ? BaseClasses.Enums.Filtr.Status.Aktywny : BaseClasses.Enums.Filtr.Status.Wszystkie,
                    IdKontrahenta = idKontrahenta,
                    StatusKontrahent = borderedFilter2.FilterOn ? BaseClasses.Enums.Filtr.Status.Aktywny : BaseClasses.Enums.Filtr.Status.Wszystkie,
                    StatusPrzypisanie = borderedFilter1.FilterOn ? BaseClasses.Enums.Filtr.Status.Aktywny : BaseClasses.Enums.Filtr.Status.Wszystkie
                };

                // When both boxes are ticked or neither is, the assignment filter passes every
                // document. Only exactly one ticked box narrows the result.
                if (checkBoxPrzypisane.Checked && checkBoxNieprzypisane.Checked ||
                    !checkBoxPrzypisane.Checked && !checkBoxNieprzypisane.Checked)
                {
                    filter.Przypisanie = BaseClasses.Enums.Filtr.StatusPrzypisania.Wszystkie;
                }
                else if (checkBoxPrzypisane.Checked)
                {
                    // Example: with only Przypisane ticked, this branch gives Przypisane. With
                    // only Nieprzypisane ticked, control falls through to the else branch below.
                    filter.Przypisanie = BaseClasses.Enums.Filtr.StatusPrzypisania.Przypisane;
                }
                else
                {
                    filter.Przypisanie = BaseClasses.Enums.Filtr.StatusPrzypisania.Nieprzypisane;
                }

                // Without the restriction permission, the user sees only documents tied to their
                // own profile. With it, the user filter is off and the id is 0.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoKartoteki_AccessRestriction))
                {
                    filter.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Aktywny;
                    filter.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filter.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Wszystkie;
                    filter.IdUzytkownika = 0;
                }

                return filter;
            }
        }

        #endregion Właściwości

        /// <summary>
        /// Order matters here. The two data sources exist before any binding, the standard columns
        /// are created before the custom-field columns are appended, and the grid event handlers
        /// are attached only after InitializeComponent has created the grids.
        /// </summary>
        public FDokumentyPZ()
        {
            navBDDokumentPZ = new NavBDDokumentPZ();
            navBDDokumentPZWZWiersz = new NavBDDokumentPZWiersz();

            InitializeComponent();

            Guid = new System.Guid("162f9d43-dd99-42be-a07e-073353fd4e3c");

            UtworzKolumny();
            Przypisane_UtworzKolumny();

            // Multi-select lets delete, print and export act on several rows. Copy, edit, labels
            // and both invoice actions return early when more than one row is selected.
            tortazoNavigableDataGridControl1.NavigableSource = navBDDokumentPZ;
            tortazoNavigableDataGridControl1.AllowMultiSelect = true;
            tortazoNavigableDataGridControl1.RowNew += tortazoNavigableDataGridControl1_RowNew;
            tortazoNavigableDataGridControl1.RowEdit += tortazoNavigableDataGridControl1_RowEdit;
            tortazoNavigableDataGridControl1.RowPrint += tortazoNavigableDataGridControl1_RowPrint;
            tortazoNavigableDataGridControl1.RowDelete += tortazoNavigableDataGridControl1_RowDelete;
            // Focus changes drive the lower grid. The handler uses isLoading to skip the reloads
            // that happen while the main grid is refreshing.
            tortazoNavigableDataGridControl1.GridView.FocusedRowChanged += tortazoNavigableDataGridControl1_GridView_FocusedRowChanged;
            tortazoNavigableDataGridControl1.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // The lower grid lists documents linked to the focused receipt. Its filter is replaced
            // on every focus change.
            przypisane_GridControl.NavigableSource = navBDDokumentPZWZWiersz;

            // With portioning off, the private RefreshData takes its FirstPortion and FindRow
            // branch, which keeps the focused document across reloads. LoadSettings repeats these
            // calls after it restores the saved grid settings.
            tortazoNavigableDataGridControl1.DisablePortioning();
            przypisane_GridControl.DisablePortioning();
            przypisane_GridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Custom-field columns are added after the standard PZ columns are created above.
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu.DokumentPZ, navBDDokumentPZ, tortazoNavigableDataGridControl1);

            // Until a row is focused, the lower grid is filtered to show no linked documents.
            navBDDokumentPZWZWiersz.SetPermanentUserFilter(DalbenoResources.NoDocuments);

            // Each link is enabled by the permission of the action its click handler runs, not by
            // the number in its name. For example, tortazoLinkLabelIcon7 runs delete and is gated by
            // the delete permission. Keep these lines in step with the handler wiring.
            tortazoLinkLabelIcon2.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Dodaj);
            tortazoLinkLabelIcon4.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Edytuj);
            tortazoLinkLabelIcon7.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Usun);
            tortazoLinkLabelIcon6.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Dodaj);
            tortazoLinkLabelIcon8.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoFakturyBufor_Dodaj);
            tortazoLinkLabelIcon9.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoFakturyZakupuBufor_Dodaj);
            tortazoLinkLabelIcon3.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Wydruk);
            tortazoLinkLabelIcon1.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Wydruk);
            tortazoLinkLabelIcon11.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoTerminarz_Dodaj);
        }

        #region Obsługa zdarzeń

        /// <summary>
        /// All three filter panels raise FilterStateChanged into this handler. Toggling or
        /// collapsing any panel therefore both lays the panels out again and requests new data.
        /// </summary>
        private void filterChanged(object sender, FilterStateChangedEventArgs e)
        {
            OverFiltersChanged();
        }

        /// <summary>
        /// The check uses CurrentRowId. When focus moves to no row at all, this handler leaves the
        /// lower grid on the previous receipt's links. Only Przypisane_RefreshData, called from
        /// RefreshData, switches it back to the no-documents filter.
        /// </summary>
        private void tortazoNavigableDataGridControl1_GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While RefreshData reloads the main grid, the focused row changes repeatedly.
            // isLoading suppresses the lower grid reload for each of those changes, and
            // RefreshData reloads it once at the end.
            if (tortazoNavigableDataGridControl1.CurrentRowId >= 0 && !isLoading)
            {
                Przypisane_RefreshData();
            }
        }

        /// <summary>
        /// The four grid row events share their action methods with the side links, so the same
        /// permission and selection checks apply from either path.
        /// </summary>
        private void tortazoNavigableDataGridControl1_RowNew(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void tortazoNavigableDataGridControl1_RowEdit(object sender, RowEditEventArgs e)
        {
            EditCurrentRecord();
        }

        private void tortazoNavigableDataGridControl1_RowPrint(object sender, RowEditEventArgs e)
        {
            PrintDocument();
        }

        private void tortazoNavigableDataGridControl1_RowDelete(object sender, RowEditEventArgs e)
        {
            DeleteSelectedDocument();
        }

        /// <summary>
        /// This handler is wired to tortazoLinkLabelIcon2 ("Dopisz dokument"), not to
        /// tortazoLinkLabelIcon1. The handler numbers do not match the link fields, so trace each
        /// wiring in InitializeComponent before renaming anything.
        /// </summary>
        private void tortazoLinkLabelIcon1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddRecord();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon4 ("Edytuj dokument").
        /// </summary>
        private void tortazoLinkLabelIcon2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EditCurrentRecord();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon7 ("Usuń dokument").
        /// </summary>
        private void tortazoLinkLabelIcon3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteSelectedDocument();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon3 ("Podgląd wydruku").
        /// </summary>
        private void tortazoLinkLabelIcon4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintDocument();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon5 ("Drukuj"). It prints labels for the focused document,
        /// not the document itself.
        /// </summary>
        private void tortazoLinkLabelIcon5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DrukujEtykiety();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon6 ("Kopiuj dokument").
        /// </summary>
        private void tortazoLinkLabelIcon6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CopyDocument();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon1 ("Eksport do pliku").
        /// </summary>
        private void tortazoLinkLabelIcon7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExportToFile();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon8 ("Faktura sprzedaży").
        /// </summary>
        private void tortazoLinkLabelIcon8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FakturaSprzedazy();
        }

        /// <summary>
        /// Wired to tortazoLinkLabelIcon9 ("Faktura zakupu").
        /// </summary>
        private void tortazoLinkLabelIcon9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FakturaZakupu();
        }

        /// <summary>
        /// The glyph button on the contractor box opens the picker directly, whatever the box
        /// contains.
        /// </summary>
        private void filter_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            WybierzKontrahenta();
        }
        
        private void filter_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyValue is the key code cast to char, so this tests key codes, not typed
            // characters. Navigation and modifier keys do not open the contractor picker.
            if (!char.IsLetterOrDigit((char) e.KeyValue) && e.KeyCode != Keys.Space && e.KeyCode != Keys.Back &&
                e.KeyCode != Keys.Delete)
            {
                return;
            }

            // Example: typing A gives KeyValue 65, which reads as 'A', so the picker opens seeded
            // with the box text. Left arrow gives 37, which reads as '%', so the handler returns
            // above.
            WybierzKontrahenta();
        }

        /// <summary>
        /// base.OnLoad runs first, so any Load handlers finish before wasLoaded lets the public
        /// RefreshData through.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            wasLoaded = true;
        }

        #endregion Obsługa zdarzeń

        #region Metody [private]

        /// <summary>
        /// Tworzy nowy dokument na podstawie aktualnego dokumentu: kopiuje dane z nagłówka nowego dokumentu oraz odpowiednie wiersze 
        /// </summary>
        private void CopyDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Dodaj))
            {
                return;
            }

            // Copying needs exactly one focused row.
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected) return;

            // The editor is disposed when the block ends, whatever the dialog result. The list
            // reloads synchronously only when the result is OK.
            using (FDocPZ fDocPZ = new FDocPZ())
            {
                // Kopiuj receives the focused document id. The selection checks above make sure it
                // is the only row picked.
                fDocPZ.Kopiuj(tortazoNavigableDataGridControl1.CurrentRowId);

                if (fDocPZ.ShowDialog() == DialogResult.OK)
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// Deletes each selected receipt that is not flagged as linked, recalculates stock once,
        /// reports the skipped receipts, and then requests a refresh. Unlike edit and copy, it does
        /// not check for a focused row, so the work depends on SelectedDataRows alone.
        /// </summary>
        private void DeleteSelectedDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Usun))
            {
                return;
            }

            // The message depends on the selection. With 3 rows selected, the count 3 is formatted
            // into the many-documents text. With one row, the single-document question is shown.
            using (FormMain.Dialogi.FUsuwanieDokumentu fUsuwanieDokumentu = new FormMain.Dialogi.FUsuwanieDokumentu(
                tortazoNavigableDataGridControl1.AreMultipleRowsSelected
                    ? string.Format(Resources.FDokumentyPZ_Usuwanie_wielu_dokumentow, tortazoNavigableDataGridControl1.SelectedRowsCount)
                    : Resources.FDokumentyPZ_Czy_usunac_ten_dokument, true, true))
            {
                // Only a Yes result goes on. Any other result closes the dialog and nothing is
                // deleted.
                if (fUsuwanieDokumentu.ShowDialog() == DialogResult.Yes)
                {
                    DataRow[] selectedRows = tortazoNavigableDataGridControl1.SelectedDataRows;

                    // Documents flagged as linked (Powiazany == 1) are never deleted. They are
                    // collected here and reported after the other deletions. A null or missing
                    // flag reads as -1, so that document is deleted.
                    var reject = (from row in selectedRows
                                  where DataGettingHelper.ToInt(row["Powiazany"], -1) == 1
                                  select row).ToList();

                    // DataRow does not override Equals, so Contains matches the same row objects
                    // that were collected into reject. For example, 5 selected rows with 2 flagged
                    // give 3 deletions and 2 entries in the report.
                    foreach (var row in (from row in selectedRows
                        where !reject.Contains(row)
                        select row).ToList())
                    {
                        // Each document is deleted and audited on its own, so a failure partway
                        // through leaves the earlier deletions and their history entries in place.
                        int id = DataGettingHelper.ToInt(row[NavBDDokumentPZWZ.Id]);
                        
                        // The delete runs before the audit entry, so history is written only for
                        // ids whose UsunPZ call returned.
                        navBDDokumentPZ.UsunPZ(id);
                        AuditorHolder.Auditor.SaveHistory(id, DalbenoResources.AudytDokumentPZUsuniecie,
                            HistoryOfChangesOperation.Delete);
                    }

                    // Stock levels are recalculated once after the whole batch, not per document.
                    // This runs even when every selected row was rejected.
                    StanyMagazynu.AktualizacjaStanow();

                    if (reject.Any())
                    {
                        using (FormMain.Dialogi.FUsuwanieWynik wynik = new FormMain.Dialogi.FUsuwanieWynik(DalbenoResources.FUsuwaniePZWZ_Lista_dokumentow_powiazanych))
                        {
                            // Each rejected row is listed as "<NumerPelny> <DataWystawienia>", one
                            // entry per document.
                            var list = (from x in reject
                                    select
                                        string.Format("{0} {1}", DataGettingHelper.ToString(x["NumerPelny"]),
                                            DataGettingHelper.ToString(x["DataWystawienia"]))).ToList();

                            wynik.SetResult(list);
                            wynik.ShowDialog(this);
                        }
                    }

                    // The refresh is requested after the report dialog closes, whether or not any
                    // row was rejected.
                    TriggerAsyncDataRefresh();
                }
            }
        }

        /// <summary>
        /// Edytuje dokument PZ
        /// </summary>
        private void EditCurrentRecord()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Edytuj))
            {
                return;
            }

            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected) return;

            // DocumentEdit loads the focused id into the editor before it is shown. On OK, edit
            // calls RefreshData directly, so unless DisableDataRefresh is set, the reload, refocus
            // and lower-grid update all finish before this method returns.
            using (FDocPZ fDocPZ = new FDocPZ())
            {
                fDocPZ.DocumentEdit(tortazoNavigableDataGridControl1.CurrentRowId);

                if (fDocPZ.ShowDialog() == DialogResult.OK)
                {
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// The permission check comes before the trial check, so a user without the add right does
        /// not see the trial notice either.
        /// </summary>
        private void AddRecord()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Dodaj))
            {
                return;
            }

            // After the trial period only the end-of-trial notice is shown, and no editor opens.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
            }
            else
            {
                using (FDocPZ fDocPZ = new FDocPZ())
                {
                    fDocPZ.DocumentNew();

                    // The list is reloaded only when the editor closes with OK.
                    if (fDocPZ.ShowDialog() == DialogResult.OK)
                    {
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Both branches use the same permission and the same refresh rule. Only the argument
        /// differs: the list of selected ids, or the single focused id.
        /// </summary>
        private void PrintDocument()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Wydruk)) return;
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;

            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                // The grid is refreshed only when DrukujPZ returns true.
                if (DokumentyMagazynowe.DrukujPZ(tortazoNavigableDataGridControl1.SelectedRowsId))
                    TriggerAsyncDataRefresh();
            }
            else
            {
                if (DokumentyMagazynowe.DrukujPZ(tortazoNavigableDataGridControl1.CurrentRowId))
                    TriggerAsyncDataRefresh();
            }
        }

        private void DrukujEtykiety()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected) return;

            // Labels are printed for the focused document only. Multiple selection is refused
            // above.
            DokumentPZ doc = DokumentPZ.WczytajDokument(tortazoNavigableDataGridControl1.CurrentRowId);


            // WczytajDokument has already loaded the whole document by id. The Drukarnia instance
            // is disposed as soon as WydrukEtykiet returns.
            using (Drukarnia d = new Drukarnia())
            {
                d.WydrukEtykiet(doc, Drukarnia.PrintAction.DrukOriginal, -1);
            }
        }

        /// <summary>
        /// Export is gated by the same print permission as PrintDocument and, like it, acts on
        /// several rows or on the focused one. No refresh is requested in either branch.
        /// </summary>
        private void ExportToFile()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoDokumentyMagazynowePZWZ_Wydruk))
            {
                return;
            }

            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;

            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected)
            {
                // Each selected receipt is saved to its own PDF, one after another. No grid
                // refresh follows.
                foreach (int id in tortazoNavigableDataGridControl1.SelectedRowsId)
                {
                    DokumentyMagazynowe.ZapiszPZDoPDF(id);
                }
            }
            else
            {
                DokumentyMagazynowe.ZapiszPZDoPDF(tortazoNavigableDataGridControl1.CurrentRowId);
            }
        }

        /// <summary>
        /// The checks run in this order: exactly one focused row, the invoice permission, the trial
        /// period, and then a price choice before the invoice editor opens.
        /// </summary>
        private void FakturaSprzedazy()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected) return;

            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoFakturyBufor_Dodaj))
            {
                return;
            }

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
            }
            else
            {
                // ceny is assigned only on OK. The else return lets the compiler treat it as
                // definitely assigned when the editor uses it below.
                SprzedazPozycjeTowarow ceny;
                using (var fWyborCenSprzedazy = new FWyborCenSprzedazy())
                {
                    // Cancelling the price choice aborts the action before the invoice editor is
                    // created.
                    if (fWyborCenSprzedazy.ShowDialog() == DialogResult.OK)
                    {
                        ceny = fWyborCenSprzedazy.Ceny;
                    }
                    else return;
                }

                using (FEdycjaFakturySprzedazy fEdycjaFakturySprzedazy = new FEdycjaFakturySprzedazy())
                {
                    // The invoice is built from the focused receipt and the chosen prices before
                    // the editor is shown. An OK result then requests a refresh.
                    fEdycjaFakturySprzedazy.UtworzFaktureDoPZ(tortazoNavigableDataGridControl1.CurrentRowId, ceny);

                    if (fEdycjaFakturySprzedazy.ShowDialog() == DialogResult.OK)
                    {
                        TriggerAsyncDataRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same order of checks as FakturaSprzedazy, but with no price dialog. Instead it
        /// tests whether the focused row already carries a purchase invoice.
        /// </summary>
        private void FakturaZakupu()
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0) return;
            if (tortazoNavigableDataGridControl1.AreMultipleRowsSelected) return;
            
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoFakturyZakupuBufor_Dodaj))
            {
                return;
            }

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
            }
            else
            {
                // A receipt may carry at most one purchase invoice. A non-null IDFakturyZakupu
                // means one already exists, so no new one is started.
                if (DataGettingHelper.IsNotNull(tortazoNavigableDataGridControl1.CurrentRow["IDFakturyZakupu"]))
                {
                    DH.ShowInfo(Resources.Obowiazuje_jedna_faktura_na_jeden_dokument_PZ);
                }
                else
                {
                    using (FEdycjaFakturyZakupu fEdycjaFakturyZakupu = new FEdycjaFakturyZakupu())
                    {
                        // UtworzFaktureDoPZ seeds the editor from the focused receipt id before
                        // the editor is shown.
                        fEdycjaFakturyZakupu.UtworzFaktureDoPZ(tortazoNavigableDataGridControl1.CurrentRowId);

                        if (fEdycjaFakturyZakupu.ShowDialog() == DialogResult.OK)
                        {
                            TriggerAsyncDataRefresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The column set comes from a shared helper selected by the MagazynPZ flag. Layout is
        /// suspended on the form while the main grid's columns are built.
        /// </summary>
        private void UtworzKolumny()
        {
            SuspendLayout();
            GridColumnHelper.UtworzKolumnyDlaDokumentowPZWZ(tortazoNavigableDataGridControl1, BaseClasses.Consts.Flagi.MagazynPZ);
            ResumeLayout();
        }

        /// <summary>
        /// The lower grid's columns are defined here in code rather than by a helper. All nine
        /// start visible, and each is bound by FieldName to a NavBDDokument column name.
        /// </summary>
        private void Przypisane_UtworzKolumny()
        {
            SuspendLayout();
            // VisibleIndex follows array position, so the order of cols[] is the column order on
            // screen.
            GridColumn[] cols = new GridColumn[9];

            for (int i = 0; i < cols.Length; i++)
            {
                cols[i] = new GridColumn();
                cols[i].Visible = true;
                cols[i].VisibleIndex = i;
            }

            cols[0].Caption = DalbenoResources.FurtherDocuments_Id;
            cols[0].FieldName = NavBDDokument.Id;
            cols[0].Name = DalbenoResources.FurtherDocuments_Id;

            cols[1].Caption = DalbenoResources._Date;
            cols[1].FieldName = NavBDDokument.DataWystawienia;
            cols[1].DisplayFormat.FormatType = FormatType.Numeric;
            cols[1].DisplayFormat.FormatString = DalbenoResources.CONSTFORMAT_Data;
            cols[1].AppearanceCell.Options.UseTextOptions = true;
            cols[1].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

            cols[2].Caption = DalbenoResources.FurtherDocuments_DocumentType;
            cols[2].FieldName = NavBDDokument.TypDokumentu;

            cols[3].Caption = DalbenoResources.FurtherDocuments_DocumentStatus;
            cols[3].FieldName = NavBDDokument.NazwaStatusu;

            cols[4].Caption = DalbenoResources._NettoAmountInPLN;
            cols[4].FieldName = NavBDDokument.WartoscNetto;

            cols[5].Caption = DalbenoResources._Amount;
            cols[5].FieldName = NavBDDokument.WartoscBrutto;

            cols[6].Caption = DalbenoResources.CONSTTITLE_Ilosc;
            cols[6].FieldName = NavBDDokument.SumaIlosci;
            // The first quantity uses the configured decimal places. The second and third
            // quantities are fixed at 2 places.
            GridColumnHelper.SetColumnStyleNumeric(cols[6], CCommonSettings.MiejscPoPrzecinkuIlosc);

            cols[7].Caption = DalbenoResources.Quantity2;
            cols[7].FieldName = NavBDDokument.SumaIlosci2;
            GridColumnHelper.SetColumnStyleNumeric(cols[7], 2);

            cols[8].Caption = DalbenoResources.Quantity3;
            cols[8].FieldName = NavBDDokument.SumaIlosci3;
            GridColumnHelper.SetColumnStyleNumeric(cols[8], 2);

            // Clearing first keeps a repeated call from duplicating columns.
            przypisane_GridControl.GridView.Columns.Clear();
            przypisane_GridControl.GridView.Columns.AddRange(cols);
            ResumeLayout();
        }

        private void WybierzKontrahenta()
        {
            // When no contractors exist the picker is never opened, so idKontrahenta keeps its
            // previous value.
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo(Resources.Brak_kontrahentow__zaimportuj_lub_dodaj_kontrahenta);
                return;
            }

            // A new picker is created for each call and disposed after its dialog closes, so the
            // event subscription is made once per picker and does not pile up.
            using (var fWybKontr = new DialogsCommon.FWyborKontrahenta())
            {
                // The choice reaches this form only through this event. Closing the picker without
                // choosing leaves idKontrahenta unchanged, even if the box text was edited.
                fWybKontr.WyborKontrahenta += FWyborKontrahenta_WyborKontrahenta;

                // Text already typed in the box seeds the picker's search. An empty box opens the
                // full list.
                if (filter.Text.Length > 0)
                {
                    fWybKontr.SearchFor(filter.Text);
                }

                // ShowDialog blocks until the picker closes. Any choice made inside it has already
                // updated idKontrahenta and the box text through the event handler.
                fWybKontr.ShowDialog(this);
            }
        }

        private void OverFiltersChanged()
        {
            // Filters are stacked 3 px apart because they can change height when collapsed. With
            // designer sizes the date filter ends at 201, so the contractor filter goes to 204,
            // ends at 259, and the mode filter goes to 262.
            borderedFilter2.Top = dateBorderedFilter1.Bottom + 3;
            borderedFilter1.Top = borderedFilter2.Bottom + 3;

            // Layout and refresh happen together here, so every panel change both moves the panels
            // below it and asks for new data.
            TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// Odświeża dane w gridzie
        /// </summary>
        private void RefreshData()
        {
            // A global switch that suppresses every reload from this form.
            if (CCommonSettings.DisableDataRefresh) return;

            try
            {
                Cursor = Cursors.WaitCursor;

                // The filter must be applied before the reload, because the reload queries with
                // whatever filter the source holds.
                navBDDokumentPZ.SetFilter(Filtr);

                // isLoading must be set before the reload and cleared before
                // Przypisane_RefreshData, which returns early while the flag is true.
                isLoading = true;
                // When portioning is on, the grid's own RefreshData is used, and this method does
                // not restore the focused row.
                if (tortazoNavigableDataGridControl1.IsPortioningEnabled)
                {
                    tortazoNavigableDataGridControl1.RefreshData();
                }
                else
                {
                    // Portioning is disabled in the constructor and again in LoadSettings, so this
                    // branch is the one normally taken. It remembers the focused document id,
                    // reloads, and then refocuses the same document if it is still in the filtered
                    // result.
                    int currentDocId = tortazoNavigableDataGridControl1.CurrentRowId;
                    tortazoNavigableDataGridControl1.FirstPortion();
                    tortazoNavigableDataGridControl1.FindRow(currentDocId);
                }
                isLoading = false;

                // The lower grid is reloaded once here, for whichever row FindRow left focused, or
                // with the no-documents filter if no row is focused.
                Przypisane_RefreshData();
            }
            finally
            {
                // The cursor is reset even if the reload throws.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Points the lower grid at the focused receipt and loads it. The isLoading check keeps
        /// this from running in the middle of a reload, while the focused row is not yet final.
        /// </summary>
        private void Przypisane_RefreshData()
        {
            if (isLoading)
            {
                return;
            }

            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                // With no focused row, the same filter as in the constructor keeps the lower grid
                // from showing linked documents.
                navBDDokumentPZWZWiersz.SetPermanentUserFilter(DalbenoResources.NoDocuments);
            }
            else
            {
                // This restricts the linked documents to the focused receipt. For id 42 the filter
                // is the column named by NavBDDokumentPZWZ.IdRekordu followed by "=42".
                navBDDokumentPZWZWiersz.SetPermanentUserFilter(NavBDDokumentPZWZ.IdRekordu + "=" + tortazoNavigableDataGridControl1.CurrentRowId);
            }

            // The load comes after the filter is replaced, so the query uses the filter for the
            // current receipt.
            przypisane_GridControl.FirstPortion();
        }

        #endregion Metody [private]

        #region IFormContent

        /// <summary>
        /// Restores both grid layouts, then the split position, filter panels, checkboxes and
        /// contractor from the per-user virtual registry. It then applies permission-based options
        /// and lays the panels out. The public RefreshData does nothing until this has finished,
        /// because firstRefreshComplete is set only at the end.
        /// </summary>
        public void LoadSettings()
        {
            tortazoNavigableDataGridControl1.LoadSettings();
            przypisane_GridControl.LoadSettings();

            // These are set after the saved grid settings are loaded, so they take effect
            // regardless of what those settings contain.
            przypisane_GridControl.DisablePortioning();
            // The navigation panel is hidden on the lower grid only.
            przypisane_GridControl.NavigationPanelVisible = false;

            GridColumnHelper.SafeMoveColumn(przypisane_GridControl, DalbenoResources.FWzPzBase_IloscReal, NavBDDokumentPZWZ.IdProduktu);

            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                // The defaults apply on first use: split at 300, both dates today, all filters
                // off, and both checkboxes clear.
                splitContainer1.SplitPosition = registry.GetInt("PZSplitPos", 300);

                // .Date drops any time part, so a saved value that carries a time still restores
                // as midnight of that day.
                this.dateBorderedFilter1.DateFrom = registry.GetDate("PZ_DateFrom", DateTime.Today).Date;
                this.dateBorderedFilter1.DateTo = registry.GetDate("PZ_DateTo", DateTime.Today).Date;

                dateBorderedFilter1.FilterOn = registry.GetBool("PZ_DateFilter", false);
                borderedFilter2.FilterOn = registry.GetBool("PZ_KontrahentFilter", false);
                borderedFilter1.FilterOn = registry.GetBool("PZ_CustomersUser", false);

                checkBoxPrzypisane.Checked = registry.GetBool("PZ_CheckBox1", false);
                checkBoxNieprzypisane.Checked = registry.GetBool("PZ_CheckBox2", false);

                // -1 means no contractor was saved. The id is kept even when that contractor no
                // longer exists; only the displayed name depends on it existing.
                idKontrahenta = registry.GetInt("PZ_IdKontrahent", -1);
                // The check skips the -1 default, a saved 0, and any id that no longer exists. In
                // those cases the box text is left as it was, while idKontrahenta still holds the
                // value read from the registry.
                if (idKontrahenta > 0 && KontrahenciHelper.IstniejeKontrahent(idKontrahenta))
                {
                    this.filter.Text = KontrahenciHelper.Kontrahent(idKontrahenta).NazwaFirmy;
                }
            }

            // Export to xlsx is offered only to users holding the grid export permission.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(DalbenoResources.prawoGridExportToXls))
            {
                tortazoNavigableDataGridControl1.EnableExportToXlsx();
            }

            // Applied after the main grid's saved settings are loaded, so the private RefreshData
            // keeps taking its refocusing branch whatever those settings held.
            tortazoNavigableDataGridControl1.DisablePortioning();

            // The filter states must be refreshed before OverFiltersChanged reads their Bottom
            // values to lay them out.
            dateBorderedFilter1.UpdateState();
            borderedFilter2.UpdateState();
            borderedFilter1.UpdateState();

            OverFiltersChanged();

            // This is set only after OverFiltersChanged, so the public RefreshData stays blocked
            // until the restored filters are in place.
            firstRefreshComplete = true;
        }

        /// <summary>
        /// parameters is not read.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh) return;
            // The host may call this before the form is ready. The call is ignored until OnLoad
            // has run and LoadSettings has restored the filters, so the first query never uses the
            // designer defaults.
            if (!wasLoaded || !firstRefreshComplete) return;

            RefreshData();
        }

        /// <summary>
        /// Every key written here is read back by LoadSettings under the same name, so a rename
        /// must change both methods. PZ_CheckBox1 holds Przypisane, PZ_CheckBox2 holds
        /// Nieprzypisane, and PZ_CustomersUser holds the state of borderedFilter1, the
        /// assignment-mode panel.
        /// </summary>
        public void SaveSettings()
        {
            tortazoNavigableDataGridControl1.SaveSettings();
            przypisane_GridControl.SaveSettings();

            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                registry.SetInt("PZSplitPos", splitContainer1.SplitPosition);
                // The contractor name is not stored. LoadSettings looks it up again from this id.
                registry.SetInt("PZ_IdKontrahent", idKontrahenta);
                registry.SetBool("PZ_DateFilter", dateBorderedFilter1.FilterOn);
                registry.SetBool("PZ_KontrahentFilter", borderedFilter2.FilterOn);
                registry.SetBool("PZ_CustomersUser", borderedFilter1.FilterOn);

                // Dates are saved with whatever time part they hold, and LoadSettings truncates
                // them to the day.
                registry.SetDate("PZ_DateFrom", dateBorderedFilter1.DateFrom);
                registry.SetDate("PZ_DateTo", dateBorderedFilter1.DateTo);

                registry.SetBool("PZ_CheckBox1", checkBoxPrzypisane.Checked);
                registry.SetBool("PZ_CheckBox2", checkBoxNieprzypisane.Checked);
            }
        }

        /// <summary>
        /// Only the main grid's search panel is toggled. The lower grid has incremental search, but
        /// this method opens no panel for it.
        /// </summary>
        public void Search()
        {
            tortazoNavigableDataGridControl1.ToggleSearchPanel();
        }

        #region Other

        /// <summary>
        /// Needs a focused row but, unlike most actions here, does not refuse a multiple selection.
        /// It uses only the focused document.
        /// </summary>
        private void tortazoLinkLabelIcon11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (tortazoNavigableDataGridControl1.CurrentRowIndex < 0)
                return;

            // The editor is resolved from the dependency container and disposed when the block
            // ends, after the dialog has closed.
            using (var fEdycjaEventu =
                DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
            {
                // Links the calendar entry to the focused receipt, using its full number as the
                // title.
                var eventData = new CSchedulerEvent(); eventData.ID_PZ = new int?(tortazoNavigableDataGridControl1.CurrentRowId);
                // The title is taken from the focused row already loaded in the grid, not read
                // again from the database.
                eventData.TytulDokumentu = DataGettingHelper.ToString(tortazoNavigableDataGridControl1.CurrentRow[NavBDDokument.NumerPelny]);

                // The follow-up starts at the next full hour today and lasts 15 minutes. At 14:37
                // that gives 15:00–15:15. During the 23:00 hour it lands on midnight of the next
                // day.
                eventData.StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
                eventData.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
                // The event is tied to the default entity from the common settings and to the
                // current user's profile id.
                eventData.ID_Podmiotu = new int?(CCommonSettings.PodmiotDomyslny);
                eventData.ID_Uzytkownika = new int?(CCommonSettings.CurrentUserProfile.Id);

                // The entry starts as tentative, under the PZ/WZ label.
                eventData.Status = (int)ApptStatus.Tentative;
                eventData.Label = (int)ApptLabel.PZWZ;

                // DocumentEdit loads the prepared event into the editor before the dialog is
                // shown.
                fEdycjaEventu.Instance.DocumentEdit(eventData);

                // The callback reports success in the main window's status bar.
                fEdycjaEventu.Instance.ShowDialog(
                    this,
                    parentFormId =>
                        MainFormHolder.MainFormInterface.ShowStatusMessage(
                            Resources.Operacja_wykonana_poprawnie_uzupelnienie_terminarza));
            }
        }
        #endregion Other

        #endregion IFormContent

        #region Komunikaty okien

        /// <summary>
        /// Runs once for each choice made in the picker. The id and the box text change together,
        /// so SaveSettings stores the id that matches the visible name.
        /// </summary>
        private void FWyborKontrahenta_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            // The stored id drives the filter, and the box text is only its display.
            this.idKontrahenta = e.Kontrahent.Id;
            filter.Text = e.Kontrahent.NazwaFirmy;
            TriggerAsyncDataRefresh();
        }

        #endregion Komunikaty

        #region Upgrade Components

        /// <summary>
        /// Container for non-control components such as imageCollection1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FinePanel panel4;
        private TortazoNavigableDataGridControl tortazoNavigableDataGridControl1;
        /// <summary>
        /// A plain Splitter between the main grid and the lower panel. Its SplitPosition is saved
        /// and restored under PZSplitPos.
        /// </summary>
        private Splitter splitContainer1;
        private TortazoNavigableDataGridControl przypisane_GridControl;
        private FinePanel przypisane_Panel;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon1;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon2;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon3;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon5;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon4;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon6;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon7;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon8;
        private FinePanel finePanel1;
        /// <summary>
        /// The designer names the panels "1. Data" (dateBorderedFilter1), "2. Kontrahent"
        /// (borderedFilter2) and "3. Tryb dokumentów" (borderedFilter1), so the field numbers do
        /// not follow the panel order.
        /// </summary>
        private DateBorderedFilter dateBorderedFilter1;
        private BorderedFilter borderedFilter2;
        /// <summary>
        /// The contractor box. Its text serves only as the display and as the picker's search seed.
        /// The filter itself uses idKontrahenta.
        /// </summary>
        private ButtonEdit filter;

        private BorderedFilter borderedFilter1;
        /// <summary>
        /// Read only when Filtr is built. No event handlers are attached to them, so a change in
        /// either box appears in the results on the next reload.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxNieprzypisane;
        private System.Windows.Forms.CheckBox checkBoxPrzypisane;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon9;
        private TortazoLinkLabelIcon tortazoLinkLabelIcon11;

        /// <summary>
        /// Disposes the components container when disposing, then leaves the rest of the form's
        /// cleanup to the base Dispose.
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
        /// The order of Controls.Add sets docking, because WinForms docks from the back of the
        /// z-order. The Fill grid is added first, so it is laid out last, into the space the side
        /// panels, the bottom panel and the splitter leave. In panel4 the Top-docked links stack in
        /// reverse of their Add order: tortazoLinkLabelIcon2 is added last and sits at the top, at
        /// y 8, while tortazoLinkLabelIcon1 is added first and sits at the bottom, at y 257.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDokumentyPZ));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel4 = new CommonControls.FinePanel();
            this.tortazoLinkLabelIcon8 = new CommonControls.TortazoLinkLabelIcon();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tortazoLinkLabelIcon9 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon6 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon3 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon11 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon5 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon4 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon2 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoLinkLabelIcon1 = new CommonControls.TortazoLinkLabelIcon();
            this.tortazoNavigableDataGridControl1 = new CommonControls.TortazoNavigableDataGridControl();
            this.splitContainer1 = new System.Windows.Forms.Splitter();
            this.przypisane_GridControl = new CommonControls.TortazoNavigableDataGridControl();
            this.przypisane_Panel = new CommonControls.FinePanel();
            this.finePanel1 = new CommonControls.FinePanel();
            this.borderedFilter1 = new CommonControls.BorderedFilter();
            this.checkBoxNieprzypisane = new System.Windows.Forms.CheckBox();
            this.checkBoxPrzypisane = new System.Windows.Forms.CheckBox();
            this.dateBorderedFilter1 = new CommonControls.DateBorderedFilter();
            this.borderedFilter2 = new CommonControls.BorderedFilter();
            this.filter = new DevExpress.XtraEditors.ButtonEdit();
            this.tortazoLinkLabelIcon7 = new CommonControls.TortazoLinkLabelIcon();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przypisane_GridControl)).BeginInit();
            this.przypisane_Panel.SuspendLayout();
            this.finePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).BeginInit();
            this.borderedFilter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBorderedFilter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter2)).BeginInit();
            this.borderedFilter2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panel4.BorderMargin = 8;
            this.panel4.ButtonVisible = false;
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon1);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon5);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon3);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon6);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon8);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon9);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon11);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon7);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon4);
            this.panel4.Controls.Add(this.tortazoLinkLabelIcon2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.HeaderText = "";
            this.panel4.HeaderVisible = false;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panel4.PanelType = CommonControls.EFinePanelType.FormOpeingTransparent882;
            this.panel4.Size = new System.Drawing.Size(200, 480);
            this.panel4.TabIndex = 0;
            // 
            // tortazoLinkLabelIcon8
            // 
            this.tortazoLinkLabelIcon8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon8.IconMargin = 0;
            this.tortazoLinkLabelIcon8.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon8.ImageIndex = 5;
            this.tortazoLinkLabelIcon8.ImageList = null;
            this.tortazoLinkLabelIcon8.LinkMargin = 6;
            this.tortazoLinkLabelIcon8.LinkText = "Faktura sprzedaży";
            this.tortazoLinkLabelIcon8.Location = new System.Drawing.Point(8, 137);
            this.tortazoLinkLabelIcon8.Name = "tortazoLinkLabelIcon6";
            this.tortazoLinkLabelIcon8.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon8.TabIndex = 45;
            this.tortazoLinkLabelIcon8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon8_LinkClicked);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("addcircled2_16x16.png", "images/actions/addcircled2_16x16.png", ImageResourceCache.Default.GetImage("images/actions/addcircled2_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "addcircled2_16x16.png");
            this.imageCollection1.InsertGalleryImage("edit_16x16.png", "images/actions/edit_16x16.png", ImageResourceCache.Default.GetImage("images/actions/edit_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "edit_16x16.png");
            this.imageCollection1.InsertGalleryImage("recycle_16x16.png", "images/support/recycle_16x16.png", ImageResourceCache.Default.GetImage("images/support/recycle_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "recycle_16x16.png");
            this.imageCollection1.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "refresh_16x16.png");
            this.imageCollection1.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "print_16x16.png");
            this.imageCollection1.InsertGalleryImage("copy_16x16.png", "images/actions/copy_16x16.png", ImageResourceCache.Default.GetImage("images/actions/copy_16x16.png"), 5);
            this.imageCollection1.Images.SetKeyName(5, "copy_16x16.png");
            this.imageCollection1.InsertGalleryImage("printbarcode_16x16.png", "images/print/printbarcode_16x16.png", ImageResourceCache.Default.GetImage("images/print/printbarcode_16x16.png"), 6);
            this.imageCollection1.Images.SetKeyName(6, "printbarcode_16x16.png");
            this.imageCollection1.InsertGalleryImage("export_16x16.png", "images/export/export_16x16.png", ImageResourceCache.Default.GetImage("images/export/export_16x16.png"), 7);
            this.imageCollection1.Images.SetKeyName(7, "export_16x16.png");
            this.imageCollection1.Images.SetKeyName(8, "send_16x16.png");
            // 
            // tortazoLinkLabelIcon9
            // 
            this.tortazoLinkLabelIcon9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon9.IconMargin = 0;
            this.tortazoLinkLabelIcon9.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon9.ImageIndex = 5;
            this.tortazoLinkLabelIcon9.ImageList = null;
            this.tortazoLinkLabelIcon9.LinkMargin = 6;
            this.tortazoLinkLabelIcon9.LinkText = "Faktura zakupu";
            this.tortazoLinkLabelIcon9.Location = new System.Drawing.Point(8, 114);
            this.tortazoLinkLabelIcon9.Name = "tortazoLinkLabelIcon8";
            this.tortazoLinkLabelIcon9.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon9.TabIndex = 26;
            this.tortazoLinkLabelIcon9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon9_LinkClicked);
            // 
            // tortazoLinkLabelIcon6
            // 
            this.tortazoLinkLabelIcon6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon6.IconMargin = 0;
            this.tortazoLinkLabelIcon6.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon6.ImageIndex = 5;
            this.tortazoLinkLabelIcon6.ImageList = null;
            this.tortazoLinkLabelIcon6.LinkMargin = 6;
            this.tortazoLinkLabelIcon6.LinkText = "Kopiuj dokument";
            this.tortazoLinkLabelIcon6.Location = new System.Drawing.Point(8, 167);
            this.tortazoLinkLabelIcon6.Name = "tortazoLinkLabelIcon6";
            this.tortazoLinkLabelIcon6.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon6.TabIndex = 42;
            this.tortazoLinkLabelIcon6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon6_LinkClicked);
            // 
            // tortazoLinkLabelIcon3
            // 
            this.tortazoLinkLabelIcon3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon3.IconMargin = 0;
            this.tortazoLinkLabelIcon3.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon3.ImageIndex = 3;
            this.tortazoLinkLabelIcon3.ImageList = null;
            this.tortazoLinkLabelIcon3.LinkMargin = 6;
            this.tortazoLinkLabelIcon3.LinkText = "Podgląd wydruku";
            this.tortazoLinkLabelIcon3.Location = new System.Drawing.Point(8, 197);
            this.tortazoLinkLabelIcon3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon3.Name = "tortazoLinkLabelIcon3";
            this.tortazoLinkLabelIcon3.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon3.TabIndex = 9;
            this.tortazoLinkLabelIcon3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon4_LinkClicked);
            // 
            // tortazoLinkLabelIcon11
            // 
            this.tortazoLinkLabelIcon11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon11.IconMargin = 0;
            this.tortazoLinkLabelIcon11.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon11.ImageIndex = 8;
            this.tortazoLinkLabelIcon11.ImageList = null;
            this.tortazoLinkLabelIcon11.LinkMargin = 6;
            this.tortazoLinkLabelIcon11.LinkText = "Wpisz do terminarza";
            this.tortazoLinkLabelIcon11.Location = new System.Drawing.Point(8, 84);
            this.tortazoLinkLabelIcon11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon11.Name = "tortazoLinkLabelIcon11";
            this.tortazoLinkLabelIcon11.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon11.TabIndex = 44;
            this.tortazoLinkLabelIcon11.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon11_LinkClicked);
            // 
            // tortazoLinkLabelIcon5
            // 
            this.tortazoLinkLabelIcon5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon5.IconMargin = 0;
            this.tortazoLinkLabelIcon5.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon5.ImageIndex = 7;
            this.tortazoLinkLabelIcon5.ImageList = null;
            this.tortazoLinkLabelIcon5.LinkMargin = 6;
            this.tortazoLinkLabelIcon5.LinkText = "Drukuj";
            this.tortazoLinkLabelIcon5.Location = new System.Drawing.Point(8, 227);
            this.tortazoLinkLabelIcon5.Name = "tortazoLinkLabelIcon5";
            this.tortazoLinkLabelIcon5.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon5.TabIndex = 39;
            this.tortazoLinkLabelIcon5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon5_LinkClicked);
            // 
            // tortazoLinkLabelIcon4
            // 
            this.tortazoLinkLabelIcon4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon4.IconMargin = 0;
            this.tortazoLinkLabelIcon4.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon4.ImageIndex = 1;
            this.tortazoLinkLabelIcon4.ImageList = null;
            this.tortazoLinkLabelIcon4.LinkMargin = 6;
            this.tortazoLinkLabelIcon4.LinkText = "Edytuj dokument";
            this.tortazoLinkLabelIcon4.Location = new System.Drawing.Point(8, 31);
            this.tortazoLinkLabelIcon4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon4.Name = "tortazoLinkLabelIcon4";
            this.tortazoLinkLabelIcon4.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon4.TabIndex = 7;
            this.tortazoLinkLabelIcon4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon2_LinkClicked);
            // 
            // tortazoLinkLabelIcon2
            // 
            this.tortazoLinkLabelIcon2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon2.IconMargin = 0;
            this.tortazoLinkLabelIcon2.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon2.ImageIndex = 0;
            this.tortazoLinkLabelIcon2.ImageList = null;
            this.tortazoLinkLabelIcon2.LinkMargin = 6;
            this.tortazoLinkLabelIcon2.LinkText = "Dopisz dokument";
            this.tortazoLinkLabelIcon2.Location = new System.Drawing.Point(8, 8);
            this.tortazoLinkLabelIcon2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon2.Name = "tortazoLinkLabelIcon2";
            this.tortazoLinkLabelIcon2.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon2.TabIndex = 5;
            this.tortazoLinkLabelIcon2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon1_LinkClicked);
            // 
            // tortazoLinkLabelIcon1
            // 
            this.tortazoLinkLabelIcon1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon1.IconMargin = 0;
            this.tortazoLinkLabelIcon1.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon1.ImageIndex = 6;
            this.tortazoLinkLabelIcon1.ImageList = null;
            this.tortazoLinkLabelIcon1.LinkMargin = 6;
            this.tortazoLinkLabelIcon1.LinkText = "Eksport do pliku";
            this.tortazoLinkLabelIcon1.Location = new System.Drawing.Point(8, 257);
            this.tortazoLinkLabelIcon1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon1.Name = "tortazoLinkLabelIcon1";
            this.tortazoLinkLabelIcon1.Size = new System.Drawing.Size(192, 23);
            this.tortazoLinkLabelIcon1.TabIndex = 27;
            this.tortazoLinkLabelIcon1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon7_LinkClicked);
            // 
            // tortazoNavigableDataGridControl1
            // 
            this.tortazoNavigableDataGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tortazoNavigableDataGridControl1.Location = new System.Drawing.Point(200, 0);
            this.tortazoNavigableDataGridControl1.Name = "tortazoNavigableDataGridControl1";
            this.tortazoNavigableDataGridControl1.Size = new System.Drawing.Size(420, 317);
            this.tortazoNavigableDataGridControl1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer1.Location = new System.Drawing.Point(200, 317);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(420, 4);
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // przypisane_GridControl
            // 
            this.przypisane_GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.przypisane_GridControl.Location = new System.Drawing.Point(2, 24);
            this.przypisane_GridControl.Name = "przypisane_GridControl";
            this.przypisane_GridControl.Size = new System.Drawing.Size(416, 132);
            this.przypisane_GridControl.TabIndex = 3;
            // 
            // przypisane_Panel
            // 
            this.przypisane_Panel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.przypisane_Panel.BorderVisibleRight = false;
            this.przypisane_Panel.Controls.Add(this.przypisane_GridControl);
            this.przypisane_Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.przypisane_Panel.HeaderText = "Przypisane do faktur / rozchody";
            this.przypisane_Panel.Location = new System.Drawing.Point(200, 321);
            this.przypisane_Panel.Name = "przypisane_Panel";
            this.przypisane_Panel.PanelType = CommonControls.EFinePanelType.FormOpeingGradientY2007Only;
            this.przypisane_Panel.Size = new System.Drawing.Size(420, 159);
            this.przypisane_Panel.TabIndex = 4;
            // 
            // finePanel1
            // 
            this.finePanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.finePanel1.BorderVisibleRight = false;
            this.finePanel1.ButtonVisible = false;
            this.finePanel1.Controls.Add(this.borderedFilter1);
            this.finePanel1.Controls.Add(this.dateBorderedFilter1);
            this.finePanel1.Controls.Add(this.borderedFilter2);
            this.finePanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.finePanel1.HeaderText = "FILTR";
            this.finePanel1.Location = new System.Drawing.Point(620, 0);
            this.finePanel1.Name = "finePanel1";
            this.finePanel1.PanelType = CommonControls.EFinePanelType.FormOpeingTransparent882;
            this.finePanel1.Size = new System.Drawing.Size(180, 480);
            this.finePanel1.TabIndex = 16;
            // 
            // borderedFilter1
            // 
            this.borderedFilter1.Controls.Add(this.checkBoxNieprzypisane);
            this.borderedFilter1.Controls.Add(this.checkBoxPrzypisane);
            this.borderedFilter1.FilterName = "3. Tryb dokumentów";
            this.borderedFilter1.Location = new System.Drawing.Point(13, 268);
            this.borderedFilter1.Name = "borderedFilter1";
            this.borderedFilter1.OriginalHeight = 80;
            this.borderedFilter1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter1.Size = new System.Drawing.Size(163, 80);
            this.borderedFilter1.TabIndex = 46;
            this.borderedFilter1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filterChanged);
            // 
            // checkBoxNieprzypisane
            // 
            this.checkBoxNieprzypisane.AutoSize = true;
            this.checkBoxNieprzypisane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNieprzypisane.ImageIndex = 74;
            this.checkBoxNieprzypisane.Location = new System.Drawing.Point(21, 54);
            this.checkBoxNieprzypisane.Name = "checkBoxNieprzypisane";
            this.checkBoxNieprzypisane.Size = new System.Drawing.Size(89, 17);
            this.checkBoxNieprzypisane.TabIndex = 30;
            this.checkBoxNieprzypisane.Text = "Nieprzypisane";
            this.checkBoxNieprzypisane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxNieprzypisane.UseVisualStyleBackColor = false;
            // 
            // checkBoxPrzypisane
            // 
            this.checkBoxPrzypisane.AutoSize = true;
            this.checkBoxPrzypisane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxPrzypisane.ImageIndex = 73;
            this.checkBoxPrzypisane.Location = new System.Drawing.Point(21, 29);
            this.checkBoxPrzypisane.Name = "checkBoxPrzypisane";
            this.checkBoxPrzypisane.Size = new System.Drawing.Size(75, 17);
            this.checkBoxPrzypisane.TabIndex = 29;
            this.checkBoxPrzypisane.Text = "Przypisane";
            this.checkBoxPrzypisane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxPrzypisane.UseVisualStyleBackColor = false;
            // 
            // dateBorderedFilter1
            // 
            this.dateBorderedFilter1.DateFrom = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dateBorderedFilter1.DateTo = new System.DateTime(2017, 12, 31, 0, 0, 0, 0);
            this.dateBorderedFilter1.FilterName = "1. Data";
            this.dateBorderedFilter1.Location = new System.Drawing.Point(13, 3);
            this.dateBorderedFilter1.Name = "dateBorderedFilter1";
            this.dateBorderedFilter1.OriginalHeight = 198;
            this.dateBorderedFilter1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.dateBorderedFilter1.Size = new System.Drawing.Size(163, 198);
            this.dateBorderedFilter1.TabIndex = 44;
            this.dateBorderedFilter1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filterChanged);
            // 
            // borderedFilter2
            // 
            this.borderedFilter2.Controls.Add(this.filter);
            this.borderedFilter2.FilterName = "2. Kontrahent";
            this.borderedFilter2.Location = new System.Drawing.Point(13, 207);
            this.borderedFilter2.Name = "borderedFilter2";
            this.borderedFilter2.OriginalHeight = 55;
            this.borderedFilter2.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.borderedFilter2.Size = new System.Drawing.Size(163, 55);
            this.borderedFilter2.TabIndex = 42;
            this.borderedFilter2.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.filterChanged);
            // 
            // filter
            // 
            this.filter.Location = new System.Drawing.Point(6, 27);
            this.filter.Name = "filter";
            editorButtonImageOptions1.Image = global::FormMain.Properties.Resources.user_suit_16x16;
            this.filter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.filter.Size = new System.Drawing.Size(151, 22);
            this.filter.TabIndex = 33;
            this.filter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.filter_ButtonClick);
            this.filter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.filter_KeyUp);
            // 
            // tortazoLinkLabelIcon7
            // 
            this.tortazoLinkLabelIcon7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoLinkLabelIcon7.IconMargin = 0;
            this.tortazoLinkLabelIcon7.ImageCollection = this.imageCollection1;
            this.tortazoLinkLabelIcon7.ImageIndex = 2;
            this.tortazoLinkLabelIcon7.ImageList = null;
            this.tortazoLinkLabelIcon7.LinkMargin = 6;
            this.tortazoLinkLabelIcon7.LinkText = "Usuń dokument";
            this.tortazoLinkLabelIcon7.Location = new System.Drawing.Point(8, 54);
            this.tortazoLinkLabelIcon7.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tortazoLinkLabelIcon7.Name = "tortazoLinkLabelIcon7";
            this.tortazoLinkLabelIcon7.Size = new System.Drawing.Size(192, 30);
            this.tortazoLinkLabelIcon7.TabIndex = 6;
            this.tortazoLinkLabelIcon7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.tortazoLinkLabelIcon3_LinkClicked);
            // 
            // FDokumentyPZ
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.tortazoNavigableDataGridControl1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.przypisane_Panel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.finePanel1);
            this.Guid = new System.Guid("162f9d43-dd99-42be-a07e-073353fd4e3c");
            this.ImageIndex = 3;
            this.Name = "FDokumentyPZ";
            this.Text = "Dokumenty PZ/WZ";
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tortazoNavigableDataGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przypisane_GridControl)).EndInit();
            this.przypisane_Panel.ResumeLayout(false);
            this.finePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter1)).EndInit();
            this.borderedFilter1.ResumeLayout(false);
            this.borderedFilter1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBorderedFilter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.borderedFilter2)).EndInit();
            this.borderedFilter2.ResumeLayout(false);
            this.borderedFilter2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Upgrade Components
    }
}
