/*
 * Lists purchase invoices in a navigable grid, with a filter panel on the right and action links
 * on the left, and keeps the filter panel's state in the registry between sessions. The panels are
 * read into a CFiltrFaktur, which RefreshDataCore narrows by user and hands to navFakturyZakupu
 * before reloading the grid. The three edit paths (new invoice, edit or payment change, filter
 * change) each set shared state before restarting the timer: addedDocumentTabID with
 * selectAddedDocumentTab, flagOdswiezDokumenty, or the panels themselves. restoreFiltrTrigger is
 * held during batch changes so that control events fired along the way queue nothing. Permissions
 * are applied to the links once in the constructor and checked again inside the action methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CommonClasses;
using CommonClasses.Interfaces;
using BaseClasses;
using DatabaseLibraries;
using BaseClasses.Database;
using CommonControls;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using BaseClasses.Enums;
using static BaseClasses.Enums.Filtr;
using FormMain.Dialogi;
using FormEditCore;
using Registry;
using DatabaseLibraries.Helpers;
using BaseClasses.Features;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;
using FormEditCommon.Helpers;
using BaseClasses.Filters;
using Wydruki;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// Tab with the purchase invoice grid, the filter panel on the right and the action links on
    /// the left. Filter changes and edits do not query directly. They restart
    /// DelayDataRefreshTimer, and RefreshDataCore runs on its tick.
    /// </summary>
    public class FFakturyZakupu : BaseNestedableForm, INestedableForm, IAfterSettingsChangeRefreshable, INewDocument, ISearchable
    {
        /// <summary>
        /// Holds the queries outside the grid's source: the collective settlement reads the amount
        /// already paid per invoice through it and stores the bank statement number with it.
        /// </summary>
        private readonly CBDFakturyZakupu bdFakturyZakupu;
        /// <summary>
        /// Set as the grid's NavigableSource. It receives the filter in RefreshDataCore and also
        /// performs the bit-field updates and the deletions, so grid data and changes go through
        /// one object.
        /// </summary>
        private readonly NavBDFakturyZakupu navFakturyZakupu = new NavBDFakturyZakupu();

        /// <summary>
        /// Mirrors PrzegladanieFaktur. It also gates double-click editing in RowEdit, not only the
        /// links.
        /// </summary>
        private bool arPermissionsSet;
        /// <summary>
        /// Set at the end of OnLoad. Until then RefreshData and the timer tick do nothing.
        /// </summary>
        private bool formInitialized;
        /// <summary>
        /// Requests an in-place reload on the next refresh after an edit, delete or payment. It is
        /// consumed only when portioning is enabled.
        /// </summary>
        private bool flagOdswiezDokumenty;

        /// <summary>
        /// No data is queried here. formInitialized is still false, so any refresh request raised
        /// during construction is dropped rather than deferred.
        /// </summary>
        public FFakturyZakupu()
        {
            // Must run first: every later line uses designer controls, and it wires each panel's
            // FilterStateChanged to FilterVisibleChanged and the timer's Tick to
            // DelayDataRefreshTimer_Tick.
            this.InitializeComponent();

            // A fixed Guid, so every instance of this tab carries the same value.
            this.Guid = new System.Guid("8CCE8719-39C3-4c87-B811-A02E4953E63E");

            this.bdFakturyZakupu = new CBDFakturyZakupu();

            // Standard columns are built before the grid name is set and before the custom-field
            // columns are appended below.
            this.objSetupColumns();

            this.TortazoNavigableDataGridControl1.Grid.Name = "Grid_Faktury_Zakupu_Nav"; // klucz do zapamietywania ustawien grida

            // Multi-select is relied on by mark paid/unpaid, delete and collective settlement,
            // which act on every selected row.
            this.TortazoNavigableDataGridControl1.AllowMultiSelect = true;

            // Grid commands go to the same methods as the links, so the permission and current-row
            // checks inside those methods cover both routes.
            this.TortazoNavigableDataGridControl1.RowNew += RowNew;
            this.TortazoNavigableDataGridControl1.RowEdit += RowEdit;
            this.TortazoNavigableDataGridControl1.RowPrint += RowPrint;
            this.TortazoNavigableDataGridControl1.RowDelete += RowDelete;

            // Portioning is turned off here and again in LoadSettings. While it stays off,
            // RefreshDataCore takes the FirstPortion path instead of the in-place RefreshData
            // path.
            this.TortazoNavigableDataGridControl1.NavigableSource = this.navFakturyZakupu;
            this.TortazoNavigableDataGridControl1.DisablePortioning();
            // Lets typing in a focused grid column jump to a row whose cell starts with the typed
            // text.
            this.TortazoNavigableDataGridControl1.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Unbound columns are computed per row. Both use the same rule: rounded gross minus
            // rounded net, two decimals each, with 0m as the fallback value. Rounding happens
            // before subtracting. For example, gross 123.456 gives 123.46 and net 100.004 gives
            // 100.00, so the value is 23.46.
            this.TortazoNavigableDataGridControl1.GridView.CustomUnboundColumnData += delegate (object s, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
            {
                // The handler runs for every unbound column. Only these two field names get a
                // value, and any other column is left untouched.
                if (e.Column.FieldName == "Do_Zaplaty_Ogolem_Nav")
                {
                    // When the row is not a DataRowView, e.Value is not set and the cell gets no
                    // computed value.
                    if (e.Row is System.Data.DataRowView drv)
                    {
                        // A row with no net value and a gross of 50 shows 50.00, because the net
                        // falls back to 0m.
                        decimal doZaplaty = DataGettingHelper.ToDecimalRounded(drv[DatabaseLibraries.NavBDFakturyZakupu.WARTOSC_NETTO_PLN], 0m, 2);
                        decimal wartosc = DataGettingHelper.ToDecimalRounded(drv[NavBDFakturyZakupu.WARTOSC_BRUTTO_PLN], 0m, 2) - doZaplaty;
                        e.Value = wartosc;
                    }
                }
                else if (e.Column.FieldName == "Do_Zaplaty_Netto_Ogolem_Nav")
                {
                    // Same computation on the columns without the _PLN suffix.
                    if (e.Row is System.Data.DataRowView drv)
                    {
                        decimal doZaplaty = DataGettingHelper.ToDecimalRounded(drv[DatabaseLibraries.NavBDFakturyZakupu.WARTOSC_NETTO], 0m, 2);
                        decimal wartosc = DataGettingHelper.ToDecimalRounded(drv[NavBDFakturyZakupu.WARTOSC_BRUTTO], 0m, 2) - doZaplaty;
                        e.Value = wartosc;
                    }
                }
            };

            // Custom-field columns are added after objSetupColumns has created the standard
            // invoice columns.
            CustomFieldGridColumHelper.LoadCustomFieldGridColumns(
                    DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.FakturaZakupu,
                    this.navFakturyZakupu,
                    TortazoNavigableDataGridControl1);

            // Called only from the constructor, so link states reflect the profile at creation.
            this.ZastosujUprawnieniaUzytkownika();
        }

        /// <summary>
        /// Built from the panel on every read. Closed panels leave their part at its default. The
        /// summary printouts read this too, so they use the same criteria as the grid.
        /// </summary>
        public CFiltrFaktur FiltrFaktur
        {
            // A new object is built on each read, so RefreshDataCore can add the user restriction
            // to its copy without affecting the panels or later reads such as the printouts.
            get
            {
                var filtr = new CFiltrFaktur();

                // .Date drops the time part, so the range compares whole days.
                if (this.DateFilterFrame1.FilterOn)
                {
                    filtr.StatusDatyOdDo = Status.Wlaczony;
                    filtr.DataOd = this.DateFilterFrame1.DateFrom.Date;
                    filtr.DataDo = this.DateFilterFrame1.DateTo.Date;
                }

                if (this.BorderedFilterRozliczenie.FilterOn)
                {
                    // Each panel has two check boxes. Both or neither checked means no
                    // restriction, and exactly one checked selects that value. The same rule
                    // applies to Terminowosc and Blokada below.
                    if (this.FilterRozliczenieOplacone.Checked && this.FilterRozliczenieNieoplacone.Checked || // wypelnione sa oba warunki
                        !this.FilterRozliczenieOplacone.Checked && !this.FilterRozliczenieNieoplacone.Checked) // nie ustawiony zaden z filtrow
                    {
                        filtr.StatusRozliczenie = Status.Wylaczony;
                    }
                    else
                    {
                        filtr.StatusRozliczenie = Status.Wlaczony;
                        // With only Nieoplacone checked, Oplacone is false, so Nierozliczona is
                        // chosen. With only Oplacone checked, the result is Rozliczona.
                        filtr.Rozliczenie = !FilterRozliczenieOplacone.Checked ? Rozliczenie.Nierozliczona : Rozliczenie.Rozliczona;
                    }
                }

                if (this.BorderedFilterTerminowosc.FilterOn)
                {
                    if (this.FilterTerminowoscPozaTerminem.Checked && this.FilterTerminowoscWTerminie.Checked || // wypelnione sa oba warunki
                        !this.FilterTerminowoscPozaTerminem.Checked && !this.FilterTerminowoscWTerminie.Checked) // nie ustawiony zaden z filtrow
                    {
                        filtr.StatusTerminowosc = Status.Wylaczony;
                    }
                    else
                    {
                        filtr.StatusTerminowosc = Status.Wlaczony;
                        // With only WTerminie checked, the result is WTerminie. With only
                        // PozaTerminem checked, it is PozaTerminem.
                        filtr.Terminowosc = !FilterTerminowoscPozaTerminem.Checked ? Terminowosc.WTerminie : Terminowosc.PozaTerminem;
                    }
                }

                // An open contractor or company panel with nothing chosen (-1) adds no
                // restriction.
                if (this.BorderedFilterKontrahent.FilterOn && this.cmKontrahent >= 0)
                {
                    filtr.StatusKontrahent = Status.Wlaczony;
                    // The id comes from the last pick in the chooser, or from LoadSettings,
                    // through FormKlienci_WyborKontrahentaCore.
                    filtr.IdKontrahenta = this.cmKontrahent;
                }
                if (this.BorderedFilterFirma.FilterOn && this.cmFirma >= 0)
                {
                    filtr.StatusPodmiot = Status.Wlaczony;
                    // Filled the same way as the contractor id, through
                    // FormKlienci_WyborFirmyCore.
                    filtr.IdPodmiotu = this.cmFirma;
                }

                if (this.BorderedFilterBlokada.FilterOn)
                {
                    if (this.FilterAktywne.Checked && this.FilterZablokowane.Checked ||   // wypelnione sa oba warunki
                        !this.FilterAktywne.Checked && !this.FilterZablokowane.Checked) // nie ustawiony zaden z filtrow
                    {
                        filtr.StatusBlokada = Status.Wylaczony;
                    }
                    else
                    {
                        filtr.StatusBlokada = Status.Wlaczony;
                        // With only Zablokowane checked, the result is Zablokowane. With only
                        // Aktywne checked, it is Aktywne.
                        filtr.Blokada = !FilterAktywne.Checked ? Blokada.Zablokowane : Blokada.Aktywne;
                    }
                }

                if (this.BorderedFilterTerminZaplaty.FilterOn)
                {
                    // Unlike the other two-box panels, an open payment-term panel always
                    // restricts. The designer sets AllowNullInput to False on both editors, so a
                    // date is always present to read.
                    filtr.StatusTerminZaplaty = Status.Wlaczony;
                    filtr.TerminZaplatyOd = TerminZaplatyOdDTP.DateTime.Date;
                    filtr.TerminZaplatyDo = TerminZaplatyDoDTP.DateTime.Date;
                }

                return filtr;
            }
        }

        /// <summary>
        /// Order matters. The current layout and filters are saved before the columns are rebuilt,
        /// then loaded back onto the new columns.
        /// </summary>
        public void SettingsChanged()
        {
            // Writes both the grid's own settings and the filter keys, so the rebuild below starts
            // from what is on screen.
            this.SaveSettings();

            this.objSetupColumns();

            this.LoadSettings();

            // SettingsChanged queues no data refresh of its own, because LoadSettings holds
            // restoreFiltrTrigger for all of its assignments.
            this.TortazoNavigableDataGridControl1.RefreshLayout();
        }

        /// <summary>
        /// Reads back the keys that SaveSettings writes. The grid's own settings are loaded before
        /// the filter panels.
        /// </summary>
        public void LoadSettings()
        {
            this.TortazoNavigableDataGridControl1.LoadSettings();
            // Runs after the grid's LoadSettings, so portioning ends up off regardless of what the
            // stored grid settings contain.
            this.TortazoNavigableDataGridControl1.DisablePortioning();
            
            // XLSX export is offered only to profiles with ZestawieniaKSH.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.ZestawieniaKSH))
            {
                // Nothing on this path disables the export. A profile without ZestawieniaKSH only
                // leaves the export at the grid's current state.
                this.TortazoNavigableDataGridControl1.EnableExportToXlsx();
            }

            // Keeps the many assignments below, including the contractor and company handlers,
            // from each queueing a refresh.
            this.restoreFiltrTrigger = true;

            using (VirtualRegistry registry = new VirtualRegistry(RegistryLocation.WindowsRegistry, VirtualRegistry.LegacyPath))
            {
                // Each flag defaults to false. On a first run every panel is closed and no check
                // box is ticked.
                this.DateFilterFrame1.FilterOn = registry.GetBool("FakturyZakupu_FiltrDat", false);
                this.BorderedFilterRozliczenie.FilterOn = registry.GetBool("FakturyZakupu_FiltrRozliczone", false);
                this.BorderedFilterTerminowosc.FilterOn = registry.GetBool("FakturyZakupu_FiltrTerminowosc", false);
                BorderedFilterKontrahent.FilterOn = registry.GetBool("FakturyZakupu_FiltrKontrahent", false);
                BorderedFilterFirma.FilterOn = registry.GetBool("FakturyZakupu_FiltrFirma", false);
                BorderedFilterBlokada.FilterOn = registry.GetBool("FakturyZakupu_FiltrBlokada", false);
                this.BorderedFilterTerminZaplaty.FilterOn= registry.GetBool("FakturyZakupu_FiltrTerminyZaplaty", false);
                this.FilterZablokowane.Checked = registry.GetBool("FakturyZakupu_FiltrZablokowane", false);
                this.FilterAktywne.Checked = registry.GetBool("FakturyZakupu_FiltrAktywne", false);
                this.FilterTerminowoscPozaTerminem.Checked = registry.GetBool("FakturyZakupu_FiltrPozaTerminem", false);
                this.FilterTerminowoscWTerminie.Checked = registry.GetBool("FakturyZakupu_FiltrWTerminie", false);
                this.FilterRozliczenieOplacone.Checked = registry.GetBool("FakturyZakupu_FiltrOplacone", false);
                this.FilterRozliczenieNieoplacone.Checked = registry.GetBool("FakturyZakupu_FiltrNieoplacone", false);

                // A missing key gives -1, which the check below treats like a stored "nothing
                // chosen".
                int kontrahentId = registry.GetInt("FakturyZakupu_KontrahentId", -1);
                // A stored id <= 0 or one whose record no longer exists is ignored, leaving the
                // field empty. A valid id goes through the same handler as a pick in the chooser.
                if ((kontrahentId > 0) && KontrahenciHelper.IstniejeKontrahent(kontrahentId))
                {
                    // CreateArgs builds the same event arguments a pick in the chooser would. The
                    // handler stores the id and the name, and its refresh request is skipped
                    // because restoreFiltrTrigger is set.
                    this.FormKlienci_WyborKontrahenta(this, DialogsCommon.FWyborKontrahenta.CreateArgs(kontrahentId));
                }

                int firmaId = registry.GetInt("FakturyZakupu_FirmaId", -1);
                if ((firmaId > 0) && PodmiotyHelper.IstniejePodmiot(firmaId))
                {
                    // Same rule as the contractor: ids of 0 or less, or ids of companies that no
                    // longer exist, leave the company field empty.
                    this.FormKlienci_WyborFirmy(this, DialogsCommon.FWyborFirmy.CreateArgs(firmaId));
                }

                // Dates missing from the registry default to today.
                this.DateFilterFrame1.DateFrom = registry.GetDate("FakturyZakupu_DataOd", DateTime.Today).Date;
                this.DateFilterFrame1.DateTo = registry.GetDate("FakturyZakupu_DataDo", DateTime.Today).Date;
                this.TerminZaplatyOdDTP.DateTime = registry.GetDate("FakturyZakupu_TerminZaplatyOd", DateTime.Today).Date;
                // These values replace the designer defaults on every load.
                this.TerminZaplatyDoDTP.DateTime = registry.GetDate("FakturyZakupu_TerminZaplatyDo", DateTime.Today).Date;
            }

            // UpdateState runs after all values are assigned, so each panel shows the restored
            // state.
            this.DateFilterFrame1.UpdateState();
            // Each panel's UpdateState is called once here, after all of the values above are in
            // place.
            this.BorderedFilterRozliczenie.UpdateState();
            this.BorderedFilterTerminowosc.UpdateState();
            this.BorderedFilterKontrahent.UpdateState();
            this.BorderedFilterFirma.UpdateState();
            this.BorderedFilterBlokada.UpdateState();
            this.BorderedFilterTerminZaplaty.UpdateState();

            // Repositions the stacked panels to match the restored open and closed states. The
            // trigger is still set, so no refresh is queued.
            this.SetFiltrSize();

            // Reset only after SetFiltrSize, so loading settings by itself queues no refresh.
            this.restoreFiltrTrigger = false;
        }

        /// <summary>
        /// Entry point from outside the tab. It does nothing before OnLoad or while refresh is
        /// globally disabled. Without a CFiltrFaktur it only queues a refresh. With one it applies
        /// a preset.
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            // The global switch is checked before anything else, so even a preset filter is
            // ignored while refresh is disabled.
            if (CCommonSettings.DisableDataRefresh) return;

            // Calls made before OnLoad are dropped, not remembered for later.
            if (this.formInitialized)
            {
                // The branches are tried in order. A filter with both a payment term and
                // settlement switched on takes the payment-term branch, and one with on-time
                // status takes the first branch whatever else is set.
                if (parameters is CFiltrFaktur filtr)
                {
                    // Any pending refresh is dropped here. A filter that matches none of the
                    // branches below therefore leaves the panel unchanged and queues nothing.
                    this.DelayDataRefreshTimer.Enabled = false;

                    // An "on time" filter selects the SetFilterAll preset (unpaid and on time),
                    // which queues its own refresh through SetFiltrSize.
                    if (filtr.StatusTerminowosc == Status.Wlaczony && filtr.Terminowosc == Terminowosc.WTerminie)
                    {
                        // Disabling the timer just before this is undone here, because
                        // SetFiltrSize restarts it.
                        this.SetFilterAll();
                    }
                    else if (filtr.StatusTerminZaplaty == Status.Wlaczony)
                    {
                        this.SetFilterDomyslny();

                        // SetFilterDomyslny has just closed this panel, so it is reopened and the
                        // caller's dates are copied. RefreshDataDelayed comes last and restarts
                        // the timer, so the query reads these dates.
                        this.BorderedFilterTerminZaplaty.FilterOn = true;
                        // Time parts are not trimmed here. FiltrFaktur applies .Date when the
                        // query filter is built.
                        this.TerminZaplatyOdDTP.DateTime = filtr.TerminZaplatyOd;
                        this.TerminZaplatyDoDTP.DateTime = filtr.TerminZaplatyDo;

                        this.RefreshDataDelayed();
                    }
                    else if (filtr.StatusRozliczenie == Status.Wlaczony)
                    {
                        // Only the default preset (unpaid) is applied. The caller's Rozliczenie
                        // value is not copied.
                        this.SetFilterDomyslny();

                        this.RefreshDataDelayed();
                    }
                }
                else
                {
                    // A request without a CFiltrFaktur, including null, only restarts the debounce
                    // timer.
                    this.RefreshDataDelayed();
                }
            }
        }

        /// <summary>
        /// Writes the keys that LoadSettings reads. Ids are written even when -1, which
        /// LoadSettings treats as nothing chosen.
        /// </summary>
        public void SaveSettings()
        {
            // The grid's settings are written before the filter keys, mirroring the order in
            // LoadSettings.
            this.TortazoNavigableDataGridControl1.SaveSettings();

            using (var registry = new VirtualRegistry(RegistryLocation.WindowsRegistry, VirtualRegistry.LegacyPath))
            {
                registry.SetBool("FakturyZakupu_FiltrDat", this.DateFilterFrame1.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrRozliczone", this.BorderedFilterRozliczenie.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrTerminowosc", this.BorderedFilterTerminowosc.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrKontrahent", BorderedFilterKontrahent.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrFirma", BorderedFilterFirma.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrBlokada", BorderedFilterBlokada.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrTerminyZaplaty", BorderedFilterTerminZaplaty.FilterOn);
                registry.SetBool("FakturyZakupu_FiltrZablokowane", this.FilterZablokowane.Checked);
                registry.SetBool("FakturyZakupu_FiltrAktywne", this.FilterAktywne.Checked);
                registry.SetBool("FakturyZakupu_FiltrPozaTerminem", this.FilterTerminowoscPozaTerminem.Checked);
                registry.SetBool("FakturyZakupu_FiltrWTerminie", this.FilterTerminowoscWTerminie.Checked);
                registry.SetBool("FakturyZakupu_FiltrOplacone", this.FilterRozliczenieOplacone.Checked);
                registry.SetBool("FakturyZakupu_FiltrNieoplacone", this.FilterRozliczenieNieoplacone.Checked);
                registry.SetInt("FakturyZakupu_KontrahentId", this.cmKontrahent);
                registry.SetInt("FakturyZakupu_FirmaId", this.cmFirma);
                // Saved with .Date, so a reload restores whole days only.
                registry.SetDate("FakturyZakupu_DataOd", this.DateFilterFrame1.DateFrom.Date);
                registry.SetDate("FakturyZakupu_DataDo", this.DateFilterFrame1.DateTo.Date);
                registry.SetDate("FakturyZakupu_TerminZaplatyOd", this.TerminZaplatyOdDTP.DateTime.Date);
                registry.SetDate("FakturyZakupu_TerminZaplatyDo", this.TerminZaplatyDoDTP.DateTime.Date);
            }
        }

        public void Search()
        {
            // Each call switches the grid's search panel between shown and hidden.
            this.TortazoNavigableDataGridControl1.ToggleSearchPanel();
        }

        public void CallNewDocument()
        {
            // Same path as the new-invoice link and RowNew, so the permission and trial checks
            // inside FormEditShow_FakturyZakupu apply here too.
            this.FormEditShow_FakturyZakupu();
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first. formInitialized is set only at the end, so nothing queued
            // before this point reaches RefreshDataCore.
            base.OnLoad(e);

            IFeaturesManager featuresManager = DependencyContainer.Resolve<IFeaturesManager>().Instance;
            // Feature state may not be known yet. The handler sets the link once the features
            // manager finishes initializing, and the check below covers the case where it already
            // has.
            featuresManager.FeaturesManagerInitialized += (sender, args) => this.LinkFakturatka.Visible = featuresManager.IsFeatureEnabled(Feature.Fakturatka);

            // The designer starts the link hidden, so this only needs to show it. The event
            // handler above is the only code here that can hide it again.
            if (featuresManager.IsFeatureEnabled(Feature.Fakturatka))
            {
                this.LinkFakturatka.Visible = true;
            }

            // Set last, so refresh requests made during construction and settings loading are
            // ignored until the tab has loaded.
            this.formInitialized = true;
        }

        /// <summary>
        /// Sets the links' Enabled state from the current profile. It runs once, so a later profile
        /// change is not reflected until the tab is recreated.
        /// </summary>
        private void ZastosujUprawnieniaUzytkownika()
        {
            // LinkEdytuj uses the same permission that FormEditEdit checks, so the link and the
            // method agree.
            this.LinkEdytuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.PrzegladanieFaktur);
            this.LinkNowaFaktura.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.NowaFakturaZakupu);
            // Creating an invoice from an existing one needs the same permission as a new invoice.
            this.LinkUtworzNaPodstawie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.NowaFakturaZakupu);
            this.LinkUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.UsuwanieFaktur);
            this.LinkDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.DrukowanieFaktur);
            // The summary link shares DrukowanieFaktur with single-invoice printing.
            this.LinkZestawienie.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.DrukowanieFaktur);
            this.LinkRozliczenieZbiorowe.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.RozliczanieFaktur);

            // The correction and payment links follow PrzegladanieFaktur, as does RowEdit.
            this.arPermissionsSet = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.PrzegladanieFaktur);
            this.LinkKorekta.Enabled = this.arPermissionsSet;
            this.LinkOznaczJakoNieoplacona.Enabled = this.arPermissionsSet;
            this.LinkOznaczJakoOplacona.Enabled = this.arPermissionsSet;
            // The correction link is always visible. Only Enabled follows the permission.
            this.LinkKorekta.Visible = true;

            // Also gated: LinkTerminarz_LinkClicked itself checks only for a current row.
            this.LinkTerminarz.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.Terminarz);
        }

        private void objSetupColumns()
        {
            // Layout is suspended while the helper adds columns, so the tab goes through a single
            // layout pass.
            this.SuspendLayout();
            GridColumnHelper.UtworzKolumnyDlaFakturZakupu(this.TortazoNavigableDataGridControl1);
            this.ResumeLayout();
        }

        private void RowNew(object sender, EventArgs e)
        {
            this.FormEditShow_FakturyZakupu();
        }

        private void RowEdit(object sender, RowEditEventArgs e)
        {
            // A negative RowId means no invoice row. Editing also needs PrzegladanieFaktur.
            if (e.RowId >= 0 && this.arPermissionsSet)
            {
                // FormEditEdit checks the permission and the current row again, so this check only
                // avoids opening the editor needlessly.
                this.FormEditEdit();
            }
        }

        private void RowPrint(object sender, RowEditEventArgs e)
        {
            // No check here, because WydrukFakturyZakupu checks the permission and the current row
            // itself.
            this.WydrukFakturyZakupu();
        }

        private void RowDelete(object sender, RowEditEventArgs e)
        {
            // FormEditDelete checks the permission and asks for confirmation before anything is
            // removed.
            this.FormEditDelete();
        }

        #region Akcje

        private void LinkNowaFaktura_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditShow_FakturyZakupu();
        }

        private void LinkEdytuj_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditEdit();
        }

        private void LinkUsun_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditDelete();
        }

        private void LinkDrukuj_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.WydrukFakturyZakupu();
        }

        private void LinkOznaczJakoOplacona_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditSet_OznaczJakoOplacona();
        }

        private void LinkOznaczJakoNieoplacona_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditSet_OznaczJakoNieOplacona();
        }

        private void LinkKorekta_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditKorekta();
        }

        private void LinkRozliczenieZbiorowe_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.FormEditRozliczenieZbiorowe();
        }

        private void LinkUtworzNaPodstawie_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Actions on a single invoice return early when no row is current (index < 0).
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            // After the trial period ends, no invoice can be created, here or in
            // FormEditShow_FakturyZakupu.
            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (Resolvable<IEdycjaFakturyZakupu> edytor = DependencyContainer.Resolve<IEdycjaFakturyZakupu>())
            {
                // The editor is seeded from the current row's id before it is shown, and the new
                // invoice is built from that source invoice.
                edytor.Instance.UtworzFaktureDoFaktury(this.TortazoNavigableDataGridControl1.CurrentRowId);

                // The grid is refreshed only when the editor returns OK.
                if (edytor.Instance.ShowDialog() == DialogResult.OK)
                {
                    this.FormEdit_RefreshAfterClose();
                }
            }
        }

        private void LinkFakturatka_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            try
            {
                if (UstawieniaHelper.GetBool("", true))
                {
                    // The dialog is disposed on every path, and the invoice is loaded only after
                    // it returns OK, using the row that is current at that moment.
                    using (FFakturatkaFakturyZakupu frm = new FFakturatkaFakturyZakupu())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // May return null, in which case no link is opened and no message is
                            // shown.
                            FakturaZakupu faktura = FakturaZakupu.WczytajFakture(this.TortazoNavigableDataGridControl1.CurrentRowId);
                            // The link is opened only when the invoice loads.
                            if (!(faktura is null))
                            {
                                // The link is generated from the invoice's document and opened
                                // through GlobalHelper.
                                GlobalHelper.OpenWWWSite(FakturatkaHelper.GenerateLink<CFakturaZakupu>(faktura.Dokument));
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions from the dialog, the invoice load or opening the link all end here,
                // so the tab stays usable.
                ErrorHelper.HandleException(exc);
            }
        }

        private void LinkZestawienie_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            using (FZestawienieFaktur frm = new FZestawienieFaktur())
            {
                // The dialog receives both print methods as callbacks. Each prints with the
                // current panel filter, grid row filter and sort.
                frm.SetActions(this.WydrukZestawienieFakturZakupu, this.WydrukZestawienieFakturZakupuSumaryczne);
                // Modal with this tab as owner. The print callbacks run while the dialog is open,
                // so they read the current filter and sort at click time.
                frm.ShowDialog(this);
            }
        }

        private void LinkTerminarz_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // With no current row, nothing happens and no message is shown.
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex >= 0)
            {
                using (Resolvable<IEdycjaSchedulerEvent> edycja = DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
                {
                    CSchedulerEvent zdarzenie = new CSchedulerEvent();
                    // Links the reminder to the invoice by its row id.
                    zdarzenie.ID_FakturyZakupu = this.TortazoNavigableDataGridControl1.CurrentRowId;
                    // The invoice's full number from the current row becomes the reminder title.
                    zdarzenie.TytulDokumentu = DataGettingHelper.ToString(this.TortazoNavigableDataGridControl1.CurrentRow["Nr_Pelny"]);
                    // Starts at the next full hour and lasts 15 minutes, so at 14:37 it runs
                    // 15:00–15:15. During the 23:00 hour, AddHours(24) rolls it to 00:00 the next
                    // day.
                    zdarzenie.StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
                    zdarzenie.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
                    // The reminder takes the default company from the settings, not the invoice's
                    // company column.
                    zdarzenie.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
                    zdarzenie.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
                    zdarzenie.Status = 2;
                    zdarzenie.Label = 11;

                    // The event is loaded into the editor before the dialog opens. The callback
                    // only clears the status bar and does not refresh this grid.
                    edycja.Instance.DocumentEdit(zdarzenie);
                    ((IShowableDialog)edycja.Instance).ShowDialog(this, id => MainFormHolder.MainFormInterface.ShowStatusMessage(""));
                }
            }
        }

        #endregion

        #region Filtry

        /// <summary>
        /// -1 means nothing chosen. FiltrFaktur applies these only for values &gt;= 0, and
        /// LoadSettings ignores stored values &lt;= 0.
        /// </summary>
        private int cmKontrahent = -1;
        /// <summary>
        /// Same convention as cmKontrahent: -1 until a company is picked, and written to the
        /// registry as is.
        /// </summary>
        private int cmFirma = -1;

        /// <summary>
        /// SetFiltrSize already queues a refresh when not restoring. The second call only restarts
        /// the timer, so a single query runs.
        /// </summary>
        private void FilterVisibleChanged(object sender, FilterStateChangedEventArgs e)
        {
            // Any panel's open or close event lands here, so the positions are recomputed before
            // the refresh is restarted.
            this.SetFiltrSize();
            if (!this.restoreFiltrTrigger) this.RefreshDataDelayed();
        }

        /// <summary>
        /// Positions depend on each panel's current Bottom, so they must be computed top to bottom
        /// in this order.
        /// </summary>
        private void SetFiltrSize()
        {
            // Panels are stacked 3 px apart in a fixed order from the top. This is recomputed on
            // every state change because each position depends on the previous panel's current
            // Bottom.
            this.BorderedFilterRozliczenie.Top = this.DateFilterFrame1.Bottom + 3;
            // With the date frame open at its designer size, Top 3 plus height 198 gives Bottom
            // 201, so the settlement panel moves to 204.
            this.BorderedFilterTerminowosc.Top = this.BorderedFilterRozliczenie.Bottom + 3;
            this.BorderedFilterKontrahent.Top = this.BorderedFilterTerminowosc.Bottom + 3;
            this.BorderedFilterFirma.Top = this.BorderedFilterKontrahent.Bottom + 3;
            this.BorderedFilterBlokada.Top = this.BorderedFilterFirma.Bottom + 3;
            this.BorderedFilterTerminZaplaty.Top = this.BorderedFilterBlokada.Bottom + 3;

            // The preset links sit 8 px below the last panel and 20 px apart.
            this.FFakturyZakupu_UkryjFiltrAll.Top = this.BorderedFilterTerminZaplaty.Bottom + 8;
            this.FFakturyZakupu_UstawDomyslny.Top = this.FFakturyZakupu_UkryjFiltrAll.Top + 20;
            this.FFakturyZakupu_UstawFiltrAll.Top = this.FFakturyZakupu_UstawDomyslny.Top + 20;

            // This is the single refresh that SetFilterDomyslny, SetFilterAll and CloseAllFilters
            // rely on. It is skipped in LoadSettings, where the trigger is still set.
            if (!this.restoreFiltrTrigger) this.RefreshDataDelayed();
        }

        private void FFakturyZakupu_UstawDomyslny_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SetFilterDomyslny();
        }

        private void FFakturyZakupu_UstawFiltrAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SetFilterAll();
        }

        private void FFakturyZakupu_UkryjFiltrAll_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.CloseAllFilters();
        }

        private void SetFilterDomyslny()
        {
            // The trigger is reset before SetFiltrSize, so the whole batch ends with the single
            // refresh that SetFiltrSize queues.
            this.restoreFiltrTrigger = true;

            // Any FilterStateChanged raised by these calls only repositions the panels, because
            // the trigger is set.
            this.DateFilterFrame1.CloseFilter();
            // Default preset: only the unpaid filter is open, and all others are closed.
            this.BorderedFilterRozliczenie.FilterOn = true;
            this.FilterRozliczenieOplacone.Checked = false;
            // Nothing in this class handles the check boxes' changes. The refresh comes from
            // SetFiltrSize at the end.
            this.FilterRozliczenieNieoplacone.Checked = true;

            this.BorderedFilterTerminowosc.CloseFilter();
            this.BorderedFilterKontrahent.CloseFilter();
            this.BorderedFilterFirma.CloseFilter();
            this.BorderedFilterBlokada.CloseFilter();
            this.BorderedFilterTerminZaplaty.CloseFilter();

            // Cleared before SetFiltrSize. Setting it after would swallow the preset's only
            // refresh.
            this.restoreFiltrTrigger = false;

            this.SetFiltrSize();
        }

        /// <summary>
        /// Preset: unpaid and on time, with all other panels closed.
        /// </summary>
        private void SetFilterAll()
        {
            this.restoreFiltrTrigger = true;

            // Only the date, contractor, company, blokada and payment-term panels are closed. The
            // settlement and timeliness panels are opened below.
            this.DateFilterFrame1.CloseFilter();
            this.BorderedFilterKontrahent.CloseFilter();
            this.BorderedFilterFirma.CloseFilter();
            this.BorderedFilterBlokada.CloseFilter();
            this.BorderedFilterTerminZaplaty.CloseFilter();

            this.FilterRozliczenieOplacone.Checked = false;
            this.FilterRozliczenieNieoplacone.Checked = true;
            // Opening the panel after its boxes are set means any state event it raises already
            // sees the final check box values.
            this.BorderedFilterRozliczenie.FilterOn = true;

            this.BorderedFilterTerminowosc.FilterOn = true;
            this.FilterTerminowoscPozaTerminem.Checked = false;
            // Matches the branch in RefreshData, which turns an incoming "on time" filter into
            // this preset.
            this.FilterTerminowoscWTerminie.Checked = true;

            this.restoreFiltrTrigger = false;

            this.SetFiltrSize();
        }

        /// <summary>
        /// Closes every panel with a single refresh at the end.
        /// </summary>
        private void CloseAllFilters()
        {
            this.restoreFiltrTrigger = true;

            // The check boxes keep their values. Reopening a panel later restores the previous
            // choice.
            this.DateFilterFrame1.CloseFilter();
            this.BorderedFilterRozliczenie.CloseFilter();
            this.BorderedFilterTerminowosc.CloseFilter();
            this.BorderedFilterKontrahent.CloseFilter();
            this.BorderedFilterFirma.CloseFilter();
            this.BorderedFilterBlokada.CloseFilter();
            this.BorderedFilterTerminZaplaty.CloseFilter();

            this.restoreFiltrTrigger = false;

            this.SetFiltrSize();
        }

        /// <summary>
        /// Runs after a contractor or company is chosen. It is skipped while settings are being
        /// restored.
        /// </summary>
        private void FormShow_KHRefresh()
        {
            // The same guard as SetFiltrSize, so restoring a stored contractor or company in
            // LoadSettings queues nothing.
            if (!this.restoreFiltrTrigger)
                this.RefreshDataDelayed();
        }

        #endregion

        #region DataRefresh

        /// <summary>
        /// While true, filter-state changes and contractor or company picks do not queue a refresh.
        /// Batch changes set it so they end in exactly one refresh, or in none when settings are
        /// being restored.
        /// </summary>
        private bool restoreFiltrTrigger = false;
        /// <summary>
        /// Set after a new invoice is saved, so the next RefreshDataCore locates that row once
        /// instead of reselecting the previous one.
        /// </summary>
        private bool selectAddedDocumentTab = false;
        /// <summary>
        /// Id of the invoice saved last. It is read only while selectAddedDocumentTab is true, so a
        /// stale value does no harm.
        /// </summary>
        private int addedDocumentTabID = 0;

        /// <summary>
        /// Debounce. Stop then Start restarts the 250 ms interval, so rapid changes collapse into
        /// one query. Three changes 100 ms apart give a single refresh 250 ms after the last one.
        /// </summary>
        private void RefreshDataDelayed()
        {
            // Calling Stop before Start is needed because Start alone on a running timer would not
            // reset the wait.
            this.DelayDataRefreshTimer.Stop();
            this.DelayDataRefreshTimer.Start();
        }

        private void DelayDataRefreshTimer_Tick(object sender, System.EventArgs e)
        {
            // One-shot. The timer is disabled before querying so it does not tick again on its
            // own.
            this.DelayDataRefreshTimer.Enabled = false;

            // A tick before OnLoad finishes is consumed and does nothing. No retry is queued.
            if (this.formInitialized)
            {
                this.RefreshDataCore();
            }
        }

        /// <summary>
        /// Order of cases: locate a newly added invoice, then an in-place reload, then a reload
        /// from the first portion.
        /// </summary>
        private void RefreshDataCore()
        {
            // Checked again at tick time, because the switch may have changed since the request
            // was queued.
            if (CCommonSettings.DisableDataRefresh) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Read once per refresh, so every path below uses the same panel state.
                CFiltrFaktur filtr = this.FiltrFaktur;

                // Profiles without WszystkieFaktury see only their own invoices. Otherwise the
                // user filter is explicitly off with id 0.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.WszystkieFaktury))
                {
                    // Overrides whatever the panel filter held for the user, so the panels cannot
                    // widen this restriction.
                    filtr.StatusUzytkownik = Status.Wlaczony;
                    filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filtr.StatusUzytkownik = Status.Wylaczony;
                    filtr.IdUzytkownika = 0;
                }

                // The filter is set before any of the three reload paths, so the new-invoice
                // lookup and the in-place reload also use it.
                this.navFakturyZakupu.SetFilter(filtr);

                // After a new invoice is saved, the grid jumps to the portion holding it and the
                // other cases are skipped for this refresh.
                if (this.selectAddedDocumentTab)
                {
                    this.selectAddedDocumentTab = false;
                    // The previous current row is not searched for on this path. The new invoice
                    // becomes the target instead.
                    this.TortazoNavigableDataGridControl1.FindPortionWithRowId(this.addedDocumentTabID);
                    return;
                }

                // Takes effect only with portioning enabled. Otherwise the flag stays set and the
                // fallback below runs.
                if (this.flagOdswiezDokumenty && this.TortazoNavigableDataGridControl1.IsPortioningEnabled)
                {
                    this.flagOdswiezDokumenty = false;
                    // Reloads the loaded portion in place, and the flag is cleared only on this
                    // path.
                    this.TortazoNavigableDataGridControl1.RefreshData();
                    return;
                }

                // The current row id is captured before FirstPortion reloads the data, so the same
                // invoice can be searched for afterwards.
                int rowId = this.TortazoNavigableDataGridControl1.CurrentRowId;
                // Reloads from the first portion, then tries to select the row captured above.
                this.TortazoNavigableDataGridControl1.FirstPortion(-1);
                this.TortazoNavigableDataGridControl1.FindRow(rowId);
            }
            finally
            {
                // The cursor is restored even when the query throws.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Kontrahenci i firmy

        private void ButtonEditKontrahent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ButtonEditKontrahent_ButtonClickCore();
        }

        private void ButtonEditKontrahent_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Wired to KeyUp. Typing a letter or digit, space, backspace or delete opens the
            // chooser instead of editing the text.
            if (char.IsLetterOrDigit((char) e.KeyValue) || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                this.ButtonEditKontrahent_ButtonClickCore();
            }
        }

        /// <summary>
        /// The company editor is wired through ButtonPressed in the designer, and the contractor
        /// editor through ButtonClick.
        /// </summary>
        private void ButtonEditFirma_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.ButtonEditFirma_ButtonClickCore();
        }

        private void ButtonEditFirma_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The same keys as for the contractor open the company chooser instead of editing the
            // text.
            if (char.IsLetterOrDigit((char) e.KeyValue) || e.KeyCode == Keys.Space || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                this.ButtonEditFirma_ButtonClickCore();
            }
        }

        /// <summary>
        /// Opens the contractor chooser. The box's text is only a search seed and a display, and
        /// the filter uses the id stored in cmKontrahent.
        /// </summary>
        private void ButtonEditKontrahent_ButtonClickCore()
        {
            // With no contractors, an info message is shown and no dialog opens.
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo("");
                return;
            }

            using (DialogsCommon.FWyborKontrahenta frm = new DialogsCommon.FWyborKontrahenta())
            {
                // A pick calls back into FormKlienci_WyborKontrahenta, which stores the id and
                // queues a refresh. Closing without a pick leaves the previous choice.
                frm.WyborKontrahenta += this.FormKlienci_WyborKontrahenta;

                // Text already in the box becomes the chooser's initial search.
                if (this.ButtonEditKontrahent.Text.Length > 0)
                {
                    frm.SearchFor(this.ButtonEditKontrahent.Text);
                }

                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Unlike the contractor chooser, there is no count check and no initial search from the
        /// box's text.
        /// </summary>
        private void ButtonEditFirma_ButtonClickCore()
        {
            using (DialogsCommon.FWyborFirmy frm = new DialogsCommon.FWyborFirmy())
            {
                // A pick sets cmFirma and the box text through FormKlienci_WyborFirmyCore. Closing
                // without a pick changes nothing.
                frm.WyborFirmy += this.FormKlienci_WyborFirmy;
                frm.ShowDialog(this);
            }
        }

        #endregion

        #region Drukowanie

        private void WydrukFakturyZakupu()
        {
            // Permission and row are checked here as well because RowPrint reaches this method
            // without the link. FormEditEdit and FormEditDelete do the same.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.DrukowanieFaktur))
            {
                return;
            }

            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            try
            {
                // The printer object is disposed after the preview. Its constructor is given the
                // standard wait message.
                using (Drukarnia drukarnia = new Drukarnia(Wydruki.WaitMessage.StandardMessage))
                {
                    // Prints only the current row, even when several rows are selected.
                    drukarnia.WydrukFakturaZakupu(this.TortazoNavigableDataGridControl1.CurrentRowId, Drukarnia.PrintAction.PrewiewDialog, false);
                }
            }
            catch (Exception e)
            {
                // Errors are passed to ErrorHelper instead of propagating to the grid or link
                // event.
                ErrorHelper.HandleException(e);
            }
        }

        private void WydrukZestawienieFakturZakupuSumaryczne()
        {
            try
            {
                // The summary version takes the same arguments as the detailed one below. Only the
                // Drukarnia method differs.
                using (Drukarnia drukarnia = new Drukarnia(Wydruki.WaitMessage.StandardMessage))
                {
                    // Passes the panel filter, the grid's row filter and its sort, so the printout
                    // matches what the grid shows.
                    drukarnia.WydrukZestawienieFakturZakupuSumaryczne(this.FiltrFaktur, this.TortazoNavigableDataGridControl1.DataView.RowFilter, this.TortazoNavigableDataGridControl1.SortBy, this.TortazoNavigableDataGridControl1.SortDirection, Drukarnia.PrintAction.PrewiewDialog);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        private void WydrukZestawienieFakturZakupu()
        {
            try
            {
                using (Drukarnia drukarnia = new Drukarnia(Wydruki.WaitMessage.StandardMessage))
                {
                    // FiltrFaktur is rebuilt here, so the per-user restriction added in
                    // RefreshDataCore is not part of this filter.
                    drukarnia.WydrukZestawienieFakturZakupu(this.FiltrFaktur, this.TortazoNavigableDataGridControl1.DataView.RowFilter, this.TortazoNavigableDataGridControl1.SortBy, this.TortazoNavigableDataGridControl1.SortDirection, Drukarnia.PrintAction.PrewiewDialog);
                }
            }
            catch (Exception e)
            {
                ErrorHelper.HandleException(e);
            }
        }

        #endregion

        #region Wybor Kontrahenta/Podmiotu

        private void FormKlienci_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            // Unwraps the event and delegates, so LoadSettings can take the same route by building
            // its own arguments.
            this.FormKlienci_WyborKontrahentaCore(e.Kontrahent);
        }

        private void FormKlienci_WyborKontrahentaCore(CKontrahent kontrahent)
        {
            // The id drives the filter and the name is only displayed. A refresh is queued unless
            // settings are being restored.
            this.cmKontrahent = kontrahent.Id;
            this.ButtonEditKontrahent.Text = kontrahent.NazwaFirmy;
            this.FormShow_KHRefresh();
        }

        private void FormKlienci_WyborFirmy(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            this.FormKlienci_WyborFirmyCore(e.Podmiot);
        }

        private void FormKlienci_WyborFirmyCore(IPodmiot podmiot)
        {
            // The company's ID becomes the filter value, and its name is shown in the box.
            this.cmFirma = podmiot.ID;
            this.ButtonEditFirma.Text = podmiot.NazwaFirmy;
            this.FormShow_KHRefresh();
        }

        #endregion


        #region FormEdit

        /// <summary>
        /// Edits the current row only. The checks repeat the link and RowEdit gates because either
        /// route can reach this method.
        /// </summary>
        private void FormEditEdit()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.PrzegladanieFaktur))
            {
                return;
            }

            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            using (Resolvable<IEdycjaFakturyZakupu> edytor = DependencyContainer.Resolve<IEdycjaFakturyZakupu>())
            {
                // The editor loads the invoice by the current row id before its dialog is shown.
                edytor.Instance.DocumentEdit(this.TortazoNavigableDataGridControl1.CurrentRowId);
                // The grid is refreshed after the editor closes, whatever the result.
                edytor.Instance.ShowDialog();
            }

            // Runs after the editor is disposed and asks for an in-place reload.
            this.FormEdit_RefreshAfterClose();
        }

        /// <summary>
        /// The permission check comes before the trial check, so a user without NowaFakturaZakupu
        /// sees no trial message.
        /// </summary>
        private void FormEditShow_FakturyZakupu()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.NowaFakturaZakupu))
            {
                return;
            }

            if (CCommonSettings.TestPeriodExpired)
            {
                GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (Resolvable<IEdycjaFakturyZakupu> edytor = DependencyContainer.Resolve<IEdycjaFakturyZakupu>())
            {
                edytor.Instance.DocumentNew();
                // Stays 0 if the editor never calls the callback, and the later lookup then
                // searches for id 0.
                int documentID = 0;

                // The editor hands the saved invoice's id to the callback.
                if (edytor.Instance.ShowDialog(null, id => documentID = id) == DialogResult.OK)
                {
                    // The id and flag let the next RefreshDataCore locate the new invoice, once.
                    this.addedDocumentTabID = documentID;
                    this.selectAddedDocumentTab = true;
                    // A cancelled editor queues nothing, so the grid keeps its rows and selection.
                    this.RefreshDataDelayed();
                }
            }
        }

        #endregion

        #region FormEdit_Rozliczenie

        /// <summary>
        /// Marks as paid by writing false to the Wartosc1 bit field of each selected row.
        /// FormEditSet_OznaczJakoNieOplacona writes true.
        /// </summary>
        private void FormEditSet_OznaczJakoOplacona()
        {
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            // Applies to every selected row, not only the current one. The current-row check only
            // rejects an empty selection. One refresh follows the loop.
            foreach (int id  in this.TortazoNavigableDataGridControl1.SelectedRowsId)
            {
                // One call per selected id. A failure part-way leaves the earlier rows already
                // changed.
                this.navFakturyZakupu.UstawPoleBitowe(id, "Wartosc1", false);
            }

            this.FormEdit_RefreshAfterClose();
        }

        private void FormEditSet_OznaczJakoNieOplacona()
        {
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            foreach (int id in this.TortazoNavigableDataGridControl1.SelectedRowsId)
            {
                // The same loop as above with true as the value.
                this.navFakturyZakupu.UstawPoleBitowe(id, "Wartosc1", true);
            }

            this.FormEdit_RefreshAfterClose();
        }

        /// <summary>
        /// Builds one settlement entry per selected row with something left to pay, shows them in
        /// one dialog, and creates a KW for each entry given a positive amount.
        /// </summary>
        private void FormEditRozliczenieZbiorowe()
        {
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
                return;

            List<FormEditCommon.Model.Rozliczenie> listaRozliczen = new List<FormEditCommon.Model.Rozliczenie>();
            foreach (DataRow row in this.TortazoNavigableDataGridControl1.SelectedDataRows)
            {
                // Id_rekordu becomes the invoice link that the dialog's entries carry back for the
                // payment-state update.
                int iddokument = DataGettingHelper.ToInt(row["Id_rekordu"]);
                // Rows with nothing left after rounding to 2 places are skipped. 0.004 rounds to
                // 0.00 and is skipped.
                decimal zostalo = DataGettingHelper.ToDecimalRounded(row["Zostalo_Fifo_Nav"], 0m, 2);
                // Also skips negative remainders, so an overpaid invoice is left out like a fully
                // paid one.
                if (zostalo <= 0) continue;

                // When present, the bank statement number prefixes the payment title.
                string nrWyciagu = DataGettingHelper.ToString(row["Nr_Wyciagu_Bankowego_Nav"], string.Empty);

                // Wplata starts at 0 and amounts are entered in the dialog. KasaID falls back to
                // DomyslnaKasa.
                FormEditCommon.Model.Rozliczenie rozliczenie = new FormEditCommon.Model.Rozliczenie()
                {
                    DoFakturyZakupu = iddokument,
                    IDPodmiotu = DataGettingHelper.ToInt(row["Id_Firmy"]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["Guid_Linii_Numeracji"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["Id_Kontrahenta"]),
                    SymbolWaluty = DataGettingHelper.ToUpperString(row["Symbol_Waluty_Nav"], string.Empty),
                    KursWaluty = DataGettingHelper.ToDecimal(row["Kurs_PLN_Nav"]),
                    WartoscBrutto = DataGettingHelper.ToDecimalRounded(row["Wartosc_Brutto_Nav"], 2),
                    WartoscZaplacona = this.bdFakturyZakupu.IleZaplacono(iddokument),
                    WartoscDoZaplaty = zostalo,
                    Wplata = 0,
                    KasaID = DataGettingHelper.ToInt(row["Kasa_Id"], CCommonSettings.DomyslnaKasa),
                    Tytul = string.IsNullOrWhiteSpace(nrWyciagu) ? string.Format("Płatność za FZ: {0}", row["Nr_Pelny"]) : string.Format("{0}, płatność za FZ: {1}", nrWyciagu, row["Nr_Pelny"])
                };

                // Rows are added in selection order, and the dialog shows them in the same order.
                listaRozliczen.Add(rozliczenie);
            }

            // If no selected row has anything left to pay, an info message is shown instead of the
            // dialog.
            if (listaRozliczen.Count > 0)
            {
                // The dialog's Model is read after ShowDialog. Entries left at 0 create nothing.
                using (FRozliczenieZbiorowe frmZbiorowe = new FRozliczenieZbiorowe(listaRozliczen))
                {
                    if (frmZbiorowe.ShowDialog() == DialogResult.OK)
                    {
                        foreach (FormEditCommon.Model.Rozliczenie rozliczenie in frmZbiorowe.Model)
                        {
                            // Only entries with a positive Wplata produce a KW, which is printed
                            // when requested.
                            if (rozliczenie.Wplata > 0)
                            {
                                var dk = FormEditCommon.Helpers.DokumentyKasowe.UtworzKW(rozliczenie);
                                // DrukujKPKW is read for each entry, so one choice in the dialog
                                // applies to every KW created.
                                if (frmZbiorowe.DrukujKPKW)
                                    FormEditCommon.Helpers.DokumentyKasowe.DrukujKW(dk.Dokument.ID);

                                // Runs after the KW is created, so the recomputed payment state
                                // includes the new document.
                                FakturaZakupu.UstawStanZaplaty(rozliczenie.DoFakturyZakupu.Value);
                                // Stores the statement number entered in the dialog, which is used
                                // as the title prefix the next time this invoice is settled.
                                this.bdFakturyZakupu.UstawNrWyciaguBankowego(rozliczenie.DoFakturyZakupu.Value, rozliczenie.NrWyciagu);
                            }
                        }
                    }
                }
            }
            else
            {
                // The info message is shown when every selected row was skipped by the remainder
                // check.
                DH.ShowInfo("Brak faktur nierozliczonych.");
            }

            // A refresh is queued whatever the dialog result, also when no row qualified.
            this.flagOdswiezDokumenty = true;
            // flagOdswiezDokumenty is set here directly rather than through
            // FormEdit_RefreshAfterClose. The effect is the same.
            this.RefreshDataDelayed();
        }

        #endregion

        #region FormEdit_DeleteDoc

        /// <summary>
        /// Deletes every selected invoice after one confirmation. For each one, the linked
        /// corrections and the cash and warehouse documents are removed according to the dialog's
        /// check boxes.
        /// </summary>
        private void FormEditDelete()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(AccessLevel.UsuwanieFaktur))
            {
                return;
            }

            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0)
            {
                return;
            }

            // The confirmation names the count when several rows are selected.
            using (var okno = new FormMain.Dialogi.FUsuwanieDokumentu(this.TortazoNavigableDataGridControl1.AreMultipleRowsSelected ? string.Format("Czy na pewno usunąć faktury zakupu ({0} szt.)?", this.TortazoNavigableDataGridControl1.SelectedRowsCount) : "Czy na pewno usunąć fakturę zakupu?", true, false))
            {
                // Only Yes proceeds. Any other result leaves everything as it was.
                if (okno.ShowDialog() == DialogResult.Yes)
                {
                    // The correction flags are captured before any deletion, while the selected
                    // rows are still readable.
                    var korektyFaktur = new Dictionary<int, bool>();
                    foreach (DataRow row in this.TortazoNavigableDataGridControl1.SelectedDataRows)
                    {
                        // Assigning through the indexer lets a repeated id overwrite the earlier
                        // entry rather than throw.
                        korektyFaktur[DataGettingHelper.ToInt(row["Id_rekordu"])] = DataGettingHelper.ToBool(row["Jest_Korekta_Nav"], false);
                    }

                    foreach (int idfakturazakupunav in this.TortazoNavigableDataGridControl1.SelectedRowsId)
                    {
                        // An id missing from the dictionary leaves jestKorekta false, so no
                        // correction cleanup runs for it.
                        korektyFaktur.TryGetValue(idfakturazakupunav, out bool jestKorekta);

                        // The invoice itself goes first. Its corrections and related documents are
                        // removed afterwards by id.
                        this.navFakturyZakupu.UsunFakture(idfakturazakupunav);

                        // przypadek jak skasowalismy wszystkie korekty trzeba uaktualnic jeszcze FAKTURE

                        if (jestKorekta)
                        {
                            int idKorekty;
                            using (NavBDKorektyFakturZakupu navBDKorektyFakturZakupu = new NavBDKorektyFakturZakupu())
                            {
                                // The correction id is read before the corrections are deleted,
                                // because it is needed afterwards to remove the correction's cash
                                // and warehouse documents.
                                idKorekty = navBDKorektyFakturZakupu.DajIdKorektyDoFaktury(idfakturazakupunav);
                                // Removes every correction of the invoice, while only the id read
                                // above is used for the cash and warehouse cleanup that follows.
                                navBDKorektyFakturZakupu.UsunKorektyDoFaktury(idfakturazakupunav);
                            }

                            // Whether the correction's cash and warehouse documents go depends on
                            // the two choices in the confirmation dialog.
                            DokumentyKasowe.Usun(RodzajDokumentu.KorektaFakturyZakupu, idKorekty, okno.UsunDokumentyKasowe);
                            FormEditCommon.Helpers.DokumentyMagazynowe.Usun(RodzajDokumentu.KorektaFakturyZakupu, idKorekty, okno.UsunDokumentyMagazynowe);
                        }

                        // The invoice's own cash and warehouse documents are removed according to
                        // the choices made in the dialog.
                        DokumentyKasowe.Usun(RodzajDokumentu.FakturaZakupu, idfakturazakupunav, okno.UsunDokumentyKasowe);
                        FormEditCommon.Helpers.DokumentyMagazynowe.Usun(RodzajDokumentu.FakturaZakupu, idfakturazakupunav, okno.UsunDokumentyMagazynowe);

                        // One audit entry per deleted invoice.
                        AuditorHolder.Auditor.SaveHistory(idfakturazakupunav, AppliedModulesSync.FAKTURY_ZAKUPOWE, HistoryOfChangesOperation.Delete);
                    }

                    // usuniecie dok magazynowych skutkuje ponizsza instrukcja

                    if (okno.UsunDokumentyMagazynowe)
                    {
                        // Runs once after the loop, not per invoice.
                        StanyMagazynu.AktualizacjaStanow();
                    }

                    // One refresh after the whole batch, requesting an in-place reload.
                    this.FormEdit_RefreshAfterClose();
                }
            }

        }
        #endregion

        #region FormEdit_Korekta

        private void FormEditKorekta()
        {
            // A correction is created only for a single selected invoice.
            if (this.TortazoNavigableDataGridControl1.CurrentRowIndex < 0 || this.TortazoNavigableDataGridControl1.AreMultipleRowsSelected)
                return;


            // Captured before the question dialog, so the correction targets the invoice that was
            // current when the link was clicked.
            int faktura_id = this.TortazoNavigableDataGridControl1.CurrentRowId;

            // If a correction already exists, the user is asked first, and No cancels.
            if (((bool)this.TortazoNavigableDataGridControl1.CurrentRow["Jest_Korekta_Nav"]) && DH.ShowYesNoQuestion("Faktura już posiada korektę.\nDodać jeszcze jedną?") == DialogResult.No)
                return;

            // Unlike the invoice editor, the correction form is created directly rather than
            // resolved through DependencyContainer.
            using (var edycja = new FormEditCore.FKorektaZakupu())
            {
                edycja.NowaKorektaDoFaktury(faktura_id);
                // Only OK queues a refresh. A cancelled correction leaves the grid as it was.
                if (edycja.ShowDialog() == DialogResult.OK) this.FormEdit_RefreshAfterClose();
            }

        }

        /// <summary>
        /// Shared refresh after edits: requests an in-place reload and restarts the debounce timer.
        /// </summary>
        private void FormEdit_RefreshAfterClose()
        {
            // Consumed by RefreshDataCore only when portioning is enabled. Otherwise the
            // FirstPortion reload runs and reselects the current row.
            this.flagOdswiezDokumenty = true;

            // Edits, deletes, payment marks and corrections all end here, so quick successive
            // actions share one reload.
            this.RefreshDataDelayed();
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private CommonControls.FinePanel panelFiltry;
        private System.Windows.Forms.CheckBox FilterTerminowoscPozaTerminem;
        private System.Windows.Forms.CheckBox FilterTerminowoscWTerminie;
        private CommonControls.TortazoLinkLabel FFakturyZakupu_UstawFiltrAll;
        private CommonControls.TortazoLinkLabel FFakturyZakupu_UstawDomyslny;
        private CommonControls.TortazoLinkLabel FFakturyZakupu_UkryjFiltrAll;
        private System.Windows.Forms.CheckBox FilterAktywne;
        private System.Windows.Forms.CheckBox FilterZablokowane;
        private System.Windows.Forms.CheckBox FilterRozliczenieOplacone;
        private System.Windows.Forms.CheckBox FilterRozliczenieNieoplacone;
        private CommonControls.FinePanel panelAkcje;
        private CommonControls.TortazoLinkLabelIcon LinkRozliczenieZbiorowe;
        private CommonControls.TortazoLinkLabelIcon LinkKorekta;
        private CommonControls.TortazoLinkLabelIcon LinkOznaczJakoNieoplacona;
        private CommonControls.TortazoLinkLabelIcon LinkNowaFaktura;
        private CommonControls.TortazoLinkLabelIcon LinkOznaczJakoOplacona;
        private CommonControls.TortazoLinkLabelIcon LinkEdytuj;
        private CommonControls.TortazoLinkLabelIcon LinkDrukuj;
        private CommonControls.TortazoLinkLabelIcon LinkUsun;
        /// <summary>
        /// The main grid. The constructor sets its columns, events and source, and LoadSettings and
        /// SaveSettings persist its layout.
        /// </summary>
        private CommonControls.TortazoNavigableDataGridControl TortazoNavigableDataGridControl1;
        /// <summary>
        /// The top panel. SetFiltrSize stacks every other filter panel below its Bottom.
        /// </summary>
        private CommonControls.DateBorderedFilter DateFilterFrame1;
        private CommonControls.BorderedFilter BorderedFilterTerminowosc;
        private CommonControls.BorderedFilter BorderedFilterRozliczenie;
        private CommonControls.BorderedFilter BorderedFilterBlokada;
        private CommonControls.BorderedFilter BorderedFilterKontrahent;
        /// <summary>
        /// Created with components and given a 250 ms Interval in InitializeComponent, so it is
        /// disposed with the form.
        /// </summary>
        private System.Windows.Forms.Timer DelayDataRefreshTimer;
        private CommonControls.TortazoLinkLabelIcon LinkZestawienie;
        private CommonControls.BorderedFilter BorderedFilterFirma;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditKontrahent;
        private DevExpress.XtraEditors.ButtonEdit ButtonEditFirma;
        private CommonControls.BorderedFilter BorderedFilterTerminZaplaty;
        private DevExpress.XtraEditors.DateEdit TerminZaplatyOdDTP;
        private DevExpress.XtraEditors.DateEdit TerminZaplatyDoDTP;
        private CommonControls.TortazoLabel LabelOd;
        private CommonControls.TortazoLabel LabelDo;
        private DevExpress.Utils.ImageCollection ImageCollectionIkony;
        private CommonControls.TortazoLinkLabelIcon LinkUtworzNaPodstawie;
        private CommonControls.TortazoLinkLabelIcon LinkTerminarz;
        /// <summary>
        /// Hidden in the designer. OnLoad and the features manager's event decide whether it is
        /// shown.
        /// </summary>
        private CommonControls.TortazoLinkLabelIcon LinkFakturatka;

        /// <summary>
        /// components owns the timer and the image collection, which are both created with it in
        /// InitializeComponent, so disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposes the controls after the components container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires their events. All seven filter panels report
        /// to FilterVisibleChanged, the preset links to the three preset handlers, and the action
        /// links to their LinkClicked handlers. Panel positions set here are replaced by
        /// SetFiltrSize. Each check box's Name equals its registry key in LoadSettings and
        /// SaveSettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturyZakupu));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelFiltry = new CommonControls.FinePanel();
            this.BorderedFilterTerminZaplaty = new CommonControls.BorderedFilter();
            this.TerminZaplatyOdDTP = new DevExpress.XtraEditors.DateEdit();
            this.TerminZaplatyDoDTP = new DevExpress.XtraEditors.DateEdit();
            this.LabelOd = new CommonControls.TortazoLabel();
            this.LabelDo = new CommonControls.TortazoLabel();
            this.DateFilterFrame1 = new CommonControls.DateBorderedFilter();
            this.BorderedFilterFirma = new CommonControls.BorderedFilter();
            this.ButtonEditFirma = new DevExpress.XtraEditors.ButtonEdit();
            this.BorderedFilterBlokada = new CommonControls.BorderedFilter();
            this.FilterAktywne = new System.Windows.Forms.CheckBox();
            this.FilterZablokowane = new System.Windows.Forms.CheckBox();
            this.BorderedFilterKontrahent = new CommonControls.BorderedFilter();
            this.ButtonEditKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            this.BorderedFilterTerminowosc = new CommonControls.BorderedFilter();
            this.FilterTerminowoscWTerminie = new System.Windows.Forms.CheckBox();
            this.FilterTerminowoscPozaTerminem = new System.Windows.Forms.CheckBox();
            this.BorderedFilterRozliczenie = new CommonControls.BorderedFilter();
            this.FilterRozliczenieNieoplacone = new System.Windows.Forms.CheckBox();
            this.FilterRozliczenieOplacone = new System.Windows.Forms.CheckBox();
            this.FFakturyZakupu_UstawFiltrAll = new CommonControls.TortazoLinkLabel();
            this.FFakturyZakupu_UstawDomyslny = new CommonControls.TortazoLinkLabel();
            this.FFakturyZakupu_UkryjFiltrAll = new CommonControls.TortazoLinkLabel();
            this.panelAkcje = new CommonControls.FinePanel();
            this.LinkFakturatka = new CommonControls.TortazoLinkLabelIcon();
            this.ImageCollectionIkony = new DevExpress.Utils.ImageCollection(this.components);
            this.LinkRozliczenieZbiorowe = new CommonControls.TortazoLinkLabelIcon();
            this.LinkOznaczJakoOplacona = new CommonControls.TortazoLinkLabelIcon();
            this.LinkOznaczJakoNieoplacona = new CommonControls.TortazoLinkLabelIcon();
            this.LinkZestawienie = new CommonControls.TortazoLinkLabelIcon();
            this.LinkDrukuj = new CommonControls.TortazoLinkLabelIcon();
            this.LinkKorekta = new CommonControls.TortazoLinkLabelIcon();
            this.LinkUtworzNaPodstawie = new CommonControls.TortazoLinkLabelIcon();
            this.LinkTerminarz = new CommonControls.TortazoLinkLabelIcon();
            this.LinkUsun = new CommonControls.TortazoLinkLabelIcon();
            this.LinkEdytuj = new CommonControls.TortazoLinkLabelIcon();
            this.LinkNowaFaktura = new CommonControls.TortazoLinkLabelIcon();
            this.TortazoNavigableDataGridControl1 = new CommonControls.TortazoNavigableDataGridControl();
            this.DelayDataRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.panelFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterTerminZaplaty)).BeginInit();
            this.BorderedFilterTerminZaplaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyOdDTP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyOdDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyDoDTP.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyDoDTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFilterFrame1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterFirma)).BeginInit();
            this.BorderedFilterFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterBlokada)).BeginInit();
            this.BorderedFilterBlokada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterKontrahent)).BeginInit();
            this.BorderedFilterKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditKontrahent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterTerminowosc)).BeginInit();
            this.BorderedFilterTerminowosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterRozliczenie)).BeginInit();
            this.BorderedFilterRozliczenie.SuspendLayout();
            this.panelAkcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionIkony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TortazoNavigableDataGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFiltry
            // 
            this.panelFiltry.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelFiltry.BorderVisibleRight = false;
            this.panelFiltry.ButtonVisible = false;
            this.panelFiltry.Controls.Add(this.BorderedFilterTerminZaplaty);
            this.panelFiltry.Controls.Add(this.DateFilterFrame1);
            this.panelFiltry.Controls.Add(this.BorderedFilterFirma);
            this.panelFiltry.Controls.Add(this.BorderedFilterBlokada);
            this.panelFiltry.Controls.Add(this.BorderedFilterKontrahent);
            this.panelFiltry.Controls.Add(this.BorderedFilterTerminowosc);
            this.panelFiltry.Controls.Add(this.BorderedFilterRozliczenie);
            this.panelFiltry.Controls.Add(this.FFakturyZakupu_UstawFiltrAll);
            this.panelFiltry.Controls.Add(this.FFakturyZakupu_UstawDomyslny);
            this.panelFiltry.Controls.Add(this.FFakturyZakupu_UkryjFiltrAll);
            this.panelFiltry.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFiltry.HeaderText = "";
            this.panelFiltry.Location = new System.Drawing.Point(770, 0);
            this.panelFiltry.Name = "panelFiltry";
            this.panelFiltry.PanelType = CommonControls.EFinePanelType.Flat;
            this.panelFiltry.Size = new System.Drawing.Size(180, 656);
            this.panelFiltry.TabIndex = 14;
            // 
            // BorderedFilterTerminZaplaty
            // 
            this.BorderedFilterTerminZaplaty.Controls.Add(this.TerminZaplatyOdDTP);
            this.BorderedFilterTerminZaplaty.Controls.Add(this.TerminZaplatyDoDTP);
            this.BorderedFilterTerminZaplaty.Controls.Add(this.LabelOd);
            this.BorderedFilterTerminZaplaty.Controls.Add(this.LabelDo);
            this.BorderedFilterTerminZaplaty.FilterName = "";
            this.BorderedFilterTerminZaplaty.Location = new System.Drawing.Point(13, 599);
            this.BorderedFilterTerminZaplaty.Name = "BorderedFilterTerminZaplaty";
            this.BorderedFilterTerminZaplaty.OriginalHeight = 77;
            this.BorderedFilterTerminZaplaty.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterTerminZaplaty.Size = new System.Drawing.Size(163, 77);
            this.BorderedFilterTerminZaplaty.TabIndex = 46;
            this.BorderedFilterTerminZaplaty.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // TerminZaplatyOdDTP
            // 
            this.TerminZaplatyOdDTP.EditValue = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.TerminZaplatyOdDTP.Location = new System.Drawing.Point(48, 27);
            this.TerminZaplatyOdDTP.Name = "TerminZaplatyOdDTP";
            this.TerminZaplatyOdDTP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TerminZaplatyOdDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminZaplatyOdDTP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TerminZaplatyOdDTP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TerminZaplatyOdDTP.Size = new System.Drawing.Size(108, 20);
            this.TerminZaplatyOdDTP.TabIndex = 27;
            // 
            // TerminZaplatyDoDTP
            // 
            this.TerminZaplatyDoDTP.EditValue = new System.DateTime(2012, 12, 31, 0, 0, 0, 0);
            this.TerminZaplatyDoDTP.Location = new System.Drawing.Point(48, 49);
            this.TerminZaplatyDoDTP.Name = "TerminZaplatyDoDTP";
            this.TerminZaplatyDoDTP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TerminZaplatyDoDTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminZaplatyDoDTP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TerminZaplatyDoDTP.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TerminZaplatyDoDTP.Size = new System.Drawing.Size(108, 20);
            this.TerminZaplatyDoDTP.TabIndex = 26;
            // 
            // LabelOd
            // 
            this.LabelOd.Appearance.Options.UseTextOptions = true;
            this.LabelOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LabelOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LabelOd.Location = new System.Drawing.Point(12, 30);
            this.LabelOd.Name = "LabelOd";
            this.LabelOd.Size = new System.Drawing.Size(12, 13);
            this.LabelOd.TabIndex = 8;
            this.LabelOd.Text = "";
            this.LabelOd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelDo
            // 
            this.LabelDo.Appearance.Options.UseTextOptions = true;
            this.LabelDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LabelDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LabelDo.Location = new System.Drawing.Point(12, 52);
            this.LabelDo.Name = "LabelDo";
            this.LabelDo.Size = new System.Drawing.Size(12, 13);
            this.LabelDo.TabIndex = 9;
            this.LabelDo.Text = "";
            this.LabelDo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateFilterFrame1
            // 
            this.DateFilterFrame1.DateFrom = new System.DateTime(2020, 1, 1, 0, 0, 0, 0);
            this.DateFilterFrame1.DateTo = new System.DateTime(2020, 12, 31, 0, 0, 0, 0);
            this.DateFilterFrame1.FilterName = "";
            this.DateFilterFrame1.Location = new System.Drawing.Point(13, 3);
            this.DateFilterFrame1.Name = "DateFilterFrame1";
            this.DateFilterFrame1.OriginalHeight = 198;
            this.DateFilterFrame1.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.DateFilterFrame1.Size = new System.Drawing.Size(163, 198);
            this.DateFilterFrame1.TabIndex = 39;
            this.DateFilterFrame1.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // BorderedFilterFirma
            // 
            this.BorderedFilterFirma.Controls.Add(this.ButtonEditFirma);
            this.BorderedFilterFirma.FilterName = "";
            this.BorderedFilterFirma.Location = new System.Drawing.Point(13, 385);
            this.BorderedFilterFirma.Name = "BorderedFilterFirma";
            this.BorderedFilterFirma.OriginalHeight = 55;
            this.BorderedFilterFirma.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterFirma.Size = new System.Drawing.Size(163, 55);
            this.BorderedFilterFirma.TabIndex = 44;
            this.BorderedFilterFirma.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // ButtonEditFirma
            // 
            this.ButtonEditFirma.Location = new System.Drawing.Point(8, 26);
            this.ButtonEditFirma.Name = "ButtonEditFirma";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.ButtonEditFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ButtonEditFirma.Size = new System.Drawing.Size(148, 22);
            this.ButtonEditFirma.TabIndex = 35;
            this.ButtonEditFirma.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFirma_ButtonClick);
            this.ButtonEditFirma.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ButtonEditFirma_KeyDown);
            // 
            // BorderedFilterBlokada
            // 
            this.BorderedFilterBlokada.Controls.Add(this.FilterAktywne);
            this.BorderedFilterBlokada.Controls.Add(this.FilterZablokowane);
            this.BorderedFilterBlokada.FilterName = "";
            this.BorderedFilterBlokada.Location = new System.Drawing.Point(13, 446);
            this.BorderedFilterBlokada.Name = "BorderedFilterBlokada";
            this.BorderedFilterBlokada.OriginalHeight = 80;
            this.BorderedFilterBlokada.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterBlokada.Size = new System.Drawing.Size(163, 80);
            this.BorderedFilterBlokada.TabIndex = 43;
            this.BorderedFilterBlokada.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // FilterAktywne
            // 
            this.FilterAktywne.AutoSize = true;
            this.FilterAktywne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterAktywne.ImageIndex = 43;
            this.FilterAktywne.Location = new System.Drawing.Point(21, 29);
            this.FilterAktywne.Name = "FakturyZakupu_FiltrAktywne";
            this.FilterAktywne.Size = new System.Drawing.Size(85, 17);
            this.FilterAktywne.TabIndex = 31;
            this.FilterAktywne.Text = "";
            this.FilterAktywne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FilterAktywne.UseVisualStyleBackColor = false;
            // 
            // FilterZablokowane
            // 
            this.FilterZablokowane.AutoSize = true;
            this.FilterZablokowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterZablokowane.ImageIndex = 51;
            this.FilterZablokowane.Location = new System.Drawing.Point(21, 54);
            this.FilterZablokowane.Name = "FakturyZakupu_FiltrZablokowane";
            this.FilterZablokowane.Size = new System.Drawing.Size(99, 17);
            this.FilterZablokowane.TabIndex = 32;
            this.FilterZablokowane.Text = "";
            this.FilterZablokowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FilterZablokowane.UseVisualStyleBackColor = false;
            // 
            // BorderedFilterKontrahent
            // 
            this.BorderedFilterKontrahent.Controls.Add(this.ButtonEditKontrahent);
            this.BorderedFilterKontrahent.FilterName = "";
            this.BorderedFilterKontrahent.Location = new System.Drawing.Point(13, 324);
            this.BorderedFilterKontrahent.Name = "BorderedFilterKontrahent";
            this.BorderedFilterKontrahent.OriginalHeight = 55;
            this.BorderedFilterKontrahent.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterKontrahent.Size = new System.Drawing.Size(163, 55);
            this.BorderedFilterKontrahent.TabIndex = 42;
            this.BorderedFilterKontrahent.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // ButtonEditKontrahent
            // 
            this.ButtonEditKontrahent.Location = new System.Drawing.Point(8, 26);
            this.ButtonEditKontrahent.Name = "ButtonEditKontrahent";
            editorButtonImageOptions2.Image = global::FormMain.Properties.Resources.WyborKontrahenta;
            this.ButtonEditKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ButtonEditKontrahent.Size = new System.Drawing.Size(148, 22);
            this.ButtonEditKontrahent.TabIndex = 34;
            this.ButtonEditKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditKontrahent_ButtonClick);
            this.ButtonEditKontrahent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ButtonEditKontrahent_KeyDown);
            // 
            // BorderedFilterTerminowosc
            // 
            this.BorderedFilterTerminowosc.Controls.Add(this.FilterTerminowoscWTerminie);
            this.BorderedFilterTerminowosc.Controls.Add(this.FilterTerminowoscPozaTerminem);
            this.BorderedFilterTerminowosc.FilterName = "";
            this.BorderedFilterTerminowosc.Location = new System.Drawing.Point(13, 238);
            this.BorderedFilterTerminowosc.Name = "BorderedFilterTerminowosc";
            this.BorderedFilterTerminowosc.OriginalHeight = 80;
            this.BorderedFilterTerminowosc.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterTerminowosc.Size = new System.Drawing.Size(163, 80);
            this.BorderedFilterTerminowosc.TabIndex = 41;
            this.BorderedFilterTerminowosc.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // FilterTerminowoscWTerminie
            // 
            this.FilterTerminowoscWTerminie.AutoSize = true;
            this.FilterTerminowoscWTerminie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterTerminowoscWTerminie.Location = new System.Drawing.Point(21, 54);
            this.FilterTerminowoscWTerminie.Name = "FakturyZakupu_FiltrWTerminie";
            this.FilterTerminowoscWTerminie.Size = new System.Drawing.Size(76, 17);
            this.FilterTerminowoscWTerminie.TabIndex = 30;
            this.FilterTerminowoscWTerminie.Text = "";
            this.FilterTerminowoscWTerminie.UseVisualStyleBackColor = false;
            // 
            // FilterTerminowoscPozaTerminem
            // 
            this.FilterTerminowoscPozaTerminem.AutoSize = true;
            this.FilterTerminowoscPozaTerminem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterTerminowoscPozaTerminem.Location = new System.Drawing.Point(21, 29);
            this.FilterTerminowoscPozaTerminem.Name = "FakturyZakupu_FiltrPozaTerminem";
            this.FilterTerminowoscPozaTerminem.Size = new System.Drawing.Size(72, 17);
            this.FilterTerminowoscPozaTerminem.TabIndex = 29;
            this.FilterTerminowoscPozaTerminem.Text = "";
            this.FilterTerminowoscPozaTerminem.UseVisualStyleBackColor = false;
            // 
            // BorderedFilterRozliczenie
            // 
            this.BorderedFilterRozliczenie.Controls.Add(this.FilterRozliczenieNieoplacone);
            this.BorderedFilterRozliczenie.Controls.Add(this.FilterRozliczenieOplacone);
            this.BorderedFilterRozliczenie.FilterName = "";
            this.BorderedFilterRozliczenie.Location = new System.Drawing.Point(13, 152);
            this.BorderedFilterRozliczenie.Name = "BorderedFilterRozliczenie";
            this.BorderedFilterRozliczenie.OriginalHeight = 80;
            this.BorderedFilterRozliczenie.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.BorderedFilterRozliczenie.Size = new System.Drawing.Size(163, 80);
            this.BorderedFilterRozliczenie.TabIndex = 40;
            this.BorderedFilterRozliczenie.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.FilterVisibleChanged);
            // 
            // FilterRozliczenieNieoplacone
            // 
            this.FilterRozliczenieNieoplacone.AutoSize = true;
            this.FilterRozliczenieNieoplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterRozliczenieNieoplacone.ImageIndex = 74;
            this.FilterRozliczenieNieoplacone.Location = new System.Drawing.Point(21, 54);
            this.FilterRozliczenieNieoplacone.Name = "FakturyZakupu_FiltrNieoplacone";
            this.FilterRozliczenieNieoplacone.Size = new System.Drawing.Size(86, 17);
            this.FilterRozliczenieNieoplacone.TabIndex = 30;
            this.FilterRozliczenieNieoplacone.Text = "";
            this.FilterRozliczenieNieoplacone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FilterRozliczenieNieoplacone.UseVisualStyleBackColor = false;
            // 
            // FilterRozliczenieOplacone
            // 
            this.FilterRozliczenieOplacone.AutoSize = true;
            this.FilterRozliczenieOplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterRozliczenieOplacone.ImageIndex = 73;
            this.FilterRozliczenieOplacone.Location = new System.Drawing.Point(21, 29);
            this.FilterRozliczenieOplacone.Name = "FakturyZakupu_FiltrOplacone";
            this.FilterRozliczenieOplacone.Size = new System.Drawing.Size(72, 17);
            this.FilterRozliczenieOplacone.TabIndex = 29;
            this.FilterRozliczenieOplacone.Text = "";
            this.FilterRozliczenieOplacone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FilterRozliczenieOplacone.UseVisualStyleBackColor = false;
            // 
            // FFakturyZakupu_UstawFiltrAll
            // 
            this.FFakturyZakupu_UstawFiltrAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.FFakturyZakupu_UstawFiltrAll.Location = new System.Drawing.Point(10, 581);
            this.FFakturyZakupu_UstawFiltrAll.Name = "FFakturyZakupu_UstawFiltrAll";
            this.FFakturyZakupu_UstawFiltrAll.Size = new System.Drawing.Size(134, 15);
            this.FFakturyZakupu_UstawFiltrAll.TabIndex = 36;
            this.FFakturyZakupu_UstawFiltrAll.TabStop = true;
            this.FFakturyZakupu_UstawFiltrAll.Text = "";
            this.FFakturyZakupu_UstawFiltrAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FFakturyZakupu_UstawFiltrAll_LinkClicked);
            // 
            // FFakturyZakupu_UstawDomyslny
            // 
            this.FFakturyZakupu_UstawDomyslny.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.FFakturyZakupu_UstawDomyslny.Location = new System.Drawing.Point(10, 558);
            this.FFakturyZakupu_UstawDomyslny.Name = "FFakturyZakupu_UstawDomyslny";
            this.FFakturyZakupu_UstawDomyslny.Size = new System.Drawing.Size(134, 15);
            this.FFakturyZakupu_UstawDomyslny.TabIndex = 35;
            this.FFakturyZakupu_UstawDomyslny.TabStop = true;
            this.FFakturyZakupu_UstawDomyslny.Text = "";
            this.FFakturyZakupu_UstawDomyslny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FFakturyZakupu_UstawDomyslny_LinkClicked);
            // 
            // FFakturyZakupu_UkryjFiltrAll
            // 
            this.FFakturyZakupu_UkryjFiltrAll.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.FFakturyZakupu_UkryjFiltrAll.Location = new System.Drawing.Point(10, 536);
            this.FFakturyZakupu_UkryjFiltrAll.Name = "FFakturyZakupu_UkryjFiltrAll";
            this.FFakturyZakupu_UkryjFiltrAll.Size = new System.Drawing.Size(134, 15);
            this.FFakturyZakupu_UkryjFiltrAll.TabIndex = 34;
            this.FFakturyZakupu_UkryjFiltrAll.TabStop = true;
            this.FFakturyZakupu_UkryjFiltrAll.Text = "";
            this.FFakturyZakupu_UkryjFiltrAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FFakturyZakupu_UkryjFiltrAll_LinkClicked);
            // 
            // panelAkcje
            // 
            this.panelAkcje.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelAkcje.BorderMargin = 8;
            this.panelAkcje.ButtonVisible = false;
            this.panelAkcje.Controls.Add(this.LinkFakturatka);
            this.panelAkcje.Controls.Add(this.LinkRozliczenieZbiorowe);
            this.panelAkcje.Controls.Add(this.LinkOznaczJakoOplacona);
            this.panelAkcje.Controls.Add(this.LinkOznaczJakoNieoplacona);
            this.panelAkcje.Controls.Add(this.LinkZestawienie);
            this.panelAkcje.Controls.Add(this.LinkDrukuj);
            this.panelAkcje.Controls.Add(this.LinkKorekta);
            this.panelAkcje.Controls.Add(this.LinkUtworzNaPodstawie);
            this.panelAkcje.Controls.Add(this.LinkTerminarz);
            this.panelAkcje.Controls.Add(this.LinkUsun);
            this.panelAkcje.Controls.Add(this.LinkEdytuj);
            this.panelAkcje.Controls.Add(this.LinkNowaFaktura);
            this.panelAkcje.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAkcje.HeaderText = string.Empty;
            this.panelAkcje.HeaderVisible = false;
            this.panelAkcje.Location = new System.Drawing.Point(0, 0);
            this.panelAkcje.Name = "panelAkcje";
            this.panelAkcje.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.panelAkcje.PanelType = CommonControls.EFinePanelType.Flat;
            this.panelAkcje.Size = new System.Drawing.Size(215, 656);
            this.panelAkcje.TabIndex = 15;
            // 
            // LinkFakturatka
            // 
            this.LinkFakturatka.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkFakturatka.IconMargin = 0;
            this.LinkFakturatka.ImageCollection = this.ImageCollectionIkony;
            this.LinkFakturatka.ImageIndex = 17;
            this.LinkFakturatka.ImageList = null;
            this.LinkFakturatka.LinkMargin = 6;
            this.LinkFakturatka.LinkText = "";
            this.LinkFakturatka.Location = new System.Drawing.Point(8, 310);
            this.LinkFakturatka.Name = "LinkFakturatka";
            this.LinkFakturatka.Size = new System.Drawing.Size(207, 23);
            this.LinkFakturatka.TabIndex = 41;
            this.LinkFakturatka.Visible = false;
            this.LinkFakturatka.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkFakturatka_LinkClicked);
            // 
            // ImageCollectionIkony
            // 
            this.ImageCollectionIkony.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionIkony.ImageStream")));
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 0);
            this.ImageCollectionIkony.Images.SetKeyName(0, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 1);
            this.ImageCollectionIkony.Images.SetKeyName(1, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 2);
            this.ImageCollectionIkony.Images.SetKeyName(2, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 3);
            this.ImageCollectionIkony.Images.SetKeyName(3, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 4);
            this.ImageCollectionIkony.Images.SetKeyName(4, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 5);
            this.ImageCollectionIkony.Images.SetKeyName(5, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 6);
            this.ImageCollectionIkony.Images.SetKeyName(6, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 7);
            this.ImageCollectionIkony.Images.SetKeyName(7, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 8);
            this.ImageCollectionIkony.Images.SetKeyName(8, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 9);
            this.ImageCollectionIkony.Images.SetKeyName(9, "");
            this.ImageCollectionIkony.Images.SetKeyName(10, "");
            this.ImageCollectionIkony.Images.SetKeyName(11, "");
            this.ImageCollectionIkony.Images.SetKeyName(12, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 13);
            this.ImageCollectionIkony.Images.SetKeyName(13, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 14);
            this.ImageCollectionIkony.Images.SetKeyName(14, "");
            this.ImageCollectionIkony.InsertGalleryImage("", "", DevExpress.Images.ImageResourceCache.Default.GetImage(""), 15);
            this.ImageCollectionIkony.Images.SetKeyName(15, "");
            this.ImageCollectionIkony.Images.SetKeyName(16, "");
            this.ImageCollectionIkony.Images.SetKeyName(17, "");
            // 
            // LinkRozliczenieZbiorowe
            // 
            this.LinkRozliczenieZbiorowe.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkRozliczenieZbiorowe.IconMargin = 0;
            this.LinkRozliczenieZbiorowe.ImageCollection = this.ImageCollectionIkony;
            this.LinkRozliczenieZbiorowe.ImageIndex = 6;
            this.LinkRozliczenieZbiorowe.ImageList = null;
            this.LinkRozliczenieZbiorowe.LinkMargin = 6;
            this.LinkRozliczenieZbiorowe.LinkText = "";
            this.LinkRozliczenieZbiorowe.Location = new System.Drawing.Point(8, 280);
            this.LinkRozliczenieZbiorowe.Name = "LinkRozliczenieZbiorowe";
            this.LinkRozliczenieZbiorowe.Size = new System.Drawing.Size(207, 30);
            this.LinkRozliczenieZbiorowe.TabIndex = 17;
            this.LinkRozliczenieZbiorowe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkRozliczenieZbiorowe_LinkClicked);
            // 
            // LinkOznaczJakoOplacona
            // 
            this.LinkOznaczJakoOplacona.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkOznaczJakoOplacona.IconMargin = 2;
            this.LinkOznaczJakoOplacona.ImageCollection = this.ImageCollectionIkony;
            this.LinkOznaczJakoOplacona.ImageIndex = 11;
            this.LinkOznaczJakoOplacona.ImageList = null;
            this.LinkOznaczJakoOplacona.LinkMargin = 6;
            this.LinkOznaczJakoOplacona.LinkText = "";
            this.LinkOznaczJakoOplacona.Location = new System.Drawing.Point(8, 250);
            this.LinkOznaczJakoOplacona.Name = "LinkOznaczJakoOplacona";
            this.LinkOznaczJakoOplacona.Size = new System.Drawing.Size(207, 30);
            this.LinkOznaczJakoOplacona.TabIndex = 14;
            this.LinkOznaczJakoOplacona.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOznaczJakoOplacona_LinkClicked);
            // 
            // LinkOznaczJakoNieoplacona
            // 
            this.LinkOznaczJakoNieoplacona.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkOznaczJakoNieoplacona.IconMargin = 2;
            this.LinkOznaczJakoNieoplacona.ImageCollection = this.ImageCollectionIkony;
            this.LinkOznaczJakoNieoplacona.ImageIndex = 12;
            this.LinkOznaczJakoNieoplacona.ImageList = null;
            this.LinkOznaczJakoNieoplacona.LinkMargin = 6;
            this.LinkOznaczJakoNieoplacona.LinkText = "";
            this.LinkOznaczJakoNieoplacona.Location = new System.Drawing.Point(8, 227);
            this.LinkOznaczJakoNieoplacona.Name = "LinkOznaczJakoNieoplacona";
            this.LinkOznaczJakoNieoplacona.Size = new System.Drawing.Size(207, 23);
            this.LinkOznaczJakoNieoplacona.TabIndex = 13;
            this.LinkOznaczJakoNieoplacona.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOznaczJakoNieoplacona_LinkClicked);
            // 
            // LinkZestawienie
            // 
            this.LinkZestawienie.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkZestawienie.IconMargin = 0;
            this.LinkZestawienie.ImageCollection = this.ImageCollectionIkony;
            this.LinkZestawienie.ImageIndex = 4;
            this.LinkZestawienie.ImageList = null;
            this.LinkZestawienie.LinkMargin = 6;
            this.LinkZestawienie.LinkText = "";
            this.LinkZestawienie.Location = new System.Drawing.Point(8, 197);
            this.LinkZestawienie.Name = "LinkZestawienie";
            this.LinkZestawienie.Size = new System.Drawing.Size(207, 30);
            this.LinkZestawienie.TabIndex = 21;
            this.LinkZestawienie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkZestawienie_LinkClicked);
            // 
            // LinkDrukuj
            // 
            this.LinkDrukuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkDrukuj.IconMargin = 0;
            this.LinkDrukuj.ImageCollection = this.ImageCollectionIkony;
            this.LinkDrukuj.ImageIndex = 4;
            this.LinkDrukuj.ImageList = null;
            this.LinkDrukuj.LinkMargin = 6;
            this.LinkDrukuj.LinkText = "";
            this.LinkDrukuj.Location = new System.Drawing.Point(8, 174);
            this.LinkDrukuj.Name = "LinkDrukuj";
            this.LinkDrukuj.Size = new System.Drawing.Size(207, 23);
            this.LinkDrukuj.TabIndex = 7;
            this.LinkDrukuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkDrukuj_LinkClicked);
            // 
            // LinkKorekta
            // 
            this.LinkKorekta.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkKorekta.IconMargin = 0;
            this.LinkKorekta.ImageCollection = this.ImageCollectionIkony;
            this.LinkKorekta.ImageIndex = 13;
            this.LinkKorekta.ImageList = null;
            this.LinkKorekta.LinkMargin = 6;
            this.LinkKorekta.LinkText = "";
            this.LinkKorekta.Location = new System.Drawing.Point(8, 144);
            this.LinkKorekta.Name = "LinkKorekta";
            this.LinkKorekta.Size = new System.Drawing.Size(207, 30);
            this.LinkKorekta.TabIndex = 8;
            this.LinkKorekta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkKorekta_LinkClicked);
            // 
            // LinkUtworzNaPodstawie
            // 
            this.LinkUtworzNaPodstawie.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkUtworzNaPodstawie.IconMargin = 0;
            this.LinkUtworzNaPodstawie.ImageCollection = this.ImageCollectionIkony;
            this.LinkUtworzNaPodstawie.ImageIndex = 3;
            this.LinkUtworzNaPodstawie.ImageList = null;
            this.LinkUtworzNaPodstawie.LinkMargin = 6;
            this.LinkUtworzNaPodstawie.LinkText = "";
            this.LinkUtworzNaPodstawie.Location = new System.Drawing.Point(8, 114);
            this.LinkUtworzNaPodstawie.Name = "LinkUtworzNaPodstawie";
            this.LinkUtworzNaPodstawie.Size = new System.Drawing.Size(207, 30);
            this.LinkUtworzNaPodstawie.TabIndex = 24;
            this.LinkUtworzNaPodstawie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkUtworzNaPodstawie_LinkClicked);
            // 
            // LinkTerminarz
            // 
            this.LinkTerminarz.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkTerminarz.IconMargin = 0;
            this.LinkTerminarz.ImageCollection = this.ImageCollectionIkony;
            this.LinkTerminarz.ImageIndex = 16;
            this.LinkTerminarz.ImageList = null;
            this.LinkTerminarz.LinkMargin = 6;
            this.LinkTerminarz.LinkText = "";
            this.LinkTerminarz.Location = new System.Drawing.Point(8, 84);
            this.LinkTerminarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.LinkTerminarz.Name = "LinkTerminarz";
            this.LinkTerminarz.Size = new System.Drawing.Size(207, 30);
            this.LinkTerminarz.TabIndex = 40;
            this.LinkTerminarz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkTerminarz_LinkClicked);
            // 
            // LinkUsun
            // 
            this.LinkUsun.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkUsun.IconMargin = 0;
            this.LinkUsun.ImageCollection = this.ImageCollectionIkony;
            this.LinkUsun.ImageIndex = 2;
            this.LinkUsun.ImageList = null;
            this.LinkUsun.LinkMargin = 6;
            this.LinkUsun.LinkText = "";
            this.LinkUsun.Location = new System.Drawing.Point(8, 54);
            this.LinkUsun.Name = "LinkUsun";
            this.LinkUsun.Size = new System.Drawing.Size(207, 30);
            this.LinkUsun.TabIndex = 4;
            this.LinkUsun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkUsun_LinkClicked);
            // 
            // LinkEdytuj
            // 
            this.LinkEdytuj.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkEdytuj.IconMargin = 0;
            this.LinkEdytuj.ImageCollection = this.ImageCollectionIkony;
            this.LinkEdytuj.ImageIndex = 1;
            this.LinkEdytuj.ImageList = null;
            this.LinkEdytuj.LinkMargin = 6;
            this.LinkEdytuj.LinkText = "";
            this.LinkEdytuj.Location = new System.Drawing.Point(8, 31);
            this.LinkEdytuj.Name = "LinkEdytuj";
            this.LinkEdytuj.Size = new System.Drawing.Size(207, 23);
            this.LinkEdytuj.TabIndex = 3;
            this.LinkEdytuj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEdytuj_LinkClicked);
            // 
            // LinkNowaFaktura
            // 
            this.LinkNowaFaktura.Dock = System.Windows.Forms.DockStyle.Top;
            this.LinkNowaFaktura.IconMargin = 0;
            this.LinkNowaFaktura.ImageCollection = this.ImageCollectionIkony;
            this.LinkNowaFaktura.ImageIndex = 0;
            this.LinkNowaFaktura.ImageList = null;
            this.LinkNowaFaktura.LinkMargin = 6;
            this.LinkNowaFaktura.LinkText = "";
            this.LinkNowaFaktura.Location = new System.Drawing.Point(8, 8);
            this.LinkNowaFaktura.Name = "LinkNowaFaktura";
            this.LinkNowaFaktura.Size = new System.Drawing.Size(207, 23);
            this.LinkNowaFaktura.TabIndex = 2;
            this.LinkNowaFaktura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkNowaFaktura_LinkClicked);
            // 
            // TortazoNavigableDataGridControl1
            // 
            this.TortazoNavigableDataGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TortazoNavigableDataGridControl1.Location = new System.Drawing.Point(215, 0);
            this.TortazoNavigableDataGridControl1.Name = "Grid_Faktury_Zakupu_Nav";
            this.TortazoNavigableDataGridControl1.Size = new System.Drawing.Size(555, 656);
            this.TortazoNavigableDataGridControl1.TabIndex = 17;
            // 
            // DelayDataRefreshTimer
            // 
            this.DelayDataRefreshTimer.Interval = 250;
            this.DelayDataRefreshTimer.Tick += new System.EventHandler(this.DelayDataRefreshTimer_Tick);
            // 
            // FFakturyZakupu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 656);
            this.Controls.Add(this.TortazoNavigableDataGridControl1);
            this.Controls.Add(this.panelFiltry);
            this.Controls.Add(this.panelAkcje);
            this.ImageIndex = -1;
            this.Name = "FFakturyZakupu";
            this.Text = "";
            this.panelFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterTerminZaplaty)).EndInit();
            this.BorderedFilterTerminZaplaty.ResumeLayout(false);
            this.BorderedFilterTerminZaplaty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyOdDTP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyOdDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyDoDTP.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminZaplatyDoDTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFilterFrame1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterFirma)).EndInit();
            this.BorderedFilterFirma.ResumeLayout(false);
            this.BorderedFilterFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterBlokada)).EndInit();
            this.BorderedFilterBlokada.ResumeLayout(false);
            this.BorderedFilterBlokada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterKontrahent)).EndInit();
            this.BorderedFilterKontrahent.ResumeLayout(false);
            this.BorderedFilterKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonEditKontrahent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterTerminowosc)).EndInit();
            this.BorderedFilterTerminowosc.ResumeLayout(false);
            this.BorderedFilterTerminowosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BorderedFilterRozliczenie)).EndInit();
            this.BorderedFilterRozliczenie.ResumeLayout(false);
            this.BorderedFilterRozliczenie.PerformLayout();
            this.panelAkcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionIkony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TortazoNavigableDataGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
