/*
 * Shows invoices in a grid fed by a NavBDFakturyMarza source, with a right-hand panel of six
 * filter groups and a left column of action links. Filter and value changes go through
 * FilterChanged, which restacks the panel, and then ReloadDataConditionaly, which restarts a 250
 * ms timer whose tick calls QueryData. QueryData turns the panel into a fresh CFiltrFaktur, adds a
 * per-user restriction and loads rows in one of three ways, chosen by the one-shot flags
 * _searchModeOn and _forceReload. Many actions call helpers and then request a reload.
 * SaveSettings and LoadSettings keep the filter state per user in a virtual registry, and
 * _internalFilterChange holds back reloads during batch changes.
 */
using BaseClasses;
using FormMain.Tabs.Fakturowanie;
using CommonClasses;
using FormMain.Properties;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Resources = FormMain.Properties.Resources;

namespace FormMain.Tabs.Fakturowanie
{
	/// <summary>
	/// The host reaches this form through its public methods SettingsChanged, LoadSettings,
	/// SaveSettings, RefreshData, CallNewDocument, Search and OtworzOknoWyboruSprzedawcy. The
	/// remaining members run from grid, link, filter, timer and barcode events wired in the
	/// constructor and InitializeComponent.
	/// </summary>
	public class FFakturyMarza : BaseNestedableForm, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.INewDocument, CommonClasses.Interfaces.ISearchable
	{
	    /// <summary>
	    /// gridControl and every filter control exist only after InitializeComponent, so building
	    /// the columns, wiring the grid events and attaching the data source all have to come after
	    /// that call. The only earlier step is creating _nbdFaktury, which needs no controls.
	    /// </summary>
	    public FFakturyMarza()
		{
            // Created once and kept for the life of the form. Every query, flag update, payment
            // update and deletion in this class goes through this single instance.
            _nbdFaktury = new DatabaseLibraries.NavBDFakturyMarza(string.Empty);
            // -1 means no seller is chosen yet, so the filter getter leaves the seller restriction
            // out until textBoxSprzedawca_ChoosingFinished or LoadSettings stores a real id.
            _idSprzedawcy = -1;

            InitializeComponent();

			// This runs after InitializeComponent, so it replaces the Guid that the component
			// setup assigned.
			this.Guid = new Guid(FormEditCore.AppGuids.FakturySprzedazy);

            // The column set is built before the row events and the navigable source are attached.
            // SettingsChanged rebuilds it later through the same method.
            UtworzKolumny();

            // Keeps the confirmation link and the reminder link in step with the amount due on the
            // focused row.
            gridControl.GridView.FocusedRowChanged += view_FocusedRowChanged;
            // The grid's new, edit, print and delete commands call the same Handle methods as the
            // side links, so both paths share the same row and permission checks.
            gridControl.RowNew += GridControl_RowNew;
            gridControl.RowEdit += gridControl_RowEdit;
            gridControl.RowPrint += GridControl_RowPrint;
            gridControl.RowDelete += gridControl_RowDelete;

            // The grid loads its rows from _nbdFaktury. QueryData sets the filter on this source
            // before each load.
            gridControl.NavigableSource = _nbdFaktury;
			// LoadSettings calls this again after it applies the stored grid settings, so
			// portioning ends up disabled whichever path ran last.
			gridControl.DisablePortioning();

            // The custom drawing only changes cells of the colour column. Every other cell keeps
            // the grid's default drawing.
            gridControl.GridView.CustomDrawCell += GridView_CustomDrawCell;
            gridControl.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Each link is enabled from a single permission that is read once, here. Some Handle
            // methods, such as edit, new, print and delete, check a permission again when they
            // run.
            labelDoZaplaty.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaEdycja);
            labelToggleDoZaplaty.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaCreate);
            labelLinkRozliczeniaZbiorowe.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaUsun);
            labelLinkUnmarkUsedAsBlocked.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaDrukuj);
            labelLinkPrintFaktura.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaDodajWplate);

            // Captured once. A permission change after the form is created is not seen through
            // this field.
            _allowEdit = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaEdycja);
            // These three links follow the same captured _allowEdit value, so they stay as they
            // are here until a new form is created.
            labelLinkMarkUsedAsPaid.Enabled = _allowEdit;
            labelLinkSendToPDF.Enabled = _allowEdit;
            labelLinkMarkUsedAsBlocked.Enabled = _allowEdit;

            // These permissions are also read only once, so changing them later does not affect
            // these links on a form that is already open.
            labelLinkAddPayment.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaWyslijMailem);
            labelLinkZapiszDoPliku.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaPDFy);
            labelLinkKorekta.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaHarmonogram);
            labelNew.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaKSeF);

            // Scanned codes are converted to an invoice id. The editor opens only if that invoice
            // exists.
            CommonClasses.MainFormHolder.BarCodeInterface.RegisterForCode(CommonClasses.Enums.BarCodeType.BarCode, Resources.ProgramInformation.IDFaktury, Resources.FakturyKolumnaBarCodeOpis, id =>
            {
                // Convert.ToInt32 throws when the scanned value cannot be turned into a number.
                // Nothing inside this callback catches that.
                int idFaktury = Convert.ToInt32(id);
                if (FormEditCommon.Helpers.FakturyMarza.CzyIstnieje(idFaktury))
                    FormEditCommon.Helpers.FakturyMarza.Edytuj(idFaktury);
            }, Resources.FakturyKolumnaBarCodeWyswietlanyFiltr);
		}

        /// <summary>
        /// Readonly, so the source attached to the grid in the constructor is the one used for the
        /// whole life of the form.
        /// </summary>
        private readonly DatabaseLibraries.NavBDFakturyMarza _nbdFaktury;
        /// <summary>
        /// -1 means no contractor chosen. The filter getter uses only ids of 0 or more.
        /// </summary>
        private int _idKontrahenta = -1;
        /// <summary>
        /// -1 means no seller is chosen. Only textBoxSprzedawca_ChoosingFinished assigns a new
        /// value, and SaveSettings writes it to the registry as it stands.
        /// </summary>
        private int _idSprzedawcy = -1;

        /// <summary>
        /// Set while code changes several filter controls in a row. Handlers that see it skip
        /// scheduling a reload, so the whole batch ends with at most one reload.
        /// </summary>
        private bool _internalFilterChange;
        /// <summary>
        /// Checked in gridControl_RowEdit and again in HandleFakturaEdycja. A row edit therefore
        /// needs both this value from the constructor and the live permission.
        /// </summary>
        private bool _allowEdit;
        /// <summary>
        /// Holds the editor only while HandleFakturaNowa runs. That method disposes the editor, so
        /// afterwards the field points to a disposed form until the next new invoice.
        /// </summary>
        private FormEditInvoice.FEdycjaFakturyMarza _formEdycjaFakturyMarza;
        /// <summary>
        /// Set by HandleFakturaNowa together with _szukanyDokumentID; the next QueryData consumes
        /// it.
        /// </summary>
        private bool _searchModeOn;
        /// <summary>
        /// Set in OnLoad. Until then RefreshData does nothing and tmr_Tick drops its tick.
        /// </summary>
        private bool _formLoaded;
        /// <summary>
        /// A one-shot request set by ForceCompleteReload. QueryData clears it only on the portioned
        /// RefreshData path, so with portioning off it stays set and is ignored.
        /// </summary>
        private bool _forceReload;
        /// <summary>
        /// The id of the editor's document after HandleFakturaNowa. It is read only by the search
        /// branch of QueryData.
        /// </summary>
        private int _szukanyDokumentID;

        private System.ComponentModel.IContainer components;
        private CommonControls.FinePanel panelBorder1;
        private System.Windows.Forms.CheckBox checkBoxZaplacone;
        private System.Windows.Forms.CheckBox checkBoxNiezaplacone;
        private CommonControls.TortazoLinkLabel labelFortuna_CreateKsieguj;
        private CommonControls.TortazoLinkLabel labelLinkOpenFolder;
        private CommonControls.TortazoLinkLabel labelLinkMakeCorrecta;
        private System.Windows.Forms.CheckBox checkBoxNieZablokowane;
        private System.Windows.Forms.CheckBox checkBoxZablokowane;
        private System.Windows.Forms.CheckBox checkBoxDoZaplaty;
        private System.Windows.Forms.CheckBox checkBoxNieZaplacono;
        private CommonControls.FinePanel gradientLabel1;
        private CommonControls.TortazoLinkLabelIcon labelLinkPrintFaktura;
        private CommonControls.TortazoLinkLabelIcon labelLinkMarkUsedAsPaid;
        private CommonControls.TortazoLinkLabelIcon labelLinkSendToPDF;
        private CommonControls.TortazoLinkLabelIcon labelToggleDoZaplaty;
        private CommonControls.TortazoLinkLabelIcon labelLinkMarkUsedAsBlocked;
        private CommonControls.TortazoLinkLabelIcon labelDoZaplaty;
        private CommonControls.TortazoLinkLabelIcon labelLinkUnmarkUsedAsBlocked;
        private CommonControls.TortazoLinkLabelIcon labelLinkRozliczeniaZbiorowe;
        private CommonControls.DateBorderedFilter FilterPeriod;
        private CommonControls.BorderedFilter FilterTerminowosc;
        private CommonControls.BorderedFilter FilterDoZaplaty;
        private CommonControls.BorderedFilter FilterBlokada;
        private CommonControls.BorderedFilter FilterKontrahent;
        /// <summary>
        /// The reload debounce timer. Its interval is 250 ms, set in InitializeComponent, and
        /// ReloadDataConditionaly restarts it on every call.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        private CommonControls.TortazoLinkLabelIcon labelLinkAddPayment;
        private CommonControls.TortazoLinkLabelIcon labelLinkZapiszDoPliku;
        private CommonControls.TortazoLinkLabelIcon labelLinkSendEmail;
        /// <summary>
        /// The grid holds the listed rows, and the focused row and the selected rows drive every
        /// action below.
        /// </summary>
        private CommonControls.TortazoNavigableDataGridControl gridControl;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private CommonControls.BorderedFilter FilterPodmiot;
        private DevExpress.XtraEditors.ButtonEdit dXButtonEditKontrahent_searching;
        private DevExpress.XtraEditors.ButtonEdit dXButtonEdit_Sprzedawca_searching;
        private CommonControls.TortazoLinkLabelIcon labelLinkTimeline;
        private CommonControls.TortazoLinkLabelIcon labelLinkWyslijPrzypomnienie;
        private DevExpress.Utils.ImageCollection collectionImageIcon;
        private CommonControls.TortazoLinkLabelIcon labelLinkKorekta;
        private CommonControls.TortazoLinkLabelIcon labelNew;

        /// <summary>
        /// Each read returns a new object, so QueryData can add the user restriction to its own
        /// copy without that restriction carrying over to later reads.
        /// </summary>
        public BaseClasses.Filters.CFiltrFaktur FiltrFaktur
        {
            get
            {
                BaseClasses.Filters.CFiltrFaktur filtr = new BaseClasses.Filters.CFiltrFaktur();

                // Builds a fresh filter on every read. A switched-off group leaves its fields
                // untouched.
                if (FilterPeriod.FilterOn)
                {
                    filtr.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Uzyj;
                    // The time of day is dropped from both ends. For example, a DateTo of 14:30 on
                    // a day becomes midnight at the start of that day.
                    filtr.DataOd = FilterPeriod.DateFrom.Date;
                    filtr.DataDo = FilterPeriod.DateTo.Date;
                }

                if (FilterDoZaplaty.FilterOn)
                {
                    // When both boxes or neither are checked there is no restriction. Only exactly
                    // one checked box selects a value. The same rule applies to the payment-date
                    // and block groups below.
                    if ((checkBoxDoZaplaty.Checked && checkBoxNieZaplacono.Checked) || (!checkBoxDoZaplaty.Checked && !checkBoxNieZaplacono.Checked))
                    {
                        filtr.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Ignoruj;
                    }
                    else
                    {
                        filtr.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Uzyj;
                        // With only checkBoxDoZaplaty checked this selects DoZaplaty, and with
                        // only checkBoxNieZaplacono checked it selects Zaplacono.
                        filtr.Rozliczenie = checkBoxDoZaplaty.Checked ? BaseClasses.Enums.Filtr.Rozliczenie.DoZaplaty : BaseClasses.Enums.Filtr.Rozliczenie.Zaplacono;
                    }
                }

                if (FilterTerminowosc.FilterOn)
                {
                    if ((checkBoxZaplacone.Checked && checkBoxNiezaplacone.Checked) || (!checkBoxZaplacone.Checked && !checkBoxNiezaplacone.Checked))
                    {
                        filtr.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Ignoruj;
                    }
                    else
                    {
                        filtr.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Uzyj;
                        // With only checkBoxZaplacone checked this gives Terminowosc.Zaplacono,
                        // and with only checkBoxNiezaplacone checked it gives Niezaplacono.
                        filtr.Terminowosc = checkBoxZaplacone.Checked ? BaseClasses.Enums.Filtr.Terminowosc.Zaplacono : BaseClasses.Enums.Filtr.Terminowosc.Niezaplacono;
                    }
                }

                // A switched-on filter with no contractor chosen (id -1) adds no restriction. The
                // seller filter below works the same way.
                if (FilterKontrahent.FilterOn && _idKontrahenta >= 0)
                {
                    filtr.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Uzyj;
                    filtr.IdKontrahenta = _idKontrahenta;
                }

                if (FilterPodmiot.FilterOn && _idSprzedawcy >= 0)
                {
                    filtr.StatusPodmiot = BaseClasses.Enums.Filtr.Status.Uzyj;
                    filtr.IdPodmiotu = _idSprzedawcy;
                }

                if (FilterBlokada.FilterOn)
                {
                    if ((checkBoxNieZablokowane.Checked && checkBoxZablokowane.Checked) || (!checkBoxNieZablokowane.Checked && !checkBoxZablokowane.Checked))
                    {
                        filtr.StatusBlokada = BaseClasses.Enums.Filtr.Status.Ignoruj;
                    }
                    else
                    {
                        filtr.StatusBlokada = BaseClasses.Enums.Filtr.Status.Uzyj;
                        // With only checkBoxNieZablokowane checked this gives NieZablokowane, and
                        // with only checkBoxZablokowane checked it gives Zablokowane.
                        filtr.Blokada = (checkBoxNieZablokowane.Checked ? BaseClasses.Enums.Filtr.Blokada.NieZablokowane : BaseClasses.Enums.Filtr.Blokada.Zablokowane);
                    }
                }

                return filtr;
            }
        }

        /// <summary>
        /// When focus leaves every row (index below 0), the two links keep whatever state the last
        /// focused row gave them.
        /// </summary>
        private void view_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridControl.CurrentRowIndex < 0)
                return;

            // Exactly one of the two links is enabled. A positive amount due enables the
            // reminder link; zero or less enables the confirmation link.
            if (BaseClasses.Helpers.DataGettingHelper.ToDouble(gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_DO_ZAPLATY]) > 0)
            {
                labelLinkSendEmail.Enabled = false;
                labelLinkWyslijPrzypomnienie.Enabled = true;
            }
            else
            {
                labelLinkSendEmail.Enabled = true;
                labelLinkWyslijPrzypomnienie.Enabled = false;
            }
        }
        /// <summary>
        /// Runs for the grid's own edit command. The event's RowId is checked here, but
        /// HandleFakturaEdycja itself edits the focused row.
        /// </summary>
        private void gridControl_RowEdit(object sender, BaseClasses.RowEditEventArgs e)
	    {
	        // Negative row ids are ignored.
	        if (e.RowId >= 0 && _allowEdit)
	            HandleFakturaEdycja();
		}
        /// <summary>
        /// Every one of the six filter groups raises this event when it is switched. If
        /// FilterChanged has already scheduled a reload, the second call only restarts the same
        /// timer, so one switch still gives a single query.
        /// </summary>
        private void Filter_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            FilterChanged();
            if (!_internalFilterChange)
                ReloadDataConditionaly();
        }
        /// <summary>
        /// The two choice handlers also call this directly, with null arguments, which the method
        /// does not read.
        /// </summary>
        private void FilterValueChanged(object sender, EventArgs e)
        {
            if (!_internalFilterChange)
                ReloadDataConditionaly();
        }
        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Paints a 16x16 swatch in the stored colour, 1 px in from the cell's top-left corner,
            // then blanks the text and marks the cell handled so the grid skips its default
            // drawing. An empty or whitespace value keeps the default drawing.
            if (e.Column.FieldName == FakturySprzedazyGrid.FIELD_KOLOR)
            {
                // A DBNull cell value turns into an empty string here, so rows without a colour
                // fall through to the default drawing.
                string kolor = e.CellValue.ToString();
                if (!string.IsNullOrWhiteSpace(kolor))
                {
                    System.Drawing.Color color = BaseClasses.Helpers.ColorHelper.FromHex(kolor);
                    // The outline over a 16x16 size covers 17 pixels on each side, and the fill
                    // covers 16. For a cell at (100, 40) the outline spans 101 to 117 and 41 to
                    // 57, and the fill stops at 116 and 56.
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        e.Graphics.DrawRectangle(pen, e.Bounds.Left + 1, e.Bounds.Top + 1, 16, 16);
                    }
                    using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(color))
                    {
                        e.Graphics.FillRectangle(brush, e.Bounds.Left + 1, e.Bounds.Top + 1, 16, 16);
                    }
                    e.DisplayText = string.Empty;
                    e.Handled = true;
                }
            }
        }
		public void SettingsChanged()
		{
			// Saved first so the current filters and layout survive the column rebuild and are
			// read back by LoadSettings.
			SaveSettings();
            UtworzKolumny(); // nie tylko label'e w kolumnach, ale ró¿ne sk³adowe mog³y ulec zmianie, wiêc trzeba odœwie¿yæ kolumny
			LoadSettings();
            // No query is scheduled along this path, because the FilterChanged call inside
            // LoadSettings runs while _internalFilterChange is still set. The rows already loaded
            // are shown under the rebuilt columns.
            gridControl.RefreshLayout();
		}
		public void LoadSettings()
		{
			// Restoring switches, checkboxes and the chosen contractor and seller raises change
			// events, and this flag keeps all of them from scheduling reloads. FilterChanged below
			// still runs with the flag set, so there it only relayouts.
			_internalFilterChange = true;

            // The stored grid layout is applied first. DisablePortioning, the export switch and
            // the column moves below all come after it, so none of them is overwritten by the
            // stored layout.
            gridControl.LoadSettings();
            gridControl.DisablePortioning();

            // Export to xlsx is switched on only for users with the export permission, and only
            // after the stored grid settings are loaded.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaEksportLuby))
                gridControl.EnableExportToXlsx();

            // Runs after gridControl.LoadSettings, so these column positions win over the stored
            // layout.
            FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(gridControl, ColumnAliases.ALIAS_SPRZEDAWCA, FakturySprzedazyGrid.FIELD_NUMER);
            FormEditCommon.Helpers.GridColumnHelper.MoveKSEFColumnsToEnd(gridControl);

            // Uses the same key names that SaveSettings writes. Every boolean defaults to false,
            // so on the very first load all six groups are off and every checkbox is unchecked.
            using (Registry.VirtualRegistry registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser, RegistryPaths.FakturyMarza))
            {
                FilterPeriod.FilterOn = registry.GetBool(FilteringRegistryFieldNames.DATE, false);
                FilterDoZaplaty.FilterOn = registry.GetBool(FilteringRegistryFieldNames.TOPAY, false);
                FilterTerminowosc.FilterOn = registry.GetBool(FilteringRegistryFieldNames.TIMELINESS, false);
                FilterKontrahent.FilterOn = registry.GetBool(FilteringRegistryFieldNames.CONTRACTOR, false);
                FilterPodmiot.FilterOn = registry.GetBool(FilteringRegistryFieldNames.ENTITY, false);
                FilterBlokada.FilterOn = registry.GetBool(FilteringRegistryFieldNames.PAYMENT_BLOCK, false);
                checkBoxZablokowane.Checked = registry.GetBool(FilteringRegistryFieldNames.PAYMENT_BLOCKED, false);
                checkBoxNieZablokowane.Checked = registry.GetBool(FilteringRegistryFieldNames.PAYMENT_UNBLOCKED, false);
                checkBoxZaplacone.Checked = registry.GetBool(FilteringRegistryFieldNames.PAID, false);
                checkBoxNiezaplacone.Checked = registry.GetBool(FilteringRegistryFieldNames.UNPAID, false);
                checkBoxDoZaplaty.Checked = registry.GetBool(FilteringRegistryFieldNames.DUE, false);
                checkBoxNieZaplacono.Checked = registry.GetBool(FilteringRegistryFieldNames.NOTPAID, false);

                // Ids are restored only if they are positive and the record still exists.
                // Otherwise the current id is kept; on first load that is -1, and the getter then
                // leaves the filter out. SaveSettings writes -1 when nothing was chosen.
                int idKontrahenta = registry.GetInt(FilteringRegistryFieldNames.CONTRACTORID, -1);
                if (idKontrahenta > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.IstniejeKontrahent(idKontrahenta))
                    this.textBoxKontrahent_ChoosingFinished(this, DialogsCommon.FWyborKontrahenta.CreateArgs(idKontrahenta));
                int idPodmiotu = registry.GetInt(FilteringRegistryFieldNames.ENTITYID, -1);
                if (idPodmiotu > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.IstniejePodmiot(idPodmiotu))
                    this.textBoxSprzedawca_ChoosingFinished(this, DialogsCommon.FWyborFirmy.CreateArgs(idPodmiotu));

                // Missing dates default to today. The time part is dropped both here and in
                // SaveSettings.
                FilterPeriod.DateFrom = registry.GetDate(FilteringRegistryFieldNames.FROMDATE, DateTime.Today).Date;
                FilterPeriod.DateTo = registry.GetDate(FilteringRegistryFieldNames.TODATE, DateTime.Today).Date;
            }

            // Each group refreshes from its restored values before FilterChanged reads the heights
            // of the groups to stack them.
            FilterPeriod.UpdateState();
            FilterDoZaplaty.UpdateState();
            FilterTerminowosc.UpdateState();
            FilterKontrahent.UpdateState();
            FilterPodmiot.UpdateState();
            FilterBlokada.UpdateState();

            this.FilterChanged();

            // Cleared last. After this point user changes to the filters schedule reloads again.
            _internalFilterChange = false;
		}
        /// <summary>
        /// The parameters argument is not read. A call before the form is loaded is simply dropped
        /// and is not queued for later.
        /// </summary>
        public void RefreshData(object parameters = null)
	    {
	        // Ignored until OnLoad has run.
	        if (_formLoaded)
                ReloadDataConditionaly();
	    }

        /// <summary>
        /// Writes every value that LoadSettings reads, under the same names, so a save followed by
        /// a load brings back the switches, the checkboxes, both ids and both dates.
        /// </summary>
        public void SaveSettings()
		{
            gridControl.SaveSettings();

			using (Registry.VirtualRegistry registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser, RegistryPaths.FakturyMarza))
			{
                registry.SetBool(FilteringRegistryFieldNames.DATE, FilterPeriod.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.TOPAY, FilterDoZaplaty.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.TIMELINESS, FilterTerminowosc.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.CONTRACTOR, FilterKontrahent.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.ENTITY, FilterPodmiot.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.PAYMENT_BLOCK, FilterBlokada.FilterOn);
				registry.SetBool(FilteringRegistryFieldNames.PAYMENT_BLOCKED, checkBoxZablokowane.Checked);
				registry.SetBool(FilteringRegistryFieldNames.PAYMENT_UNBLOCKED, checkBoxNieZablokowane.Checked);
				registry.SetBool(FilteringRegistryFieldNames.PAID, checkBoxZaplacone.Checked);
				registry.SetBool(FilteringRegistryFieldNames.UNPAID, checkBoxNiezaplacone.Checked);
                registry.SetBool(FilteringRegistryFieldNames.DUE, checkBoxDoZaplaty.Checked);
                registry.SetBool(FilteringRegistryFieldNames.NOTPAID, checkBoxNieZaplacono.Checked);

                // Both ids are written exactly as they stand, -1 included. LoadSettings restores
                // only values above 0 whose record still exists.
                registry.SetInt(FilteringRegistryFieldNames.CONTRACTORID, _idKontrahenta);
				registry.SetInt(FilteringRegistryFieldNames.ENTITYID, _idSprzedawcy);

				registry.SetDate(FilteringRegistryFieldNames.FROMDATE, FilterPeriod.DateFrom.Date);
				registry.SetDate(FilteringRegistryFieldNames.TODATE, FilterPeriod.DateTo.Date);
			}
		}
        /// <summary>
        /// Only shows or hides the grid's search panel. The filter panel and the query are left
        /// alone.
        /// </summary>
        public void Search()
        {
            gridControl.ToggleSearchPanel();
        }
        /// <summary>
        /// Follows the same path as the new-invoice link and the grid's RowNew event, so the
        /// permission check and the trial check apply to all three.
        /// </summary>
        public void CallNewDocument()
        {
            HandleFakturaNowa();
        }

        /// <summary>
        /// This handler and the ones below it, down to labelLinkKorekta_LinkClicked, only forward
        /// the click. Every check lives in the Handle methods.
        /// </summary>
        private void labelNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
	        HandleFakturaNowa();
        }
		private void labelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HandleFakturaEdycja();
		}
		private void labelDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleFakturaUsun();
		}
		private void labelPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleFakturaDrukuj();
		}
		private void labelLinkMarkUsedAsBlocked_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleWylaczDoZaplaty();
		}
		private void labelLinkUnmarkUsedAsBlocked_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleWlaczDoZaplaty();
		}
		private void labelLinkKorekta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleFakturaKorekta();
		}
        private void labelLinkWszystkie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The flag is cleared before FilterChanged, so that call alone schedules the reload
            // for the whole preset.
            _internalFilterChange = true;
            // All six groups get CloseFilter. Unlike the two preset handlers below, this one
            // switches no group on and checks no box.
            FilterPeriod.CloseFilter();
            FilterDoZaplaty.CloseFilter();
            FilterTerminowosc.CloseFilter();
            FilterKontrahent.CloseFilter();
            FilterPodmiot.CloseFilter();
            FilterBlokada.CloseFilter();
            _internalFilterChange = false;
            FilterChanged();
        }
        private void labelLinkZaplacone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets both the switch and the boxes explicitly, because the getter ignores a group
            // whose boxes are both or neither checked. The reload comes from FilterChanged once
            // the flag is cleared.
            _internalFilterChange = true;
            FilterPeriod.CloseFilter();
            // Only checkBoxNieZaplacono is left checked, so the getter turns this preset into
            // Rozliczenie.Zaplacono.
            FilterDoZaplaty.FilterOn = true;
            checkBoxDoZaplaty.Checked = false;
            checkBoxNieZaplacono.Checked = true;
            FilterTerminowosc.CloseFilter();
            FilterKontrahent.CloseFilter();
            FilterPodmiot.CloseFilter();
            FilterBlokada.CloseFilter();
            _internalFilterChange = false;
            FilterChanged();
        }
        /// <summary>
        /// Switches on two groups. DoZaplaty gets only checkBoxDoZaplaty checked, which gives
        /// Rozliczenie.DoZaplaty, and Terminowosc gets only checkBoxNiezaplacone, which gives
        /// Terminowosc.Niezaplacono. The query applies both conditions together.
        /// </summary>
        private void labelLinkNiezaplacone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _internalFilterChange = true;
            FilterPeriod.CloseFilter();
            FilterKontrahent.CloseFilter();
            FilterPodmiot.CloseFilter();
            FilterBlokada.CloseFilter();
            checkBoxDoZaplaty.Checked = true;
            checkBoxNieZaplacono.Checked = false;
            FilterDoZaplaty.FilterOn = true;
            FilterTerminowosc.FilterOn = true;
            checkBoxZaplacone.Checked = false;
            checkBoxNiezaplacone.Checked = true;
            _internalFilterChange = false;
            FilterChanged();
        }
		/// <summary>
		/// Collects payment entries from the selected rows, not only from the focused one.
		/// </summary>
		private void labelAddPayment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleDodajPlatnosc();
		}
        /// <summary>
        /// Opens the sales invoice editor with a copy of the focused row. The plain reload at the
        /// end runs whatever the dialog returns, and it runs before the editor is disposed.
        /// </summary>
        private void labelLinkKopiuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (gridControl.CurrentRowIndex < 0)
                return;

            // An expired trial stops the copy before any editor is created.
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FormEditInvoice.FEdycjaFakturySprzedazy f = new FormEditInvoice.FEdycjaFakturySprzedazy())
            {
                f.DocumentCopy(gridControl.CurrentRowId);
                f.ShowDialog();
                ReloadDataConditionaly();
            }
        }
        private void labelLinkKSeF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleUtworzDokumentKSeF();
        }
        private void LabelLinkWyslijPrzypomnienie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            HandleWyslijPrzypomnieniePlatnosci();
        }
		private void labelSendEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            HandleWyslijMailem();
		}
        /// <summary>
        /// The mail is addressed to the contractor. Only a true result from the helper forces the
        /// reload.
        /// </summary>
        private void labelLinkWyslijMailem_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The list reloads only when the helper returns true.
            if (gridControl.CurrentRowIndex >= 0 && FormEditCommon.Helpers.FakturyMarza.WyslijMailem(gridControl.CurrentRowId, BaseClasses.Enums.OdbiorcaWysylkiMaila.Kontrahent))
                ForceCompleteReload();
        }
        /// <summary>
        /// The helper's result is not used, and no reload follows, so the list is not refreshed
        /// after saving the PDF.
        /// </summary>
        private void labelLinkZapiszDoPliku_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (gridControl.CurrentRowIndex >= 0)
                FormEditCommon.Helpers.FakturyMarza.ZapiszDoPDF(gridControl.CurrentRowId);
        }
        private void textBoxKontrahent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OtworzOknoWyboruKontrahenta();
        }

        /// <summary>
        /// The key code is cast to char. A–Z (65–90) and 0–9 (48–57) pass the check, and so do
        /// F1–F11, whose codes 112–122 become 'p'–'z'. Numpad digits (96–105) do not pass.
        /// </summary>
        private void textBoxKontrahent_KeyUp(object sender, KeyEventArgs e)
        {
            // Only letters, digits, Space, Backspace and Delete open the picker, so arrow keys and
            // Tab leave it closed.
            if (!char.IsLetterOrDigit(((char)e.KeyValue)) && e.KeyCode != Keys.Space && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
                return;

            OtworzOknoWyboruKontrahenta();
        }
        /// <summary>
        /// The seller box has only this button handler. Typing into it does not open the picker.
        /// </summary>
        private void textBoxSprzedawca_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OtworzOknoWyboruSprzedawcy();
        }
        private void tmr_Tick(object sender, EventArgs e)
        {
            // The timer fires once per start. It is disabled here, and only ReloadDataConditionaly
            // starts it again.
            tmr.Enabled = false;
            // Ticks before OnLoad are dropped, so reloads requested during construction or
            // LoadSettings do not query a form that is not loaded yet.
            if (_formLoaded)
                QueryData();
        }
        /// <summary>
        /// The choice replaces any earlier contractor but does not switch FilterKontrahent on. A
        /// choice therefore narrows the list only while that group is already on.
        /// </summary>
        private void textBoxKontrahent_ChoosingFinished(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            // LoadSettings also calls this with an args object it builds itself.
            // FilterValueChanged then sees _internalFilterChange and schedules nothing.
            _idKontrahenta = e.Kontrahent.Id;
            dXButtonEditKontrahent_searching.Text = e.Kontrahent.NazwaFirmy;

            FilterValueChanged(null, null);
        }
        /// <summary>
        /// Behaves like the contractor handler. The seller id counts only while FilterPodmiot is
        /// on, and LoadSettings also calls this handler with the args it builds itself.
        /// </summary>
        private void textBoxSprzedawca_ChoosingFinished(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            _idSprzedawcy = e.Podmiot.ID;
            dXButtonEdit_Sprzedawca_searching.Text = e.Podmiot.NazwaFirmy;

            FilterValueChanged(null, null);
        }
        /// <summary>
        /// The flag is set after base.OnLoad, so anything raised during the base load still sees
        /// the form as not loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _formLoaded = true;
        }

	    /// <summary>
	    /// Unlike the contractor picker, this one does not check for an empty list and does not
	    /// pass the typed text on as a search.
	    /// </summary>
	    public void OtworzOknoWyboruSprzedawcy()
        {
            using (DialogsCommon.FWyborFirmy f = new DialogsCommon.FWyborFirmy())
            {
                f.WyborFirmy += textBoxSprzedawca_ChoosingFinished;
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Sends a payment confirmation for the focused row. When the row still has money due, the
        /// method returns without sending anything, and that case goes through the reminder link
        /// instead.
        /// </summary>
        private void HandleWyslijMailem()
	    {
	        if (gridControl.CurrentRowIndex < 0)
	            return;

	            // The shared mail context is set to the row's company before the configuration
	            // check and stays set after this method returns.
	            CommonClasses.Mail.MailSender.KontekstPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_FIRMA_ID]);
	            if (!CommonClasses.Mail.MailHelper.CheckMailConfiguration(true))
	                return;

	            DataRow row = gridControl.CurrentRow;
	            if (row == null)
	                return;

	            int idFaktury = gridControl.CurrentRowId;
	            // For example, an amount due of 12.50 skips the whole branch below, so no mail
	            // editor opens.
	            double doZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDouble(row[FakturySprzedazyGrid.FIELD_DO_ZAPLATY]);
	            // A confirmation goes out only when nothing is left to pay. If one was sent
	            // before, the user must confirm a resend, and the question shows the stored date
	            // when the row has one.
	            if (!(doZaplaty > 0))
	            {
	                if (_nbdFaktury.CzyWyslanePowierdzenie(idFaktury))
	                {
	                    DateTime dataWyslania = BaseClasses.Helpers.DataGettingHelper.ToDateTime(row[FakturySprzedazyGrid.FIELD_DATE_EMAIL_POTW], DateTime.MinValue);
	                    string messageBox;
	                    // DateTime.MinValue is the fallback for a missing date and selects the
	                    // message without a date.
	                    if (dataWyslania != DateTime.MinValue)
	                        messageBox = string.Format(Resources.KomunikatDokumentUprzednioWyslanyWTymDniu, dataWyslania.ToShortDateString());
	                    else
	                        messageBox = Resources.KomunikatDokumentUprzednioWyslany;

	                    if (BaseClasses.Helpers.DH.ShowYesNoQuestion(messageBox) == DialogResult.No)
	                        return;
	                }

	                // The contractor is looked up by invoice id from the database rather than from
	                // the grid row. Both addresses on that record are checked.
	                int idKontrahenta = _nbdFaktury.DajKontrahentaDoFaktury(idFaktury);
	                var kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(idKontrahenta, false);
	                // An invalid address only triggers a warning; the mail editor still opens.
	                if (!BaseClasses.Helpers.GlobalHelper.IsEmailValid(kontrahent.Email1) && !BaseClasses.Helpers.GlobalHelper.IsEmailValid(kontrahent.Email2))
	                    BaseClasses.Helpers.DH.ShowInfo(BaseClasses.CCommonSettings.Messages.InvalidEmail);

	                string nrDokumentu = BaseClasses.Helpers.DataGettingHelper.ToString(gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_NUMER]);

	                // Guid.Parse needs the setting to hold a valid Guid string. The loaded
	                // template supplies the subject, the body and the Guid passed on with the mail
	                // below.
	                var szablon = DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili.SzablonMaila.WczytajSzablon(System.Guid.Parse(DatabaseLibraries.UstawieniaHelper.GetString(FakturySprzedazyGrid.FIELD_SZABLON_POTW)));
                    // FieldName.FV in both subject and body is replaced with the invoice number.
                    string temat = szablon.Dokument.Temat.Replace(FieldName.FV, nrDokumentu);
                    string body = szablon.Dokument.Tresc.Replace(FieldName.FV, nrDokumentu);

	                // The mail is only prepared here. It is sent from FMailEdit, and HTML
	                // formatting is switched on because the template body goes into Tresc.
	                var mail = new DatabaseLibraries.DatabaseObjectProvider.Maile.CMail
	                           	{
                                    Do = CommonClasses.Mail.MailHelper.GetClientAddress(kontrahent),
                                    Temat = temat,
		                            Tresc = body,
		                            FormatHTML = true
	                           	};
	                using (Mail.FMailEdit f = new Mail.FMailEdit())
	                {
	                    f.Nowy(mail, new BaseClasses.Models.Mail.MailContentDescription(szablon.Dokument.Guid, nrDokumentu));
	                    // Only an OK in the mail editor records the confirmation flag and time on
	                    // the row and saves them. A cancelled editor leaves the row unchanged.
	                    if (f.ShowDialog() == DialogResult.OK)
	                    {
	                        // The flag and the time are written on the grid row itself, and
	                        // SaveCurrentPortion then stores them.
	                        row[FakturySprzedazyGrid.FIELD_EMAIL_POTW] = 1;
	                        row[FakturySprzedazyGrid.FIELD_DATE_EMAIL_POTW] = DateTime.Now;
	                        gridControl.SaveCurrentPortion();
	                        ForceCompleteReload();
	                    }
	                }
	            }
	    }
        /// <summary>
        /// Reminders go to every selected row whatever its amount due. The reload at the end runs
        /// in every case once at least one row is selected.
        /// </summary>
        private void HandleWyslijPrzypomnieniePlatnosci()
        {
            DataRow[] rows = this.gridControl.SelectedDataRows;
            // Works on every selected row, not just the focused one. With no rows selected,
            // nothing is sent.
            if (rows.Length <= 0)
                return;

            // The user's choice of recipient, taken from the selected rows, is passed on together
            // with the same rows.
            BaseClasses.Enums.OdbiorcaWysylkiMaila odbiorca = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(rows);
            FormEditCommon.Helpers.FakturyMarza.WyslijPrzypomnienieZaplaty(rows, odbiorca);

            this.ForceCompleteReload();
        }
        private void HandleUtworzDokumentKSeF()
        {
            if (gridControl.CurrentRowIndex < 0)
                return;

            // The full invoice is loaded from the database because the checks below need its
            // document ID, its Guid and its KSeF number.
            var faktura = DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza.WczytajFakture(gridControl.CurrentRowId);
            // With synchronisation on, a contractor without consent blocks creating the document.
            if (CommonClasses.KSeF.SynchronizationEnabled && !DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(_nbdFaktury.DajKontrahentaDoFaktury(faktura.Dokument.ID), false).ZgodaNaWysylkeKSeF)
            {
                BaseClasses.Helpers.DH.ShowInfo(Resources.KSeFBrakZgodyKontrahenta);
                return;
            }

            // This second data source is used only for the duplicate check and is disposed before
            // the editor opens.
            using (DatabaseLibraries.NavBDKSeFDokumentySprzedazy nbdKSeF = new DatabaseLibraries.NavBDKSeFDokumentySprzedazy())
            {
                // Refuses when a KSeF document already exists for this invoice's Guid or a KSeF
                // number is already assigned, so the same invoice does not get a second KSeF
                // document.
                if (nbdKSeF.IstniejeDokumentKSeFDoDokumentu(faktura.Dokument.Guid))
                {
                    BaseClasses.Helpers.DH.ShowInfo(Resources.KSeFDokumentJuzIstnieje);
                    return;
                }
                if (BaseClasses.Helpers.StringHelper.IsNonEmptyString(BaseClasses.Helpers.DokumentSprzedazyDoKSeFHelper.KSeFDisplayNumber(faktura.Dokument)))
                {
                    BaseClasses.Helpers.DH.ShowInfo(Resources.KSeFNumerJuzNadany);
                    return;
                }
            }

            using (FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2 f = new FormEditCommon.KSeF.FEdycjaDokumentuKSeFv2())
            {
                // The editor is filled from the invoice already loaded. Nothing is written for the
                // invoice until the result below is OK.
                f.UtworzDokumentKSeFDoFakturyMarza(faktura);
                f.ShowDialog(this);
                // The invoice is marked only when the editor closes with OK.
                if (f.DialogResult == DialogResult.OK)
                {
                    _nbdFaktury.UtworzonoDokumentKSeF(faktura.Dokument.ID);
                    ForceCompleteReload();
                }
            }
        }
        private void HandleFakturaEdycja()
        {
            // The permission is read live here, unlike _allowEdit, which was taken in the
            // constructor.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaEdycja))
                return;

            // Both checks must pass: the live permission above and the _allowEdit value captured
            // when the form was built.
            if (gridControl.CurrentRowIndex < 0 || !_allowEdit)
                return;

            // Edytuj reports the editor's result. Any result other than OK leaves the list as it
            // is.
            if (FormEditCommon.Helpers.FakturyMarza.Edytuj(gridControl.CurrentRowId) == DialogResult.OK)
                ForceCompleteReload();
        }
		private void HandleFakturaNowa()
		{
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaCreate))
                return;

            if (CCommonSettings.TestPeriodExpired)
			{
				BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
				return;
			}

            // ShowDialog is modal, so DocumentID is read only after the editor closes. A cancelled
            // editor still turns on search mode with whatever DocumentID holds at that point.
            _formEdycjaFakturyMarza = new FormEditInvoice.FEdycjaFakturyMarza();
            _formEdycjaFakturyMarza.DocumentNew();
			_formEdycjaFakturyMarza.ShowDialog();
            // Remembers the new document id and turns on search mode, so the next query jumps to
            // the portion containing it. The form is disposed by hand because it is held in a
            // field, not a using block.
            _szukanyDokumentID = _formEdycjaFakturyMarza.DocumentID;
			_searchModeOn = true;
			_formEdycjaFakturyMarza.Dispose();

            // This is a plain reload rather than a forced one, and QueryData checks search mode
            // first, so the jump to the new invoice takes priority.
            ReloadDataConditionaly();
		}
        /// <summary>
        /// Clears FI_DOZAPLATY on the focused invoice directly in the database, with no
        /// confirmation, and then forces a reload so the grid shows the change.
        /// </summary>
        private void HandleWylaczDoZaplaty()
		{
            if (gridControl.CurrentRowIndex < 0)
                return;

            _nbdFaktury.UstawPoleBitowe(gridControl.CurrentRowId, DatabaseLibraries.Fields.FakturaMarza.KorektaSprzedazy.Action.FI_DOZAPLATY, false);
            ForceCompleteReload();
		}
        /// <summary>
        /// Print permission is read live here, and then a focused row is required. The wait message
        /// is shown while the printout is prepared.
        /// </summary>
        private void HandleFakturaDrukuj()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaDrukuj))
                return;

            if (gridControl.CurrentRowIndex < 0)
                return;

			try
			{
                using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.PrintoutSettings))
                {
                    // The printed flag is set only when the result is Wydrukowano; a preview
                    // closed without printing leaves it unset. Errors are reported through
                    // ErrorHelper and are not rethrown.
                    if (drukarnia.WydrukFakturaMarza(gridControl.CurrentRowId, Wydruki.Drukarnia.PrintAction.PokazWydruk, -1) == Wydruki.Drukarnia.PrintActionResult.Wydrukowano)
                    {
                        _nbdFaktury.UstawPoleBitowe(gridControl.CurrentRowId, DatabaseLibraries.Fields.FakturaMarza.KorektaSprzedazy.Action.FI_DRUKOWANO, true);
                        ForceCompleteReload();
                    }
                }
			}
			catch (Exception ex)
			{
                BaseClasses.Helpers.ErrorHelper.HandleException(ex);
			}
        }
        private void HandleDodajPlatnosc()
        {
            // This guard needs only a focused row; the entries themselves come from all selected
            // rows.
            if (gridControl.CurrentRowIndex < 0)
                return;

            // Only rows with money still due become entries, so a selection of already paid
            // invoices ends in the info message below.
            List<FormEditCommon.Model.Rozliczenie> rozliczenia = new List<FormEditCommon.Model.Rozliczenie>();
            foreach (DataRow row in gridControl.SelectedDataRows)
            {
                int idFaktury = BaseClasses.Helpers.DataGettingHelper.ToInt(row[FakturySprzedazyGrid.FIELD_ID_FAKTURY]);
                // The amount due is rounded to 2 places first. For example, 0.004 becomes 0.00 and
                // the invoice is skipped like one with nothing to pay.
                decimal doZaplaty = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row[FakturySprzedazyGrid.FIELD_DO_ZAPLATY], 2);
                if (doZaplaty <= decimal.Zero)
                    continue;

                // Each entry starts with a payment of zero; amounts are entered in
                // FRozliczenieZbiorowe.
                FormEditCommon.Model.Rozliczenie rozliczenie = new FormEditCommon.Model.Rozliczenie
                {
                    DoDokumentuNumer = BaseClasses.Helpers.DataGettingHelper.ToString(row[FormEditCommon.Fields.Faktura.FI_NUMER]),
                    DoFakturyMarza =  idFaktury,
                    IDPodmiotu =  BaseClasses.Helpers.DataGettingHelper.ToInt(row[FakturySprzedazyGrid.FIELD_FIRMA_ID]),
                    GuidLiniiNumeracji = BaseClasses.Helpers.DataGettingHelper.ToGuid(row[FakturySprzedazyGrid.FIELD_NUM_LINIE_GUID], null),
                    IDKontrahenta = BaseClasses.Helpers.DataGettingHelper.ToInt(row[FakturySprzedazyGrid.FIELD_KONTRAHENT_ID]),

                    SymbolWaluty = BaseClasses.Helpers.DataGettingHelper.ToUpperString(row[FormEditCommon.Fields.Faktura.FI_WALUTA], string.Empty),
                    KursWaluty = BaseClasses.Helpers.DataGettingHelper.ToDecimal(row[FormEditCommon.Fields.Faktura.FI_KURSWALUTY]),
                    WartoscBrutto = BaseClasses.Helpers.DataGettingHelper.ToDecimalRounded(row[FormEditCommon.Fields.Faktura.FI_WARTOSCBRUTTO], 2),
                    WartoscZaplacona = _nbdFaktury.IleZaplacono(idFaktury),
                    WartoscDoZaplaty = doZaplaty,
                    Wplata = decimal.Zero,

                    KasaID = BaseClasses.Helpers.DataGettingHelper.ToInt(row[FormEditCommon.Fields.Faktura.FI_KASA], CCommonSettings.DomyslnaKasa),
                    Tytul = string.Format(FormMain.Tabs.Fakturowanie.TabFakturySprzedazy.TemplateRozliczenieICN, row[FormEditCommon.Fields.Faktura.FI_NUMER])
                };
                // Each entry costs one IleZaplacono call to the database for the amount already
                // paid on that invoice.
                rozliczenia.Add(rozliczenie);
            }

            // If no selected row has anything to pay, only an info message is shown. The list
            // reloads in every case, including a cancelled dialog.
            if (rozliczenia.Count > 0)
            {
                // The dialog works on the list built above. Entries it returns with a payment of
                // zero produce no document.
                using (FormMain.Dialogi.FRozliczenieZbiorowe f = new FormMain.Dialogi.FRozliczenieZbiorowe(rozliczenia))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        foreach (var row in f.Model)
                        {
                            if (row.Wplata > decimal.Zero) //tworzymy tylko te dla których jest uzupe³niona wp³ata, pozosta³e pomijamy
                            {
                                // For each paid entry the cash document is created first, printed
                                // only when DrukujKPKW is set, and then the invoice's amount due
                                // is updated.
                                var dokumentKP = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP(row);
                                if (f.DrukujKPKW)
                                    FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(dokumentKP.Dokument.ID);

                                _nbdFaktury.UstawDoZaplaty(row.DoFakturyMarza.Value);
                            }
                        }
                    }
                }
            }
            else
                BaseClasses.Helpers.DH.ShowInfo(Resources.FakturySprzedazyPlatnoscZeroToPay);

            ForceCompleteReload();
        }
		private void FilterChanged()
		{
            // Repacks the filters top to bottom, 3 px apart, after any state change, so the column
            // follows each filter's current height. With the designer values, FilterPeriod ends at
            // 3 + 198 = 201, so FilterDoZaplaty starts at 204.
            FilterDoZaplaty.Top = FilterPeriod.Bottom + 3;
			FilterTerminowosc.Top = FilterDoZaplaty.Bottom + 3;
			FilterKontrahent.Top = FilterTerminowosc.Bottom + 3;
			FilterPodmiot.Top = FilterKontrahent.Bottom + 3;
			FilterBlokada.Top = FilterPodmiot.Bottom + 3;
            
            // The three links sit 8 px below the last filter and 20 px apart.
            labelLinkMakeCorrecta.Top = FilterBlokada.Bottom + 8;
            labelLinkOpenFolder.Top = labelLinkMakeCorrecta.Top + 20;
            labelFortuna_CreateKsieguj.Top = labelLinkOpenFolder.Top + 20;

            // The relayout always happens; the reload happens only outside a batch of internal
            // changes.
            if (!_internalFilterChange)
                ReloadDataConditionaly();
		}
		/// <summary>
		/// The (bool) cast needs FIELD_KOREKTA to hold a boolean on the focused row.
		/// </summary>
		private void HandleFakturaKorekta()
		{
            if (gridControl.CurrentRowIndex < 0)
                return;

            int idFaktury = gridControl.CurrentRowId;
            // When the invoice already has corrections, the user must confirm before another one
            // is started.
            if ((bool)gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_KOREKTA] && BaseClasses.Helpers.DH.ShowYesNoQuestion(Resources.Faktura_UtworzKorektaDoKoryguj_Info) == DialogResult.No)
                return;

            using (FormEditCore.FKorektaSprzedazy f = new FormEditCore.FKorektaSprzedazy())
            {
                // The correction editor starts from the focused invoice, and only an OK result
                // forces the reload.
                f.NowaKorektaDoFakturyMarza(idFaktury);
                if (f.ShowDialog() == DialogResult.OK)
                    ForceCompleteReload();
            }
		}
		private void ReloadDataConditionaly()
		{
			// When data refresh is switched off globally, no query is even scheduled. QueryData
			// checks the same flag again when the timer fires.
			if (CCommonSettings.DisableDataRefresh)
				return;

            // Restarting the timer debounces reloads. Each call pushes the query 250 ms (the tmr
            // interval) past the latest call. Five filter clicks at 0, 100, 200, 300 and 400 ms
            // give one query at about 650 ms instead of five.
            tmr.Stop();
            tmr.Start();
        }
		/// <summary>
		/// Sets FI_DOZAPLATY on the focused invoice directly in the database, the opposite of
		/// HandleWylaczDoZaplaty, and then forces a reload.
		/// </summary>
		private void HandleWlaczDoZaplaty()
		{
            if (gridControl.CurrentRowIndex < 0)
                return;

			_nbdFaktury.UstawPoleBitowe(gridControl.CurrentRowId, DatabaseLibraries.Fields.FakturaMarza.KorektaSprzedazy.Action.FI_DOZAPLATY, true);
            ForceCompleteReload();
		}
        /// <summary>
        /// Called from the constructor and from SettingsChanged. Suspending layout keeps the
        /// rebuild from laying out the form once for every column.
        /// </summary>
        private void UtworzKolumny()
        {
            this.SuspendLayout();
            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaFakturMarza(gridControl);
            this.ResumeLayout();
        }
        private void OtworzOknoWyboruKontrahenta()
        {
            // With no contractors at all, an info message is shown instead of an empty picker.
            if (DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                BaseClasses.Helpers.DH.ShowInfo(Resources.KontrahenciNoData);
                return;
            }
            using (DialogsCommon.FWyborKontrahenta f = new DialogsCommon.FWyborKontrahenta())
            {
                f.WyborKontrahenta += textBoxKontrahent_ChoosingFinished;
                // Text already typed is passed on as the initial search.
                if (dXButtonEditKontrahent_searching.Text.Length > 0) f.SearchFor(dXButtonEditKontrahent_searching.Text);
                f.ShowDialog(this);
            }
        }
        /// <summary>
        /// Callers use this after they change data, so the view refreshes in place when portioning
        /// is on and falls back to the first-portion reload when it is off.
        /// </summary>
        private void ForceCompleteReload()
        {
            // Asks QueryData for a RefreshData of the current view instead of a first-portion
            // reload. The request applies only when portioning is enabled.
            _forceReload = true;
            ReloadDataConditionaly();
        }
        private void QueryData()
        {
            if (CCommonSettings.DisableDataRefresh)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A fresh filter is built from the panel on every query, so the user restriction
                // set below never builds up across queries.
                BaseClasses.Filters.CFiltrFaktur filtr = FiltrFaktur;
                // Users without the permission to see all users' invoices get the list limited to
                // their own user id, whatever the filter panel says.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturyWszystkichUzytkownikow))
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Uzyj;
                    filtr.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filtr.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Ignoruj;
                    // Users with the permission get the user condition switched off, and the id is
                    // reset to 0.
                    filtr.IdUzytkownika = 0;
                }
                // The filter is set before any of the three load paths runs, so each path uses the
                // same filter.
                _nbdFaktury.SetFilter(filtr);

                // After a new invoice, the query jumps to the portion holding that document
                // instead of loading the first one. The flag is cleared here, so it acts once.
                if (_searchModeOn)
                {
                    _searchModeOn = false;
                    // Loads the portion that holds the new invoice. Any _forceReload request stays
                    // pending for a later query.
                    gridControl.FindPortionWithRowId(_szukanyDokumentID);
                    return;
                }

                if (_forceReload && gridControl.IsPortioningEnabled)
                {
                    _forceReload = false;
                    gridControl.RefreshData();
                    return;
                }

                // The focused id is read before FirstPortion replaces the rows, then used to look
                // the same invoice up again.
                int currentRowId = gridControl.CurrentRowId;
                // The full reload path runs when neither one-shot flag applies, or when a forced
                // reload is requested with portioning off.
                gridControl.FirstPortion(-1);
                gridControl.FindRow(currentRowId);
            }
            finally
            {
                // Also runs on the early returns above, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// When the form is disposed, components is released first if it exists, and base.Dispose
        /// then disposes the child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
		/// <summary>
		/// Builds three docked areas: the action-link column on the left, the grid filling the
		/// middle and the filter panel on the right. The links are docked to the top and stack in
		/// reverse order of Controls.Add, so labelToggleDoZaplaty, added last, sits at the top at y
		/// = 8. The designer dates of FilterPeriod are replaced by LoadSettings.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturyMarza));
            panelBorder1 = new CommonControls.FinePanel();
            FilterDoZaplaty = new CommonControls.BorderedFilter();
            checkBoxNieZaplacono = new System.Windows.Forms.CheckBox();
            checkBoxDoZaplaty = new System.Windows.Forms.CheckBox();
            FilterPeriod = new CommonControls.DateBorderedFilter();
            FilterPodmiot = new CommonControls.BorderedFilter();
            dXButtonEdit_Sprzedawca_searching = new DevExpress.XtraEditors.ButtonEdit();
            barManager1 = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            FilterBlokada = new CommonControls.BorderedFilter();
            checkBoxNieZablokowane = new System.Windows.Forms.CheckBox();
            checkBoxZablokowane = new System.Windows.Forms.CheckBox();
            FilterKontrahent = new CommonControls.BorderedFilter();
            dXButtonEditKontrahent_searching = new DevExpress.XtraEditors.ButtonEdit();
            FilterTerminowosc = new CommonControls.BorderedFilter();
            checkBoxNiezaplacone = new System.Windows.Forms.CheckBox();
            checkBoxZaplacone = new System.Windows.Forms.CheckBox();
            labelFortuna_CreateKsieguj = new CommonControls.TortazoLinkLabel();
            labelLinkOpenFolder = new CommonControls.TortazoLinkLabel();
            labelLinkMakeCorrecta = new CommonControls.TortazoLinkLabel();
            gradientLabel1 = new CommonControls.FinePanel();
            labelLinkZapiszDoPliku = new CommonControls.TortazoLinkLabelIcon();
            collectionImageIcon = new DevExpress.Utils.ImageCollection();
            labelLinkWyslijPrzypomnienie = new CommonControls.TortazoLinkLabelIcon();
            labelLinkSendEmail = new CommonControls.TortazoLinkLabelIcon();
            labelLinkAddPayment = new CommonControls.TortazoLinkLabelIcon();
            labelLinkPrintFaktura = new CommonControls.TortazoLinkLabelIcon();
            labelLinkMarkUsedAsBlocked = new CommonControls.TortazoLinkLabelIcon();
            labelLinkSendToPDF = new CommonControls.TortazoLinkLabelIcon();
            labelLinkUnmarkUsedAsBlocked = new CommonControls.TortazoLinkLabelIcon();
            labelLinkMarkUsedAsPaid = new CommonControls.TortazoLinkLabelIcon();
            labelNew = new CommonControls.TortazoLinkLabelIcon();
            labelLinkTimeline = new CommonControls.TortazoLinkLabelIcon();
            labelLinkKorekta = new CommonControls.TortazoLinkLabelIcon();
            labelLinkRozliczeniaZbiorowe = new CommonControls.TortazoLinkLabelIcon();
            labelDoZaplaty = new CommonControls.TortazoLinkLabelIcon();
            labelToggleDoZaplaty = new CommonControls.TortazoLinkLabelIcon();
            tmr = new System.Windows.Forms.Timer();
            gridControl = new CommonControls.TortazoNavigableDataGridControl();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.panelBorder1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.FilterDoZaplaty).BeginInit();
            this.FilterDoZaplaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.FilterPeriod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterPodmiot).BeginInit();
            this.FilterPodmiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dXButtonEdit_Sprzedawca_searching.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterBlokada).BeginInit();
            this.FilterBlokada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.FilterKontrahent).BeginInit();
            this.FilterKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dXButtonEditKontrahent_searching.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterTerminowosc).BeginInit();
            this.FilterTerminowosc.SuspendLayout();
            this.gradientLabel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.collectionImageIcon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridControl).BeginInit();
            this.SuspendLayout();
            // 
            // panelBorder1
            // 
            this.panelBorder1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelBorder1.BorderVisibleRight = false;
            this.panelBorder1.ButtonVisible = false;
            this.panelBorder1.Controls.Add(this.FilterDoZaplaty);
            this.panelBorder1.Controls.Add(this.FilterPeriod);
            this.panelBorder1.Controls.Add(this.FilterPodmiot);
            this.panelBorder1.Controls.Add(this.FilterBlokada);
            this.panelBorder1.Controls.Add(this.FilterKontrahent);
            this.panelBorder1.Controls.Add(this.FilterTerminowosc);
            this.panelBorder1.Controls.Add(this.labelFortuna_CreateKsieguj);
            this.panelBorder1.Controls.Add(this.labelLinkOpenFolder);
            this.panelBorder1.Controls.Add(this.labelLinkMakeCorrecta);
            this.panelBorder1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBorder1.HeaderText = "Filtry";
            this.panelBorder1.Location = new System.Drawing.Point(770, 0);
            this.panelBorder1.Name = "panelBorder1";
            this.panelBorder1.PanelType = CommonControls.EFinePanelType.Filter;
            this.panelBorder1.Size = new System.Drawing.Size(180, 683);
            this.panelBorder1.TabIndex = 14;
            // 
            // FilterDoZaplaty
            // 
            this.FilterDoZaplaty.Controls.Add(this.checkBoxNieZaplacono);
            this.FilterDoZaplaty.Controls.Add(this.checkBoxDoZaplaty);
            this.FilterDoZaplaty.FilterName = "EditFilterFakturySprzedazy_PoleDoZaplaty";
            this.FilterDoZaplaty.Location = new System.Drawing.Point(13, 204);
            this.FilterDoZaplaty.Name = "FilterDoZaplaty";
            this.FilterDoZaplaty.OriginalHeight = 80;
            this.FilterDoZaplaty.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterDoZaplaty.Size = new System.Drawing.Size(163, 80);
            this.FilterDoZaplaty.TabIndex = 40;
            this.FilterDoZaplaty.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // checkBoxNieZaplacono
            // 
            this.checkBoxNieZaplacono.AutoSize = true;
            this.checkBoxNieZaplacono.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNieZaplacono.ImageIndex = 74;
            this.checkBoxNieZaplacono.Location = new System.Drawing.Point(21, 54);
            this.checkBoxNieZaplacono.Name = "checkBoxNieZaplacono";
            this.checkBoxNieZaplacono.Size = new System.Drawing.Size(86, 17);
            this.checkBoxNieZaplacono.TabIndex = 30;
            this.checkBoxNieZaplacono.Text = "Nie zap³acono";
            this.checkBoxNieZaplacono.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxNieZaplacono.UseVisualStyleBackColor = false;
            // 
            // checkBoxDoZaplaty
            // 
            this.checkBoxDoZaplaty.AutoSize = true;
            this.checkBoxDoZaplaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxDoZaplaty.ImageIndex = 73;
            this.checkBoxDoZaplaty.Location = new System.Drawing.Point(21, 29);
            this.checkBoxDoZaplaty.Name = "checkBoxDoZaplaty";
            this.checkBoxDoZaplaty.Size = new System.Drawing.Size(72, 17);
            this.checkBoxDoZaplaty.TabIndex = 29;
            this.checkBoxDoZaplaty.Text = "Do zap³aty";
            this.checkBoxDoZaplaty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxDoZaplaty.UseVisualStyleBackColor = false;
            // 
            // FilterPeriod
            // 
            this.FilterPeriod.DateFrom = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.FilterPeriod.DateTo = new System.DateTime(2021, 12, 31, 0, 0, 0, 0);
            this.FilterPeriod.FilterName = "EditFilterFakturySprzedazy_PolePeriod";
            this.FilterPeriod.Location = new System.Drawing.Point(13, 3);
            this.FilterPeriod.Name = "FilterPeriod";
            this.FilterPeriod.OriginalHeight = 198;
            this.FilterPeriod.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterPeriod.Size = new System.Drawing.Size(163, 198);
            this.FilterPeriod.TabIndex = 39;
            this.FilterPeriod.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // FilterPodmiot
            // 
            this.FilterPodmiot.Controls.Add(this.dXButtonEdit_Sprzedawca_searching);
            this.FilterPodmiot.FilterName = "EditFilterFakturySprzedazy_PlePodmiot";
            this.FilterPodmiot.Location = new System.Drawing.Point(13, 428);
            this.FilterPodmiot.Name = "FilterPodmiot";
            this.FilterPodmiot.OriginalHeight = 55;
            this.FilterPodmiot.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterPodmiot.Size = new System.Drawing.Size(163, 55);
            this.FilterPodmiot.TabIndex = 43;
            this.FilterPodmiot.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // dXButtonEdit_Sprzedawca_searching
            // 
            this.dXButtonEdit_Sprzedawca_searching.Location = new System.Drawing.Point(8, 26);
            this.dXButtonEdit_Sprzedawca_searching.MenuManager = this.barManager1;
            this.dXButtonEdit_Sprzedawca_searching.Name = "dXButtonEdit_Sprzedawca_searching";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions_Srodowisko.Image")));
            this.dXButtonEdit_Sprzedawca_searching.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dXButtonEdit_Sprzedawca_searching.Size = new System.Drawing.Size(148, 22);
            this.dXButtonEdit_Sprzedawca_searching.TabIndex = 34;
            this.dXButtonEdit_Sprzedawca_searching.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textBoxSprzedawca_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 683);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(950, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 683);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(950, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 683);
            // 
            // FilterBlokada
            // 
            this.FilterBlokada.Controls.Add(this.checkBoxNieZablokowane);
            this.FilterBlokada.Controls.Add(this.checkBoxZablokowane);
            this.FilterBlokada.FilterName = "EditFilterFakturySprzedazy_PolePaymentBlock";
            this.FilterBlokada.Location = new System.Drawing.Point(13, 487);
            this.FilterBlokada.Name = "FilterBlokada";
            this.FilterBlokada.OriginalHeight = 80;
            this.FilterBlokada.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterBlokada.Size = new System.Drawing.Size(163, 80);
            this.FilterBlokada.TabIndex = 44;
            this.FilterBlokada.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // checkBoxNieZablokowane
            // 
            this.checkBoxNieZablokowane.AutoSize = true;
            this.checkBoxNieZablokowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNieZablokowane.ImageIndex = 43;
            this.checkBoxNieZablokowane.Location = new System.Drawing.Point(21, 29);
            this.checkBoxNieZablokowane.Name = "checkBoxNieZablokowane";
            this.checkBoxNieZablokowane.Size = new System.Drawing.Size(85, 17);
            this.checkBoxNieZablokowane.TabIndex = 31;
            this.checkBoxNieZablokowane.Text = "Nie zablokowane";
            this.checkBoxNieZablokowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxNieZablokowane.UseVisualStyleBackColor = false;
            // 
            // checkBoxZablokowane
            // 
            this.checkBoxZablokowane.AutoSize = true;
            this.checkBoxZablokowane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxZablokowane.ImageIndex = 51;
            this.checkBoxZablokowane.Location = new System.Drawing.Point(21, 54);
            this.checkBoxZablokowane.Name = "checkBoxZablokowane";
            this.checkBoxZablokowane.Size = new System.Drawing.Size(99, 17);
            this.checkBoxZablokowane.TabIndex = 32;
            this.checkBoxZablokowane.Text = "Zablokowane";
            this.checkBoxZablokowane.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxZablokowane.UseVisualStyleBackColor = false;
            // 
            // FilterKontrahent
            // 
            this.FilterKontrahent.Controls.Add(this.dXButtonEditKontrahent_searching);
            this.FilterKontrahent.FilterName = "EditFilterFakturySprzedazy_PoleKontrahent";
            this.FilterKontrahent.Location = new System.Drawing.Point(13, 370);
            this.FilterKontrahent.Name = "FilterKontrahent";
            this.FilterKontrahent.OriginalHeight = 55;
            this.FilterKontrahent.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterKontrahent.Size = new System.Drawing.Size(163, 55);
            this.FilterKontrahent.TabIndex = 42;
            this.FilterKontrahent.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // dXButtonEditKontrahent_searching
            // 
            this.dXButtonEditKontrahent_searching.Location = new System.Drawing.Point(8, 26);
            this.dXButtonEditKontrahent_searching.MenuManager = this.barManager1;
            this.dXButtonEditKontrahent_searching.Name = "dXButtonEditKontrahent_searching";
            editorButtonImageOptions2.Image = Resources.ButtonSearch;
            this.dXButtonEditKontrahent_searching.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dXButtonEditKontrahent_searching.Size = new System.Drawing.Size(148, 22);
            this.dXButtonEditKontrahent_searching.TabIndex = 33;
            this.dXButtonEditKontrahent_searching.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.textBoxKontrahent_ButtonClick);
            this.dXButtonEditKontrahent_searching.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxKontrahent_KeyUp);
            // 
            // FilterTerminowosc
            // 
            this.FilterTerminowosc.Controls.Add(this.checkBoxNiezaplacone);
            this.FilterTerminowosc.Controls.Add(this.checkBoxZaplacone);
            this.FilterTerminowosc.FilterName = "EditFilterFakturySprzedazy_PoleTerminowosc";
            this.FilterTerminowosc.Location = new System.Drawing.Point(13, 287);
            this.FilterTerminowosc.Name = "FilterTerminowosc";
            this.FilterTerminowosc.OriginalHeight = 80;
            this.FilterTerminowosc.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.FilterTerminowosc.Size = new System.Drawing.Size(163, 80);
            this.FilterTerminowosc.TabIndex = 41;
            this.FilterTerminowosc.FilterStateChanged += new System.EventHandler<CommonControls.FilterStateChangedEventArgs>(this.Filter_FilterStateChanged);
            // 
            // checkBoxNiezaplacone
            // 
            this.checkBoxNiezaplacone.AutoSize = true;
            this.checkBoxNiezaplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxNiezaplacone.Location = new System.Drawing.Point(21, 54);
            this.checkBoxNiezaplacone.Name = "checkBoxNiezaplacone";
            this.checkBoxNiezaplacone.Size = new System.Drawing.Size(76, 17);
            this.checkBoxNiezaplacone.TabIndex = 30;
            this.checkBoxNiezaplacone.Text = "Niezap³ac.";
            this.checkBoxNiezaplacone.UseVisualStyleBackColor = false;
            // 
            // checkBoxZaplacone
            // 
            this.checkBoxZaplacone.AutoSize = true;
            this.checkBoxZaplacone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxZaplacone.Location = new System.Drawing.Point(21, 29);
            this.checkBoxZaplacone.Name = "checkBoxZaplacone";
            this.checkBoxZaplacone.Size = new System.Drawing.Size(72, 17);
            this.checkBoxZaplacone.TabIndex = 29;
            this.checkBoxZaplacone.Text = "Zap³acone";
            this.checkBoxZaplacone.UseVisualStyleBackColor = false;
            // 
            // labelFortuna_CreateKsieguj
            // 
            this.labelFortuna_CreateKsieguj.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.labelFortuna_CreateKsieguj.Location = new System.Drawing.Point(10, 617);
            this.labelFortuna_CreateKsieguj.Name = "labelFortuna_CreateKsieguj";
            this.labelFortuna_CreateKsieguj.Size = new System.Drawing.Size(134, 15);
            this.labelFortuna_CreateKsieguj.TabIndex = 36;
            this.labelFortuna_CreateKsieguj.TabStop = true;
            this.labelFortuna_CreateKsieguj.Text = "Utwórz ksiêguj z Fortuny";
            this.labelFortuna_CreateKsieguj.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkNiezaplacone_LinkClicked);
            // 
            // labelLinkOpenFolder
            // 
            this.labelLinkOpenFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.labelLinkOpenFolder.Location = new System.Drawing.Point(10, 594);
            this.labelLinkOpenFolder.Name = "labelLinkOpenFolder";
            this.labelLinkOpenFolder.Size = new System.Drawing.Size(134, 15);
            this.labelLinkOpenFolder.TabIndex = 35;
            this.labelLinkOpenFolder.TabStop = true;
            this.labelLinkOpenFolder.Text = "Otwórz katalog Fakt";
            this.labelLinkOpenFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkZaplacone_LinkClicked);
            // 
            // labelLinkMakeCorrecta
            // 
            this.labelLinkMakeCorrecta.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.labelLinkMakeCorrecta.Location = new System.Drawing.Point(10, 572);
            this.labelLinkMakeCorrecta.Name = "labelLinkMakeCorrecta";
            this.labelLinkMakeCorrecta.Size = new System.Drawing.Size(134, 15);
            this.labelLinkMakeCorrecta.TabIndex = 34;
            this.labelLinkMakeCorrecta.TabStop = true;
            this.labelLinkMakeCorrecta.Text = "Zrób korektê";
            this.labelLinkMakeCorrecta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkWszystkie_LinkClicked);
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.gradientLabel1.BorderMargin = 8;
            this.gradientLabel1.ButtonVisible = false;
            this.gradientLabel1.Controls.Add(this.labelLinkZapiszDoPliku);
            this.gradientLabel1.Controls.Add(this.labelLinkWyslijPrzypomnienie);
            this.gradientLabel1.Controls.Add(this.labelLinkSendEmail);
            this.gradientLabel1.Controls.Add(this.labelLinkAddPayment);
            this.gradientLabel1.Controls.Add(this.labelLinkPrintFaktura);
            this.gradientLabel1.Controls.Add(this.labelLinkMarkUsedAsBlocked);
            this.gradientLabel1.Controls.Add(this.labelLinkSendToPDF);
            this.gradientLabel1.Controls.Add(this.labelLinkUnmarkUsedAsBlocked);
            this.gradientLabel1.Controls.Add(this.labelLinkMarkUsedAsPaid);
            this.gradientLabel1.Controls.Add(this.labelNew);
            this.gradientLabel1.Controls.Add(this.labelLinkTimeline);
            this.gradientLabel1.Controls.Add(this.labelLinkKorekta);
            this.gradientLabel1.Controls.Add(this.labelLinkRozliczeniaZbiorowe);
            this.gradientLabel1.Controls.Add(this.labelDoZaplaty);
            this.gradientLabel1.Controls.Add(this.labelToggleDoZaplaty);
            this.gradientLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gradientLabel1.HeaderText = string.Empty;
            this.gradientLabel1.HeaderVisible = false;
            this.gradientLabel1.Location = new System.Drawing.Point(0, 0);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.gradientLabel1.PanelType = CommonControls.EFinePanelType.Filter;
            this.gradientLabel1.Size = new System.Drawing.Size(215, 683);
            this.gradientLabel1.TabIndex = 15;
            // 
            // labelLinkZapiszDoPliku
            // 
            this.labelLinkZapiszDoPliku.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkZapiszDoPliku.IconMargin = 0;
            this.labelLinkZapiszDoPliku.ImageCollection = this.collectionImageIcon;
            this.labelLinkZapiszDoPliku.ImageIndex = 8;
            this.labelLinkZapiszDoPliku.ImageList = null;
            this.labelLinkZapiszDoPliku.LinkMargin = 6;
            this.labelLinkZapiszDoPliku.LinkText = "Zapisz do PDF";
            this.labelLinkZapiszDoPliku.Location = new System.Drawing.Point(8, 386);
            this.labelLinkZapiszDoPliku.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkZapiszDoPliku.Name = "labelLinkZapiszDoPliku";
            this.labelLinkZapiszDoPliku.Size = new System.Drawing.Size(207, 23);
            this.labelLinkZapiszDoPliku.TabIndex = 21;
            this.labelLinkZapiszDoPliku.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkZapiszDoPliku_LinkClicked);
            // 
            // collectionImageIcon
            // 
            this.collectionImageIcon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collectionImageIcon.ImageStream")));
            this.collectionImageIcon.InsertGalleryImage("face_sad_b_16x16.png", "images/users/face_sad_b_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/users/face_sad_b_16x16.png"), 0);
            this.collectionImageIcon.Images.SetKeyName(0, "face_sad_b_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("arrow_up_16x16.png", "images/direction/arrow_up_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/direction/arrow_up_16x16.png"), 1);
            this.collectionImageIcon.Images.SetKeyName(1, "arrow_up_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("PageSetup_16x16.png", "images/miscellaneous/pagesetup_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/pagesetup_16x16.png"), 2);
            this.collectionImageIcon.Images.SetKeyName(2, "PageSetup_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 3);
            this.collectionImageIcon.Images.SetKeyName(3, "print_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("Shuttle_16x16.png", "images/navigation/shuttle_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/navigation/shuttle_16x16.png"), 4);
            this.collectionImageIcon.Images.SetKeyName(4, "Shuttle_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("Refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 5);
            this.collectionImageIcon.Images.SetKeyName(5, "Refresh_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("zlotowka_16x16_green.png", "images/finance/zlotowka_16x16_green.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/finance/zlotowka_16x16_green.png"), 6);
            this.collectionImageIcon.Images.SetKeyName(6, "zlotowka_16x16_green.png");
            this.collectionImageIcon.InsertGalleryImage("arrow_down_16x16.png", "images/direction/arrow_down_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/direction/arrow_down_16x16.png"), 7);
            this.collectionImageIcon.Images.SetKeyName(7, "arrow_down_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("timeline_16x16.png", "images/scheduling/timeline_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/timeline_16x16.png"), 8);
            this.collectionImageIcon.Images.SetKeyName(8, "timeline_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("Zoom_16x16.png", "images/zoom/zoom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/zoom/zoom_16x16.png"), 9);
            this.collectionImageIcon.Images.SetKeyName(9, "Zoom_16x16.png");
            this.collectionImageIcon.Images.SetKeyName(10, "Shuttle_16x16.png");
            this.collectionImageIcon.Images.SetKeyName(11, "face_sad_b_16x16(sad).png");
            this.collectionImageIcon.Images.SetKeyName(12, "face_happy_b_16x16(happi).png");
            this.collectionImageIcon.InsertGalleryImage("edit_16x16.png", "actions/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/edit_16x16.png"), 13);
            this.collectionImageIcon.Images.SetKeyName(13, "edit_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("Remove_16x16.png", "actions/remove_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("actions/remove_16x16.png"), 14);
            this.collectionImageIcon.Images.SetKeyName(14, "Remove_16x16.png");
            this.collectionImageIcon.InsertGalleryImage("split_16x16.png", "icon/icon/split_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("icon/icon/split_16x16.png"), 15);
            this.collectionImageIcon.Images.SetKeyName(15, "split_16x16.png");
            this.collectionImageIcon.Images.SetKeyName(16, "refresh_double.png");
            // 
            // labelLinkWyslijPrzypomnienie
            // 
            this.labelLinkWyslijPrzypomnienie.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkWyslijPrzypomnienie.IconMargin = 0;
            this.labelLinkWyslijPrzypomnienie.ImageCollection = this.collectionImageIcon;
            this.labelLinkWyslijPrzypomnienie.ImageIndex = 7;
            this.labelLinkWyslijPrzypomnienie.ImageList = null;
            this.labelLinkWyslijPrzypomnienie.LinkMargin = 6;
            this.labelLinkWyslijPrzypomnienie.LinkText = "Wyœlij przypomnienie";
            this.labelLinkWyslijPrzypomnienie.Location = new System.Drawing.Point(8, 356);
            this.labelLinkWyslijPrzypomnienie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkWyslijPrzypomnienie.Name = "labelLinkWyslijPrzypomnienie";
            this.labelLinkWyslijPrzypomnienie.Size = new System.Drawing.Size(207, 30);
            this.labelLinkWyslijPrzypomnienie.TabIndex = 24;
            this.labelLinkWyslijPrzypomnienie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelLinkWyslijPrzypomnienie_LinkClicked);
            // 
            // labelLinkSendEmail
            // 
            this.labelLinkSendEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkSendEmail.IconMargin = 0;
            this.labelLinkSendEmail.ImageCollection = this.collectionImageIcon;
            this.labelLinkSendEmail.ImageIndex = 7;
            this.labelLinkSendEmail.ImageList = null;
            this.labelLinkSendEmail.LinkMargin = 6;
            this.labelLinkSendEmail.LinkText = "Wyœlij potwierdzenie";
            this.labelLinkSendEmail.Location = new System.Drawing.Point(8, 333);
            this.labelLinkSendEmail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkSendEmail.Name = "labelLinkSendEmail";
            this.labelLinkSendEmail.Size = new System.Drawing.Size(207, 23);
            this.labelLinkSendEmail.TabIndex = 22;
            this.labelLinkSendEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelSendEmail_LinkClicked);
            // 
            // labelLinkAddPayment
            // 
            this.labelLinkAddPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkAddPayment.IconMargin = 0;
            this.labelLinkAddPayment.ImageCollection = this.collectionImageIcon;
            this.labelLinkAddPayment.ImageIndex = 7;
            this.labelLinkAddPayment.ImageList = null;
            this.labelLinkAddPayment.LinkMargin = 6;
            this.labelLinkAddPayment.LinkText = "Dodaj p³atnoœci";
            this.labelLinkAddPayment.Location = new System.Drawing.Point(8, 310);
            this.labelLinkAddPayment.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkAddPayment.Name = "labelLinkAddPayment";
            this.labelLinkAddPayment.Size = new System.Drawing.Size(207, 23);
            this.labelLinkAddPayment.TabIndex = 20;
            this.labelLinkAddPayment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkWyslijMailem_LinkClicked);
            // 
            // labelLinkPrintFaktura
            // 
            this.labelLinkPrintFaktura.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkPrintFaktura.IconMargin = 0;
            this.labelLinkPrintFaktura.ImageCollection = this.collectionImageIcon;
            this.labelLinkPrintFaktura.ImageIndex = 6;
            this.labelLinkPrintFaktura.ImageList = null;
            this.labelLinkPrintFaktura.LinkMargin = 6;
            this.labelLinkPrintFaktura.LinkText = "Drukuj";
            this.labelLinkPrintFaktura.Location = new System.Drawing.Point(8, 280);
            this.labelLinkPrintFaktura.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkPrintFaktura.Name = "labelLinkPrintFaktura";
            this.labelLinkPrintFaktura.Size = new System.Drawing.Size(207, 30);
            this.labelLinkPrintFaktura.TabIndex = 17;
            this.labelLinkPrintFaktura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelAddPayment_LinkClicked);
            // 
            // labelLinkMarkUsedAsBlocked
            // 
            this.labelLinkMarkUsedAsBlocked.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkMarkUsedAsBlocked.IconMargin = 2;
            this.labelLinkMarkUsedAsBlocked.ImageCollection = this.collectionImageIcon;
            this.labelLinkMarkUsedAsBlocked.ImageIndex = 11;
            this.labelLinkMarkUsedAsBlocked.ImageList = null;
            this.labelLinkMarkUsedAsBlocked.LinkMargin = 6;
            this.labelLinkMarkUsedAsBlocked.LinkText = "Ustaw jako blokada rêczna";
            this.labelLinkMarkUsedAsBlocked.Location = new System.Drawing.Point(8, 250);
            this.labelLinkMarkUsedAsBlocked.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkMarkUsedAsBlocked.Name = "labelLinkMarkUsedAsBlocked";
            this.labelLinkMarkUsedAsBlocked.Size = new System.Drawing.Size(207, 30);
            this.labelLinkMarkUsedAsBlocked.TabIndex = 14;
            this.labelLinkMarkUsedAsBlocked.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkMarkUsedAsBlocked_LinkClicked);
            // 
            // labelLinkSendToPDF
            // 
            this.labelLinkSendToPDF.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkSendToPDF.IconMargin = 2;
            this.labelLinkSendToPDF.ImageCollection = this.collectionImageIcon;
            this.labelLinkSendToPDF.ImageIndex = 12;
            this.labelLinkSendToPDF.ImageList = null;
            this.labelLinkSendToPDF.LinkMargin = 6;
            this.labelLinkSendToPDF.LinkText = "Odblokuj rêcznie";
            this.labelLinkSendToPDF.Location = new System.Drawing.Point(8, 227);
            this.labelLinkSendToPDF.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkSendToPDF.Name = "labelLinkSendToPDF";
            this.labelLinkSendToPDF.Size = new System.Drawing.Size(207, 23);
            this.labelLinkSendToPDF.TabIndex = 13;
            this.labelLinkSendToPDF.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkUnmarkUsedAsBlocked_LinkClicked);
            // 
            // labelLinkUnmarkUsedAsBlocked
            // 
            this.labelLinkUnmarkUsedAsBlocked.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkUnmarkUsedAsBlocked.IconMargin = 0;
            this.labelLinkUnmarkUsedAsBlocked.ImageCollection = this.collectionImageIcon;
            this.labelLinkUnmarkUsedAsBlocked.ImageIndex = 4;
            this.labelLinkUnmarkUsedAsBlocked.ImageList = null;
            this.labelLinkUnmarkUsedAsBlocked.LinkMargin = 6;
            this.labelLinkUnmarkUsedAsBlocked.LinkText = "Odœwie¿ dane z serwera";
            this.labelLinkUnmarkUsedAsBlocked.Location = new System.Drawing.Point(8, 197);
            this.labelLinkUnmarkUsedAsBlocked.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkUnmarkUsedAsBlocked.Name = "labelLinkUnmarkUsedAsBlocked";
            this.labelLinkUnmarkUsedAsBlocked.Size = new System.Drawing.Size(207, 30);
            this.labelLinkUnmarkUsedAsBlocked.TabIndex = 7;
            this.labelLinkUnmarkUsedAsBlocked.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelPrint_LinkClicked);
            // 
            // labelLinkMarkUsedAsPaid
            // 
            this.labelLinkMarkUsedAsPaid.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkMarkUsedAsPaid.IconMargin = 0;
            this.labelLinkMarkUsedAsPaid.ImageCollection = this.collectionImageIcon;
            this.labelLinkMarkUsedAsPaid.ImageIndex = 13;
            this.labelLinkMarkUsedAsPaid.ImageList = null;
            this.labelLinkMarkUsedAsPaid.LinkMargin = 6;
            this.labelLinkMarkUsedAsPaid.LinkText = "Formatuj kolumny";
            this.labelLinkMarkUsedAsPaid.Location = new System.Drawing.Point(8, 167);
            this.labelLinkMarkUsedAsPaid.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkMarkUsedAsPaid.Name = "labelLinkMarkUsedAsPaid";
            this.labelLinkMarkUsedAsPaid.Size = new System.Drawing.Size(207, 30);
            this.labelLinkMarkUsedAsPaid.TabIndex = 8;
            this.labelLinkMarkUsedAsPaid.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkKorekta_LinkClicked);
            // 
            // labelNew
            // 
            this.labelNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNew.IconMargin = 0;
            this.labelNew.ImageCollection = this.collectionImageIcon;
            this.labelNew.ImageIndex = 0;
            this.labelNew.ImageList = null;
            this.labelNew.LinkMargin = 6;
            this.labelNew.LinkText = "Dodaj nowy";
            this.labelNew.Location = new System.Drawing.Point(8, 137);
            this.labelNew.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(207, 30);
            this.labelNew.TabIndex = 42;
            this.labelNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkKSeF_LinkClicked);
            // 
            // labelLinkTimeline
            // 
            this.labelLinkTimeline.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkTimeline.IconMargin = 0;
            this.labelLinkTimeline.ImageCollection = this.collectionImageIcon;
            this.labelLinkTimeline.ImageIndex = 3;
            this.labelLinkTimeline.ImageList = null;
            this.labelLinkTimeline.LinkMargin = 6;
            this.labelLinkTimeline.LinkText = "Oœ czasu";
            this.labelLinkTimeline.Location = new System.Drawing.Point(8, 114);
            this.labelLinkTimeline.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkTimeline.Name = "labelLinkTimeline";
            this.labelLinkTimeline.Size = new System.Drawing.Size(207, 23);
            this.labelLinkTimeline.TabIndex = 23;
            this.labelLinkTimeline.Visible = false;
            this.labelLinkTimeline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkKopiuj_LinkClicked);
            // 
            // labelLinkKorekta
            // 
            this.labelLinkKorekta.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkKorekta.IconMargin = 0;
            this.labelLinkKorekta.ImageCollection = this.collectionImageIcon;
            this.labelLinkKorekta.ImageIndex = 16;
            this.labelLinkKorekta.ImageList = null;
            this.labelLinkKorekta.LinkMargin = 6;
            this.labelLinkKorekta.LinkText = "Zrób korektê rêczn¹";
            this.labelLinkKorekta.Location = new System.Drawing.Point(8, 84);
            this.labelLinkKorekta.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkKorekta.Name = "labelLinkKorekta";
            this.labelLinkKorekta.Size = new System.Drawing.Size(207, 30);
            this.labelLinkKorekta.TabIndex = 41;
            this.labelLinkKorekta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelLinkHarmonogram_LinkClicked);
            // 
            // labelLinkRozliczeniaZbiorowe
            // 
            this.labelLinkRozliczeniaZbiorowe.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelLinkRozliczeniaZbiorowe.IconMargin = 0;
            this.labelLinkRozliczeniaZbiorowe.ImageCollection = this.collectionImageIcon;
            this.labelLinkRozliczeniaZbiorowe.ImageIndex = 2;
            this.labelLinkRozliczeniaZbiorowe.ImageList = null;
            this.labelLinkRozliczeniaZbiorowe.LinkMargin = 6;
            this.labelLinkRozliczeniaZbiorowe.LinkText = "Rozliczenie zbiorowe";
            this.labelLinkRozliczeniaZbiorowe.Location = new System.Drawing.Point(8, 54);
            this.labelLinkRozliczeniaZbiorowe.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelLinkRozliczeniaZbiorowe.Name = "labelLinkRozliczeniaZbiorowe";
            this.labelLinkRozliczeniaZbiorowe.Size = new System.Drawing.Size(207, 30);
            this.labelLinkRozliczeniaZbiorowe.TabIndex = 4;
            this.labelLinkRozliczeniaZbiorowe.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelDelete_LinkClicked);
            // 
            // labelDoZaplaty
            // 
            this.labelDoZaplaty.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDoZaplaty.IconMargin = 0;
            this.labelDoZaplaty.ImageCollection = this.collectionImageIcon;
            this.labelDoZaplaty.ImageIndex = 1;
            this.labelDoZaplaty.ImageList = null;
            this.labelDoZaplaty.LinkMargin = 6;
            this.labelDoZaplaty.LinkText = "Do zap³aty";
            this.labelDoZaplaty.Location = new System.Drawing.Point(8, 31);
            this.labelDoZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelDoZaplaty.Name = "labelDoZaplaty";
            this.labelDoZaplaty.Size = new System.Drawing.Size(207, 23);
            this.labelDoZaplaty.TabIndex = 3;
            this.labelDoZaplaty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelEdit_LinkClicked);
            // 
            // labelToggleDoZaplaty
            // 
            this.labelToggleDoZaplaty.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelToggleDoZaplaty.IconMargin = 0;
            this.labelToggleDoZaplaty.ImageCollection = this.collectionImageIcon;
            this.labelToggleDoZaplaty.ImageIndex = 0;
            this.labelToggleDoZaplaty.ImageList = null;
            this.labelToggleDoZaplaty.LinkMargin = 6;
            this.labelToggleDoZaplaty.LinkText = "W³¹cz p³atnoœæ";
            this.labelToggleDoZaplaty.Location = new System.Drawing.Point(8, 8);
            this.labelToggleDoZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.labelToggleDoZaplaty.Name = "labelToggleDoZaplaty";
            this.labelToggleDoZaplaty.Size = new System.Drawing.Size(207, 23);
            this.labelToggleDoZaplaty.TabIndex = 2;
            this.labelToggleDoZaplaty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelNew_LinkClicked);
            // 
            // tmr
            // 
            this.tmr.Interval = 250;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(215, 0);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(555, 683);
            this.gridControl.TabIndex = 20;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // FFakturyMarza
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 683);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelBorder1);
            this.Controls.Add(this.gradientLabel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Guid = new System.Guid("78f09a12-c83d-4e06-a52c-803f44877c83");
            this.ImageIndex = -1;
            this.Name = "FFakturyMarza";
            this.Text = "Faktury marzy";
            this.panelBorder1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.FilterDoZaplaty).EndInit();
            this.FilterDoZaplaty.ResumeLayout(false);
            this.FilterDoZaplaty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.FilterPeriod).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterPodmiot).EndInit();
            this.FilterPodmiot.ResumeLayout(false);
            this.FilterPodmiot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dXButtonEdit_Sprzedawca_searching.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterBlokada).EndInit();
            this.FilterBlokada.ResumeLayout(false);
            this.FilterBlokada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.FilterKontrahent).EndInit();
            this.FilterKontrahent.ResumeLayout(false);
            this.FilterKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dXButtonEditKontrahent_searching.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.FilterTerminowosc).EndInit();
            this.FilterTerminowosc.ResumeLayout(false);
            this.FilterTerminowosc.PerformLayout();
            this.gradientLabel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.collectionImageIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridControl).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The grid's delete command follows the same permission-checked path as the side link.
        /// </summary>
        private void gridControl_RowDelete(object sender, BaseClasses.RowEditEventArgs e)
        {
            HandleFakturaUsun();
        }

        /// <summary>
        /// The grid's new-row command follows the same path as CallNewDocument.
        /// </summary>
        private void GridControl_RowNew(object sender, EventArgs e)
        {
            HandleFakturaNowa();
        }

        /// <summary>
        /// The grid's print command reaches the same permission check and the same printed-flag
        /// handling as the link.
        /// </summary>
        private void GridControl_RowPrint(object sender, BaseClasses.RowEditEventArgs e)
        {
            HandleFakturaDrukuj();
        }
	    private void labelLinkHarmonogram_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	    {
	        // Without a focused row nothing happens. The dialog's save callback only shows a
	        // status message and ignores the id it receives.
	        if (gridControl.CurrentRowIndex >= 0) 
            {
	            // The scheduler editor is resolved from the container and released with the using
	            // block.
	            using (BaseClasses.DependencyResolver.Resolvable<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent> resolvable = BaseClasses.DependencyResolver.DependencyContainer.Resolve<BaseClasses.Interfaces.Functional.IEdycjaSchedulerEvent>())
	            {
	                // The new event starts at the next full hour and lasts 15 minutes. At 14:37 it
	                // runs from 15:00 to 15:15; after 23:00 it moves to 00:00 the next day.
	                resolvable.Instance.DocumentEdit(new CSchedulerEvent
	                {
	                    ID_FakturyMarza = gridControl.CurrentRowId,

                        TytulDokumentu = BaseClasses.Helpers.DataGettingHelper.ToString(gridControl.CurrentRow[FormEditCommon.Fields.Faktura.FI_NUMER]),
	                    StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1),
	                    EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15),

                        ID_Podmiotu = CCommonSettings.PodmiotDomyslny,
                        ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id,
	                    Status = 2,
	                    Label = 11
	                });

	                // The list is not reloaded after the dialog, because the event is stored
	                // outside the invoice grid.
	                resolvable.Instance.ShowDialog(this, id => CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(Resources.HarmonogramZapisany));
	            }
	        }
	    }

        private void HandleFakturaUsun()
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionIdentifiers.FakturyMarza.FakturyMarza_FakturaUsun))
                return;
            if (gridControl.CurrentRowIndex < 0)
                return;

            int idFaktury = gridControl.CurrentRowId;
            // The (bool) cast needs FIELD_KOREKTA to hold a boolean. The correction-to-invoice
            // flag beside it goes through ToNullableBool instead.
            bool maKorekty = (bool)gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_KOREKTA];
            bool? czyKorektaDoFaktura = BaseClasses.Helpers.DataGettingHelper.ToNullableBool(gridControl.CurrentRow[FakturySprzedazyGrid.FIELD_KOREKTA_DO_FAKTURY]);
            // Rows that are corrections to an invoice cannot be deleted from here. A null value
            // counts as not being such a correction.
            if (czyKorektaDoFaktura.HasValue && czyKorektaDoFaktura.Value)
            {
                BaseClasses.Helpers.DH.ShowInfo(Resources.KorektaDoFaktury_IloscKorygowanychFakturHint);
                return;
            }

            // The dialog opens with the cash option already ticked and the corrections option
            // visible. The user's final choices are read back from the dialog after it closes.
            var options = new FormMain.Dialogi.DeleteOptions
            {
                KasaChecked = true,
                KorektyVisible = true
            };
            using (FormMain.Dialogi.FUsuwanieDokumentu f = new FormMain.Dialogi.FUsuwanieDokumentu(Resources.KorektaSprzedazyUsuwanie, options))
            {
                // Only Yes deletes. The invoice goes first, then its corrections, its cash
                // documents and its warehouse documents, then the history entry and, if needed,
                // the stock recalculation.
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    _nbdFaktury.UsunFakture(idFaktury);
                    // Corrections are removed only when the invoice has some and the user ticked
                    // the option. The cash and warehouse choices are passed on to each correction.
                    if (maKorekty && f.UsunKorekty)
                    {
                        foreach (int idKorekty in DatabaseLibraries.DatabaseObjectProvider.Helpers.FakturyMarzaHelper.DajKorektyDoFaktury(idFaktury))
                            FormEditCommon.Helpers.KorektySprzedazy.UsunKorekte(idKorekty, f.UsunDokumentyKasowe, f.UsunDokumentyMagazynowe);
                    }

                    // Both helpers receive the user's choice and are called whatever that choice
                    // is.
                    FormEditCommon.Helpers.DokumentyKasowe.Usun(BaseClasses.Enums.RodzajDokumentu.FakturaSprzedazy, idFaktury, f.UsunDokumentyKasowe); //jeœli checkbox jest zaznaczony, oznacza to, ¿e nale¿y usun¹æ dokumenty KWKP
                    FormEditCommon.Helpers.DokumentyMagazynowe.Usun(BaseClasses.Enums.RodzajDokumentu.FakturaSprzedazy, idFaktury, f.UsunDokumentyMagazynowe); //jeœli checkbox jest zaznaczony, oznacza to, ¿e nale¿y usun¹æ dokumenty magazynowe

                    // The history entry is written under the "KorektaSprzedazy" label with the
                    // deleted invoice's id.
                    BaseClasses.AuditorHolder.Auditor.SaveHistory(idFaktury, "KorektaSprzedazy", BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                    // Stock levels are recalculated only when warehouse documents were removed.
                    if (f.UsunDokumentyMagazynowe)
                        DatabaseLibraries.Helpers.StanyMagazynu.AktualizacjaStanow();

                    ForceCompleteReload();
                }
            }
        }
	}
}
