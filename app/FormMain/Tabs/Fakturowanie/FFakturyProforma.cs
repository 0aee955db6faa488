/*
 * Lists pro-forma invoices in a grid and runs document commands on the focused or selected rows.
 * The filter controls are read into a CFiltrFaktur by FiltrFaktur, which is passed to
 * m_dbFunctions, and the grid reloads from that source. Commands, dialog closes and filter changes
 * all end in HandleFilterValueChangeEvent, which restarts tmrRefreshDataTimer. Its tick calls
 * RefreshDataWithPortioning, which picks a reload path from portioningRefreshNeeded and
 * dataRefreshNeeded. The valueChangedEventsDisabled flag is shared by the handlers so that
 * code-driven bulk changes cause one reload or none, and loaded keeps every reload idle until
 * OnLoad. SaveSettings and LoadSettings keep the filter state, contractor and seller in the user's
 * Filtry registry section.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using CommonControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Linq;

namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// This form is a list of pro-forma invoices with a filter panel on the right and commands on
    /// the left. Every reload goes through the debounce timer.
    /// </summary>
    public class FFakturyProforma : BaseNestedableForm, CommonClasses.Interfaces.IAfterSettingsChangeRefreshable, CommonClasses.Interfaces.INestedableForm, CommonClasses.Interfaces.INewDocument, CommonClasses.Interfaces.ISearchable
    {
        /// <summary>
        /// The grid's data source and the target of SetFilter. The same instance also serves the
        /// per-row reads and writes (IleZaplacono, UstawNumerFaktury, UstawPoleBitowe,
        /// UsunFakture), so every query and write in this form goes through one object for the
        /// form's lifetime.
        /// </summary>
        private readonly DatabaseLibraries.NavBDFakturyProforma m_dbFunctions = new DatabaseLibraries.NavBDFakturyProforma();

        /// <summary>
        /// This flag is true while code changes filter controls, so their change events do not each
        /// start a refresh.
        /// </summary>
        private bool valueChangedEventsDisabled;
        /// <summary>
        /// This flag is set after a new document or a copy, so the next refresh jumps to
        /// newDocumentId.
        /// </summary>
        private bool portioningRefreshNeeded;
        /// <summary>
        /// Set to true in OnLoad and never reset. Until then, timer ticks and RefreshData calls do
        /// nothing.
        /// </summary>
        private bool loaded;
        /// <summary>
        /// Set by DelayDataRefresh. It is cleared only when RefreshDataWithPortioning takes its
        /// in-place path, so it can stay set across later refreshes.
        /// </summary>
        private bool dataRefreshNeeded;
        /// <summary>
        /// Id returned by the new or copy editor. It is read once by the next
        /// RefreshDataWithPortioning while portioningRefreshNeeded is set.
        /// </summary>
        private int newDocumentId;
        /// <summary>
        /// -1 means no contractor is chosen for the filter. The same applies to the seller field
        /// below.
        /// </summary>
        private int aKontrahentId = -1;
        /// <summary>
        /// Backs IDPodmiotu. FiltrFaktur uses it only when it is 0 or more, and SaveSettings stores
        /// the raw value.
        /// </summary>
        private int aKontrahentId2 = -1;
        /// <summary>
        /// Owns the refresh timer and the image collection, which are both created with it in
        /// InitializeComponent, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FinePanel panelRight;
        private CheckBox checkBoxZaplacone;
        private CheckBox checkBoxNieZaplacone;
        private TortazoLinkLabel lblBrakFiltrow;
        private TortazoLinkLabel lblUstaw30dni;
        private TortazoLinkLabel lblWybierz;
        private CheckBox checkBoxZaplacona;
        private CheckBox checkBoxNiezaplacona;
        private CheckBox checkBoxWyslano;
        private CheckBox checkBoxNieWyslano;
        private FinePanel panelLeft;
        private TortazoLinkLabelIcon btnCommandsNowy;
        private TortazoLinkLabelIcon btnCommandsEdytuj;
        private TortazoLinkLabelIcon btnCommandsDrukuj;
        private TortazoLinkLabelIcon btnCommandsUsun;
        /// <summary>
        /// Bound to m_dbFunctions in the constructor. Its new, edit, print and delete events call
        /// the same methods as the command links on the left.
        /// </summary>
        private TortazoNavigableDataGridControl grid;
        private DateBorderedFilter filterDateRange;
        private BorderedFilter filterTerminowosc;
        private BorderedFilter filterRozliczenie;
        private BorderedFilter filterBlokada;
        private BorderedFilter filterKontrahent;
        /// <summary>
        /// Its interval is 250 ms. It is started only through HandleFilterValueChangeEvent and
        /// switches itself off on each tick.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefreshDataTimer;
        private TortazoLinkLabelIcon btnCommandsMail;
        private TortazoLinkLabelIcon btnCommandsPrzypomnienie;
        private TortazoLinkLabelIcon btnCommandsRozliczZbiorczo;
        private TortazoLinkLabelIcon btnCommandsPR;
        private BorderedFilter filterPodmiot;
        private TortazoLinkLabelIcon btnCommandsFV;
        private ButtonEdit buttonEditKontrahenci;
        private ButtonEdit buttonEditPodmioty;
        private ImageCollection imgIcons;
        private TortazoLinkLabelIcon btnCommandsPrzeksztalc;
        private TortazoLinkLabelIcon btnCommandsKopiuj;
        private TortazoLinkLabelIcon btnCommandsOdlozProforme;
        private TortazoLinkLabelIcon btnCommandsPrzywrocProforme;
        private TortazoLinkLabelIcon btnCommandsParagon;
        private TortazoLinkLabelIcon btnCommandsServiceOrder;
        private TortazoLinkLabelIcon btnCommandsZaliczaka;

        /// <summary>
        /// Plain wrapper over aKontrahentId with no checks. The contractor selection handler writes
        /// it and FiltrFaktur reads it.
        /// </summary>
        private int IdKontrahenta
        {
            set { aKontrahentId = value; }
            get { return aKontrahentId; }
        }

        /// <summary>
        /// Plain wrapper over aKontrahentId2. The seller selection handler writes it and
        /// FiltrFaktur reads it.
        /// </summary>
        private int IDPodmiotu
        {
            set { aKontrahentId2 = value; }
            get { return aKontrahentId2; }
        }

        /// <summary>
        /// Builds the controls, fixed columns, custom-field columns, grid wiring, access-based
        /// button states and the barcode hook. No data is loaded here: the first reload waits for
        /// loaded and a timer tick.
        /// </summary>
        public FFakturyProforma()
        {
            InitializeComponent();
            // Every instance of this form gets the same fixed Guid.
            Guid = new Guid("8d7e85c5-2bed-467d-8a1b-e9d0511c2de7");
            CreateGridColumns();

            // Multi-select lets print, PDF, mail, reminder, bulk settlement, park/restore and
            // delete act on several rows. The single-row commands check AreMultipleRowsSelected
            // and return.
            grid.AllowMultiSelect = true;
            grid.NavigableSource = m_dbFunctions;
            // Of these four handlers, only the edit handler filters on the row id. The others rely
            // on the checks inside the command methods.
            grid.RowNew += new EventHandler<EventArgs>(grid_NewRow);
            grid.RowEdit += new EventHandler<BaseClasses.RowEditEventArgs>(grid_EditRow);
            grid.RowPrint += new EventHandler<BaseClasses.RowEditEventArgs>(grid_PrintRow);
            grid.RowDelete += new EventHandler<BaseClasses.RowEditEventArgs>(grid_DeleteRow);
            grid.Grid.Name = DatabaseLibraries.NavBDDokument.b("2299729B15FD02298969F61C50468761");
            // The grid works without portioning, and LoadSettings disables it again.
            grid.DisablePortioning();
            // Lets the user jump to a matching value in the focused column by typing in the grid.
            grid.GridView.OptionsBehavior.AllowIncrementalSearch = true;
            // Adds the user-defined extra columns for the proforma document type to the same grid,
            // after CreateGridColumns has built the fixed ones.
            FormEditCommon.Helpers.CustomFieldGridColumHelper.LoadCustomFieldGridColumns(DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.FakturaProforma, m_dbFunctions, grid);
            
            // Each command button is enabled from the user's access rights. Nowy and Kopiuj share
            // one right, and so do Mail and Przypomnienie.
            btnCommandsNowy.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("A7F555367E08DAAC7D422C7A8F0F8A16"));
            btnCommandsEdytuj.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("C6BCD84252AC2652C70587A820C9C133"));
            btnCommandsUsun.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("4257737A49187DEA33C1B7EADD5FF912"));
            btnCommandsKopiuj.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("A7F555367E08DAAC7D422C7A8F0F8A16"));
            // These Enabled values are set once at construction. Nothing in this class sets them
            // again, so a later change of rights takes effect only in a new instance.
            btnCommandsFV.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("718D38D0490F37054F6350BF195861ED"));
            btnCommandsPrzeksztalc.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("E6F1E67F1B1177E616B49FD2B31EA1AB"));
            btnCommandsParagon.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("B78D89180C808A31A830D98302A5A655"));
            btnCommandsZaliczaka.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("4E544C1800C6399E1DF8C4D8509677D8"));
            btnCommandsDrukuj.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("CE65AE044153FF354F649C027BD3E913"));
            btnCommandsPR.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("42A632F178C79D2B990322C537D4C53A"));
            btnCommandsMail.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("5CFAFF869E0AA30C8803A1DBC71C8548"));
            btnCommandsPrzypomnienie.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("5CFAFF869E0AA30C8803A1DBC71C8548"));
            btnCommandsRozliczZbiorczo.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("20E17CFF229CE26CF8D92BB776B37EF6"));
            // The park and restore links and the Zaliczka link get no Enabled setting here.
            btnCommandsServiceOrder.Enabled = BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("A7BB972791E47FADC53CC2FDE35B00E7"));
            // A scanned code is converted to an int, and Convert.ToInt32 throws on non-numeric
            // text. The proforma editor opens only if that id exists.
            CommonClasses.MainFormHolder.BarCodeInterface.RegisterForCode(CommonClasses.Enums.BarCodeType.Dokument, DatabaseLibraries.NavBDDokument.b("9C11C7DFD6AC87721B08BB18FC3A203E"), DatabaseLibraries.NavBDDokument.b("8EBFIQ4"), x => {
                int id = System.Convert.ToInt32(x);
                // Scanned ids that do not exist are ignored silently.
                if (FormEditCommon.Helpers.FakturyProforma.CzyIstnieje(id))
                {
                    // The result of Edytuj is ignored here, unlike in btnCommandsEdytujClick, so
                    // no grid refresh follows an edit opened by a scan.
                    FormEditCommon.Helpers.FakturyProforma.Edytuj(id);
                }
            }, DatabaseLibraries.NavBDDokument.b("4E471E110DAE55754EC1B01ED831EC33"));
        }

        /// <summary>
        /// This builds a new filter object on every read from the current control state. A filter
        /// that is switched off leaves its part at the CFiltrFaktur defaults.
        /// </summary>
        public BaseClasses.Filters.CFiltrFaktur FiltrFaktur
        {
            get
            {
                // Starts from the CFiltrFaktur defaults. Each block below overwrites only its own
                // status and value fields.
                var filter = new CFiltrFaktur();
                // Only the date parts are passed, so a time on the control is dropped. For
                // example, 5 March 14:30 becomes 5 March 00:00 for both ends.
                if (filterDateRange.FilterOn)
                {
                    filter.StatusDatyOdDo = BaseClasses.Enums.Filtr.Status.Aktywny;
                    filter.DataOd = filterDateRange.DateFrom.Date;
                    filter.DataDo = filterDateRange.DateTo.Date;
                }
                if (filterRozliczenie.FilterOn)
                {
                    // A checkbox pair restricts only when exactly one box is ticked. Both ticked
                    // or neither ticked means no restriction. For example, Wyslano alone gives
                    // Wyslane, and NieWyslano alone gives Nierozliczone.
                    if ((checkBoxWyslano.Checked && checkBoxNieWyslano.Checked) || (!checkBoxWyslano.Checked && !checkBoxNieWyslano.Checked))
                    {
                        filter.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Nieaktywny;
                    }
                    else
                    {
                        filter.StatusRozliczenie = BaseClasses.Enums.Filtr.Status.Aktywny;
                        filter.Rozliczenie = checkBoxWyslano.Checked ? BaseClasses.Enums.Filtr.Rozliczenie.Wyslane : BaseClasses.Enums.Filtr.Rozliczenie.Nierozliczone;
                    }
                }
                if (filterTerminowosc.FilterOn)
                {
                    // Same pair rule as settlement. Zaplacone alone gives Terminowe, NieZaplacone
                    // alone gives Przeterminowane, and both or neither give Nieaktywny.
                    if ((checkBoxZaplacone.Checked && checkBoxNieZaplacone.Checked) || (!checkBoxZaplacone.Checked && !checkBoxNieZaplacone.Checked))
                    {
                        filter.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Nieaktywny;
                    }
                    else
                    {
                        filter.StatusTerminowosc = BaseClasses.Enums.Filtr.Status.Aktywny;
                        filter.Terminowosc = checkBoxZaplacone.Checked ? BaseClasses.Enums.Filtr.Terminowosc.Terminowe : BaseClasses.Enums.Filtr.Terminowosc.Przeterminowane;
                    }
                }
                if (filterKontrahent.FilterOn)
                {
                    // -1 means no contractor has been picked. A switched-on contractor filter with
                    // no selection then restricts nothing.
                    if (IdKontrahenta >= 0)
                    {
                        filter.StatusKontrahent = BaseClasses.Enums.Filtr.Status.Aktywny;
                        filter.IdKontrahenta = IdKontrahenta;
                    }
                }
                // The seller filter joins both conditions in one test. With no seller chosen (-1)
                // it stays at its default, like the contractor filter.
                if (filterPodmiot.FilterOn && IDPodmiotu >= 0)
                {
                    filter.StatusPodmiot = BaseClasses.Enums.Filtr.Status.Aktywny;
                    filter.IdPodmiotu = IDPodmiotu;
                }
                if (filterBlokada.FilterOn)
                {
                    // Same pair rule again. Zaplacona alone gives Blokada.Zaplacona, Niezaplacona
                    // alone gives Blokada.Niezaplacona.
                    if ((checkBoxZaplacona.Checked && checkBoxNiezaplacona.Checked) || (!checkBoxZaplacona.Checked && !checkBoxNiezaplacona.Checked))
                    {
                        filter.StatusBlokada = BaseClasses.Enums.Filtr.Status.Nieaktywny;
                    }
                    else
                    {
                        filter.StatusBlokada = BaseClasses.Enums.Filtr.Status.Aktywny;
                        filter.Blokada = checkBoxZaplacona.Checked ? BaseClasses.Enums.Filtr.Blokada.Zaplacona : BaseClasses.Enums.Filtr.Blokada.Niezaplacona;
                    }
                }
                // Users without this access right see only their own documents. With the right,
                // the user condition is off and IdUzytkownika is 0.
                if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("78E134F80DB8CA3B226A551837EA66B6")))
                {
                    filter.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Aktywny;
                    filter.IdUzytkownika = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filter.StatusUzytkownik = BaseClasses.Enums.Filtr.Status.Nieaktywny;
                    filter.IdUzytkownika = 0;
                }
                // A fresh object on every read, so a filter obtained earlier does not follow later
                // control changes.
                return filter;
            }
        }

        /// <summary>
        /// Passes the grid's new-row request through the access and trial checks in
        /// btnCommandsNowyClick.
        /// </summary>
        private void grid_NewRow(object sender, EventArgs e)
        {
            btnCommandsNowyClick();
        }

        private void grid_EditRow(object sender, BaseClasses.RowEditEventArgs e)
        {
            // Negative row ids are ignored, so no editor opens without a real row.
            if (e.RowId >= 0)
            {
                btnCommandsEdytujClick();
            }
        }

        /// <summary>
        /// Forwarded without a row check. btnCommandsDrukujClick returns when no row is focused.
        /// </summary>
        private void grid_PrintRow(object sender, BaseClasses.RowEditEventArgs e)
        {
            btnCommandsDrukujClick();
        }

        /// <summary>
        /// Forwarded as is. btnCommandsUsunClick checks the delete right and that a row is focused.
        /// </summary>
        private void grid_DeleteRow(object sender, BaseClasses.RowEditEventArgs e)
        {
            btnCommandsUsunClick();
        }
        
        private void filterControls_FilterStateChanged(object sender, CommonControls.FilterStateChangedEventArgs e)
        {
            UpdateFilterControlsPositions();
            // The filter layout is always updated, but the refresh is skipped while changes are
            // being made programmatically.
            if (!valueChangedEventsDisabled)
            {
                // When events are on, UpdateFilterControlsPositions has already restarted the
                // timer. This second restart only moves the same single reload 250 ms further.
                HandleFilterValueChangeEvent();
            }
        }

        /// <summary>
        /// Besides any designer wiring, the contractor and seller selection handlers call this
        /// directly with null sender and args, which it ignores.
        /// </summary>
        private void filterEventHandler_ValueChanged(object sender, EventArgs e)
        {
            if (!valueChangedEventsDisabled)
            {
                HandleFilterValueChangeEvent();
            }
        }

        #region eventy
        private void btnCommandsNowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsNowyClick();
        }

        private void btnCommandsEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsEdytujClick();
        }

        private void btnCommandsUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsUsunClick();
        }

        private void btnCommandsDrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsDrukujClick();
        }

        /// <summary>
        /// Wired to lblWybierz in InitializeComponent. It closes all six filters.
        /// </summary>
        private void lblLT_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Events stay suppressed while all six filters close, so the closing produces one
            // refresh from UpdateFilterControlsPositions, not one per filter.
            valueChangedEventsDisabled = true;
            filterDateRange.CloseFilter();
            filterRozliczenie.CloseFilter();
            filterTerminowosc.CloseFilter();
            filterKontrahent.CloseFilter();
            filterPodmiot.CloseFilter();
            filterBlokada.CloseFilter();
            valueChangedEventsDisabled = false;
            UpdateFilterControlsPositions();
        }

        /// <summary>
        /// Wired to lblUstaw30dni in InitializeComponent.
        /// </summary>
        private void lblLT30_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This preset closes every filter except settlement, which is forced on with only
            // NieWyslano ticked. In FiltrFaktur that selects Nierozliczone.
            valueChangedEventsDisabled = true;
            filterDateRange.CloseFilter();
            // Here FilterOn is set before the boxes, and the next preset sets the boxes first.
            // With events off, FiltrFaktur reads the final state at tick time, so the order does
            // not change the result.
            filterRozliczenie.FilterOn = true;
            checkBoxWyslano.Checked = false;
            checkBoxNieWyslano.Checked = true;
            filterTerminowosc.CloseFilter();
            filterKontrahent.CloseFilter();
            filterPodmiot.CloseFilter();
            filterBlokada.CloseFilter();
            valueChangedEventsDisabled = false;
            UpdateFilterControlsPositions();
        }

        /// <summary>
        /// Wired to lblBrakFiltrow in InitializeComponent.
        /// </summary>
        private void lblLT31_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This preset is the same as the previous one, plus the deadline filter on with only
            // NieZaplacone ticked, which selects Przeterminowane.
            valueChangedEventsDisabled = true;
            filterDateRange.CloseFilter();
            filterKontrahent.CloseFilter();
            filterPodmiot.CloseFilter();
            filterBlokada.CloseFilter();
            checkBoxWyslano.Checked = false;
            checkBoxNieWyslano.Checked = true;
            filterRozliczenie.FilterOn = true;
            filterTerminowosc.FilterOn = true;
            checkBoxZaplacone.Checked = false;
            checkBoxNieZaplacone.Checked = true;
            valueChangedEventsDisabled = false;
            UpdateFilterControlsPositions();
        }

        private void btnCommandsPrzywrocProforme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsPrzywrocProformeClick();
        }

        private void btnCommandsOdlozProforme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsOdlozProformeClick();
        }

        private void btnCommandsKopiuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsKopiujClick();
        }

        /// <summary>
        /// The reminder link goes to the payment-reminder sender, not to the plain mail command.
        /// </summary>
        private void btnCommandsPrzypomnienie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsMailClickZaplata();
        }

        private void btnCommandsZaliczaka_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsZaliczakaClick();
        }

        private void btnCommandsMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            btnCommandsMailClick();
        }

        /// <summary>
        /// This command only shows the licence purchase notice. Advance invoices are created
        /// through btnCommandsPrzeksztalc.
        /// </summary>
        private void btnCommandsZaliczakaClick()
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfo();
        }

        private void btnCommandsParagonClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This command works on a single selected row only and is blocked once the trial has
            // expired.
            if (grid.CurrentRowIndex < 0 || grid.AreMultipleRowsSelected) return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired){ BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo(); return; }

            // Only one receipt per proforma is allowed. If one is already linked, an info message
            // is shown and no dialog opens.
            if (DataGettingHelper.ToNullableInt(grid.CurrentRow["IDParagonDoProformy"]).HasValue)
            {
                DH.ShowInfo(DatabaseLibraries.NavBDFakturyProforma.b("8350C5F70B6C712C175CD54E360AA227"));
                return;
            }

            // The receipt editor is prepared for this proforma before it is shown, and the list
            // reloads only after OK.
            using (var dlg = new FormEditReceipt.FEdycjaParagonu())
            {
                var proformaID = grid.CurrentRowId;
                dlg.UtworzParagonDoProformy(proformaID);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Unlike DelayDataRefresh, this does not set dataRefreshNeeded.
                    HandleFilterValueChangeEvent();
                }
            }
        }

        /// <summary>
        /// This settles payments for all selected rows at once, building one Rozliczenie model per
        /// row. The amount already paid is queried per proforma.
        /// </summary>
        private void btnCommandsRozliczZbiorczoClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only checks that some row is focused. The loop then uses every selected row, so one
            // or many rows work.
            if (grid.CurrentRowIndex < 0) return;        

            var modelList = new System.Collections.Generic.List<FormEditCommon.Model.Rozliczenie>();
            // Columns are read by name from each selected DataRow, and each row gives at most one
            // model.
            foreach (DataRow row in grid.SelectedDataRows)
            {
                var proformaID = DataGettingHelper.ToInt(row["ID"]);
                var fakturaId = DataGettingHelper.ToNullableInt(row["IDFakturaDoProformy"]);
                var paragonId = DataGettingHelper.ToNullableInt(row["IDParagonDoProformy"]);
                var idZamowienia = DataGettingHelper.ToNullableInt(row["IDZamKlienta"]);
                // Stays null unless the order branch below finds an advance invoice.
                int? fakturaZaliczkowaId = null;
                // Stays null for rows without an order. CustomData is then null as well.
                Guid? guid = null; 
                
                // For a proforma tied to a customer order, the last advance invoice of that order
                // is offered as a further document the payment can cover.
                if (idZamowienia.HasValue)
                {
                    using (var zamowienia = new DatabaseLibraries.NavBDFakZalZamowienie())
                    {
                        guid = zamowienia.DajGuidZamowienia(idZamowienia.Value);
                        if (zamowienia.IstniejaZaliczkiDoZamowienia(guid.ToString()))
                        {
                            var ostatniaZaliczka = DatabaseLibraries.DatabaseObjectProvider.Helpers.FakturyZaliczkoweHelper.DajOstatniaZaliczke(guid.Value);
                            // The ?. operator leaves the id null when no last advance invoice is
                            // returned.
                            fakturaZaliczkowaId = ostatniaZaliczka?.ID;
                        }
                    }
                }

                // Rounded to 2 decimal places with decimal.Zero as the fallback argument. This
                // value decides whether the row is kept and becomes WartoscDoZaplaty.
                var wartoscBrutto = DataGettingHelper.ToDecimalRounded(row["Razem"], decimal.Zero, 2);
                // Rows with a gross value of zero or less are left out of the bulk settlement.
                if (wartoscBrutto <= decimal.Zero) continue;

                // Wplata starts at zero, so the dialog is where the user enters the amount.
                // IleZaplacono adds one database query per included row.
                var model = new FormEditCommon.Model.Rozliczenie()
                {
                    DoDokumentuNumer = DataGettingHelper.ToString(row["NumerFaktury"]),
                    DoProformy = proformaID,
                    DoFaktury = fakturaId,
                    DoParagonu = paragonId,
                    DoFakturyZaliczkowej = fakturaZaliczkowaId,
                    IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["LNGuid"], null),
                    IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"]),
                    SymbolWaluty = DataGettingHelper.ToUpperString(row["SymbolWaluty"], string.Empty),
                    KursWaluty = DataGettingHelper.ToDecimal(row["KursWaluty"]),
                    WartoscBrutto = DataGettingHelper.ToDecimalRounded(row["Razem"], 2),
                    WartoscZaplacona = m_dbFunctions.IleZaplacono(proformaID),
                    WartoscDoZaplaty = wartoscBrutto,
                    Wplata = decimal.Zero,
                    KasaID = DataGettingHelper.ToInt(row["IDKasa"],CCommonSettings.DomyslnaKasa),
                    Tytul = string.Format(DatabaseLibraries.NavBDFormatka.b("5DB4BB769944E340E53089635D680AE5"), row["NumerFaktury"]),
                    CustomData = guid.HasValue ? guid.ToString() : null,
                };
            
                // Rows skipped by the gross-value check never reach this list, so a selection of
                // only zero or negative rows ends in the info message.
                modelList.Add(model);
            }

            // If the selection yields no rows to settle, an info message is shown instead of the
            // dialog.
            if (modelList.Count > 0)
            {
                // The dialog receives the built list and returns the edited models through
                // dlg.Model. The loop below works on those, not on modelList.
                using (var dlg = new FormMain.Dialogi.FRozliczenieZbiorowe(modelList))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Each returned model asks once for every linked invoice, receipt or
                        // advance invoice whether the payment covers it too. Answering No unlinks
                        // that document before the cash document is created, so its payment state
                        // is not recalculated.
                        foreach (var model in dlg.Model)
                        {
                            if (model.DoFaktury.HasValue && DH.ShowYesNoQuestion($"Czy wystawić wpłatę do {model.DoDokumentuNumer} jako pokrycie faktury?") == DialogResult.No) model.DoFaktury = null;
                            if (model.DoParagonu.HasValue && DH.ShowYesNoQuestion($"Czy wystawić wpłatę do {model.DoDokumentuNumer} jako pokrycie paragonu?") == DialogResult.No) model.DoParagonu = null;
                            if (model.DoFakturyZaliczkowej.HasValue && DH.ShowYesNoQuestion($"Czy wystawić wpłatę do {model.DoDokumentuNumer} jako pokrycie faktury zaliczkowej?") == DialogResult.No) model.DoFakturyZaliczkowej = null;

                            // A cash document is created only for a positive amount entered in the
                            // dialog. Rows left at 0 are skipped.
                            if (model.Wplata > decimal.Zero)
                            {
                                // Every model built in the row loop has DoProformy set, so this
                                // test passes for them.
                                if (model.DoProformy.HasValue)
                                {
                                    // The returned document is used only for its Dokument.ID when
                                    // printing below.
                                    var model2 = FormEditCommon.Helpers.DokumentyKasowe.UtworzKP(model);
                                    // The payment states are recomputed after UtworzKP, so they
                                    // include the new payment.
                                    DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma.UstawStanZaplaty(model.DoProformy.Value);
                                    if (model.DoFaktury.HasValue) DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.UstawStanZaplaty(model.DoFaktury.Value);
                                    if (model.DoFakturyZaliczkowej.HasValue)
                                    {
                                        DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa.UstawStanZaplaty(model.DoFakturyZaliczkowej.Value);
                                        using (var zamowieniaZaliczkowe = new DatabaseLibraries.NavBDFakZalZamowienie())
                                        {
                                            // CustomData holds the order guid. It is set in the
                                            // row loop only when an order guid was found, and the
                                            // advance invoice id is filled only in that branch
                                            // too.
                                            var guid = Guid.Parse(model.CustomData);
                                            zamowieniaZaliczkowe.UstawStanZaplaty(guid);
                                        }
                                    }

                                    // Printing happens per model, right after its own payment is
                                    // recorded, and only when the dialog's print option is on.
                                    if (dlg.DrukujKPKW) FormEditCommon.Helpers.DokumentyKasowe.DrukujKP(model2.Dokument.ID);
                                }
                            }
                        }
                    }
                }
            } else DH.ShowInfo(DatabaseLibraries.NavBDFakturyProforma.b("48314DEC3319FB7CB3DA53B9A3042970"));

            // The grid is refreshed even when the dialog was cancelled.
            DelayDataRefresh();
        }

        /// <summary>
        /// Opens the contractor picker. The choice reaches the filter through
        /// wyborKontrahent_WyborKontrahenta.
        /// </summary>
        private void ButtonEditKontrahenci_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FilterWyborKontrahenta();
        }

        private void ButtonEditPodmioty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OtworzOknoWyboruSprzedawcy();
        }

        private void tmrRefreshDataTimer_Tick(object sender, EventArgs e)
        {
            // The timer switches itself off before reloading, so each restart produces exactly one
            // tick. Ticks before OnLoad has set loaded are discarded.
            tmrRefreshDataTimer.Enabled = false;
            if (loaded) RefreshDataWithPortioning();
        }
        #endregion

        /// <summary>
        /// The selection is routed through the value-change handler so that it obeys event
        /// suppression, which LoadSettings relies on.
        /// </summary>
        void wyborKontrahent_WyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            // The new id replaces any earlier choice. The box shows the company name, but the
            // filter reads only the id.
            IdKontrahenta = e.Kontrahent.Id;
            buttonEditKontrahenci.Text = e.Kontrahent.NazwaFirmy;
            filterEventHandler_ValueChanged(null, null);
        }

        void wyborPodmiotu_WyborPodmiotu(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            // Same flow as the contractor choice, for the seller filter.
            IDPodmiotu = e.Podmiot.ID;
            buttonEditPodmioty.Text = e.Podmiot.NazwaFirmy;
            filterEventHandler_ValueChanged(null, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first. loaded is set after it, so reload requests raised during
            // base.OnLoad are still ignored.
            base.OnLoad(e);

            //* tmrRefreshDataTimer jest wyłączony w designerze aby nie dopuścić do odpalenia go przed załadowaniem kontrolki
            loaded = true;
        }

        /// <summary>
        /// Modal seller picker. The handler is attached before ShowDialog, so the WyborFirmy event
        /// raised while the dialog is open reaches it. The picker is disposed after it closes.
        /// </summary>
        public void OtworzOknoWyboruSprzedawcy()
        {
            using (DialogsCommon.FWyborFirmy wyborPodmiotu = new DialogsCommon.FWyborFirmy())
            {
                wyborPodmiotu.WyborFirmy += new EventHandler<DialogsCommon.WyborFirmyEventArgs>(wyborPodmiotu_WyborPodmiotu);
                wyborPodmiotu.ShowDialog(this);
            }
        }

        private void FilterWyborKontrahenta()
        {
            // With no contractors in the database the picker is not opened. The current text is
            // passed in as a starting search.
            if (DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo(string.Empty);
                return;
            }

            using (DialogsCommon.FWyborKontrahenta wyborKontrahenta = new DialogsCommon.FWyborKontrahenta())
            {
                // The handler is attached before SearchFor and ShowDialog, so a choice made at any
                // point in the dialog updates the filter.
                wyborKontrahenta.WyborKontrahenta += new EventHandler<DialogsCommon.WyborKontrahentaEventArgs>(wyborKontrahent_WyborKontrahenta);
                if (buttonEditKontrahenci.Text.Length > 0)
                {
                    wyborKontrahenta.SearchFor(buttonEditKontrahenci.Text);
                }
                wyborKontrahenta.ShowDialog(this);
            }
        }

        private void CreateGridColumns()
        {
            // Layout is suspended while the grid columns are rebuilt.
            SuspendLayout();
            // Called from the constructor and from SettingsChanged, so the fixed column set is
            // rebuilt by the helper each time.
            FormEditCommon.Helpers.GridColumnHelper.UtworzKolumnyDlaFakturProforma(grid);
            ResumeLayout();
        }

        private void btnCommandsDrukujClick()
        {
            // Multiple selection prints all selected ids, otherwise the current row is printed.
            // The grid refreshes only when printing reports success.
            if (grid.CurrentRowIndex < 0) return;
            if (grid.AreMultipleRowsSelected)
            {
                if (FormEditCommon.Helpers.FakturyProforma.DrukujFaktury(grid.SelectedRowsId))
                {
                    DelayDataRefresh();
                }
            }
            else
            {
                if (FormEditCommon.Helpers.FakturyProforma.DrukujFakture(grid.CurrentRowId))
                {
                    DelayDataRefresh();
                }
            }
        }

        private void btnCommandsFVClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Single row only, and trial expiry blocks it before any dialog opens.
            if (grid.CurrentRowIndex < 0 || grid.AreMultipleRowsSelected) return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired) { BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo(); return; }

            // If an invoice is already linked, the user must confirm before another one is
            // created. After OK the new invoice's number is stored on the proforma.
            if (DataGettingHelper.ToNullableInt(grid.CurrentRow["IDFakturaDoProformy"]).HasValue)
            {
                if (DH.ShowYesNoQuestion(DatabaseLibraries.NavBDDokument.b("AF84B3628023CA2A7AB65308AE5B4DBE")) == DialogResult.No) return;
            }

            using (var dlg = new FormEditInvoice.FEdycjaFakturySprzedazy())
            {
                var proformaID = grid.CurrentRowId;
                dlg.UtworzFaktureDoProformy(proformaID);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The new invoice's DocumentID is stored on the proforma before the reload.
                    // The refreshed row then carries IDFakturaDoProformy, so a second FV click
                    // asks for confirmation first.
                    m_dbFunctions.UstawNumerFaktury(proformaID, dlg.DocumentID);
                    HandleFilterValueChangeEvent();
                }
            }
        }

        private void btnCommandsKopiujClick()
        {
            // Copying needs the same access right as creating a new document.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("A7F555367E08DAAC7D422C7A8F0F8A16"))) return;
            if (grid.CurrentRowIndex < 0 || grid.AreMultipleRowsSelected) return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired){ BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo(); return; }

            using (var form = new FormEditInvoice.FEdycjaFakturyProforma())
            {
                // The editor is prepared as a copy of the focused row's document.
                form.DocumentCopy(grid.CurrentRowId);
                form.ShowDialog();
                // newDocumentId and portioningRefreshNeeded are set whatever the dialog result, so
                // the next refresh jumps to the portion containing DocumentID.
                newDocumentId = form.DocumentID;
            }

            portioningRefreshNeeded = true;
            HandleFilterValueChangeEvent();
        }

        private void btnCommandsNowyClick()
        {
            // The access right is checked again here because this method is also reached from the
            // grid and from CallNewDocument, not only from the enabled button.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("A7F555367E08DAAC7D422C7A8F0F8A16"))) return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired) { BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo(); return; }

            using (var form = new FormEditInvoice.FEdycjaFakturyProforma())
            {
                // The editor is prepared for a blank document before being shown modally.
                form.DocumentNew();
                form.ShowDialog();
                // As with copying, the next refresh jumps to the new document's portion.
                newDocumentId = form.DocumentID;
            }

            portioningRefreshNeeded = true;
            HandleFilterValueChangeEvent();
        }

        private void btnCommandsPrzeksztalcClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0 || grid.AreMultipleRowsSelected) return;
            if (BaseClasses.CCommonSettings.TestPeriodExpired) { BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo(); return; }

            // A proforma tied to a customer order is converted through that order. This is refused
            // when the order already has a final invoice. Answering No does nothing at all,
            // because the return below is outside the Yes branch.
            if (DataGettingHelper.IsNotNull(grid.CurrentRow["IDZamKlienta"]))
            {
                if (DH.ShowYesNoQuestion(DatabaseLibraries.NavBDFakturyProforma.b("37AFF770B6861E3F1688BCF87BAF52B8")) == DialogResult.Yes)
                {
                    // The order is loaded by the id in IDZamKlienta. Its Guid drives both the
                    // final-invoice check and the new advance invoice.
                    var zamowienie = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.Zamowienie.DajZamowienie(DataGettingHelper.ToInt(grid.CurrentRow["IDZamKlienta"]));
                    using (var fakturyZaliczkoweZamowienia = new DatabaseLibraries.NavBDFakZalFakturaKoncowa(string.Empty))
                    {
                        if (fakturyZaliczkoweZamowienia.IstniejeKoncowaDoZamowienia(zamowienie.Guid))
                        {
                            DH.ShowInfo(DatabaseLibraries.NavBDFakturyProforma.b("9DF99561D07B038ABEEC125A5584736F"));
                            return;
                        }
                    }
                    using (var dlg = new FormEditInvoice.FEdycjaFakturyZaliczkowej())
                    {
                        dlg.NowaZaliczkaDoZamowienia(zamowienie.Guid);
                        dlg.WczytajDokumentyKPZProformy(grid.CurrentRowId);
                        dlg.ShowDialog();
                        DelayDataRefresh();
                    }
                }
                return;
            }

            // Without an order, the advance invoice is built from the proforma itself. In both
            // paths the proforma's KP documents are loaded into it, and the grid refreshes
            // whatever the dialog result.
            using (var dlg = new FormEditInvoice.FEdycjaFakturyZaliczkowej())
            {
                dlg.UtworzFaktureDoProformy(grid.CurrentRowId);
                dlg.WczytajDokumentyKPZProformy(grid.CurrentRowId);
                dlg.ShowDialog();
                DelayDataRefresh();
            }
        }

        /// <summary>
        /// Saves one PDF per selected id, or the focused row when there is a single selection. No
        /// refresh is requested afterwards, unlike printing.
        /// </summary>
        private void btnCommandsPRClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex < 0) return;
            if (grid.AreMultipleRowsSelected)
            {
                // Each selected proforma is saved to PDF separately.
                foreach (int i in grid.SelectedRowsId)
                {
                    FormEditCommon.Helpers.FakturyProforma.ZapiszDoPDF(i);
                }
            }
            else
            {
                FormEditCommon.Helpers.FakturyProforma.ZapiszDoPDF(grid.CurrentRowId);
            }
        }

        /// <summary>
        /// Works on all selected rows. CurrentRowIndex only guards against having no focused row.
        /// </summary>
        private void btnCommandsOdlozProformeClick()
        {
            if (grid.CurrentRowIndex < 0) return;
            foreach (int i in grid.SelectedRowsId)
            {
                // Odloz and Przywroc set the same bit field on every selected row, to false and to
                // true respectively.
                m_dbFunctions.UstawPoleBitowe(i, DatabaseLibraries.NavBDFakturyProforma.b("B0E527B061117AEED140D7EF304DB28C"), false);
            }
            // The in-place path can keep the focused row when portioning is enabled. Otherwise the
            // first-portion path reselects the previous id.
            DelayDataRefresh();
        }

        private void btnCommandsPrzywrocProformeClick()
        {
            if (grid.CurrentRowIndex < 0) return;
            foreach (int i in grid.SelectedRowsId)
            {
                m_dbFunctions.UstawPoleBitowe(i, DatabaseLibraries.NavBDFakturyProforma.b("B0E527B061117AEED140D7EF304DB28C"), true);
            }
            DelayDataRefresh();
        }

        private void btnCommandsServiceOrderClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.CurrentRowIndex >= 0)
            {
                // The editor is resolved from the dependency container and disposed by the using
                // block when the dialog ends.
                using (var dlgSchedulerEventEdit = DependencyContainer.Resolve<IEdycjaSchedulerEvent>())
                {
                    var eventArgs = new CSchedulerEvent();
                    eventArgs.ID_Proformy = grid.CurrentRowId;
                    eventArgs.TytulDokumentu = DataGettingHelper.ToString(grid.CurrentRow["NumerFaktury"]);
                    // The visit starts at the next full hour today and lasts 15 minutes. For
                    // example, at 14:37 it runs 15:00–15:15. In the 23:00 hour, Today.AddHours(24)
                    // moves it to 00:00 the next day.
                    eventArgs.StartTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
                    eventArgs.EndTime = DateTime.Today.AddHours(DateTime.Now.Hour + 1).AddMinutes(15);
                    eventArgs.ID_Podmiotu = CCommonSettings.PodmiotDomyslny;
                    eventArgs.ID_Uzytkownika = CCommonSettings.CurrentUserProfile.Id;
                    eventArgs.Status = 2;
                    eventArgs.Label = 11;

                    dlgSchedulerEventEdit.Instance.DocumentEdit(eventArgs);
                    // The callback only calls ShowStatusMessage, and the grid is not refreshed
                    // after a service order.
                    dlgSchedulerEventEdit.Instance.ShowDialog(this, doc => { CommonClasses.MainFormHolder.MainFormInterface.ShowStatusMessage(string.Empty); });
                }

            }
        }

        private void UpdateFilterControlsPositions()
        {
            // The filters are stacked top to bottom with a 3 px gap because each one changes
            // height when opened or closed. The three links follow 8 px below the last filter, 20
            // px apart.
            filterRozliczenie.Top = filterDateRange.Bottom + 3;
            // With every filter at its designer height, the date range ends at 3 + 198 = 201, so
            // settlement starts at 204, deadline at 287, contractor at 370, seller at 428 and lock
            // at 486.
            filterTerminowosc.Top = filterRozliczenie.Bottom + 3;
            filterKontrahent.Top = filterTerminowosc.Bottom + 3;
            filterPodmiot.Top = filterKontrahent.Bottom + 3;
            filterBlokada.Top = filterPodmiot.Bottom + 3;
            // The lock filter then ends at 486 + 80 = 566, so the links land at 574, 594 and 614.
            // A closed filter is shorter and pulls everything below it up.
            lblWybierz.Top = filterBlokada.Bottom + 8;
            lblUstaw30dni.Top = lblWybierz.Top + 20;
            lblBrakFiltrow.Top = lblUstaw30dni.Top + 20;

            if (valueChangedEventsDisabled) return;
            // Every reposition also requests a refresh unless events are suppressed. Callers that
            // suppress events clear the flag before calling this, so they get exactly one refresh.
            HandleFilterValueChangeEvent();
        }

        private void btnCommandsMailClick()
        {
            var wybrane = grid.SelectedDataRows;
            // An empty selection returns before any question or dialog.
            if (wybrane.Length == 0) return;

            // If any selected row has this flag set, the user must confirm first, with a different
            // question for one row or several. Answering No cancels the send for all rows.
            if (wybrane.Any(i => DataGettingHelper.ToBool(i["CzyZostalaWyslanaMailem"])))
            {
                System.Windows.Forms.DialogResult result;
                if (grid.AreMultipleRowsSelected)
                {
                    result = DH.ShowYesNoQuestion(DatabaseLibraries.NavBDDokument.b("46C8A41C7D43607821100B56E4FC7687"));
                }
                else
                {
                    result = DH.ShowYesNoQuestion(DatabaseLibraries.NavBDDokument.b("33F2F3EA6A9EAF8EC595C0B477223F73"));
                }

                if (result == DialogResult.No) return;
            }

            // The send method is asked for once and used for every selected row.
            var sposobWysylki = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(wybrane);
            if (FormEditCommon.Helpers.FakturyProforma.WyslijMailem(wybrane, sposobWysylki))
            {
                // The grid refreshes only when sending reports success. The reminder command below
                // refreshes every time.
                DelayDataRefresh();
            }
        }        

        /// <summary>
        /// Reminder sending has no re-send confirmation, unlike btnCommandsMailClick.
        /// </summary>
        private void btnCommandsMailClickZaplata()
        {
            var wybrane = grid.SelectedDataRows;
            if(wybrane.Length == 0) return;
            var sposobWysylki = DialogsCommon.FPotwierdzenieWysylki.PobierzSposobWysylki(wybrane);
            // The result is ignored, which is why the refresh below is unconditional.
            FormEditCommon.Helpers.FakturyProforma.WyslijPrzypomnienieZaplaty(wybrane, sposobWysylki);
            DelayDataRefresh();
        }

        private void btnCommandsEdytujClick()
        {
            // The access right is re-checked for calls from the grid. The edit works on a single
            // row and refreshes only after OK.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("C6BCD84252AC2652C70587A820C9C133"))) return;
            if (grid.CurrentRowIndex < 0 || grid.AreMultipleRowsSelected) return;
            // Only OK leads to a refresh, so a cancelled edit leaves the grid as it is.
            if (FormEditCommon.Helpers.FakturyProforma.Edytuj(grid.CurrentRowId) == DialogResult.OK)
            {
                DelayDataRefresh();
            }
        }

        private void btnCommandsUsunClick()
        {
            // The access right is re-checked for calls from the grid's delete event.
            if (!BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(DatabaseLibraries.NavBDDokument.b("4257737A49187DEA33C1B7EADD5FF912"))) return;
            if (grid.CurrentRowIndex < 0) return;

            // The warehouse option is disabled and unticked for proformas.
            Dialogi.DeleteOptions deleteOptions = new Dialogi.DeleteOptions() { MagazynEnabled = false, MagazynChecked = false };
            string deleteMessage = grid.AreMultipleRowsSelected ? string.Format(string.Empty, grid.SelectedRowsCount) : string.Empty;
            // The dialog's Yes and its UsunDokumentyKasowe choice apply to every selected row.
            using (var dlg = new Dialogi.FUsuwanieDokumentu(deleteMessage, deleteOptions))
            {
                if (dlg.ShowDialog() == DialogResult.Yes)
                {             
                    // Each row is handled on its own: the proforma is deleted, its shop-order link
                    // is removed, its cash documents are deleted or only unlinked, and a history
                    // entry is written.
                    foreach (DataRow row in grid.SelectedRows)
                    {
                        // The id is taken from the row before the delete. After UsunFakture, the
                        // same row is read again only for IDFakturaDoProformy.
                        int documentID = DataGettingHelper.ToInt(row["ID"]);
                        m_dbFunctions.UsunFakture(documentID);

                        // A separate database object is created and disposed for each row.
                        using (var database2 = new DatabaseLibraries.NavBDSklepBLZamowienia())
                        {
                            database2.UsunPowiazanieDoProformy(documentID);
                        }

                        if (dlg.UsunDokumentyKasowe)
                        {
                            // The cash documents are deleted before the linked invoice's payment
                            // state is recomputed, so the removed payments are no longer counted.
                            FormEditCommon.Helpers.DokumentyKasowe.UsunDokumentyKasoweDoDokumentu(documentID, BaseClasses.Enums.RodzajDokumentu.FakturaProforma);
                            int? fakturaID = DataGettingHelper.ToNullableInt(row["IDFakturaDoProformy"]);
                            if (fakturaID.HasValue)
                            {
                                DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.UstawStanZaplaty(fakturaID.Value);
                            }
                        }
                        else
                        {
                            FormEditCommon.Helpers.DokumentyKasowe.UsunPowiazanieDokumentowKasowych(documentID, BaseClasses.Enums.RodzajDokumentu.FakturaProforma);
                        }

                        // History is written after the delete and the link changes, once per row.
                        BaseClasses.AuditorHolder.Auditor.SaveHistory(documentID, DatabaseLibraries.NavBDRodzajKarty.b("F116CBC9BE71D3547E693273AAB1C50A"), BaseClasses.Enums.HistoryOfChangesOperation.Delete);
                    }

                    // One refresh for the whole batch, after the loop. If the dialog is not
                    // answered Yes, nothing is deleted and no refresh follows.
                    DelayDataRefresh();
                }
            }
        }

        /// <summary>
        /// Restarting the timer debounces refreshes: every filter change, dialog close or command
        /// stops and restarts the 250 ms timer, so a burst of changes yields one reload 250 ms
        /// after the last one. While CCommonSettings.DisableDataRefresh is set, requests are
        /// dropped, not queued.
        /// </summary>
        private void HandleFilterValueChangeEvent()
        {
            if (CCommonSettings.DisableDataRefresh) return;

            // Stop then Start resets the countdown. For example, changes at 0, 100 and 200 ms give
            // one tick at 450 ms.
            tmrRefreshDataTimer.Stop();
            tmrRefreshDataTimer.Start();
        }

        /// <summary>
        /// This marks that the next refresh should reload in place and keep the current row.
        /// </summary>
        private void DelayDataRefresh()
        {
            dataRefreshNeeded = true;
            // The flag changes the reload only when the grid reports portioning as enabled.
            // Otherwise the request acts like a plain timer restart.
            HandleFilterValueChangeEvent();
        }

        /// <summary>
        /// Reloads with the current filter, taking the first matching path. After a new or copied
        /// document it jumps to the portion that holds newDocumentId. After an edit, print, mail or
        /// delete with portioning enabled it reloads in place and reselects the same row id.
        /// Otherwise it reloads from the first portion and reselects the previous row id.
        /// </summary>
        private void RefreshDataWithPortioning()
        {
            // Checked again at tick time, as well as when the timer was started.
            if (CCommonSettings.DisableDataRefresh) return;

            try
            {
                // The finally block restores the default cursor, also when a return path or an
                // exception leaves early.
                Cursor = Cursors.WaitCursor;
                // The filter is rebuilt from the controls at tick time, so it reflects the state
                // after the last change of the burst.
                var filter = FiltrFaktur;
                m_dbFunctions.SetFilter(filter);

                // The flag is cleared before the jump so that the next refresh goes back to the
                // normal paths.
                if (portioningRefreshNeeded)
                {
                    portioningRefreshNeeded = false;
                    // Jumps to the portion with newDocumentId and focuses it. The other two paths
                    // are not run in this tick.
                    grid.FindPortionWithRowId(newDocumentId);
                    return;
                }

                // Portioning is disabled in the constructor and in LoadSettings, so this path runs
                // only if the grid reports portioning as enabled. dataRefreshNeeded is cleared
                // only here.
                if (dataRefreshNeeded && grid.IsPortioningEnabled)
                {
                    dataRefreshNeeded = false;
                    int rowId = grid.CurrentRowId;
                    grid.RefreshData();
                    grid.FindRow(rowId);
                    return;
                }

                // The focused id is read before the reload and looked up again after it.
                int currentRowId = grid.CurrentRowId;
                grid.FirstPortion(-1);
                grid.FindRow(currentRowId);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #region grid_wewnetrzne

        /// <summary>
        /// Settings are saved first so that the rebuilt columns get the user's layout and filters
        /// back when they are reloaded.
        /// </summary>
        public void SettingsChanged()
        {
            SaveSettings();
            CreateGridColumns();
            LoadSettings();
            // The layout is redrawn once, after columns and settings are back. The timer is not
            // involved.
            grid.RefreshLayout();
        }

        public void RefreshData(object parameters = null)
        {
            // Requests before OnLoad are ignored, and parameters are not used.
            if (!loaded)
            {
                return;
            }

            // Only restarts the timer. The reload happens on the tick with the filter as it is
            // then.
            HandleFilterValueChangeEvent();
        }

        public void LoadSettings()
        {
            // Restores the grid's own saved layout. The column moves below run after it, on top of
            // that layout.
            grid.LoadSettings();
            // This is repeated after grid.LoadSettings so that portioning ends disabled after
            // loading.
            grid.DisablePortioning();
            
            // XLSX export is switched on only for users who hold the role named by m_dbFunctions.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(m_dbFunctions.BD_ROLA_ExportGrideDoXlsx))
            {
                grid.EnableExportToXlsx();
            }

            // These moves run after grid.LoadSettings, so they apply after the saved layout has
            // been restored.
            FormEditCommon.Helpers.GridColumnHelper.SafeMoveColumn(grid, DatabaseLibraries.NavBDKontrahenci.b("79ED8981CEC1BFA336C1B87A79EA39D7"), DatabaseLibraries.NavBDFormatka.b("8011D17ADA44D8A30DAFB507F9154EDE"));
            FormEditCommon.Helpers.GridColumnHelper.MoveKSEFColumnsToEnd(grid);
            // Setting FilterOn, Checked and the restored contractor or seller below all raise
            // value-change handlers. Suppressing them keeps loading from starting a refresh for
            // every restored value.
            valueChangedEventsDisabled = true;
            // Every read has a default, so a first run gives all filters off, all boxes unticked,
            // no contractor or seller, and today's date at both ends.
            using (var settings = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser, "Filtry"))
            {
                filterDateRange.FilterOn = settings.GetBool("FilterDateRangeFilterActive", false);
                filterRozliczenie.FilterOn = settings.GetBool("FilterRozliczenieActive", false);
                filterTerminowosc.FilterOn = settings.GetBool("FilterTerminowoscActive", false);
                filterKontrahent.FilterOn = settings.GetBool("FilterKontrahentActive", false);
                filterPodmiot.FilterOn = settings.GetBool("FilterPodmiotActive", false);
                filterBlokada.FilterOn = settings.GetBool("FilterBlokadaActive", false);
                // Each checkbox reads the same key that SaveSettings writes for it, so a key has
                // to be changed in both methods together.
                checkBoxNiezaplacona.Checked = settings.GetBool("checkBoxNiezaplacona", false);
                checkBoxZaplacona.Checked = settings.GetBool("checkBoxZaplaconad", false);
                checkBoxZaplacone.Checked = settings.GetBool("checkBoxNiezaplaconeead", false);
                checkBoxNieZaplacone.Checked = settings.GetBool("checkBoxZaplacone", false);
                checkBoxWyslano.Checked = settings.GetBool("checkBoxWyslano", false);
                checkBoxNieWyslano.Checked = settings.GetBool("checkBoxNieWyslano", false);
                // A saved id is applied only if it is greater than 0 and the record still exists.
                // Otherwise the filter keeps -1, meaning nothing is chosen. The selection goes
                // through the same handler as the picker dialog, so the button text is filled in
                // too.
                var iDKontrahent = settings.GetInt("IDKontrahent", -1);
                if (iDKontrahent > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.IstniejeKontrahent(iDKontrahent))
                {
                    // Runs while events are suppressed, so the call into
                    // filterEventHandler_ValueChanged does not restart the timer.
                    wyborKontrahent_WyborKontrahenta(this, DialogsCommon.FWyborKontrahenta.CreateArgs(iDKontrahent));
                }
                var iDPodmiotu = settings.GetInt("IDPodmiotu", -1);
                if (iDPodmiotu > 0 && DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.IstniejePodmiot(iDPodmiotu))
                {
                    wyborPodmiotu_WyborPodmiotu(this, DialogsCommon.FWyborFirmy.CreateArgs(iDPodmiotu));
                }

                // Only the date part is kept. A missing value falls back to today.
                filterDateRange.DateFrom = settings.GetDate("FilterDateRangeDateFrom", DateTime.Today).Date;
                filterDateRange.DateTo = settings.GetDate("FilterDateRangeDateTo", DateTime.Today).Date;
            }

            // Each filter's UpdateState runs only after all its restored values are in place.
            filterDateRange.UpdateState();
            filterRozliczenie.UpdateState();
            filterTerminowosc.UpdateState();
            filterKontrahent.UpdateState();
            filterPodmiot.UpdateState();
            filterBlokada.UpdateState();
            // This runs while valueChangedEventsDisabled is still true, so it repositions the
            // filters without starting a refresh. The flag is cleared only on the next line.
            UpdateFilterControlsPositions();
            valueChangedEventsDisabled = false;
        }

        public void SaveSettings()
        {
            // The grid layout is saved first, then the filter state goes to the same Filtry
            // section that LoadSettings reads.
            grid.SaveSettings();

            using (var settings = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser, "Filtry"))
            {
                settings.SetBool("FilterDateRangeFilterActive", filterDateRange.FilterOn);
                settings.SetBool("FilterRozliczenieActive", filterRozliczenie.FilterOn);
                settings.SetBool("FilterTerminowoscActive", filterTerminowosc.FilterOn);
                settings.SetBool("FilterKontrahentActive", filterKontrahent.FilterOn);
                settings.SetBool("FilterPodmiotActive", filterPodmiot.FilterOn);
                settings.SetBool("FilterBlokadaActive", filterBlokada.FilterOn);
                settings.SetBool("checkBoxNiezaplacona", checkBoxNiezaplacona.Checked);
                settings.SetBool("checkBoxZaplaconad", checkBoxZaplacona.Checked);
                settings.SetBool("checkBoxNiezaplaconeead", checkBoxZaplacone.Checked);
                settings.SetBool("checkBoxZaplacone", checkBoxNieZaplacone.Checked);
                settings.SetBool("checkBoxWyslano", checkBoxWyslano.Checked);
                settings.SetBool("checkBoxNieWyslano", checkBoxNieWyslano.Checked);
                // The raw fields are stored, so -1 is saved when nothing is chosen. LoadSettings
                // treats any value of 0 or less as no choice.
                settings.SetInt("IDKontrahent", aKontrahentId);
                settings.SetInt("IDPodmiotu", aKontrahentId2);
                // Only date parts are stored, matching the .Date applied on load.
                settings.SetDate("FilterDateRangeDateFrom", filterDateRange.DateFrom.Date);
                settings.SetDate("FilterDateRangeDateTo", filterDateRange.DateTo.Date);
            }
        }

        public void Search()
        {
            // Toggles the panel, so a second call hides it again.
            grid.ToggleSearchPanel();
        }

        public void CallNewDocument()
        {
            // The outside entry point for a new document. It uses the same access and trial checks
            // and the same jump to the new row as the link.
            btnCommandsNowyClick();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer and the image collection created with
            // it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and event wiring. The timer gets a 250 ms interval, and its
        /// Enabled is never set here, so it starts stopped until the first
        /// HandleFilterValueChangeEvent.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturyProforma));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            panelRight = new FinePanel();
            filterPodmiot = new BorderedFilter();
            buttonEditPodmioty = new ButtonEdit();
            filterBlokada = new BorderedFilter();
            checkBoxZaplacona = new CheckBox();
            checkBoxNiezaplacona = new CheckBox();
            filterKontrahent = new BorderedFilter();
            buttonEditKontrahenci = new ButtonEdit();
            filterTerminowosc = new BorderedFilter();
            checkBoxNieZaplacone = new CheckBox();
            checkBoxZaplacone = new CheckBox();
            filterRozliczenie = new BorderedFilter();
            checkBoxNieWyslano = new CheckBox();
            checkBoxWyslano = new CheckBox();
            filterDateRange = new DateBorderedFilter();
            lblBrakFiltrow = new TortazoLinkLabel();
            lblUstaw30dni = new TortazoLinkLabel();
            lblWybierz = new TortazoLinkLabel();
            panelLeft = new FinePanel();
            btnCommandsPR = new TortazoLinkLabelIcon();
            imgIcons = new ImageCollection(components);
            btnCommandsPrzypomnienie = new TortazoLinkLabelIcon();
            btnCommandsMail = new TortazoLinkLabelIcon();
            btnCommandsRozliczZbiorczo = new TortazoLinkLabelIcon();
            btnCommandsOdlozProforme = new TortazoLinkLabelIcon();
            btnCommandsPrzywrocProforme = new TortazoLinkLabelIcon();
            btnCommandsDrukuj = new TortazoLinkLabelIcon();
            btnCommandsParagon = new TortazoLinkLabelIcon();
            btnCommandsPrzeksztalc = new TortazoLinkLabelIcon();
            btnCommandsFV = new TortazoLinkLabelIcon();
            btnCommandsKopiuj = new TortazoLinkLabelIcon();
            btnCommandsServiceOrder = new TortazoLinkLabelIcon();
            btnCommandsUsun = new TortazoLinkLabelIcon();
            btnCommandsEdytuj = new TortazoLinkLabelIcon();
            btnCommandsNowy = new TortazoLinkLabelIcon();
            grid = new TortazoNavigableDataGridControl();
            tmrRefreshDataTimer = new System.Windows.Forms.Timer(components);
            btnCommandsZaliczaka = new TortazoLinkLabelIcon();
            panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterPodmiot)).BeginInit();
            filterPodmiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEditPodmioty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(filterBlokada)).BeginInit();
            filterBlokada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterKontrahent)).BeginInit();
            filterKontrahent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEditKontrahenci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(filterTerminowosc)).BeginInit();
            filterTerminowosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterRozliczenie)).BeginInit();
            filterRozliczenie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterDateRange)).BeginInit();
            panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imgIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();
            SuspendLayout();
            // 
            // panelRight
            // 
            panelRight.BorderColor = Color.FromArgb(127, 157, 185);
            panelRight.BorderVisibleRight = false;
            panelRight.ButtonVisible = false;
            panelRight.Controls.Add(filterPodmiot);
            panelRight.Controls.Add(filterBlokada);
            panelRight.Controls.Add(filterKontrahent);
            panelRight.Controls.Add(filterTerminowosc);
            panelRight.Controls.Add(filterRozliczenie);
            panelRight.Controls.Add(filterDateRange);
            panelRight.Controls.Add(lblBrakFiltrow);
            panelRight.Controls.Add(lblUstaw30dni);
            panelRight.Controls.Add(lblWybierz);
            panelRight.Dock = DockStyle.Right;
            panelRight.HeaderText = string.Empty;
            panelRight.Location = new Point(770, 0);
            panelRight.Name = "panelRight";
            panelRight.PanelType = EFinePanelType.Modern;
            panelRight.Size = new Size(180, 722);
            panelRight.TabIndex = 14;
            // 
            // filterPodmiot
            // 
            filterPodmiot.Controls.Add(buttonEditPodmioty);
            filterPodmiot.FilterName = string.Empty;
            filterPodmiot.Location = new Point(13, 428);
            filterPodmiot.Name = "filterPodmiot";
            filterPodmiot.OriginalHeight = 55;
            filterPodmiot.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterPodmiot.Size = new Size(163, 55);
            filterPodmiot.TabIndex = 44;
            filterPodmiot.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // buttonEditPodmioty
            // 
            buttonEditPodmioty.Location = new Point(8, 26);
            buttonEditPodmioty.Name = "buttonEditPodmioty";
            editorButtonImageOptions1.Image = ((Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            buttonEditPodmioty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            buttonEditPodmioty.Size = new Size(148, 22);
            buttonEditPodmioty.TabIndex = 35;
            buttonEditPodmioty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEditPodmioty_ButtonClick);
            // 
            // filterBlokada
            // 
            filterBlokada.Controls.Add(checkBoxZaplacona);
            filterBlokada.Controls.Add(checkBoxNiezaplacona);
            filterBlokada.FilterName = string.Empty;
            filterBlokada.Location = new Point(13, 486);
            filterBlokada.Name = "filterBlokada";
            filterBlokada.OriginalHeight = 80;
            filterBlokada.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterBlokada.Size = new Size(163, 80);
            filterBlokada.TabIndex = 43;
            filterBlokada.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // checkBoxZaplacona
            // 
            checkBoxZaplacona.AutoSize = true;
            checkBoxZaplacona.FlatStyle = FlatStyle.Flat;
            checkBoxZaplacona.ImageIndex = 43;
            checkBoxZaplacona.Location = new Point(21, 29);
            checkBoxZaplacona.Name = "checkBoxZaplacona";
            checkBoxZaplacona.Size = new Size(85, 17);
            checkBoxZaplacona.TabIndex = 31;
            checkBoxZaplacona.Text = string.Empty;
            checkBoxZaplacona.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxZaplacona.UseVisualStyleBackColor = false;
            // 
            // checkBoxNiezaplacona
            // 
            checkBoxNiezaplacona.AutoSize = true;
            checkBoxNiezaplacona.FlatStyle = FlatStyle.Flat;
            checkBoxNiezaplacona.ImageIndex = 51;
            checkBoxNiezaplacona.Location = new Point(21, 54);
            checkBoxNiezaplacona.Name = "checkBoxNiezaplacona";
            checkBoxNiezaplacona.Size = new Size(99, 17);
            checkBoxNiezaplacona.TabIndex = 32;
            checkBoxNiezaplacona.Text = string.Empty;
            checkBoxNiezaplacona.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxNiezaplacona.UseVisualStyleBackColor = false;
            // 
            // filterKontrahent
            // 
            filterKontrahent.Controls.Add(buttonEditKontrahenci);
            filterKontrahent.FilterName = string.Empty;
            filterKontrahent.Location = new Point(13, 370);
            filterKontrahent.Name = "filterKontrahent";
            filterKontrahent.OriginalHeight = 55;
            filterKontrahent.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterKontrahent.Size = new Size(163, 55);
            filterKontrahent.TabIndex = 42;
            filterKontrahent.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // buttonEditKontrahenci
            // 
            buttonEditKontrahenci.Location = new Point(8, 26);
            buttonEditKontrahenci.Name = "buttonEditKontrahenci";
            buttonEditKontrahenci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            buttonEditKontrahenci.Size = new Size(148, 22);
            buttonEditKontrahenci.TabIndex = 34;
            buttonEditKontrahenci.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(ButtonEditKontrahenci_ButtonClick);
            // 
            // filterTerminowosc
            // 
            filterTerminowosc.Controls.Add(checkBoxNieZaplacone);
            filterTerminowosc.Controls.Add(checkBoxZaplacone);
            filterTerminowosc.FilterName = string.Empty;
            filterTerminowosc.Location = new Point(13, 287);
            filterTerminowosc.Name = "filterTerminowosc";
            filterTerminowosc.OriginalHeight = 80;
            filterTerminowosc.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterTerminowosc.Size = new Size(163, 80);
            filterTerminowosc.TabIndex = 41;
            filterTerminowosc.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // checkBoxNieZaplacone
            // 
            checkBoxNieZaplacone.AutoSize = true;
            checkBoxNieZaplacone.FlatStyle = FlatStyle.Flat;
            checkBoxNieZaplacone.Location = new Point(21, 54);
            checkBoxNieZaplacone.Name = "checkBoxNieZaplacone";
            checkBoxNieZaplacone.Size = new Size(76, 17);
            checkBoxNieZaplacone.TabIndex = 30;
            checkBoxNieZaplacone.Text = string.Empty;
            checkBoxNieZaplacone.UseVisualStyleBackColor = false;
            // 
            // checkBoxZaplacone
            // 
            checkBoxZaplacone.AutoSize = true;
            checkBoxZaplacone.FlatStyle = FlatStyle.Flat;
            checkBoxZaplacone.Location = new Point(21, 29);
            checkBoxZaplacone.Name = "checkBoxZaplacone";
            checkBoxZaplacone.Size = new Size(72, 17);
            checkBoxZaplacone.TabIndex = 29;
            checkBoxZaplacone.Text = string.Empty;
            checkBoxZaplacone.UseVisualStyleBackColor = false;
            // 
            // filterRozliczenie
            // 
            filterRozliczenie.Controls.Add(checkBoxNieWyslano);
            filterRozliczenie.Controls.Add(checkBoxWyslano);
            filterRozliczenie.FilterName = string.Empty;
            filterRozliczenie.Location = new Point(13, 204);
            filterRozliczenie.Name = "filterRozliczenie";
            filterRozliczenie.OriginalHeight = 80;
            filterRozliczenie.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterRozliczenie.Size = new Size(163, 80);
            filterRozliczenie.TabIndex = 40;
            filterRozliczenie.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // checkBoxNieWyslano
            // 
            checkBoxNieWyslano.AutoSize = true;
            checkBoxNieWyslano.FlatStyle = FlatStyle.Flat;
            checkBoxNieWyslano.ImageIndex = 74;
            checkBoxNieWyslano.Location = new Point(21, 54);
            checkBoxNieWyslano.Name = "checkBoxNieWyslano";
            checkBoxNieWyslano.Size = new Size(86, 17);
            checkBoxNieWyslano.TabIndex = 30;
            checkBoxNieWyslano.Text = string.Empty;
            checkBoxNieWyslano.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxNieWyslano.UseVisualStyleBackColor = false;
            // 
            // checkBoxWyslano
            // 
            checkBoxWyslano.AutoSize = true;
            checkBoxWyslano.FlatStyle = FlatStyle.Flat;
            checkBoxWyslano.ImageIndex = 73;
            checkBoxWyslano.Location = new Point(21, 29);
            checkBoxWyslano.Name = "checkBoxWyslano";
            checkBoxWyslano.Size = new Size(72, 17);
            checkBoxWyslano.TabIndex = 29;
            checkBoxWyslano.Text = string.Empty;
            checkBoxWyslano.TextImageRelation = TextImageRelation.ImageBeforeText;
            checkBoxWyslano.UseVisualStyleBackColor = false;
            // 
            // filterDateRange
            // 
            filterDateRange.DateFrom = new DateTime(2018, 1, 1, 0, 0, 0, 0);
            filterDateRange.DateTo = new DateTime(2018, 12, 31, 0, 0, 0, 0);
            filterDateRange.FilterName = string.Empty;
            filterDateRange.Location = new Point(13, 3);
            filterDateRange.Name = "filterDateRange";
            filterDateRange.OriginalHeight = 198;
            filterDateRange.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            filterDateRange.Size = new Size(163, 198);
            filterDateRange.TabIndex = 39;
            filterDateRange.FilterStateChanged += new EventHandler<CommonControls.FilterStateChangedEventArgs>(filterControls_FilterStateChanged);
            // 
            // lblBrakFiltrow
            // 
            lblBrakFiltrow.LinkBehavior = LinkBehavior.HoverUnderline;
            lblBrakFiltrow.Location = new Point(10, 623);
            lblBrakFiltrow.Name = "lblBrakFiltrow";
            lblBrakFiltrow.Size = new Size(134, 15);
            lblBrakFiltrow.TabIndex = 36;
            lblBrakFiltrow.TabStop = true;
            lblBrakFiltrow.Text = string.Empty;
            lblBrakFiltrow.LinkClicked += new LinkLabelLinkClickedEventHandler(lblLT31_LinkClicked);
            // 
            // lblUstaw30dni
            // 
            lblUstaw30dni.LinkBehavior = LinkBehavior.HoverUnderline;
            lblUstaw30dni.Location = new Point(10, 600);
            lblUstaw30dni.Name = "lblUstaw30dni";
            lblUstaw30dni.Size = new Size(134, 15);
            lblUstaw30dni.TabIndex = 35;
            lblUstaw30dni.TabStop = true;
            lblUstaw30dni.Text = string.Empty;
            lblUstaw30dni.LinkClicked += new LinkLabelLinkClickedEventHandler(lblLT30_LinkClicked);
            // 
            // lblWybierz
            // 
            lblWybierz.LinkBehavior = LinkBehavior.HoverUnderline;
            lblWybierz.Location = new Point(10, 578);
            lblWybierz.Name = "lblWybierz";
            lblWybierz.Size = new Size(134, 15);
            lblWybierz.TabIndex = 34;
            lblWybierz.TabStop = true;
            lblWybierz.Text = string.Empty;
            lblWybierz.LinkClicked += new LinkLabelLinkClickedEventHandler(lblLT_LinkClicked);
            // 
            // panelLeft
            // 
            panelLeft.BorderColor = Color.FromArgb(127, 157, 185);
            panelLeft.BorderMargin = 8;
            panelLeft.ButtonVisible = false;
            panelLeft.Controls.Add(btnCommandsPR);
            panelLeft.Controls.Add(btnCommandsPrzypomnienie);
            panelLeft.Controls.Add(btnCommandsMail);
            panelLeft.Controls.Add(btnCommandsRozliczZbiorczo);
            panelLeft.Controls.Add(btnCommandsOdlozProforme);
            panelLeft.Controls.Add(btnCommandsPrzywrocProforme);
            panelLeft.Controls.Add(btnCommandsDrukuj);
            panelLeft.Controls.Add(btnCommandsZaliczaka);
            panelLeft.Controls.Add(btnCommandsParagon);
            panelLeft.Controls.Add(btnCommandsPrzeksztalc);
            panelLeft.Controls.Add(btnCommandsFV);
            panelLeft.Controls.Add(btnCommandsKopiuj);
            panelLeft.Controls.Add(btnCommandsServiceOrder);
            panelLeft.Controls.Add(btnCommandsUsun);
            panelLeft.Controls.Add(btnCommandsEdytuj);
            panelLeft.Controls.Add(btnCommandsNowy);
            panelLeft.Dock = DockStyle.Left;
            panelLeft.HeaderText = string.Empty;
            panelLeft.HeaderVisible = false;
            panelLeft.Location = new Point(0, 0);
            panelLeft.Name = "panelLeft";
            panelLeft.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            panelLeft.PanelType = EFinePanelType.Modern;
            panelLeft.Size = new Size(215, 722);
            panelLeft.TabIndex = 15;
            // 
            // btnCommandsPR
            // 
            btnCommandsPR.Dock = DockStyle.Top;
            btnCommandsPR.IconMargin = 0;
            btnCommandsPR.ImageCollection = imgIcons;
            btnCommandsPR.ImageIndex = 8;
            btnCommandsPR.ImageList = null;
            btnCommandsPR.LinkMargin = 6;
            btnCommandsPR.LinkText = string.Empty;
            btnCommandsPR.Location = new Point(8, 402);
            btnCommandsPR.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsPR.Name = "btnCommandsPR";
            btnCommandsPR.Size = new Size(207, 23);
            btnCommandsPR.TabIndex = 25;
            btnCommandsPR.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsPRClick);
            // 
            // imgIcons
            // 
            imgIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgIcons.ImageStream")));
            // 
            // btnCommandsPrzypomnienie
            // 
            btnCommandsPrzypomnienie.Dock = DockStyle.Top;
            btnCommandsPrzypomnienie.IconMargin = 0;
            btnCommandsPrzypomnienie.ImageCollection = imgIcons;
            btnCommandsPrzypomnienie.ImageIndex = 7;
            btnCommandsPrzypomnienie.ImageList = null;
            btnCommandsPrzypomnienie.LinkMargin = 6;
            btnCommandsPrzypomnienie.LinkText = string.Empty;
            btnCommandsPrzypomnienie.Location = new Point(8, 372);
            btnCommandsPrzypomnienie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsPrzypomnienie.Name = "btnCommandsPrzypomnienie";
            btnCommandsPrzypomnienie.Size = new Size(207, 30);
            btnCommandsPrzypomnienie.TabIndex = 23;
            btnCommandsPrzypomnienie.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsPrzypomnienie_LinkClicked);
            // 
            // btnCommandsMail
            // 
            btnCommandsMail.Dock = DockStyle.Top;
            btnCommandsMail.IconMargin = 0;
            btnCommandsMail.ImageCollection = imgIcons;
            btnCommandsMail.ImageIndex = 7;
            btnCommandsMail.ImageList = null;
            btnCommandsMail.LinkMargin = 6;
            btnCommandsMail.LinkText = string.Empty;
            btnCommandsMail.Location = new Point(8, 349);
            btnCommandsMail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsMail.Name = "btnCommandsMail";
            btnCommandsMail.Size = new Size(207, 23);
            btnCommandsMail.TabIndex = 20;
            btnCommandsMail.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsMail_LinkClicked);
            // 
            // btnCommandsRozliczZbiorczo
            // 
            btnCommandsRozliczZbiorczo.Dock = DockStyle.Top;
            btnCommandsRozliczZbiorczo.IconMargin = 0;
            btnCommandsRozliczZbiorczo.ImageCollection = imgIcons;
            btnCommandsRozliczZbiorczo.ImageIndex = 6;
            btnCommandsRozliczZbiorczo.ImageList = null;
            btnCommandsRozliczZbiorczo.LinkMargin = 6;
            btnCommandsRozliczZbiorczo.LinkText = string.Empty;
            btnCommandsRozliczZbiorczo.Location = new Point(8, 319);
            btnCommandsRozliczZbiorczo.Name = "btnCommandsRozliczZbiorczo";
            btnCommandsRozliczZbiorczo.Size = new Size(207, 30);
            btnCommandsRozliczZbiorczo.TabIndex = 24;
            btnCommandsRozliczZbiorczo.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsRozliczZbiorczoClick);
            // 
            // btnCommandsOdlozProforme
            // 
            btnCommandsOdlozProforme.Dock = DockStyle.Top;
            btnCommandsOdlozProforme.IconMargin = 2;
            btnCommandsOdlozProforme.ImageCollection = imgIcons;
            btnCommandsOdlozProforme.ImageIndex = 11;
            btnCommandsOdlozProforme.ImageList = null;
            btnCommandsOdlozProforme.LinkMargin = 6;
            btnCommandsOdlozProforme.LinkText = string.Empty;
            btnCommandsOdlozProforme.Location = new Point(8, 289);
            btnCommandsOdlozProforme.Name = "btnCommandsOdlozProforme";
            btnCommandsOdlozProforme.Size = new Size(207, 30);
            btnCommandsOdlozProforme.TabIndex = 30;
            btnCommandsOdlozProforme.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsOdlozProforme_LinkClicked);
            // 
            // btnCommandsPrzywrocProforme
            // 
            btnCommandsPrzywrocProforme.Dock = DockStyle.Top;
            btnCommandsPrzywrocProforme.IconMargin = 2;
            btnCommandsPrzywrocProforme.ImageCollection = imgIcons;
            btnCommandsPrzywrocProforme.ImageIndex = 12;
            btnCommandsPrzywrocProforme.ImageList = null;
            btnCommandsPrzywrocProforme.LinkMargin = 6;
            btnCommandsPrzywrocProforme.LinkText = string.Empty;
            btnCommandsPrzywrocProforme.Location = new Point(8, 266);
            btnCommandsPrzywrocProforme.Name = "btnCommandsPrzywrocProforme";
            btnCommandsPrzywrocProforme.Size = new Size(207, 23);
            btnCommandsPrzywrocProforme.TabIndex = 29;
            btnCommandsPrzywrocProforme.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsPrzywrocProforme_LinkClicked);
            // 
            // btnCommandsDrukuj
            // 
            btnCommandsDrukuj.Dock = DockStyle.Top;
            btnCommandsDrukuj.IconMargin = 0;
            btnCommandsDrukuj.ImageCollection = imgIcons;
            btnCommandsDrukuj.ImageIndex = 4;
            btnCommandsDrukuj.ImageList = null;
            btnCommandsDrukuj.LinkMargin = 6;
            btnCommandsDrukuj.LinkText = string.Empty;
            btnCommandsDrukuj.Location = new Point(8, 236);
            btnCommandsDrukuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsDrukuj.Name = "btnCommandsDrukuj";
            btnCommandsDrukuj.Size = new Size(207, 30);
            btnCommandsDrukuj.TabIndex = 7;
            btnCommandsDrukuj.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsDrukuj_LinkClicked);
            // 
            // btnCommandsParagon
            // 
            btnCommandsParagon.Dock = DockStyle.Top;
            btnCommandsParagon.IconMargin = 0;
            btnCommandsParagon.ImageCollection = imgIcons;
            btnCommandsParagon.ImageIndex = 0;
            btnCommandsParagon.ImageList = null;
            btnCommandsParagon.LinkMargin = 6;
            btnCommandsParagon.LinkText = string.Empty;
            btnCommandsParagon.Location = new Point(8, 183);
            btnCommandsParagon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsParagon.Name = "btnCommandsParagon";
            btnCommandsParagon.Size = new Size(207, 23);
            btnCommandsParagon.TabIndex = 31;
            btnCommandsParagon.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsParagonClick);
            // 
            // btnCommandsPrzeksztalc
            // 
            btnCommandsPrzeksztalc.Dock = DockStyle.Top;
            btnCommandsPrzeksztalc.IconMargin = 0;
            btnCommandsPrzeksztalc.ImageCollection = imgIcons;
            btnCommandsPrzeksztalc.ImageIndex = 0;
            btnCommandsPrzeksztalc.ImageList = null;
            btnCommandsPrzeksztalc.LinkMargin = 6;
            btnCommandsPrzeksztalc.LinkText = string.Empty;
            btnCommandsPrzeksztalc.Location = new Point(8, 160);
            btnCommandsPrzeksztalc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsPrzeksztalc.Name = "btnCommandsPrzeksztalc";
            btnCommandsPrzeksztalc.Size = new Size(207, 23);
            btnCommandsPrzeksztalc.TabIndex = 27;
            btnCommandsPrzeksztalc.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsPrzeksztalcClick);
            // 
            // btnCommandsFV
            // 
            btnCommandsFV.Dock = DockStyle.Top;
            btnCommandsFV.IconMargin = 0;
            btnCommandsFV.ImageCollection = imgIcons;
            btnCommandsFV.ImageIndex = 0;
            btnCommandsFV.ImageList = null;
            btnCommandsFV.LinkMargin = 6;
            btnCommandsFV.LinkText = string.Empty;
            btnCommandsFV.Location = new Point(8, 137);
            btnCommandsFV.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsFV.Name = "btnCommandsFV";
            btnCommandsFV.Size = new Size(207, 23);
            btnCommandsFV.TabIndex = 26;
            btnCommandsFV.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsFVClick);
            // 
            // btnCommandsKopiuj
            // 
            btnCommandsKopiuj.Dock = DockStyle.Top;
            btnCommandsKopiuj.IconMargin = 0;
            btnCommandsKopiuj.ImageCollection = imgIcons;
            btnCommandsKopiuj.ImageIndex = 3;
            btnCommandsKopiuj.ImageList = null;
            btnCommandsKopiuj.LinkMargin = 6;
            btnCommandsKopiuj.LinkText = string.Empty;
            btnCommandsKopiuj.Location = new Point(8, 114);
            btnCommandsKopiuj.Name = "btnCommandsKopiuj";
            btnCommandsKopiuj.Size = new Size(207, 23);
            btnCommandsKopiuj.TabIndex = 28;
            btnCommandsKopiuj.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsKopiuj_LinkClicked);
            // 
            // btnCommandsServiceOrder
            // 
            btnCommandsServiceOrder.Dock = DockStyle.Top;
            btnCommandsServiceOrder.IconMargin = 0;
            btnCommandsServiceOrder.ImageCollection = imgIcons;
            btnCommandsServiceOrder.ImageIndex = 16;
            btnCommandsServiceOrder.ImageList = null;
            btnCommandsServiceOrder.LinkMargin = 6;
            btnCommandsServiceOrder.LinkText = string.Empty;
            btnCommandsServiceOrder.Location = new Point(8, 84);
            btnCommandsServiceOrder.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsServiceOrder.Name = "btnCommandsServiceOrder";
            btnCommandsServiceOrder.Size = new Size(207, 30);
            btnCommandsServiceOrder.TabIndex = 44;
            btnCommandsServiceOrder.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsServiceOrderClick);
            // 
            // btnCommandsUsun
            // 
            btnCommandsUsun.Dock = DockStyle.Top;
            btnCommandsUsun.IconMargin = 0;
            btnCommandsUsun.ImageCollection = imgIcons;
            btnCommandsUsun.ImageIndex = 2;
            btnCommandsUsun.ImageList = null;
            btnCommandsUsun.LinkMargin = 6;
            btnCommandsUsun.LinkText = string.Empty;
            btnCommandsUsun.Location = new Point(8, 54);
            btnCommandsUsun.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsUsun.Name = "btnCommandsUsun";
            btnCommandsUsun.Size = new Size(207, 30);
            btnCommandsUsun.TabIndex = 4;
            btnCommandsUsun.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsUsun_LinkClicked);
            // 
            // btnCommandsEdytuj
            // 
            btnCommandsEdytuj.Dock = DockStyle.Top;
            btnCommandsEdytuj.IconMargin = 0;
            btnCommandsEdytuj.ImageCollection = imgIcons;
            btnCommandsEdytuj.ImageIndex = 1;
            btnCommandsEdytuj.ImageList = null;
            btnCommandsEdytuj.LinkMargin = 6;
            btnCommandsEdytuj.LinkText = string.Empty;
            btnCommandsEdytuj.Location = new Point(8, 31);
            btnCommandsEdytuj.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsEdytuj.Name = "btnCommandsEdytuj";
            btnCommandsEdytuj.Size = new Size(207, 23);
            btnCommandsEdytuj.TabIndex = 3;
            btnCommandsEdytuj.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsEdytuj_LinkClicked);
            // 
            // btnCommandsNowy
            // 
            btnCommandsNowy.Dock = DockStyle.Top;
            btnCommandsNowy.IconMargin = 0;
            btnCommandsNowy.ImageCollection = imgIcons;
            btnCommandsNowy.ImageIndex = 0;
            btnCommandsNowy.ImageList = null;
            btnCommandsNowy.LinkMargin = 6;
            btnCommandsNowy.LinkText = string.Empty;
            btnCommandsNowy.Location = new Point(8, 8);
            btnCommandsNowy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsNowy.Name = "btnCommandsNowy";
            btnCommandsNowy.Size = new Size(207, 23);
            btnCommandsNowy.TabIndex = 2;
            btnCommandsNowy.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsNowy_LinkClicked);
            // 
            // grid
            // 
            grid.Dock = DockStyle.Fill;
            grid.Location = new Point(215, 0);
            grid.Name = "grid";
            grid.Size = new Size(555, 722);
            grid.TabIndex = 17;
            // 
            // tmrRefreshDataTimer
            // 
            tmrRefreshDataTimer.Interval = 250;
            tmrRefreshDataTimer.Tick += new EventHandler(tmrRefreshDataTimer_Tick);
            // 
            // btnCommandsZaliczaka
            // 
            btnCommandsZaliczaka.Dock = DockStyle.Top;
            btnCommandsZaliczaka.IconMargin = 0;
            btnCommandsZaliczaka.ImageCollection = imgIcons;
            btnCommandsZaliczaka.ImageIndex = 0;
            btnCommandsZaliczaka.ImageList = null;
            btnCommandsZaliczaka.LinkMargin = 6;
            btnCommandsZaliczaka.LinkText = string.Empty;
            btnCommandsZaliczaka.Location = new Point(8, 206);
            btnCommandsZaliczaka.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            btnCommandsZaliczaka.Name = "btnCommandsZaliczaka";
            btnCommandsZaliczaka.Size = new Size(207, 30);
            btnCommandsZaliczaka.TabIndex = 45;
            btnCommandsZaliczaka.LinkClicked += new LinkLabelLinkClickedEventHandler(btnCommandsZaliczaka_LinkClicked);
            // 
            // FFakturyProforma
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(950, 722);
            Controls.Add(grid);
            Controls.Add(panelLeft);
            Controls.Add(panelRight);
            ImageIndex = -1;
            Name = "FFakturyProforma";
            Text = string.Empty;
            panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(filterPodmiot)).EndInit();
            filterPodmiot.ResumeLayout(false);
            filterPodmiot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEditPodmioty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(filterBlokada)).EndInit();
            filterBlokada.ResumeLayout(false);
            filterBlokada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(filterKontrahent)).EndInit();
            filterKontrahent.ResumeLayout(false);
            filterKontrahent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonEditKontrahenci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(filterTerminowosc)).EndInit();
            filterTerminowosc.ResumeLayout(false);
            filterTerminowosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(filterRozliczenie)).EndInit();
            filterRozliczenie.ResumeLayout(false);
            filterRozliczenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(filterDateRange)).EndInit();
            panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(imgIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
            ResumeLayout(false);
        }
    }
}
