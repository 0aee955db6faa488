/*
 * Shows outgoing warehouse documents in an upper grid and the items of the focused document in a
 * lower grid, with date, contractor and user filters at the side. The Filtr property turns the
 * filter controls into a CFiltrMagazynu that FilterHasChanged passes to the document navigator.
 * Moving the focused row then reloads the item grid, which is narrowed to that document's ID_MAG.
 * LoadSettings must run and the form must be loaded before RefreshData does anything. SaveSettings
 * writes back the same registry keys that LoadSettings reads.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Interfaces;
using CommonControls;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;
using DevExpress.XtraGrid.Columns;
using DialogsCommon;
using FormEditCommon;
using FormEditCommon.Helpers;
using FormEditInvoice;
using FormEditReceipt;
using FormMain.Dialogi;
using Registry;
using Wydruki;

#endregion

namespace FormMain.Tabs.Magazyn
{
    public partial class FDokumentyWZ : BaseNestedableForm, INestedableForm, ISearchable
    {
        /// <summary>
        /// Data source of the document grid. The delete handler also uses it to remove documents by
        /// id.
        /// </summary>
        private readonly NavBDDokumentWZ m_NavBDDokumentyWZ;
        /// <summary>
        /// Data source of the item grid. Its permanent filter is replaced each time the focused
        /// document changes.
        /// </summary>
        private readonly NavBDDokumentWZWiersz m_NavBDDokumentWZWiersz;
        /// <summary>
        /// This flag and m_SettingsLoaded together gate RefreshData, so no query runs before OnLoad
        /// and LoadSettings have both finished.
        /// </summary>
        private bool m_FormLoaded;

        /// <summary>
        /// Contractor id for the filter. It is -1 when nothing is stored in the registry, and it
        /// counts only while the contractor filter is switched on.
        /// </summary>
        private int m_IdKontrahent;
        private bool m_SettingsLoaded;
        /// <summary>
        /// While true, focus changes during a reload do not requery the item grid. FilterHasChanged
        /// refreshes the items once at the end instead.
        /// </summary>
        private bool m_StopRefresh;

        /// <summary>
        /// Both navigators are created before InitializeComponent and column setup, so the grids
        /// can be bound to them right after. Grid events are wired to the same handlers as the side
        /// links.
        /// </summary>
        public FDokumentyWZ()
        {
            m_NavBDDokumentyWZ = new NavBDDokumentWZ();
            m_NavBDDokumentWZWiersz = new NavBDDokumentWZWiersz();

            InitializeComponent();
            Guid = new Guid(Guids.FDokumentyWZ);

            UtworzKolumnyDlaDokumentuPZWZ();
            UtworzKolumnyDlaPozycjiDokumentu();

            grdDocuments.NavigableSource = m_NavBDDokumentyWZ;
            grdDocuments.AllowMultiSelect = true;
            grdDocuments.RowNew += TworzNowyDokumentWZ;
            grdDocuments.RowEdit += EdytujDokDlaKtorejKolwiekKolumny;
            grdDocuments.RowPrint += grdDocuments_RowPrint;
            grdDocuments.RowDelete += grdDocuments_RowDelete;
            grdDocuments.GridView.FocusedRowChanged += grdDocuments_FocusedRowChanged;
            grdDocuments.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            grdPosition.NavigableSource = m_NavBDDokumentWZWiersz;
            grdDocuments.DisablePortioning();
            grdPosition.DisablePortioning();
            grdPosition.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(PolaDodatkoweTypDokumentu.DokumentWZ, m_NavBDDokumentyWZ, grdDocuments);

            // The condition 1=2 is never true, so the item grid stays empty until a document is
            // focused.
            m_NavBDDokumentWZWiersz.SetPermanentUserFilter("(1=2)");

            // The Enabled states use the same permission checks that each handler repeats when it
            // runs. Copy shares the create permission, and PDF export shares the print permission.
            linkCreateDocWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("C6E84FBA-12CF-4BC1-B60C-A69A8FD1F530");
            linkEditDocWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("955EA77D-91F7-446D-8F9E-25AAF1045145");
            linkDelDocWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("ACC1D9DC-9DF2-4CD3-847E-5E79A7B12E1E");

            linkCopyDocWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("C6E84FBA-12CF-4BC1-B60C-A69A8FD1F530");

            linkInvoiceFS.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045C");
            linkInvoiceFB.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045E");
            linkInvoiceFK.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("345AD80B-D6BE-49D1-8F9E-25A4BAF1045D");

            linkPrintDocWZ.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("7DCFD0F2-F869-42CB-9ABD-3630895B9A34");
            linkExportToPdf.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("7DCFD0F2-F869-42CB-9ABD-3630895B9A34");

            linkScheduler.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("36FD8035-BB1E-47D6-965B-7E6F3AF67F47");
        }

        /// <summary>
        /// Builds a new filter object on each read from the current state of the controls. Each
        /// filter control switches its range on or off independently.
        /// </summary>
        public CFiltrMagazynu Filtr
        {
            get
            {
                CFiltrMagazynu filter = new CFiltrMagazynu();
                filter.DataOd = fltDate.DateFrom;
                filter.DataDo = fltDate.DateTo;
                filter.StatusDatyOdDo = fltDate.FilterOn ? Status.PrzedzialWłączony : Status.PrzedzialWyłączony;
                filter.IdKontrahenta = m_IdKontrahent;
                filter.StatusKontrahent = fltCustomer.FilterOn ? Status.PrzedzialWłączony : Status.PrzedzialWyłączony;
                filter.StatusPrzypisanie = fltUser.FilterOn ? Status.PrzedzialWłączony : Status.PrzedzialWyłączony;
                // Both boxes checked, or neither checked, means all documents. Only chbMy checked
                // selects JaPrzypisal, and only chbOthers checked selects TylkoPrzypisaneDoInnych.
                if ((chbMy.Checked && chbOthers.Checked)
                    || (!chbMy.Checked && !chbOthers.Checked))
                {
                    filter.Przypisanie = StatusPrzypisania.Wszystkie;
                }
                else
                {
                    if (chbMy.Checked)
                        filter.Przypisanie = StatusPrzypisania.JaPrzypisal;
                    else filter.Przypisanie = StatusPrzypisania.TylkoPrzypisaneDoInnych;
                }

                // A user without the ContractorAssignment permission is always limited to
                // documents for their own profile id, whatever the filter controls show.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(FormEditCommon.Actions.ContractorAssignment))
                {
                    filter.StatusUzytkownik = Status.PrzedzialWłączony;
                    filter.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filter.StatusUzytkownik = Status.PrzedzialWyłączony;
                    filter.IdUzytkownika = default(int);
                }

                return filter;
            }
        }

        private void m_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            RefreshBordHolders();
        }

        /// <summary>
        /// The item grid is reloaded for the newly focused document unless FilterHasChanged is in
        /// the middle of reloading the list.
        /// </summary>
        private void grdDocuments_FocusedRowChanged(object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grdDocuments.CurrentRowId >= 0 && !m_StopRefresh)
                RefreshDocPositions();
        }


        /// <summary>
        ///     Pozycje dokumentu :
        /// </summary>
        private void UtworzKolumnyDlaPozycjiDokumentu()
        {
            SuspendLayout();
            // Builds nine visible columns in array order, so VisibleIndex matches each column's
            // position.
            GridColumn[] aGridColumn = new GridColumn[9];
            for (int i = 0; i < aGridColumn.Length; i++)
            {
                aGridColumn[i] = new GridColumn();

                aGridColumn[i].Visible = true;
                aGridColumn[i].VisibleIndex = i;
            }

            aGridColumn[0].Caption = "ID_HM";
            aGridColumn[0].FieldName = "ID_MAG";
            aGridColumn[0].Name = "ID_HM";


            aGridColumn[1].Caption = "LpBezIndeksow";
            aGridColumn[1].FieldName = "ID_REB";
            aGridColumn[1].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            aGridColumn[1].DisplayFormat.FormatString = "n0";
            aGridColumn[1].AppearanceCell.Options.UseTextOptions = true;
            aGridColumn[1].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;


            aGridColumn[2].Caption = "Magazyn";
            aGridColumn[2].FieldName = "OM";

            aGridColumn[3].Caption = "Kod towaru";
            aGridColumn[3].FieldName = "KOD";

            aGridColumn[4].Caption = "Numer seryjny";
            aGridColumn[4].FieldName = "SRN";

            aGridColumn[5].Caption = "Nazwa towaru";
            aGridColumn[5].FieldName = "NAT";

            aGridColumn[6].Caption = "Ilość";
            aGridColumn[6].FieldName = "ILO";
            // Quantity uses the configured number of decimal places, and the price and value
            // columns use two.
            GridColumnHelper.SetColumnStyleNumeric(aGridColumn[6], CCommonSettings.MiejscPoPrzecinkuIlosc);

            aGridColumn[7].Caption = "Cena zakupu";
            aGridColumn[7].FieldName = "CNZ";
            GridColumnHelper.SetColumnStyleNumeric(aGridColumn[7], 2);

            aGridColumn[8].Caption = "Wartość pozycji";
            aGridColumn[8].FieldName = "WZN";
            GridColumnHelper.SetColumnStyleNumeric(aGridColumn[8], 2);

            // Existing columns are cleared first, so running this again does not duplicate them.
            grdPosition.GridView.Columns.Clear();
            grdPosition.GridView.Columns.AddRange(aGridColumn);

            ResumeLayout();
        }

        /// <summary>
        /// Opens the contractor picker only when at least one contractor exists. Any text already
        /// typed is used as the starting search, and a choice is handled by ustawKontrahenta.
        /// </summary>
        private void AddCustomer()
        {
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                BaseClasses.Helpers.DH.ShowInfo("Najpierw zdefiniuj kontrahentów!");
                return;
            }

            using (FWyborKontrahenta fWyborKontrSK = new FWyborKontrahenta())
            {
                fWyborKontrSK.WyborKontrahenta += ustawKontrahenta;
                if (txtCustomer.Text.Length > 0)
                    fWyborKontrSK.SearchFor(txtCustomer.Text);
                fWyborKontrSK.ShowDialog(this);
            }
        }

        /// <summary>
        /// Stacks the contractor and user filters below the date filter with a 3-pixel gap whenever
        /// a filter changes state, and then starts an asynchronous reload.
        /// </summary>
        private void RefreshBordHolders()
        {
            fltCustomer.Top = fltDate.Bottom + 3;
            fltUser.Top = fltCustomer.Bottom + 3;

            TriggerAsyncDataRefresh();
        }

        /// <summary>
        /// Applies the current Filtr to the navigator and reloads the documents with the wait
        /// cursor showing. It does nothing when the data refresh setting is disabled.
        /// </summary>
        private void FilterHasChanged()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                Cursor = Cursors.WaitCursor;

                m_NavBDDokumentyWZ.SetFilter(Filtr);

                m_StopRefresh = true;

                // Without portioning, the focused id is remembered before FirstPortion reloads the
                // grid and is found again with FindRow, so the same document stays selected if it
                // is still in the results.
                if (grdDocuments.IsPortioningEnabled)
                    grdDocuments.RefreshData();
                else
                {
                    int intId = grdDocuments.CurrentRowId;
                    grdDocuments.FirstPortion();
                    grdDocuments.FindRow(intId);
                }

                m_StopRefresh = false;

                RefreshDocPositions();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Narrows the item grid to the focused document with a filter such as ID_MAG = 42, or to
        /// no rows when nothing is focused, and then reloads its first portion.
        /// </summary>
        private void RefreshDocPositions()
        {
            if (m_StopRefresh)
                return;

            if (grdDocuments.CurrentRowIndex < 0)
                m_NavBDDokumentWZWiersz.SetPermanentUserFilter("(1=2)");
            else
                m_NavBDDokumentWZWiersz.SetPermanentUserFilter("ID_MAG = " + grdDocuments.CurrentRowId);

            grdPosition.FirstPortion();
        }

        /// <summary>
        /// Restores grid layouts, the splitter position and the filter state from the registry.
        /// Missing dates default to today, and a missing splitter position defaults to 300.
        /// </summary>
        public void LoadSettings()
        {
            grdDocuments.LoadSettings();
            grdPosition.LoadSettings();
            grdPosition.DisablePortioning();
            grdPosition.NavigationPanelVisible = false;

            GridColumnHelper.SafeMoveColumn(grdPosition, "ILO", "KOD"); // przemieszczenie kolumny ilości

            using (VirtualRegistry reg = new VirtualRegistry())
            {
                fdSlideBarWitdh.SplitPosition = reg.GetInt("SlideBarWitdh", 300);

                fltDate.DateFrom = reg.GetDate("SelectedDateFrom", DateTime.Today).Date;
                fltDate.DateTo = reg.GetDate("SelectedDateTo", DateTime.Today).Date;
                fltDate.FilterOn = reg.GetBool("DateFilterTurnedOn", false);
                fltCustomer.FilterOn = reg.GetBool("CustomerFilterTurnedOn", false);
                fltUser.FilterOn = reg.GetBool("UserFilterTurnedOn", false);
                chbMy.Checked = reg.GetBool("chbMy", false);
                chbOthers.Checked = reg.GetBool("chbOthers", false);
                m_IdKontrahent = reg.GetInt("Customer_Id", -1);

                // The contractor name is shown only for a positive id that still exists. A stored
                // id of -1 leaves the text box empty.
                if ((m_IdKontrahent > 0) && (KontrahenciHelper.IstniejeKontrahent(m_IdKontrahent)))
                    txtCustomer.Text = KontrahenciHelper.Kontrahent(m_IdKontrahent).NazwaFirmy;
            }

            if (CCommonSettings.CurrentUserProfile.HasAccessTo("6DCFD0F2-F869-42CB-9ABD-3630895B9A34"))
                grdDocuments.EnableExportToXlsx();

            // Runs after grdDocuments.LoadSettings, so portioning ends up disabled whatever the
            // loaded layout contains.
            grdDocuments.DisablePortioning();

            fltDate.UpdateState();
            fltCustomer.UpdateState();
            fltUser.UpdateState();
            // Updates the filter states and repositions the filter panels, which also starts an
            // asynchronous reload. m_SettingsLoaded is set only after that.
            RefreshBordHolders();

            m_SettingsLoaded = true;
        }

        /// <summary>
        /// This is the entry point for outside refresh requests, and it is ignored until both the
        /// form and its settings have loaded.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            if (m_FormLoaded && m_SettingsLoaded)
                FilterHasChanged();
        }

        /// <summary>
        /// Writes the same keys that LoadSettings reads, including the contractor id even when the
        /// contractor filter is off.
        /// </summary>
        public void SaveSettings()
        {
            grdDocuments.SaveSettings();
            grdPosition.SaveSettings();

            using (VirtualRegistry reg = new VirtualRegistry())
            {
                reg.SetInt("SlideBarWitdh", fdSlideBarWitdh.SplitPosition);
                reg.SetInt("Customer_Id", m_IdKontrahent);
                reg.SetBool("DateFilterTurnedOn", fltDate.FilterOn);
                reg.SetBool("CustomerFilterTurnedOn", fltCustomer.FilterOn);
                reg.SetBool("UserFilterTurnedOn", fltUser.FilterOn);
                reg.SetDate("SelectedDateFrom", fltDate.DateFrom);
                reg.SetDate("SelectedDateTo", fltDate.DateTo);
                reg.SetBool("chbMy", chbMy.Checked);
                reg.SetBool("chbOthers", chbOthers.Checked);
            }
        }

        /// <summary>
        /// Checks the create permission and trial expiry, then opens an empty FDocWZ. Only OK
        /// reloads the list. The grid's RowNew event reaches this through TworzNowyDokumentWZ.
        /// </summary>
        private void CreateNewDocWZ(object sender, EventArgs e)
        {
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("C6E84FBA-12CF-4BC1-B60C-A69A8FD1F530"))
                return;
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            using (FormEditCommon.FDocWZ newDocWZ = new FormEditCommon.FDocWZ())
            {
                newDocWZ.DocumentNew();
                if (newDocWZ.ShowDialog() == DialogResult.OK)
                {
                    FilterHasChanged();
                }
            }
        }

        private void TworzNowyDokumentWZ(object sender, EventArgs e)
        {
            CreateNewDocWZ(sender, e);
        }

        public void Search()
        {
            grdDocuments.ToggleSearchPanel();
            grdPosition.ToggleSearchPanel();
        }

        /// <summary>
        /// Opens a scheduler event for the focused document, starting at the next full hour and
        /// lasting 15 minutes. For example, at 14:37 it runs from 15:00 to 15:15, and at 23:10 it
        /// starts at midnight of the next day.
        /// </summary>
        private void linkScheduler_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grdDocuments.CurrentRowIndex >= 0)
            {
                using (BaseClasses.DependencyResolver.Resolvable<IEdycjaSchedulerEvent> form = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
                {
                    CSchedulerEvent sevEvent = new CSchedulerEvent
                                                   {
                                                       ID_WZ = grdDocuments.CurrentRowId,
                                                       TytulDokumentu = DataGettingHelper.ToString(grdDocuments.CurrentRow["Title"]),
                                                       StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1),
                                                       EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15),
                                                       ID_Podmiotu = CCommonSettings.PodmiotDomyslny,
                                                       ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id,
                                                       Status = 2,
                                                       Label = 11
                                                   };

                    form.Instance.DocumentEdit(sevEvent);
                    // The callback passed to ShowDialog shows a status message after the event is
                    // saved.
                    form.Instance.ShowDialog(this, s => CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage("Zapisano zdarzenie"));
                }
            }
        }
        /// <summary>
        /// Disposes the designer's component container, which holds the image collection, before
        /// the base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
