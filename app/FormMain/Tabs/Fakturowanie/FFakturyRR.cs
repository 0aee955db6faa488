/*
 * Shows RR invoices in a navigable grid, with a right-hand panel of collapsible filter boxes and a
 * left-hand panel of action links. Filter edits, preset links and finished actions all call
 * CountElapsed, which restarts a 250 ms timer. Timer_Tick then runs RefreshBeanner, which reads
 * the FiltrFaktur property, adds a per-user restriction, hands the filter to fakturyRRNavBD and
 * repositions the grid. The flag _isFilterSelecting mutes refresh requests while several filters
 * change at once, and _allFilterLoaded, set in OnLoad, stops ticks from loading data any earlier.
 * SaveSettings and LoadSettings store and restore filter state under one hidden registry path, and
 * SettingsChanged runs save, column rebuild and load in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using BaseClasses;
using DatabaseLibraries;
using FormEditCommon.Helpers;
using BaseClasses.Helpers;
using CommonClasses;
using DevExpress.XtraEditors.Controls;
using CommonClasses.Interfaces;
using CommonClasses.Enums;
using Registry;
using DatabaseLibraries.Helpers;
using FormEditCommon;
using FormEditInvoice;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using BaseClasses.Filters;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.Utils.Menu;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CommonControls;
using DevExpress.XtraGrid.Views.Base;
using FormEditCore;
using FormEditCommon.Model;
using FormMain.Dialogi;
using DevExpress.XtraEditors;
using DialogsCommon;
using DevExpress.XtraEditors.Mask;

using BarCodeTypesHelper = DatabaseLibraries.Helpers.BarCodeTypesHelper;
using Filtr = BaseClasses.Enums.Filtr;
using System.Data.SqlClient;
using System.Drawing;


namespace FormMain.Tabs.Fakturowanie
{
    /// <summary>
    /// Podstawowa kontrolka dla faktur RR
    /// </summary>
    public class FFakturyRR : BaseNestedableForm, IAfterSettingsChangeRefreshable, INestedableForm
    {

        #region Zmienne

        /// <summary>
        /// Baza danych odpowiedzialna za nawigację w gridzie faktur RR
        /// </summary>
        readonly NavBDFakturyRR fakturyRRNavBD;

        /// <summary>
        /// Baza danych odpowiedzialna za nawigację w gridzie not korygujących
        /// </summary>
        readonly NavBDKorektyFakturSprzedazy nbfs;

        /// <summary>
        /// ID kontrahenta do filtrowania
        /// </summary>
        private int _idKontrahenta = -1;

        /// <summary>
        /// ID podmiotu do filtrowania
        /// </summary>
        private int _idPodmiotu = -1;

        /// <summary>
        /// Flaga czy wywołującą zmianę filtrów jest wybór filtra
        /// </summary>
        private bool _isFilterSelecting;

        /// <summary>
        /// Flaga czy użytkownik ma dostęp do edycji faktur
        /// </summary>
        private bool _hasAccessToEditInvoices;

        /// <summary>
        /// Flaga czy wszystkie filtry zostały załadowane już z rejestru
        /// </summary>
        private bool _allFilterLoaded;

        /// <summary>
        /// ID nowo utworzonej faktury
        /// </summary>
        private int _newInvoiceID;

        /// <summary>
        /// Flaga ustawiana po dodaniu nowej faktury
        /// </summary>
        private bool _isOpeningNewInvoice;

        /// <summary>
        /// Flaga czy dodano lub zmieniono fakturę
        /// </summary>
        private bool _newOrChangedInvoice;

        #endregion

        #region Właściwości

        /// <summary>
        /// Filtr faktur
        /// </summary>
        public CFiltrFaktur FiltrFaktur
        {
            get
            {
                // A new filter is built on every read. Any box that is off leaves its fields at
                // the CFiltrFaktur defaults, and all dates are cut to midnight.
                CFiltrFaktur result = new CFiltrFaktur();

                // The date box copies both ends of its range as set. There is no check that the
                // start comes before the end.
                if (dateBorderedFilter.FilterOn)
                {
                    // Setting the status together with both bounds keeps the three fields
                    // consistent. The other filters follow the same pattern.
                    result.StatusDatyOdDo = Filtr.Status.Wlaczony;
                    result.DataOd = dateBorderedFilter.DateFrom.Date;
                    result.DataDo = dateBorderedFilter.DateTo.Date;
                }

                if (bfPrzeksiegowana.FilterOn)
                {
                    // Checking both boxes or neither means no restriction, so the status stays
                    // off. Only exactly one checked box narrows the list.
                    if ((cbPrzeksiegowane.Checked && cbNiePrzeksiegowane.Checked) || !(cbPrzeksiegowane.Checked || cbNiePrzeksiegowane.Checked))
                    {
                        result.StatusRozliczenie = Filtr.Status.Wylaczony;
                    }
                    else
                    {
                        result.StatusRozliczenie = Filtr.Status.Wlaczony;
                        // Traced: settlement box on, only "Nierozliczone" ticked. The first test
                        // is false, so the status is switched on and Rozliczenie becomes
                        // Niezaplacona. With only "Rozliczone" ticked it becomes Rozliczone.
                        result.Rozliczenie = cbPrzeksiegowane.Checked ? Filtr.Rozliczenie.Rozliczone : Filtr.Rozliczenie.Niezaplacona;
                    }
                }

                if (bfTerminowosc.FilterOn)
                {
                    // Same rule as for settlement: both or neither checked leaves timeliness
                    // unfiltered.
                    if ((cbTerminowe.Checked && cbNieterminowe.Checked) || !(cbTerminowe.Checked || cbNieterminowe.Checked))
                    {
                        result.StatusTerminowosc = Filtr.Status.Wylaczony;
                    }
                    else
                    {
                        result.StatusTerminowosc = Filtr.Status.Wlaczony;
                        // Only Nieterminowe ticked gives status on with Terminowosc.Nieterminowe.
                        // RefreshData checks for exactly this pair on an incoming filter to choose
                        // the overdue preset.
                        result.Terminowosc = cbTerminowe.Checked ? Filtr.Terminowosc.Terminowe : Filtr.Terminowosc.Nieterminowe;
                    }
                }

                if (bfKlient.FilterOn)
                {
                    // -1 means no contractor has been picked, so an enabled contractor box with
                    // nothing chosen does not restrict the list.
                    if (_idKontrahenta >= 0)
                    {
                        result.StatusKontrahent = Filtr.Status.Wlaczony;
                        // The id is the one set by KontrahentWybrany, either from the picker or
                        // from a stored id restored by LoadSettings.
                        result.IdKontrahenta = _idKontrahenta;
                    }
                }

                if (bfPodmiot.FilterOn)
                {
                    // Likewise, an enabled company box has no effect until a company is picked.
                    if (_idPodmiotu >= 0)
                    {
                        result.StatusPodmiot = Filtr.Status.Wlaczony;
                        // The id comes from FirmaWybrana, the same way the contractor id does.
                        result.IdPodmiotu = _idPodmiotu;
                    }
                }

                if (bfBlokadaDok.FilterOn)
                {
                    // Same rule: both or neither checked leaves the lock state unfiltered.
                    if ((cbBlokadaDokWlaczona.Checked && cbBlokadaDokWylaczona.Checked) || !(cbBlokadaDokWlaczona.Checked || cbBlokadaDokWylaczona.Checked))
                    {
                        result.StatusBlokada = Filtr.Status.Wylaczony;
                    }
                    else
                    {
                        result.StatusBlokada = Filtr.Status.Wlaczony;
                        // Only Zablokowane ticked gives Zablokowany. Only Odblokowane ticked gives
                        // Odblokowany.
                        result.Blokada = cbBlokadaDokWlaczona.Checked ? Filtr.Blokada.Zablokowany : Filtr.Blokada.Odblokowany;
                    }
                }

                if (bfTerminZaplaty.FilterOn)
                {
                    // Unlike the checkbox filters, an enabled due-date box always restricts the
                    // list. It uses whatever the two editors hold, even if the user never changed
                    // them.
                    result.StatusTerminZaplaty = Filtr.Status.Wlaczony;
                    result.TerminZaplatyOd = deTerminZaplatyOd.DateTime.Date;
                    result.TerminZaplatyDo = deTerminZaplatyDo.DateTime.Date;
                }

                // Each caller gets its own instance, so RefreshBeanner can add user fields to it
                // without affecting any later read.
                return result;
            }
        }

        #endregion Właściwości
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FFakturyRR()
        {
            //Baza danych dla faktur
            fakturyRRNavBD = new NavBDFakturyRR();

            // InitializeComponent creates the grid, filter boxes and links used below, so every
            // wiring and Enabled assignment has to come after it.
            InitializeComponent();
            Guid = new System.Guid(EntitiesGuid.MauczFakturyRR);

            //Inicjalizacja bazy danych dla not korygujących
            nbfs = new NavBDKorektyFakturSprzedazy(string.Empty);

            //Zdarzenia
            CreateColumns();

            elidaneDataGridZestawienie.GridView.FocusedRowChanged +=
                v_FocusedRowChanged;
            elidaneDataGridZestawienie.RowNew += v_RowNew;
            elidaneDataGridZestawienie.RowEdit += v_RowEdit;
            elidaneDataGridZestawienie.RowPrint += v_RowPrint;
            elidaneDataGridZestawienie.RowDelete += v_RowDelete;
            // The grid reads its rows through fakturyRRNavBD. RefreshBeanner later sets the filter
            // on this same object before it moves or reloads the grid.
            elidaneDataGridZestawienie.NavigableSource = fakturyRRNavBD;
            // LoadSettings calls this again after restoring the grid's saved settings, so
            // portioning stays off after a settings reload too.
            elidaneDataGridZestawienie.DisablePortioning();
            //Ustawienie właściwości
            elidaneDataGridZestawienie.GridView.OptionsBehavior.AllowIncrementalSearch = true;

            // Each action link is enabled from its own permission. v_RowNew and v_RowDelete check
            // the permission again because grid events do not pass through the links.
            btUsun.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerUsuniecieFakturSprzedazy);

            btNowaFakturaSprzedazyProstej.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerDodanieFakturSprzedazy);

            // Printing and payment settlement each have their own permission, separate from
            // editing.
            btWydrukujFaktureRR.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerDrukowanieFakturSprzedazy);
            btNowaPlatnoscFaktury.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerRozliczanieFSiKPiKW);

            // One edit permission drives editing, e-mail, PDF, locking, unlocking and corrections.
            // The stored flag is checked again on grid edits, which do not go through the button.
            btEdytuj.Enabled = btPrzesliPocztaElektroniczna.Enabled = btZapiszDopdf.Enabled = _hasAccessToEditInvoices = CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerEdycjaFakturSprzedazy);
            btOdblokujEdycje.Enabled = btZablokujEdycje.Enabled = btNowaKorektaFaktury.Enabled = _hasAccessToEditInvoices;

            //Zdarzenie nasłuchujące wprowadzenia części numeru kodu kreskowego
            MainFormHolder.BarCodeInterface.RegisterForCode(BarCodeType.OpenDocument,
                                       BarCodeTypesHelper.KodAkcjiFakturyRR,
                                       BarCodeTypesHelper.KodGlowny,
                                       FindInvoiceWitchCode,
                                       "Otwiera fakturę o wskazanym numerze");
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Empty body, so moving focus between rows triggers nothing on this tab.
        /// </summary>
        private void v_FocusedRowChanged(object sender, EventArgs e)
        {
        }

        private void v_RowNew(object sender, EventArgs e)
        {
            // Without the add permission a grid new-row request does nothing, and no message is
            // shown.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerDodanieFakturSprzedazy))
                DodajNowąFakturę();
        }

        private void v_RowEdit(object sender, RowEditEventArgs e)
        {
            // A negative RowId means no data row. Editing also requires the edit permission.
            if (e.RowId >= 0 && _hasAccessToEditInvoices)
            {
                EdycjaFaktury();
            }
        }

        private void v_RowPrint(object sender, RowEditEventArgs e)
        {
            // WydrukujFakture checks for a current row itself, so a print request with no row does
            // nothing.
            WydrukujFakture();
        }

        private void v_RowDelete(object sender, RowEditEventArgs e)
        {
            // Deletion from the grid needs the delete permission. UsuńFakturę then asks for
            // confirmation.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerUsuniecieFakturSprzedazy))
                UsuńFakturę();
        }

        /// <summary>
        /// All seven filter boxes share this handler. BeanerFilterChanged already requests a
        /// refresh outside bulk changes, so the second CountElapsed only restarts the same timer
        /// and still gives a single reload.
        /// </summary>
        private void beanerFilter_FilterStateChanged(object sender, FilterStateChangedEventArgs e)
        {
            BeanerFilterChanged();

            if (!_isFilterSelecting)
            {
                CountElapsed();
            }
        }

        /// <summary>
        /// KontrahentWybrany and FirmaWybrana also call this directly with null arguments. It
        /// ignores both arguments.
        /// </summary>
        private void deDo_TimeChange(object sender, EventArgs e)
        {
            if (!_isFilterSelecting)
            {
                CountElapsed();
            }
        }
        
        /// <summary>
        /// Dodana nowa faktura RR
        /// </summary>
        private void liDodaj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes through DodajNowąFakturę, which refuses with the end-of-trial notice once the
            // test period has expired.
            DodajNowąFakturę();
        }

        /// <summary>
        /// Usuniecie faktury sprzedaży
        /// </summary>
        private void liUsun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UsuńFakturę returns early when no row is current and asks before deleting anything.
            UsuńFakturę();
        }

        private void btEdytuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link is enabled only with the edit permission, but EdycjaFaktury checks the
            // stored flag again anyway.
            EdycjaFaktury();
        }

        private void btKopiaFaktury_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A negative index means no row is focused, so there is nothing to copy.
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }
            // Copying is refused after the trial period, the same as adding a new invoice.
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }
            // The copy is opened in FEdycjaFakturySprzedazy, seeded by DocumentCopy with the
            // focused invoice id. The using block disposes the form after the modal dialog closes.
            using (FEdycjaFakturySprzedazy form = new FEdycjaFakturySprzedazy())
            {
                // The copy dialog's result is not checked; the list refreshes after it closes
                // either way.
                form.DocumentCopy(elidaneDataGridZestawienie.CurrentRowId);
                form.ShowDialog();
                CountElapsed();
            }
        }

        private void btPrzesliPocztaElektroniczna_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the focused row is sent, even when several rows are selected.
            PrzeslijMailem();
        }

        private void liWydrukuj_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            WydrukujFakture();
        }

        private void linkLabelZapiszDoPDF_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Saving to PDF returns no result here, and the list is not refreshed afterwards.
            if (elidaneDataGridZestawienie.CurrentRowIndex >= 0)
            {
                FakturyRR.ZapiszDoPDF(elidaneDataGridZestawienie.CurrentRowId);
            }
        }

        private void btNowaPlatnoscFaktury_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Works on every selected row, unlike most actions here, which use only the focused
            // one.
            RozliczeniePlatnosciFaktury();
        }

        /// <summary>
        /// Nowa Nota korygujaca do faktury
        /// </summary>
        private void btNowaKorekta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // NowaKorektaRRDoFaktury may ask for confirmation first, depending on the invoice's
            // Czy_Kasowa flag.
            NowaKorektaRRDoFaktury();
        }

        private void btZablokujEdycje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Locking and unlocking both write the same bit field through fakturyRRNavBD, with
            // opposite values.
            ZablokowanieEdycji();
        }

        private void btOdblokujEdycje_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OdblokowanieEdycji();
        }

        private void btFiltrAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the "Wszystkie faktury" link. It closes every filter box.
            FiltrowanieWszystko();
        }

        private void btFiltrameczrozliczone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the "Tylko nierozliczone" link in InitializeComponent.
            FiltrowanieTylkoNierozliczone();
        }

        private void btFiltrPrzeterminowane_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Wired to the "Tylko przeterminowane" link. It switches on both the settlement and
            // the timeliness filters.
            FiltrowanieTylkoPrzeterminowanych();
        }

        private void beanerFilter_Filtr_KlientaN1_ButtonClick(object sender,
                                                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The search button on the contractor box opens the same picker that typing does.
            WybierzKontrahenta();
        }

        private void beanerFilter_Filtr_KlientaN1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only letters, digits, Space, Backspace and Delete open the picker. Navigation keys
            // such as the arrows and Tab do not.
            if (char.IsLetterOrDigit((char)e.KeyValue) ||
                    e.KeyCode == Keys.Space ||
                    e.KeyCode == Keys.Back ||
                    e.KeyCode == Keys.Delete)
            {
                // Each qualifying key release opens the modal picker. Typing a name therefore
                // opens it after the first character, and the text typed so far seeds its search.
                WybierzKontrahenta();
            }
        }

        private void beanerFilter_FIrma_Wystawiajaca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The company picker opens without the count check or search seeding used for
            // contractors.
            WyswietlWszystkieFirmy();
        }
        #endregion

        #region Funkcje prywatne

        /// <summary>
        /// Po załadowaniu kontrolki filtry są gotowe do odświeżania danych
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Runs the base load first. The flag is raised only after the constructor and any
            // settings restore have finished.
            base.OnLoad(e);

            // Until this runs, Timer_Tick ignores ticks, so the refresh requests raised while the
            // constructor and LoadSettings restore the filters never reload data.
            _allFilterLoaded = true;
        }

        /// <summary>
        /// Wyszukiwarka faktury sprzedaży o danym numerze
        /// </summary>
        private void FindInvoiceWitchCode(string number)
        {
            // Convert.ToInt32 throws on text that is not a whole number within the Int32 range. A
            // number with no matching invoice is ignored.
            int invoiceID = Convert.ToInt32(number);

            // The scanned text is used as an invoice id, not a document number. The existence
            // check and the edit both go through the FakturySprzedazy helper.
            if (FakturySprzedazy.IstniejeFaktura(invoiceID))
            {
                FakturySprzedazy.Edytuj(invoiceID);
            }
        }

        /// <summary>
        /// Wysłanie faktury e-mailem
        /// </summary>
        private void PrzeslijMailem()
        {
            // With no focused row nothing is sent and no refresh is requested.
            if (elidaneDataGridZestawienie.CurrentRowIndex >= 0)
            {
                // The list is marked changed and refreshed only when sending reports success.
                if (FakturySprzedazy.WyslijMailem(elidaneDataGridZestawienie.CurrentRowId,
                                            OdbiorcaWysylkiMaila.Kontrahent))
                {
                    _newOrChangedInvoice = true;

                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Edycja faktury
        /// </summary>
        private void EdycjaFaktury()
        {
            // Both the link and the grid event reach this check, so a user without edit rights can
            // never open the form from here.
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0 ||
                    !_hasAccessToEditInvoices)
            {
                return;
            }

            using (FEdycjaFakturyRR poz = new FEdycjaFakturyRR())
            {
                // The RR edit form is loaded with the focused invoice id. If the dialog is
                // cancelled, the list is left without a refresh.
                poz.DocumentEdit(elidaneDataGridZestawienie.CurrentRowId);

                if (poz.ShowDialog() == DialogResult.OK)
                {
                    // Setting this flag makes the next RefreshBeanner take its changed-invoice
                    // branch, which keeps focus on the edited invoice.
                    _newOrChangedInvoice = true;

                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Dodanie nowej faktury RR
        /// </summary>
        private void DodajNowąFakturę()
        {
            if (CCommonSettings.TestPeriodExpired)
            {
                BaseClasses.Helpers.GlobalHelper.ShowEndOfTrialInfo();
                return;
            }

            using (FEdycjaFakturyRR edycjaFaktury = new FEdycjaFakturyRR())
            {
                // DocumentNew prepares an empty RR invoice. DocumentID is read only after an OK
                // result, once the document has been saved.
                edycjaFaktury.DocumentNew();

                if (edycjaFaktury.ShowDialog() == DialogResult.OK)
                {
                    // The id and flag are kept so the next refresh focuses the new invoice.
                    _newInvoiceID = edycjaFaktury.DocumentID;

                    _isOpeningNewInvoice = true;

                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Wydruk faktury na drukarce
        /// </summary>
        private void WydrukujFakture()
        {
            if (elidaneDataGridZestawienie.CurrentRowIndex >= 0)
            {
                // The list is marked changed and refreshed only when printing reports success.
                if (FakturyRR.DrukujFakture(elidaneDataGridZestawienie.CurrentRowId))
                {
                    // The flag and refresh let any change made by printing, such as a print
                    // marker, show up in the grid.
                    _newOrChangedInvoice = true;

                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Rozliczenie płatności za fktury metoda inkasowa
        /// </summary>
        private void RozliczeniePlatnosciFaktury()
        {
            // The focused row only gates entry. The rows processed come from SelectedDataRows.
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }

            // One settlement line is built per selected row, not only the focused one. The
            // focused-row check above only returns early when no row is current.
            List<Rozliczenie> platnosci = new List<Rozliczenie>();
            foreach (DataRow row in elidaneDataGridZestawienie.SelectedDataRows)
            {
                // The id comes from the row's own f_IdFaktury column, not CurrentRowId, because
                // every selected row is handled in turn.
                int idFaktury = row["f_IdFaktury"].ToInt();

                // The outstanding amount is rounded to 2 places, with decimal.Zero passed as the
                // fallback. Rows with nothing left or an overpayment are skipped, e.g. 0.004
                // rounds to 0.00 and is skipped.
                decimal doZaplaty = row["CKF_Doplata"].ToDecimalRounded(decimal.Zero, 2);

                if (doZaplaty <= decimal.Zero)
                {
                    continue;
                }

                // The amount already paid is read from the database per invoice, not from the grid
                // row.
                Rozliczenie retVal = new Rozliczenie
                {
                    DoFakturyRR = idFaktury,
                    IDPodmiotu = row["CDF_IdFirmy"].ToInt(),
                    GuidLiniiNumeracji = row["CKF_NrObszaru"].ToGuid(),
                    IDKontrahenta = row["CDF_IdPodmiotu"].ToInt(),
                    SymbolWaluty = row["CKG_SymbolWaluty"].ToUpperString(),
                    KursWaluty = row["CKG_Kurs"].ToDecimal(),
                    WartoscBrutto = row["CKF_Wartosc"].ToDecimalRounded(2),
                    WartoscZaplacona = fakturyRRNavBD.IleZaplacono(idFaktury).ToDecimalRounded(2),
                    // Z definicji płatność to to, co zostało do zapłaty po odliczeniu
                    // WartoscKoryt, WartoscZaplacona i WartoscDoplata
                    // bez uwzględnienia wpłat które zostaną wprowadzone w tym oknie.
                    WartoscDoZaplaty = doZaplaty,
                    Wplata = decimal.Zero,
                    KasaID = row["CMS_IdMagazynu"].ToInt(CCommonSettings.DomyslnaKasa),
                    Tytul = $"Za dokument nr {row["CKF_NumerPelny"]}"
                };

                // Each added line has Wplata at zero, so the user enters the payment amount in the
                // dialog.
                platnosci.Add(retVal);
            }

            // A count of zero means no selected invoice had a positive amount outstanding, for
            // example when all selected invoices are fully paid.
            if (platnosci.Count > 0)
            {
                using (FRozliczenieZbiorowe form = new FRozliczenieZbiorowe(platnosci))
                {
                    // Nothing is written unless the dialog returns OK. The lines are read back
                    // from form.Model, and each line's Wplata decides what happens.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        foreach (Rozliczenie platnosc in form.Model)
                        {
                            // Only lines where the user entered a positive payment produce a KW
                            // document. Lines left at zero are not touched.
                            if (platnosc.Wplata > decimal.Zero)
                            {
                                DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKW dok =
                                    DokumentyKasowe.UtworzKW(platnosc);

                                // Printing is one choice in the dialog that applies to every KW
                                // document created here.
                                if (form.DrukujKPKW)
                                {
                                    // Prints using the new KW document's id, straight after it is
                                    // created.
                                    DokumentyKasowe.DrukujKW(dok.Dokument.ID);
                                }

                                // DoFakturyRR was set from f_IdFaktury when the line was built.
                                // Calling .Value throws InvalidOperationException if the property
                                // is null by this point.
                                fakturyRRNavBD.UstawDoZaplaty(platnosc.DoFakturyRR.Value);
                            }
                        }
                    }
                }
            }
            else
            {
                // Shown instead of the dialog when nothing needs settling. RowEdited still runs
                // after it.
                DH.ShowInfo("Żadna z zaznaczonych faktur nie wymaga rozliczenia inkasowego");
            }

            // Also reached when the dialog is cancelled or nothing needed settling, so the list
            // reloads in every case except when there is no current row.
            RowEdited();
        }

        /// <summary>
        /// Usuniecie faktury sprzedazy RR
        /// </summary>
        private void UsuńFakturę()
        {
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }

            // The id and the Czy_Kasowa flag are read before the dialog and the deletion, while
            // the row is still in the grid.
            int idfaktury = elidaneDataGridZestawienie.CurrentRowId;
            // The cast needs Czy_Kasowa to hold a boolean. A DBNull cell would throw
            // InvalidCastException before the dialog opens.
            bool czykasowa = (bool)elidaneDataGridZestawienie.CurrentRow["Czy_Kasowa"];

            using (FUsuwanieDokumentu ask = new FUsuwanieDokumentu("fakturę sprzedaży", true, false))
            {
                // Only a Yes answer deletes anything. UsunDokumentyKasowe and
                // UsunDokumentyMagazynowe are read from the same dialog after it closes.
                if (ask.ShowDialog() == DialogResult.Yes)
                {
                    // The invoice is removed first, then its corrections, linked cash and stock
                    // documents, stock levels and history, in that order.
                    fakturyRRNavBD.UsunFakture(idfaktury);

                    // Corrections are removed only for invoices with Czy_Kasowa set, and they use
                    // the same keep-or-delete choices for their cash and stock documents.
                    if (czykasowa)
                    {
                        // Obsługa faktur korygujących.
                        List<int> korekty = FakturySprzedazyHelper.DajKorektyDoFaktury(idfaktury);
                        // Each correction id returned by the helper is deleted in turn. An empty
                        // list does nothing.
                        foreach (int idKoryta in korekty)
                        {
                            KorektySprzedazy.UsunKorekte(idKoryta, ask.UsunDokumentyKasowe, ask.UsunDokumentyMagazynowe);
                        }
                    }

                    // Linked cash and stock documents receive the user's choices from the dialog.
                    DokumentyKasowe.Usun(RodzajDokumentu.FakturaSprzedazyRR, idfaktury, ask.UsunDokumentyKasowe);
                    DokumentyMagazynowe.Usun(RodzajDokumentu.FakturaSprzedazyRR, idfaktury, ask.UsunDokumentyMagazynowe);

                    // Stock levels are recalculated only when stock documents were removed.
                    if (ask.UsunDokumentyMagazynowe)
                    {
                        // Stock levels are recalculated once, after the RR invoice's and its
                        // corrections' stock documents have been handled.
                        StanyMagazynu.AktualizacjaStanow();
                    }

                    // History is written after all related deletions have run.
                    AuditorHolder.Auditor.SaveHistory(idfaktury, EntitiesGuid.FFakturyRR, HistoryOfChangesOperation.Delete);

                    _newOrChangedInvoice = true;

                    // Requests a reload so the deleted row leaves the grid. The changed flag is
                    // also set, which keeps focus handling consistent.
                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Obsługa zmiany filtrów
        /// </summary>
        private void BeanerFilterChanged()
        {
            // Filter boxes change height when opened or closed, so each is re-stacked 3 px below
            // the one above. With the designer sizes the date box ends at 3 + 198 = 201, the
            // settlement box goes to 204, and the timeliness box goes to 204 + 80 + 3 = 287.
            bfPrzeksiegowana.Top = dateBorderedFilter.Bottom + 3;
            bfTerminowosc.Top = bfPrzeksiegowana.Bottom + 3;
            bfKlient.Top = bfTerminowosc.Bottom + 3;
            bfPodmiot.Top = bfKlient.Bottom + 3;
            bfBlokadaDok.Top = bfPodmiot.Bottom + 3;
            // The due-date box is stacked last, and its Bottom decides where the preset links go.
            bfTerminZaplaty.Top = bfBlokadaDok.Bottom + 3;

            // The three preset links sit 8 px below the last filter box and 20 px apart.
            llFiltrWszystkie.Top = bfTerminZaplaty.Bottom + 8;
            // Worked with all boxes open at designer sizes: the due-date box runs from 569 to 646,
            // so the links land at 654, 674 and 694.
            llFiltrNierozliczone.Top = llFiltrWszystkie.Top + 20;
            llFiltrPrzeterminowane.Top = llFiltrNierozliczone.Top + 20;

            // While a preset or LoadSettings changes several filters, this only re-lays out the
            // boxes. Those callers request the refresh themselves once finished.
            if (!_isFilterSelecting)
            {
                CountElapsed();
            }
        }

        /// <summary>
        /// Utworzenie kolumn
        /// </summary>
        private void CreateColumns()
        {
            // Layout is suspended while the helper adds every column and resumed once at the end,
            // instead of after each column.
            SuspendLayout();

            // The column set is defined in GridColumnHelper. SettingsChanged calls this again to
            // rebuild the columns before restoring grid settings.
            GridColumnHelper.UtworzKolumnyDlaFakturRR(elidaneDataGridZestawienie);

            ResumeLayout();
        }

        /// <summary>
        /// Wyszukanie kontrahenta
        /// </summary>
        private void WybierzKontrahenta()
        {
            // When the count is zero or less, a notice replaces the picker, so the contractor
            // filter stays as it was.
            if (KontrahenciHelper.DajLiczbeKontrahentow() <= 0)
            {
                DH.ShowInfo("Brak jakichkolwiek kontrahentów.");
            }
            else
            {
                using (FWyborKontrahenta form = new FWyborKontrahenta())
                {
                    // The handler is attached to this dialog instance only, and the using block
                    // disposes the dialog after it closes.
                    form.WyborKontrahenta += KontrahentWybrany;

                    // Text already typed in the box seeds the picker's search.
                    if (beKlient.Text.Length > 0)
                    {
                        form.SearchFor(beKlient.Text);
                    }

                    // Shown modally with this tab as owner. Only a pick raises WyborKontrahenta,
                    // so closing without choosing changes nothing.
                    form.ShowDialog(this);
                }
            }
        }

        private void KontrahentWybrany(object sender, WyborKontrahentaEventArgs e)
        {
            // Stores the id used by FiltrFaktur. LoadSettings also calls this with arguments built
            // from a stored id.
            _idKontrahenta = e.Kontrahent.Id;
            beKlient.Text = e.Kontrahent.NazwaFirmy;
            // Reuses the date-change handler to request a refresh unless filters are being set in
            // bulk.
            deDo_TimeChange(null, null);
        }

        /// <summary>
        /// Wyswietlenie listy firm
        /// </summary>
        private void WyswietlWszystkieFirmy()
        {
            // No count check or search text is used here. A pick comes back through FirmaWybrana.
            using (FWyborFirmy f = new FWyborFirmy())
            {
                f.WyborFirmy += FirmaWybrana;
                f.ShowDialog(this);
            }
        }

        /// <summary>
        /// Wybór firmy (dla firm dołączonych do tabeli)
        /// </summary>
        private void FirmaWybrana(object sender, WyborFirmyEventArgs e)
        {
            // Stores the id used by FiltrFaktur. LoadSettings also calls this with arguments built
            // from a stored id.
            _idPodmiotu = e.Podmiot.ID;
            bePodmiot.Text = e.Podmiot.NazwaFirmy;
            // Same as for the contractor: the refresh is requested only outside bulk filter
            // changes.
            deDo_TimeChange(null, null);
        }

        /// <summary>
        /// Ustawienie zmiany na true od otworzenia/usunięcia edycj faktury, zauważonych zmian
        /// </summary>
        private void RowEdited()
        {
            // Shared by unlocking, corrections and payment settlement. All three want the same
            // reload that keeps focus on the current invoice.
            _newOrChangedInvoice = true;

            CountElapsed();
        }

        /// <summary>
        /// Policzenie czasu oczekiwania po zmianie na filtrach
        /// </summary>
        private void CountElapsed()
        {
            // Restarting the timer debounces refresh requests. Each call pushes the single reload
            // back by the full 250 ms interval, so a burst of filter clicks or actions reloads the
            // grid once, 250 ms after the last request.
            Timer.Enabled = false;
            Timer.Enabled = true;
        }

        /// <summary>
        /// Zablokowanie edycji wybranej faktury
        /// </summary>
        private void ZablokowanieEdycji()
        {
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }

            // Same effect as RowEdited: the change flag is set and a refresh is requested.
            fakturyRRNavBD.UstawPoleBitowe(elidaneDataGridZestawienie.CurrentRowId, FakturySprzedazy.Czy_Zablokowana, true);

            // Sets the same flag and requests the same refresh that RowEdited would, written out
            // here.
            _newOrChangedInvoice = true;

            CountElapsed();
        }

        /// <summary>
        /// Odblokowanie edycji wybranej faktury
        /// </summary>
        private void OdblokowanieEdycji()
        {
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }

            // The same bit field as locking, set to false.
            fakturyRRNavBD.UstawPoleBitowe(elidaneDataGridZestawienie.CurrentRowId, FakturySprzedazy.Czy_Zablokowana, false);

            RowEdited();
        }

        /// <summary>
        /// Filtrowanie wyłącznie nierozliczonyhc
        /// </summary>
        private void FiltrowanieTylkoNierozliczone()
        {
            // The flag keeps every CloseFilter and FilterOn change below from requesting its own
            // refresh. The single BeanerFilterChanged call after the flag is cleared lays out the
            // boxes and requests one refresh.
            _isFilterSelecting = true;

            // Closing the date box lifts the date restriction, so unsettled invoices of any date
            // are listed.
            dateBorderedFilter.CloseFilter();

            // Turns the settlement box on with only "Nierozliczone" ticked, which FiltrFaktur
            // turns into Niezaplacona.
            bfPrzeksiegowana.FilterOn = true;
            cbPrzeksiegowane.Checked = false;
            cbNiePrzeksiegowane.Checked = true;
            // Every other box is closed, so the result depends only on settlement.
            bfTerminowosc.CloseFilter();
            bfKlient.CloseFilter();
            bfPodmiot.CloseFilter();
            bfBlokadaDok.CloseFilter();
            bfTerminZaplaty.CloseFilter();

            _isFilterSelecting = false;

            // Runs with the flag cleared, so it both re-lays out the boxes and requests the single
            // refresh.
            BeanerFilterChanged();
        }

        /// <summary>
        /// Filtrowanie przeterminowanych tylkoi niezapłaconych
        /// </summary>
        private void FiltrowanieTylkoPrzeterminowanych()
        {
            // Same suppression as in the other presets. Checkbox and FilterOn order does not
            // matter while the flag is set.
            _isFilterSelecting = true;

            // The date range, contractor, company, lock and due-date filters are all closed first.
            dateBorderedFilter.CloseFilter();

            bfKlient.CloseFilter();
            bfPodmiot.CloseFilter();
            bfBlokadaDok.CloseFilter();
            bfTerminZaplaty.CloseFilter();

            cbPrzeksiegowane.Checked = false;
            cbNiePrzeksiegowane.Checked = true;
            bfPrzeksiegowana.FilterOn = true;
            cbTerminowe.Checked = false;
            cbNieterminowe.Checked = true;
            // Both boxes end up on with only their negative option ticked. FiltrFaktur then yields
            // Niezaplacona and Nieterminowe together.
            bfTerminowosc.FilterOn = true;

            _isFilterSelecting = false;

            BeanerFilterChanged();
        }

        /// <summary>
        /// Wyczyszczenie filtrów
        /// </summary>
        private void FiltrowanieWszystko()
        {
            // Closes all seven boxes without touching the checkboxes or picked ids. Reopening a
            // box brings back its previous choices.
            _isFilterSelecting = true;

            dateBorderedFilter.CloseFilter();
            bfPrzeksiegowana.CloseFilter();
            bfTerminowosc.CloseFilter();
            bfKlient.CloseFilter();
            bfPodmiot.CloseFilter();
            bfBlokadaDok.CloseFilter();
            bfTerminZaplaty.CloseFilter();

            _isFilterSelecting = false;

            BeanerFilterChanged();
        }

        /// <summary>
        /// Nowa koryta RR do faktury RR
        /// </summary>
        private void NowaKorektaRRDoFaktury()
        {
            if (elidaneDataGridZestawienie.CurrentRowIndex < 0)
            {
                return;
            }
            // Read before any dialog, so the correction is tied to the invoice that was focused
            // when the link was clicked.
            int id_faktury = elidaneDataGridZestawienie.CurrentRowId;

            // For invoices with Czy_Kasowa set, the user must confirm before a correction is
            // created; answering No cancels it.
            if ((bool)elidaneDataGridZestawienie.CurrentRow["Czy_Kasowa"])
            {
                if (DH.ShowYesNoQuestion("Faktura ta została już wydrukowana.\nPamiętaj, aby sporządzić odpowiednią notę korygującą na druku KP/KW\n\nCzy chcesz utworzyć notę?") == DialogResult.No)
                {
                    return;
                }
            }

            using (FKorektaSprzedazy korektaFaktury = new FKorektaSprzedazy())
            {
                // Prepares a correction for the chosen invoice. Only an OK result refreshes the
                // list.
                korektaFaktury.NowaKorektaDoFaktury(id_faktury);

                if (korektaFaktury.ShowDialog() == DialogResult.OK)
                {
                    RowEdited();
                }
            }
        }

        /// <summary>
        /// Odliczenie do odświeżenia faktur
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so each debounced request gives exactly one reload.
            // Requests made before OnLoad are dropped here, not deferred.
            Timer.Enabled = false;

            // _allFilterLoaded is false until OnLoad, so early ticks stop the timer and do
            // nothing.
            if (_allFilterLoaded)
            {
                RefreshBeanner();
            }
        }

        /// <summary>
        /// Odświerzenei danych faktur na podstawie filtrów
        /// </summary>
        private void RefreshBeanner()
        {
            // When refreshing is globally disabled, the method returns before the cursor changes
            // or the filter is applied.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            try
            {
                // The wait cursor is restored in finally, even if building the filter or loading
                // data throws.
                Cursor = Cursors.WaitCursor;

                CFiltrFaktur filter = FiltrFaktur;

                // A user without this permission sees only invoices tied to their own id. Both
                // branches set the user status explicitly.
                if (!CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.UprawnieniaFakturyRR))
                {
                    // Limits the list to invoices tied to the current user's id when the RR
                    // invoices permission is missing.
                    filter.StatusUzytkownik = Filtr.Status.Wlaczony;
                    filter.IdUzytkownika = CCommonSettings.CurrentUserProfile.Id;
                }
                else
                {
                    filter.StatusUzytkownik = Filtr.Status.Wylaczony;
                    // Clears any user restriction so a user with the permission sees every
                    // invoice.
                    filter.IdUzytkownika = 0;
                }

                // The filter has to be on the data source before any of the grid calls below
                // reload rows.
                fakturyRRNavBD.SetFilter(filter);

                // After an add, the grid moves to the portion holding the new invoice instead of
                // keeping the old focus.
                if (_isOpeningNewInvoice)
                {
                    _isOpeningNewInvoice = false;

                    elidaneDataGridZestawienie.FindPortionWithRowId(_newInvoiceID);
                }
                else if (_newOrChangedInvoice)
                {
                    // Which branch runs depends on the grid's portioning state. The constructor
                    // and LoadSettings both call DisablePortioning.
                    if (elidaneDataGridZestawienie.IsPortioningEnabled)
                    {
                        // Only this branch clears _newOrChangedInvoice. The non-portioned branch
                        // leaves it set, so later refreshes keep reaching it.
                        _newOrChangedInvoice = false;

                        elidaneDataGridZestawienie.RefreshData();
                    }
                    else
                    {
                        // The focused invoice id is taken before reloading from the first portion,
                        // so FindRow can put focus back on the same invoice.
                        int changedFakturyRRID = elidaneDataGridZestawienie.CurrentRowId;

                        // Reloads from the first portion under the new filter. FindRow then moves
                        // focus back to the saved id if that invoice still appears.
                        elidaneDataGridZestawienie.FirstPortion();

                        elidaneDataGridZestawienie.FindRow(changedFakturyRRID);
                    }
                }
                else
                {
                    // Same as above: the id is kept across the reload so focus can return to the
                    // same invoice.
                    int changedFakturyRRID = elidaneDataGridZestawienie.CurrentRowId;

                    // The plain refresh, for example after a filter change, also tries to keep
                    // focus on the previously focused invoice.
                    elidaneDataGridZestawienie.FirstPortion();

                    elidaneDataGridZestawienie.FindRow(changedFakturyRRID);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion Funkcje prywatne

        #region Ustawienia

        /// <summary>
        /// Obsługa zmiany ustawien
        /// </summary>
        public void SettingsChanged()
        {
            // Saving first means LoadSettings, which runs after the columns are rebuilt, restores
            // the current filter and grid state rather than the last stored one.
            SaveSettings();
            // Columns are rebuilt between save and load, so the saved grid layout is applied to
            // the new column set.
            CreateColumns();
            LoadSettings();

            // Forces the grid to redraw with the rebuilt columns and restored layout.
            elidaneDataGridZestawienie.RefreshLayout();
        }

        /// <summary>
        /// Odświeżenie danych, opcjonalnie z narzuconym filtrem faktur
        /// </summary>
        public void RefreshData(object parameters = null)
        {
            // Nothing happens while refreshing is globally disabled, and a passed filter is
            // dropped.
            if (CCommonSettings.DisableDataRefresh)
            {
                return;
            }

            // Before OnLoad the whole call is ignored, including any filter passed in.
            if (_allFilterLoaded)
            {
                // A null parameter or an object of another type gives null here and falls through
                // to a plain refresh.
                CFiltrFaktur filtrFaktury = parameters as CFiltrFaktur;

                if (filtrFaktury != null)
                {
                    // Cancels any pending refresh; each branch below requests its own after
                    // applying its preset. A filter matching none of the three cases changes
                    // nothing and, with the timer stopped, leaves no refresh pending.
                    Timer.Enabled = false;

                    // Checked before the due-date case, so a filter holding both overdue
                    // timeliness and a due-date range gets only the overdue preset.
                    if (filtrFaktury.StatusTerminowosc == Filtr.Status.Wlaczony &&
                        filtrFaktury.Terminowosc == Filtr.Terminowosc.Nieterminowe)
                    {
                        // The preset ends with BeanerFilterChanged, which already requests the
                        // refresh.
                        FiltrowanieTylkoPrzeterminowanych();
                    }
                    else if (filtrFaktury.StatusTerminZaplaty == Filtr.Status.Wlaczony)
                    {
                        FiltrowanieTylkoNierozliczone();

                        // The due-date range is set after the preset because the preset closes the
                        // due-date box.
                        bfTerminZaplaty.FilterOn = true;
                        // Turning the box on here happens outside the bulk flag, so its
                        // state-change handler may request refreshes of its own. The CountElapsed
                        // below covers them.
                        deTerminZaplatyOd.DateTime = filtrFaktury.TerminZaplatyOd;
                        deTerminZaplatyDo.DateTime = filtrFaktury.TerminZaplatyDo;

                        // Restarts the timer after the due-date edits so the reload uses the new
                        // range.
                        CountElapsed();
                    }
                    else if (filtrFaktury.StatusRozliczenie == Filtr.Status.Wlaczony)
                    {
                        // A filter with only settlement switched on maps to the unsettled preset,
                        // whatever Rozliczenie value it carries.
                        FiltrowanieTylkoNierozliczone();

                        CountElapsed();
                    }
                }
                else
                {
                    // No filter passed in, so the current controls are reloaded after the debounce
                    // delay.
                    CountElapsed();
                }
            }
        }

        /// <summary>
        /// Odczytanie z rejestru stanu filtrowania
        /// </summary>
        public void LoadSettings()
        {
            // Restoring filters raises state-change and selection events. With the flag set they
            // only re-layout, and no refresh is requested.
            _isFilterSelecting = true;

            // Restores the grid's own saved layout first. Portioning and export are then set on
            // top of it.
            elidaneDataGridZestawienie.LoadSettings();
            // Applied after the grid's own settings are loaded, so this is the portioning state
            // that remains.
            elidaneDataGridZestawienie.DisablePortioning();

            // Export to XLS or XLSX is switched on only with its permission and is never switched
            // off here.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(EntitiesGuid.MOPerExportDokumentowDoFormatowXLSiXLSX))
            {
                elidaneDataGridZestawienie.EnableExportToXlsx();
            }

            // Uses the same registry path and keys as SaveSettings. Every missing key falls back
            // to off, false, -1 or today.
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.HiddenSettings, Registry.RegistryPaths.FiltrFaktRR))
            {
                // Box states are restored before the checkboxes and picked ids. FiltrFaktur
                // combines them only when the next refresh runs.
                dateBorderedFilter.FilterOn = reg.GetBool(Registry.RegistryKeys.Dat_filtr, false);
                bfPrzeksiegowana.FilterOn = reg.GetBool(Registry.RegistryKeys.Pr_filtr, false);
                bfTerminowosc.FilterOn = reg.GetBool(Registry.RegistryKeys.Termin_filtr, false);
                bfKlient.FilterOn = reg.GetBool(Registry.RegistryKeys.Kontr_filtr, false);
                bfPodmiot.FilterOn = reg.GetBool(Registry.RegistryKeys.Podm_filtr, false);
                bfBlokadaDok.FilterOn = reg.GetBool(Registry.RegistryKeys.Blokada_filtr, false);
                bfTerminZaplaty.FilterOn = reg.GetBool(Registry.RegistryKeys.TerminZaplaty, false);

                // Lock checkboxes both default to unticked, which leaves the lock filter without
                // effect even if its box is on.
                cbBlokadaDokWlaczona.Checked = reg.GetBool(Registry.RegistryKeys.BlokadaWlaczonaFiltr, false);
                cbBlokadaDokWylaczona.Checked = reg.GetBool(Registry.RegistryKeys.BlokadaWylaczonaFiltr, false);

                cbTerminowe.Checked = reg.GetBool(Registry.RegistryKeys.TerminoweFiltr, false);
                cbNieterminowe.Checked = reg.GetBool(Registry.RegistryKeys.NieterminoweFiltr, false);
                cbNiePrzeksiegowane.Checked = reg.GetBool(Registry.RegistryKeys.NiePrzeksiegowaneFiltr, false);
                cbPrzeksiegowane.Checked = reg.GetBool(Registry.RegistryKeys.PrzeksiegowaneFiltr, false);

                // Stored as -1 by SaveSettings when no contractor was picked.
                int kontrh_id = reg.GetInt(Registry.RegistryKeys.KontrahentIDFiltr, -1);
                // Saved ids of zero or below are ignored, including the -1 written when nothing
                // was picked. If the contractor no longer exists it is skipped, leaving the box
                // state as stored with no contractor chosen.
                if (kontrh_id > 0)
                {
                    if (KontrahenciHelper.IstniejeKontrahent(kontrh_id))
                    {
                        // Goes through the same handler as a user pick, so the edit box shows the
                        // contractor's name and the id field is set.
                        KontrahentWybrany(this, DialogsCommon.FWyborKontrahenta.CreateArgs(kontrh_id));
                    }
                }

                // The company id follows the same rules as the contractor id: zero or below, or a
                // company that no longer exists, is skipped.
                int podm_id = reg.GetInt(Registry.RegistryKeys.PodmiotIDFiltr, -1);
                if (podm_id > 0)
                {
                    if (PodmiotyHelper.IstniejePodmiot(podm_id))
                    {
                        FirmaWybrana(this, FWyborFirmy.CreateArgs(podm_id));
                    }
                }

                // Both dates default to today when missing, giving a single-day range if the date
                // filter is on.
                dateBorderedFilter.DateFrom = reg.GetDate(Registry.RegistryKeys.DatOd, DateTime.Today).Date;
                dateBorderedFilter.DateTo = reg.GetDate(Registry.RegistryKeys.DatDo, DateTime.Today).Date;
            }

            // Each box's UpdateState runs once all values are restored, so every box reflects its
            // restored FilterOn.
            dateBorderedFilter.UpdateState();
            bfPrzeksiegowana.UpdateState();
            bfTerminowosc.UpdateState();
            bfKlient.UpdateState();
            bfPodmiot.UpdateState();
            bfBlokadaDok.UpdateState();
            bfTerminZaplaty.UpdateState();

            // Still inside the flag, so this only re-lays out the boxes to their restored heights.
            BeanerFilterChanged();

            // Cleared only after all restores and the layout pass, so nothing above starts a
            // refresh by itself.
            _isFilterSelecting = false;
        }

        /// <summary>
        /// Zapisanie w rejestrze stanu filtrowania
        /// </summary>
        public void SaveSettings()
        {
            // Saves the grid's own layout before the filter state, the reverse of the order in
            // which LoadSettings reads them.
            elidaneDataGridZestawienie.SaveSettings();

            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.HiddenSettings, Registry.RegistryPaths.FiltrFaktRR))
            {
                // Each filter box's on or off state is stored under its own key, matching the keys
                // read in LoadSettings.
                reg.SetBool(Registry.RegistryKeys.Dat_filtr, dateBorderedFilter.FilterOn);
                reg.SetBool(Registry.RegistryKeys.Pr_filtr, bfPrzeksiegowana.FilterOn);
                reg.SetBool(Registry.RegistryKeys.Termin_filtr, bfTerminowosc.FilterOn);
                reg.SetBool(Registry.RegistryKeys.Kontr_filtr, bfKlient.FilterOn);
                reg.SetBool(Registry.RegistryKeys.Podm_filtr, bfPodmiot.FilterOn);
                reg.SetBool(Registry.RegistryKeys.Blokada_filtr, bfBlokadaDok.FilterOn);
                reg.SetBool(Registry.RegistryKeys.TerminZaplaty, bfTerminZaplaty.FilterOn);

                // Checkbox states are saved even when their box is off, so reopening the box after
                // a restart brings them back.
                reg.SetBool(Registry.RegistryKeys.BlokadaWlaczonaFiltr, cbBlokadaDokWlaczona.Checked);
                reg.SetBool(Registry.RegistryKeys.BlokadaWylaczonaFiltr, cbBlokadaDokWylaczona.Checked);

                reg.SetBool(Registry.RegistryKeys.TerminoweFiltr, cbTerminowe.Checked);
                reg.SetBool(Registry.RegistryKeys.NieterminoweFiltr, cbNieterminowe.Checked);
                reg.SetBool(Registry.RegistryKeys.NiePrzeksiegowaneFiltr, cbNiePrzeksiegowane.Checked);
                reg.SetBool(Registry.RegistryKeys.PrzeksiegowaneFiltr, cbPrzeksiegowane.Checked);

                // -1 is stored when nothing was picked; LoadSettings treats any value of zero or
                // below as no selection.
                reg.SetInt(Registry.RegistryKeys.KontrahentIDFiltr, _idKontrahenta);
                reg.SetInt(Registry.RegistryKeys.PodmiotIDFiltr, _idPodmiotu);

                // Only the date part is stored. The due-date range is not persisted, so it is not
                // restored across sessions.
                reg.SetDate(Registry.RegistryKeys.DatOd, dateBorderedFilter.DateFrom.Date);
                reg.SetDate(Registry.RegistryKeys.DatDo, dateBorderedFilter.DateTo.Date);
            }
        }

        #endregion Ustawienia

        #region Designer

        private System.ComponentModel.IContainer components;
        private FinePanel panelFiltry;
        private System.Windows.Forms.CheckBox cbTerminowe;
        private System.Windows.Forms.CheckBox cbNieterminowe;
        /// <summary>
        /// The three preset links, repositioned below the filter boxes by BeanerFilterChanged.
        /// </summary>
        private TortazoLinkLabel llFiltrPrzeterminowane;
        private TortazoLinkLabel llFiltrNierozliczone;
        private TortazoLinkLabel llFiltrWszystkie;
        private System.Windows.Forms.CheckBox cbBlokadaDokWlaczona;
        private System.Windows.Forms.CheckBox cbBlokadaDokWylaczona;
        private System.Windows.Forms.CheckBox cbPrzeksiegowane;
        private System.Windows.Forms.CheckBox cbNiePrzeksiegowane;
        private FinePanel panelAkcje;
        private TortazoLinkLabelIcon btNowaPlatnoscFaktury;
        private TortazoLinkLabelIcon btNowaKorektaFaktury;
        private TortazoLinkLabelIcon btZablokujEdycje;
        private TortazoLinkLabelIcon btNowaFakturaSprzedazyProstej;
        private TortazoLinkLabelIcon btOdblokujEdycje;
        private TortazoLinkLabelIcon btEdytuj;
        private TortazoLinkLabelIcon btWydrukujFaktureRR;
        private TortazoLinkLabelIcon btUsun;
        /// <summary>
        /// The date box also raises beanerFilter_FilterStateChanged. Its range is read through
        /// DateFrom and DateTo.
        /// </summary>
        private DateBorderedFilter dateBorderedFilter;
        private BorderedFilter bfTerminowosc;
        private BorderedFilter bfPrzeksiegowana;
        private BorderedFilter bfBlokadaDok;
        private BorderedFilter bfKlient;
        /// <summary>
        /// The debounce timer. It is started only by CountElapsed, stopped by Timer_Tick and
        /// RefreshData, and its interval is set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Timer Timer;
        private TortazoLinkLabelIcon btPrzesliPocztaElektroniczna;
        private TortazoLinkLabelIcon btZapiszDopdf;
        /// <summary>
        /// The invoice list grid. Its data source, events and columns are set up in the constructor
        /// and CreateColumns.
        /// </summary>
        private TortazoNavigableDataGridControl elidaneDataGridZestawienie;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarSubItem barSubItem;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private BorderedFilter bfPodmiot;
        private DevExpress.Utils.ImageCollection imageCollection;
        /// <summary>
        /// Contractor box. Its text seeds the picker search and holds the picked contractor's name.
        /// </summary>
        private ButtonEdit beKlient;
        private ButtonEdit bePodmiot;
        private TortazoLinkLabelIcon btKopiaFaktury;
        private BorderedFilter bfTerminZaplaty;
        private DateEdit deTerminZaplatyOd;
        private DateEdit deTerminZaplatyDo;
        private TortazoLabel lblTerminZaplatyOd;
        private TortazoLabel lblTerminZaplatyDo;

        protected override void Dispose(bool disposing)
        {
            // The container disposes the components created with it: the bar manager, image
            // collection and timer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the filters dock right, the actions dock left and the grid fills the
        /// rest. The filter box positions set here are recalculated by BeanerFilterChanged, and all
        /// seven boxes share one state-change handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFakturyRR));
            panelFiltry = new FinePanel();
            bfTerminZaplaty = new BorderedFilter();
            deTerminZaplatyOd = new DateEdit();
            deTerminZaplatyDo = new DateEdit();
            lblTerminZaplatyOd = new TortazoLabel();
            lblTerminZaplatyDo = new TortazoLabel();
            bfPrzeksiegowana = new BorderedFilter();
            cbNiePrzeksiegowane = new System.Windows.Forms.CheckBox();
            cbPrzeksiegowane = new System.Windows.Forms.CheckBox();
            dateBorderedFilter = new DateBorderedFilter();
            bfPodmiot = new BorderedFilter();
            bePodmiot = new ButtonEdit();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bfBlokadaDok = new BorderedFilter();
            cbBlokadaDokWlaczona = new System.Windows.Forms.CheckBox();
            cbBlokadaDokWylaczona = new System.Windows.Forms.CheckBox();
            bfKlient = new BorderedFilter();
            beKlient = new ButtonEdit();
            bfTerminowosc = new BorderedFilter();
            cbNieterminowe = new System.Windows.Forms.CheckBox();
            cbTerminowe = new System.Windows.Forms.CheckBox();
            llFiltrPrzeterminowane = new TortazoLinkLabel();
            llFiltrNierozliczone = new TortazoLinkLabel();
            llFiltrWszystkie = new TortazoLinkLabel();
            panelAkcje = new FinePanel();
            btZapiszDopdf = new TortazoLinkLabelIcon();
            imageCollection = new DevExpress.Utils.ImageCollection(components);
            btPrzesliPocztaElektroniczna = new TortazoLinkLabelIcon();
            btNowaPlatnoscFaktury = new TortazoLinkLabelIcon();
            btOdblokujEdycje = new TortazoLinkLabelIcon();
            btZablokujEdycje = new TortazoLinkLabelIcon();
            btWydrukujFaktureRR = new TortazoLinkLabelIcon();
            btNowaKorektaFaktury = new TortazoLinkLabelIcon();
            btKopiaFaktury = new TortazoLinkLabelIcon();
            btUsun = new TortazoLinkLabelIcon();
            btEdytuj = new TortazoLinkLabelIcon();
            btNowaFakturaSprzedazyProstej = new TortazoLinkLabelIcon();
            Timer = new System.Windows.Forms.Timer(components);
            elidaneDataGridZestawienie = new TortazoNavigableDataGridControl();
            barSubItem = new DevExpress.XtraBars.BarSubItem();
            panelFiltry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bfTerminZaplaty).BeginInit();
            bfTerminZaplaty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyOd.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyOd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyDo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyDo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bfPrzeksiegowana).BeginInit();
            bfPrzeksiegowana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dateBorderedFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bfPodmiot).BeginInit();
            bfPodmiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bePodmiot.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bfBlokadaDok).BeginInit();
            bfBlokadaDok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bfKlient).BeginInit();
            bfKlient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)beKlient.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bfTerminowosc).BeginInit();
            bfTerminowosc.SuspendLayout();
            panelAkcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)elidaneDataGridZestawienie).BeginInit();
            SuspendLayout();
            // 
            // panelFiltry
            // 
            panelFiltry.BorderColor = Color.FromArgb(127, 157, 185);
            panelFiltry.BorderVisibleRight = false;
            panelFiltry.ButtonVisible = false;
            panelFiltry.Controls.Add(bfTerminZaplaty);
            panelFiltry.Controls.Add(bfPrzeksiegowana);
            panelFiltry.Controls.Add(dateBorderedFilter);
            panelFiltry.Controls.Add(bfPodmiot);
            panelFiltry.Controls.Add(bfBlokadaDok);
            panelFiltry.Controls.Add(bfKlient);
            panelFiltry.Controls.Add(bfTerminowosc);
            panelFiltry.Controls.Add(llFiltrPrzeterminowane);
            panelFiltry.Controls.Add(llFiltrNierozliczone);
            panelFiltry.Controls.Add(llFiltrWszystkie);
            panelFiltry.Dock = DockStyle.Right;
            panelFiltry.HeaderText = "Filtry";
            panelFiltry.Location = new Point(770, 0);
            panelFiltry.Name = "panelFiltry";
            panelFiltry.PanelType = EFinePanelType.Bordered;
            panelFiltry.Size = new Size(180, 683);
            panelFiltry.TabIndex = 14;
            // 
            // bfTerminZaplaty
            // 
            bfTerminZaplaty.Controls.Add(deTerminZaplatyOd);
            bfTerminZaplaty.Controls.Add(deTerminZaplatyDo);
            bfTerminZaplaty.Controls.Add(lblTerminZaplatyOd);
            bfTerminZaplaty.Controls.Add(lblTerminZaplatyDo);
            bfTerminZaplaty.FilterName = "Termin płatności";
            bfTerminZaplaty.Location = new Point(13, 635);
            bfTerminZaplaty.Name = "bfTerminZaplaty";
            bfTerminZaplaty.OriginalHeight = 77;
            bfTerminZaplaty.Padding = new Padding(3, 2, 2, 2);
            bfTerminZaplaty.Size = new Size(163, 77);
            bfTerminZaplaty.TabIndex = 45;
            bfTerminZaplaty.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // deTerminZaplatyOd
            // 
            deTerminZaplatyOd.EditValue = new DateTime(2012, 1, 1, 0, 0, 0, 0);
            deTerminZaplatyOd.Location = new Point(48, 27);
            deTerminZaplatyOd.Name = "deTerminZaplatyOd";
            deTerminZaplatyOd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            deTerminZaplatyOd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            deTerminZaplatyOd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            deTerminZaplatyOd.Properties.Mask.UseMaskAsDisplayFormat = true;
            deTerminZaplatyOd.Size = new Size(108, 20);
            deTerminZaplatyOd.TabIndex = 27;
            // 
            // deTerminZaplatyDo
            // 
            deTerminZaplatyDo.EditValue = new DateTime(2012, 12, 31, 0, 0, 0, 0);
            deTerminZaplatyDo.Location = new Point(48, 49);
            deTerminZaplatyDo.Name = "deTerminZaplatyDo";
            deTerminZaplatyDo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            deTerminZaplatyDo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            deTerminZaplatyDo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            deTerminZaplatyDo.Properties.Mask.UseMaskAsDisplayFormat = true;
            deTerminZaplatyDo.Size = new Size(108, 20);
            deTerminZaplatyDo.TabIndex = 26;
            // 
            // lblTerminZaplatyOd
            // 
            lblTerminZaplatyOd.Appearance.Options.UseTextOptions = true;
            lblTerminZaplatyOd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTerminZaplatyOd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTerminZaplatyOd.Location = new Point(12, 30);
            lblTerminZaplatyOd.Name = "lblTerminZaplatyOd";
            lblTerminZaplatyOd.Size = new Size(12, 13);
            lblTerminZaplatyOd.TabIndex = 8;
            lblTerminZaplatyOd.Text = "od";
            lblTerminZaplatyOd.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTerminZaplatyDo
            // 
            lblTerminZaplatyDo.Appearance.Options.UseTextOptions = true;
            lblTerminZaplatyDo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTerminZaplatyDo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTerminZaplatyDo.Location = new Point(12, 52);
            lblTerminZaplatyDo.Name = "lblTerminZaplatyDo";
            lblTerminZaplatyDo.Size = new Size(12, 13);
            lblTerminZaplatyDo.TabIndex = 9;
            lblTerminZaplatyDo.Text = "do";
            lblTerminZaplatyDo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // bfPrzeksiegowana
            // 
            bfPrzeksiegowana.Controls.Add(cbNiePrzeksiegowane);
            bfPrzeksiegowana.Controls.Add(cbPrzeksiegowane);
            bfPrzeksiegowana.FilterName = "Rozliczenie";
            bfPrzeksiegowana.Location = new Point(13, 204);
            bfPrzeksiegowana.Name = "bfPrzeksiegowana";
            bfPrzeksiegowana.OriginalHeight = 80;
            bfPrzeksiegowana.Padding = new Padding(3, 2, 2, 2);
            bfPrzeksiegowana.Size = new Size(163, 80);
            bfPrzeksiegowana.TabIndex = 40;
            bfPrzeksiegowana.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // cbNiePrzeksiegowane
            // 
            cbNiePrzeksiegowane.AutoSize = true;
            cbNiePrzeksiegowane.FlatStyle = FlatStyle.Flat;
            cbNiePrzeksiegowane.ImageIndex = 74;
            cbNiePrzeksiegowane.Location = new Point(21, 54);
            cbNiePrzeksiegowane.Name = "cbNiePrzeksiegowane";
            cbNiePrzeksiegowane.Size = new Size(86, 17);
            cbNiePrzeksiegowane.TabIndex = 30;
            cbNiePrzeksiegowane.Text = "Nierozliczone";
            cbNiePrzeksiegowane.TextImageRelation = TextImageRelation.ImageBeforeText;
            cbNiePrzeksiegowane.UseVisualStyleBackColor = false;
            // 
            // cbPrzeksiegowane
            // 
            cbPrzeksiegowane.AutoSize = true;
            cbPrzeksiegowane.FlatStyle = FlatStyle.Flat;
            cbPrzeksiegowane.ImageIndex = 73;
            cbPrzeksiegowane.Location = new Point(21, 29);
            cbPrzeksiegowane.Name = "cbPrzeksiegowane";
            cbPrzeksiegowane.Size = new Size(72, 17);
            cbPrzeksiegowane.TabIndex = 29;
            cbPrzeksiegowane.Text = "Rozliczone";
            cbPrzeksiegowane.TextImageRelation = TextImageRelation.ImageBeforeText;
            cbPrzeksiegowane.UseVisualStyleBackColor = false;
            // 
            // dateBorderedFilter
            // 
            dateBorderedFilter.FilterName = "Data wystawienia";
            dateBorderedFilter.Location = new Point(13, 3);
            dateBorderedFilter.Name = "dateBorderedFilter";
            dateBorderedFilter.OriginalHeight = 198;
            dateBorderedFilter.Padding = new Padding(3, 2, 2, 2);
            dateBorderedFilter.Size = new Size(163, 198);
            dateBorderedFilter.TabIndex = 39;
            dateBorderedFilter.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // bfPodmiot
            // 
            bfPodmiot.Controls.Add(bePodmiot);
            bfPodmiot.FilterName = "Podmiot";
            bfPodmiot.Location = new Point(13, 428);
            bfPodmiot.Name = "bfPodmiot";
            bfPodmiot.OriginalHeight = 55;
            bfPodmiot.Padding = new Padding(3, 2, 2, 2);
            bfPodmiot.Size = new Size(163, 55);
            bfPodmiot.TabIndex = 43;
            bfPodmiot.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // bePodmiot
            // 
            bePodmiot.Location = new Point(8, 26);
            bePodmiot.MenuManager = barManager;
            bePodmiot.Name = "bePodmiot";
            bePodmiot.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, (Image)resources.GetObject("bePodmiot.Properties.Buttons"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, string.Empty, null, null, true) });
            bePodmiot.Size = new Size(148, 22);
            bePodmiot.TabIndex = 34;
            bePodmiot.ButtonClick += beanerFilter_FIrma_Wystawiajaca_ButtonClick;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(950, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 683);
            barDockControlBottom.Size = new Size(950, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Size = new Size(0, 683);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(950, 0);
            barDockControlRight.Size = new Size(0, 683);
            // 
            // bfBlokadaDok
            // 
            bfBlokadaDok.Controls.Add(cbBlokadaDokWlaczona);
            bfBlokadaDok.Controls.Add(cbBlokadaDokWylaczona);
            bfBlokadaDok.FilterName = "Blokada edycji";
            bfBlokadaDok.Location = new Point(13, 487);
            bfBlokadaDok.Name = "bfBlokadaDok";
            bfBlokadaDok.OriginalHeight = 80;
            bfBlokadaDok.Padding = new Padding(3, 2, 2, 2);
            bfBlokadaDok.Size = new Size(163, 80);
            bfBlokadaDok.TabIndex = 44;
            bfBlokadaDok.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // cbBlokadaDokWlaczona
            // 
            cbBlokadaDokWlaczona.AutoSize = true;
            cbBlokadaDokWlaczona.FlatStyle = FlatStyle.Flat;
            cbBlokadaDokWlaczona.ImageIndex = 43;
            cbBlokadaDokWlaczona.Location = new Point(21, 29);
            cbBlokadaDokWlaczona.Name = "cbBlokadaDokWlaczona";
            cbBlokadaDokWlaczona.Size = new Size(85, 17);
            cbBlokadaDokWlaczona.TabIndex = 31;
            cbBlokadaDokWlaczona.Text = "Zablokowane";
            cbBlokadaDokWlaczona.TextImageRelation = TextImageRelation.ImageBeforeText;
            cbBlokadaDokWlaczona.UseVisualStyleBackColor = false;
            // 
            // cbBlokadaDokWylaczona
            // 
            cbBlokadaDokWylaczona.AutoSize = true;
            cbBlokadaDokWylaczona.FlatStyle = FlatStyle.Flat;
            cbBlokadaDokWylaczona.ImageIndex = 51;
            cbBlokadaDokWylaczona.Location = new Point(21, 54);
            cbBlokadaDokWylaczona.Name = "cbBlokadaDokWylaczona";
            cbBlokadaDokWylaczona.Size = new Size(99, 17);
            cbBlokadaDokWylaczona.TabIndex = 32;
            cbBlokadaDokWylaczona.Text = "Odblokowane";
            cbBlokadaDokWylaczona.TextImageRelation = TextImageRelation.ImageBeforeText;
            cbBlokadaDokWylaczona.UseVisualStyleBackColor = false;
            // 
            // bfKlient
            // 
            bfKlient.Controls.Add(beKlient);
            bfKlient.FilterName = "Kontrahent";
            bfKlient.Location = new Point(13, 370);
            bfKlient.Name = "bfKlient";
            bfKlient.OriginalHeight = 55;
            bfKlient.Padding = new Padding(3, 2, 2, 2);
            bfKlient.Size = new Size(163, 55);
            bfKlient.TabIndex = 42;
            bfKlient.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // beKlient
            // 
            beKlient.Location = new Point(8, 26);
            beKlient.MenuManager = barManager;
            beKlient.Name = "beKlient";
            beKlient.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, ImageLocation.MiddleCenter, global::FormMain.Properties.Resources.Szukaj, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, string.Empty, null, null, true) });
            beKlient.Size = new Size(148, 22);
            beKlient.TabIndex = 33;
            beKlient.ButtonClick += beanerFilter_Filtr_KlientaN1_ButtonClick;
            beKlient.KeyUp += beanerFilter_Filtr_KlientaN1_KeyUp;
            // 
            // bfTerminowosc
            // 
            bfTerminowosc.Controls.Add(cbNieterminowe);
            bfTerminowosc.Controls.Add(cbTerminowe);
            bfTerminowosc.FilterName = "Terminowość";
            bfTerminowosc.Location = new Point(13, 287);
            bfTerminowosc.Name = "bfTerminowosc";
            bfTerminowosc.OriginalHeight = 80;
            bfTerminowosc.Padding = new Padding(3, 2, 2, 2);
            bfTerminowosc.Size = new Size(163, 80);
            bfTerminowosc.TabIndex = 41;
            bfTerminowosc.FilterStateChanged += beanerFilter_FilterStateChanged;
            // 
            // cbNieterminowe
            // 
            cbNieterminowe.AutoSize = true;
            cbNieterminowe.FlatStyle = FlatStyle.Flat;
            cbNieterminowe.Location = new Point(21, 54);
            cbNieterminowe.Name = "cbNieterminowe";
            cbNieterminowe.Size = new Size(76, 17);
            cbNieterminowe.TabIndex = 30;
            cbNieterminowe.Text = "Nieterminowe";
            cbNieterminowe.UseVisualStyleBackColor = false;
            // 
            // cbTerminowe
            // 
            cbTerminowe.AutoSize = true;
            cbTerminowe.FlatStyle = FlatStyle.Flat;
            cbTerminowe.Location = new Point(21, 29);
            cbTerminowe.Name = "cbTerminowe";
            cbTerminowe.Size = new Size(72, 17);
            cbTerminowe.TabIndex = 29;
            cbTerminowe.Text = "Terminowe";
            cbTerminowe.UseVisualStyleBackColor = false;
            // 
            // llFiltrPrzeterminowane
            // 
            llFiltrPrzeterminowane.LinkBehavior = LinkBehavior.HoverUnderline;
            llFiltrPrzeterminowane.Location = new Point(10, 617);
            llFiltrPrzeterminowane.Name = "llFiltrPrzeterminowane";
            llFiltrPrzeterminowane.Size = new Size(134, 15);
            llFiltrPrzeterminowane.TabIndex = 36;
            llFiltrPrzeterminowane.TabStop = true;
            llFiltrPrzeterminowane.Text = "Tylko przeterminowane";
            llFiltrPrzeterminowane.LinkClicked += btFiltrPrzeterminowane_LinkClicked;
            // 
            // llFiltrNierozliczone
            // 
            llFiltrNierozliczone.LinkBehavior = LinkBehavior.HoverUnderline;
            llFiltrNierozliczone.Location = new Point(10, 594);
            llFiltrNierozliczone.Name = "llFiltrNierozliczone";
            llFiltrNierozliczone.Size = new Size(134, 15);
            llFiltrNierozliczone.TabIndex = 35;
            llFiltrNierozliczone.TabStop = true;
            llFiltrNierozliczone.Text = "Tylko nierozliczone";
            llFiltrNierozliczone.LinkClicked += btFiltrameczrozliczone_LinkClicked;
            // 
            // llFiltrWszystkie
            // 
            llFiltrWszystkie.LinkBehavior = LinkBehavior.HoverUnderline;
            llFiltrWszystkie.Location = new Point(10, 572);
            llFiltrWszystkie.Name = "llFiltrWszystkie";
            llFiltrWszystkie.Size = new Size(134, 15);
            llFiltrWszystkie.TabIndex = 34;
            llFiltrWszystkie.TabStop = true;
            llFiltrWszystkie.Text = "Wszystkie faktury";
            llFiltrWszystkie.LinkClicked += btFiltrAll_LinkClicked;
            // 
            // panelAkcje
            // 
            panelAkcje.BorderColor = Color.FromArgb(127, 157, 185);
            panelAkcje.BorderMargin = 8;
            panelAkcje.ButtonVisible = false;
            panelAkcje.Controls.Add(btZapiszDopdf);
            panelAkcje.Controls.Add(btPrzesliPocztaElektroniczna);
            panelAkcje.Controls.Add(btNowaPlatnoscFaktury);
            panelAkcje.Controls.Add(btOdblokujEdycje);
            panelAkcje.Controls.Add(btZablokujEdycje);
            panelAkcje.Controls.Add(btWydrukujFaktureRR);
            panelAkcje.Controls.Add(btNowaKorektaFaktury);
            panelAkcje.Controls.Add(btKopiaFaktury);
            panelAkcje.Controls.Add(btUsun);
            panelAkcje.Controls.Add(btEdytuj);
            panelAkcje.Controls.Add(btNowaFakturaSprzedazyProstej);
            panelAkcje.Dock = DockStyle.Left;
            panelAkcje.HeaderText = string.Empty;
            panelAkcje.HeaderVisible = false;
            panelAkcje.Location = new Point(0, 0);
            panelAkcje.Name = "panelAkcje";
            panelAkcje.Padding = new Padding(8, 8, 0, 0);
            panelAkcje.PanelType = EFinePanelType.Bordered;
            panelAkcje.Size = new Size(215, 683);
            panelAkcje.TabIndex = 15;
            // 
            // btZapiszDopdf
            // 
            btZapiszDopdf.Dock = DockStyle.Top;
            btZapiszDopdf.IconMargin = 0;
            btZapiszDopdf.ImageCollection = imageCollection;
            btZapiszDopdf.ImageIndex = 8;
            btZapiszDopdf.ImageList = null;
            btZapiszDopdf.LinkMargin = 6;
            btZapiszDopdf.LinkText = "Zapisz do PDF";
            btZapiszDopdf.Location = new Point(8, 273);
            btZapiszDopdf.Name = "btZapiszDopdf";
            btZapiszDopdf.Size = new Size(207, 23);
            btZapiszDopdf.TabIndex = 21;
            btZapiszDopdf.LinkClicked += linkLabelZapiszDoPDF_LinkClicked;
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            imageCollection.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 0);
            imageCollection.Images.SetKeyName(0, "add_16x16.png");
            imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            imageCollection.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 2);
            imageCollection.Images.SetKeyName(2, "delete_16x16.png");
            imageCollection.InsertGalleryImage("copy_16x16.png", "images/edit/copy_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/copy_16x16.png"), 3);
            imageCollection.Images.SetKeyName(3, "copy_16x16.png");
            imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 4);
            imageCollection.Images.SetKeyName(4, "print_16x16.png");
            imageCollection.InsertGalleryImage("preview_16x16.png", "images/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/preview_16x16.png"), 5);
            imageCollection.Images.SetKeyName(5, "preview_16x16.png");
            imageCollection.InsertGalleryImage("currency_16x16.png", "images/miscellaneous/currency_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/currency_16x16.png"), 6);
            imageCollection.Images.SetKeyName(6, "currency_16x16.png");
            imageCollection.InsertGalleryImage("mail_16x16.png", "images/mail/mail_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/mail_16x16.png"), 7);
            imageCollection.Images.SetKeyName(7, "mail_16x16.png");
            imageCollection.InsertGalleryImage("exporttopdf_16x16.png", "images/export/exporttopdf_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/export/exporttopdf_16x16.png"), 8);
            imageCollection.Images.SetKeyName(8, "exporttopdf_16x16.png");
            imageCollection.InsertGalleryImage("refresh_16x16.png", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 9);
            imageCollection.Images.SetKeyName(9, "refresh_16x16.png");
            imageCollection.Images.SetKeyName(10, "filter_16x16.png");
            imageCollection.Images.SetKeyName(11, "unlock_16x16.png");
            imageCollection.Images.SetKeyName(12, "lock_16x16.png");
            imageCollection.InsertGalleryImage("undo_16x16.png", "images/history/undo_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/history/undo_16x16.png"), 13);
            imageCollection.Images.SetKeyName(13, "undo_16x16.png");
            imageCollection.InsertGalleryImage("close_16x16.png", "images/actions/close_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/close_16x16.png"), 14);
            imageCollection.Images.SetKeyName(14, "close_16x16.png");
            // 
            // btPrzesliPocztaElektroniczna
            // 
            btPrzesliPocztaElektroniczna.Dock = DockStyle.Top;
            btPrzesliPocztaElektroniczna.IconMargin = 0;
            btPrzesliPocztaElektroniczna.ImageCollection = imageCollection;
            btPrzesliPocztaElektroniczna.ImageIndex = 7;
            btPrzesliPocztaElektroniczna.ImageList = null;
            btPrzesliPocztaElektroniczna.LinkMargin = 6;
            btPrzesliPocztaElektroniczna.LinkText = "Wyślij e-mailem";
            btPrzesliPocztaElektroniczna.Location = new Point(8, 250);
            btPrzesliPocztaElektroniczna.Name = "btPrzesliPocztaElektroniczna";
            btPrzesliPocztaElektroniczna.Size = new Size(207, 23);
            btPrzesliPocztaElektroniczna.TabIndex = 20;
            btPrzesliPocztaElektroniczna.LinkClicked += btPrzesliPocztaElektroniczna_LinkClicked;
            // 
            // btNowaPlatnoscFaktury
            // 
            btNowaPlatnoscFaktury.Dock = DockStyle.Top;
            btNowaPlatnoscFaktury.IconMargin = 0;
            btNowaPlatnoscFaktury.ImageCollection = imageCollection;
            btNowaPlatnoscFaktury.ImageIndex = 6;
            btNowaPlatnoscFaktury.ImageList = null;
            btNowaPlatnoscFaktury.LinkMargin = 6;
            btNowaPlatnoscFaktury.LinkText = "Rozlicz płatność";
            btNowaPlatnoscFaktury.Location = new Point(8, 220);
            btNowaPlatnoscFaktury.Name = "btNowaPlatnoscFaktury";
            btNowaPlatnoscFaktury.Size = new Size(207, 30);
            btNowaPlatnoscFaktury.TabIndex = 17;
            btNowaPlatnoscFaktury.LinkClicked += btNowaPlatnoscFaktury_LinkClicked;
            // 
            // btOdblokujEdycje
            // 
            btOdblokujEdycje.Dock = DockStyle.Top;
            btOdblokujEdycje.IconMargin = 2;
            btOdblokujEdycje.ImageCollection = imageCollection;
            btOdblokujEdycje.ImageIndex = 11;
            btOdblokujEdycje.ImageList = null;
            btOdblokujEdycje.LinkMargin = 6;
            btOdblokujEdycje.LinkText = "Odblokuj edycję";
            btOdblokujEdycje.Location = new Point(8, 190);
            btOdblokujEdycje.Name = "btOdblokujEdycje";
            btOdblokujEdycje.Size = new Size(207, 30);
            btOdblokujEdycje.TabIndex = 14;
            btOdblokujEdycje.LinkClicked += btOdblokujEdycje_LinkClicked;
            // 
            // btZablokujEdycje
            // 
            btZablokujEdycje.Dock = DockStyle.Top;
            btZablokujEdycje.IconMargin = 2;
            btZablokujEdycje.ImageCollection = imageCollection;
            btZablokujEdycje.ImageIndex = 12;
            btZablokujEdycje.ImageList = null;
            btZablokujEdycje.LinkMargin = 6;
            btZablokujEdycje.LinkText = "Zablokuj edycję";
            btZablokujEdycje.Location = new Point(8, 167);
            btZablokujEdycje.Name = "btZablokujEdycje";
            btZablokujEdycje.Size = new Size(207, 23);
            btZablokujEdycje.TabIndex = 13;
            btZablokujEdycje.LinkClicked += btZablokujEdycje_LinkClicked;
            // 
            // btWydrukujFaktureRR
            // 
            btWydrukujFaktureRR.Dock = DockStyle.Top;
            btWydrukujFaktureRR.IconMargin = 0;
            btWydrukujFaktureRR.ImageCollection = imageCollection;
            btWydrukujFaktureRR.ImageIndex = 4;
            btWydrukujFaktureRR.ImageList = null;
            btWydrukujFaktureRR.LinkMargin = 6;
            btWydrukujFaktureRR.LinkText = "Drukuj fakturę";
            btWydrukujFaktureRR.Location = new Point(8, 137);
            btWydrukujFaktureRR.Name = "btWydrukujFaktureRR";
            btWydrukujFaktureRR.Size = new Size(207, 30);
            btWydrukujFaktureRR.TabIndex = 7;
            btWydrukujFaktureRR.LinkClicked += liWydrukuj_LinkClicked;
            // 
            // btNowaKorektaFaktury
            // 
            btNowaKorektaFaktury.Dock = DockStyle.Top;
            btNowaKorektaFaktury.IconMargin = 0;
            btNowaKorektaFaktury.ImageCollection = imageCollection;
            btNowaKorektaFaktury.ImageIndex = 13;
            btNowaKorektaFaktury.ImageList = null;
            btNowaKorektaFaktury.LinkMargin = 6;
            btNowaKorektaFaktury.LinkText = "Nowa korekta";
            btNowaKorektaFaktury.Location = new Point(8, 107);
            btNowaKorektaFaktury.Name = "btNowaKorektaFaktury";
            btNowaKorektaFaktury.Size = new Size(207, 30);
            btNowaKorektaFaktury.TabIndex = 8;
            btNowaKorektaFaktury.LinkClicked += btNowaKorekta_LinkClicked;
            // 
            // btKopiaFaktury
            // 
            btKopiaFaktury.Dock = DockStyle.Top;
            btKopiaFaktury.IconMargin = 0;
            btKopiaFaktury.ImageCollection = imageCollection;
            btKopiaFaktury.ImageIndex = 3;
            btKopiaFaktury.ImageList = null;
            btKopiaFaktury.LinkMargin = 6;
            btKopiaFaktury.LinkText = "Kopiuj fakturę";
            btKopiaFaktury.Location = new Point(8, 77);
            btKopiaFaktury.Name = "btKopiaFaktury";
            btKopiaFaktury.Size = new Size(207, 30);
            btKopiaFaktury.TabIndex = 23;
            btKopiaFaktury.LinkClicked += btKopiaFaktury_LinkClicked;
            // 
            // btUsun
            // 
            btUsun.Dock = DockStyle.Top;
            btUsun.IconMargin = 0;
            btUsun.ImageCollection = imageCollection;
            btUsun.ImageIndex = 2;
            btUsun.ImageList = null;
            btUsun.LinkMargin = 6;
            btUsun.LinkText = "Usuń fakturę";
            btUsun.Location = new Point(8, 54);
            btUsun.Name = "btUsun";
            btUsun.Size = new Size(207, 23);
            btUsun.TabIndex = 4;
            btUsun.LinkClicked += liUsun_LinkClicked;
            // 
            // btEdytuj
            // 
            btEdytuj.Dock = DockStyle.Top;
            btEdytuj.IconMargin = 0;
            btEdytuj.ImageCollection = imageCollection;
            btEdytuj.ImageIndex = 1;
            btEdytuj.ImageList = null;
            btEdytuj.LinkMargin = 6;
            btEdytuj.LinkText = "Edytuj fakturę";
            btEdytuj.Location = new Point(8, 31);
            btEdytuj.Name = "btEdytuj";
            btEdytuj.Size = new Size(207, 23);
            btEdytuj.TabIndex = 3;
            btEdytuj.LinkClicked += btEdytuj_LinkClicked;
            // 
            // btNowaFakturaSprzedazyProstej
            // 
            btNowaFakturaSprzedazyProstej.Dock = DockStyle.Top;
            btNowaFakturaSprzedazyProstej.IconMargin = 0;
            btNowaFakturaSprzedazyProstej.ImageCollection = imageCollection;
            btNowaFakturaSprzedazyProstej.ImageIndex = 0;
            btNowaFakturaSprzedazyProstej.ImageList = null;
            btNowaFakturaSprzedazyProstej.LinkMargin = 6;
            btNowaFakturaSprzedazyProstej.LinkText = "Nowa faktura RR";
            btNowaFakturaSprzedazyProstej.Location = new Point(8, 8);
            btNowaFakturaSprzedazyProstej.Name = "btNowaFakturaSprzedazyProstej";
            btNowaFakturaSprzedazyProstej.Size = new Size(207, 23);
            btNowaFakturaSprzedazyProstej.TabIndex = 2;
            btNowaFakturaSprzedazyProstej.LinkClicked += liDodaj_LinkClicked;
            // 
            // Timer
            // 
            Timer.Interval = 250;
            Timer.Tick += Timer_Tick;
            // 
            // elidaneDataGridZestawienie
            // 
            elidaneDataGridZestawienie.Dock = DockStyle.Fill;
            elidaneDataGridZestawienie.Location = new Point(215, 0);
            elidaneDataGridZestawienie.Name = "elidaneDataGridZestawienie";
            elidaneDataGridZestawienie.Size = new Size(555, 683);
            elidaneDataGridZestawienie.TabIndex = 20;
            // 
            // barSubItem
            // 
            barSubItem.Caption = "barSubItem";
            barSubItem.Id = 0;
            barSubItem.Name = "barSubItem";
            // 
            // FFakturyRR
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(950, 683);
            Controls.Add(elidaneDataGridZestawienie);
            Controls.Add(panelFiltry);
            Controls.Add(panelAkcje);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            ImageIndex = -1;
            Name = "FFakturyRR";
            Text = "Faktury RR";
            panelFiltry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bfTerminZaplaty).EndInit();
            bfTerminZaplaty.ResumeLayout(false);
            bfTerminZaplaty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyOd.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyOd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyDo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deTerminZaplatyDo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bfPrzeksiegowana).EndInit();
            bfPrzeksiegowana.ResumeLayout(false);
            bfPrzeksiegowana.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dateBorderedFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)bfPodmiot).EndInit();
            bfPodmiot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bePodmiot.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)bfBlokadaDok).EndInit();
            bfBlokadaDok.ResumeLayout(false);
            bfBlokadaDok.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)bfKlient).EndInit();
            bfKlient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)beKlient.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bfTerminowosc).EndInit();
            bfTerminowosc.ResumeLayout(false);
            bfTerminowosc.PerformLayout();
            panelAkcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)elidaneDataGridZestawienie).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer

    }
}
