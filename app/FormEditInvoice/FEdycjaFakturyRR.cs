/*
 * Edits one RR invoice in a tabbed WinForms form built on FBaseEdit, covering the buyer and farmer
 * data, issue, sale and due dates, currency, pricing rows, linked KW and PZ documents, and
 * printing. Inicjalizacja prepares the controls, OnDocumentNew or OnDocumentEdit fills them,
 * IsFormValid checks them and DocumentSave writes them back. Data moves from the controls into
 * _faktura through NaniesDaneNaglowka and NaniesPozycjeDoFaktury, and back through
 * OdczytajDokument and NaniesPozycjeDoPanelu. Change handlers keep the dates and the day count in
 * step, fetch currency rates and pass totals between the pricing panel and the KW panel. Most of
 * them return early while DuringDataLoading is set.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyRR;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTab;
using DialogsCommon;
using FormEditCommon;
using Registry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Wydruki;

// ReSharper disable once CheckNamespace
namespace FormEditInvoice
{
    /// <summary>
    /// Formularz edycji Faktura RR
    /// </summary>
    public class FEdycjaFakturyRR : FBaseEdit, ILicenceValidableForm
    {
        /// <summary>
        /// Set when a contractor is chosen with Enter. It is cleared by the next KeyUp in the
        /// farmer box or by the contractor button, so that key does not reopen the picker.
        /// </summary>
        private bool _wInit;
        /// <summary>
        /// Invoice under edit. OnDocumentNew and OdczytajDokument replace it, and so does each
        /// ZapiszFakture result. NaniesDaneNaglowka and NaniesPozycjeDoFaktury fill it from the
        /// controls before every write.
        /// </summary>
        private FakturaRR _faktura;
        /// <summary>
        /// Backing field for the Nav property, which creates it on first use.
        /// </summary>
        private NavBDMaterialy nav;
        /// <summary>
        /// Buyer print data comes from the main subject, a company chosen in FWyborFirmy or the
        /// loaded invoice. NaniesDaneNaglowka copies it to the document's Nabywca fields.
        /// </summary>
        private string _podmiotDoDrukuAdres;
        private string _podmiotDoDrukuNazwa;
        private string _podmiotDoDrukuNip;
        /// <summary>
        /// True only while speTermin_EditValueChanged writes dedTermin. While it is set,
        /// dedTermin_EditValueChanged leaves the day count alone.
        /// </summary>
        private bool _wDateChange;
        /// <summary>
        /// ID of the buyer subject. It stays -1 until OnDocumentNew, OdczytajDokument or a company
        /// choice sets it, and it is stored as IDPodmiotu and used in the duplicate-number check.
        /// </summary>
        private int _iDPodmiotu = -1;

        private IContainer components;
        private XtraTabControl tabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPageKW;
        private XtraTabPage xtraTabPagePZ;
        private XtraTabPage xtraTabPageInformacje;
        private XtraTabPage xtraTabPageWydruk;
        private ErrorProvider epdDataSprzedazy;
        private ToolTip toolTip;
        private ErrorProvider epdIdKontrahenta;
        private TortazoLabel labelZmodyfikowanyPrzez;
        private TortazoLabel labelDodanyPrzez;
        private DateEdit aktualneInformacjeDTDataModyfikacji;
        private DateEdit aktualneInformacjeDTDataDodania;
        private TortazoLabel labelDataModyfikacji;
        private TortazoLabel labelDataDodania;
        private CPanelWycena panelWycena1;
        private GroupControl groupDokument;
        private TortazoLabel labelOdebral;
        private TortazoLabel labelWystawil;
        private TortazoLabel labelMiejsceWystawienia;
        private TortazoLabel labelDni;
        private TortazoLabel labelDataWystawienia;
        private TortazoLabel labelSposobZaplaty;
        private TortazoLabel labelTermin;
        private GroupControl groupKonto;
        private MemoEdit edtInfoNrKonta;
        private TortazoLabel labelKasa;
        private GroupControl groupWaluta;
        private TortazoLabel labelWaluta;
        private GroupControl groupInne;
        private TortazoLabel labelInformacje;
        private TortazoLabel labelNrVatRR;
        private GroupControl groupRolnik;
        private TortazoButton przyciskDodajKontrahenta;
        private TortazoLabel labelRolnikNip;
        private TortazoButton przyciskKontrahent;
        private TortazoLabel labelRolnikNazwa;
        private GroupControl groupNabywca;
        private TortazoButton przyciskFirmaWlasna;
        private TortazoLabel labelNabywcaNip;
        private TortazoLabel labelNabywcaNazwa;
        private ImageComboBoxEdit cmbSzablonWydruku;
        private ImageComboBoxEdit cmbNumerKasy;
        private ComboBoxEdit cmbSymbolWaluty;
        private TextEdit aktualneInformacjeTxtZmodyfikowanyPrzez;
        private TextEdit aktualneInformacjeTxtDodanyPrzez;
        private CheckEdit aktualneInformacjeChkDokumentArchiwalny;
        private CheckEdit aktualneInformacjeChkZaksiegowany;
        private CheckEdit aktualneInformacjeChkWyslanyMailem;
        private CheckEdit aktualneInformacjeChkWydrukowany;
        private CheckEdit chkKasjerZapamietaj;
        private TextEdit edtMiejsceWystawienia;
        private CheckEdit chkDataSprzedazyIdentyczna;
        private TextEdit edtNrVatRR;
        private MemoEdit edtInformacje;
        private MemoEdit edtInfoRolnik;
        private TextEdit edtInfoNip;
        private MemoEdit edtInfoNaB;
        private TextEdit edtInfoNaBNip;
        private DateEdit dedTermin;
        private DateEdit dedDataWystawienia;
        private DateEdit dedDataSprzedazy;
        private SpinEdit speTermin;
        private TortazoLabel labelNrDokumentu;
        private TortazoLabel labelSzablonWydruku;
        private CheckEdit chkWlasnyTermin;
        private DateEdit dedWlasnyTermin;
        private TextEdit edtKursWaluty;
        private TortazoLabel labelKursInfo;
        private MemoEdit edtKursKurs;
        private TortazoLabel labelKursWaluty;
        private TortazoLabel labelDataSprzedazy;
        private CheckEdit aktualneInformacjeChkDodatkowy;
        private ButtonEdit edtExtNazwaKasjer;
        private ButtonEdit edtOdebral;
        private TortazoLabel labelWlasnyTermin;
        private PanelDokumentowKW panelDokumentowKW1;
        private PanelDokumentowPZ panelDokumentowPz1;
        private ImageComboBoxEdit cmbFlaga;
        private TortazoLabel labelFlaga;
        private TortazoButton przyciskDruk;
        private TortazoButton przyciskDrukuj;
        private ImageCollection imageCollection1;
        private GroupControl groupDowod;
        private TortazoLabel labelDowodWydanyPrzez;
        private TextEdit edtRolnikDowodNumer;
        private TextEdit edtRolnikDowodWydanyPrzez;
        private DateEdit edtRolnikDowodData;
        private TortazoLabel labelDowodData;
        private TortazoLabel labelDowodNumer;
        private TortazoLabel labelNrKonta;
        private TextEdit edtRolnikNazwaBanku;
        private TortazoLabel labelNazwaBanku;
        private TortazoLabel labelPesel;
        private TextEdit edtRolnikPesel;
        private ComboBoxEdit cmbSposobZaplaty;
        private TortazoNumerDokumentu edtNrDokumentu;

        protected override void OnBarCodeRead(string barCode)
        {
            // The beep and the switch to the pricing tab come before the lookup, so the user is on
            // the tab where the row is added or the chooser result lands.
            SystemSounds.Beep.Play();
            tabControl.SelectedTabPage = xtraTabPage2;
            // A known barcode adds the matching material. One match is added directly, and several
            // matches open a chooser.
            if (Nav.Exists("identyfikator", barCode))
            {
                DataTable dt = Nav.DajMaterialyWedlugEAN(barCode);
                // Only exactly one row adds the product directly. Any other count, including none,
                // goes to the chooser with the whole table.
                if (dt.Rows.Count == 1)
                {
                    // The row's identyfikator is converted to int, the full product is loaded, and
                    // its Dokument material is what goes into the pricing row.
                    Towar t = Towar.WczytajTowar(DataGettingHelper.ToInt(dt.Rows[0]["identyfikator"]));
                    DodajMaterialDoPozycjiWyceny(t.Dokument);
                }
                else
                {
                    // The chooser is disposed when the using block ends, after its modal call has
                    // returned.
                    using (FWyborTowarow w = new FWyborTowarow(dt))
                    {
                        w.WyborMaterialow += delegate(object sender, WyborMaterialowEventArgs e)
                        {
                            foreach (CMaterial m in e.Materialy)
                                DodajMaterialDoPozycjiWyceny(m);

                            // The panel is refreshed once after the whole selection has been
                            // added.
                            panelWycena1.RefreshData();
                        };
                        // The WyborMaterialow handler attached above runs whenever the chooser
                        // raises that event during this modal call.
                        w.ShowDialog(this);
                    }
                }
            }
            else
            {
                // An unknown barcode opens a new product form prefilled with the code. The
                // material is added only when that form closes with OK.
                using (FEdycjaTowaru ft = new FEdycjaTowaru())
                {
                    // The new product form starts with the scanned code as its index, so the user
                    // only completes the rest.
                    ft.NowyIndeksTowaru(barCode);
                    if (ft.ShowDialog() == DialogResult.OK)
                        DodajMaterialDoPozycjiWyceny(ft.Material);
                }
            }

            // Focus goes back to the selected tab page once any dialog opened above has closed.
            tabControl.SelectedTabPage.Focus();
        }

        /// <summary>
        /// Created on first use and then reused.
        /// </summary>
        NavBDMaterialy Nav => nav ?? (nav = new NavBDMaterialy(true, false));

        #region Konstruktor etc.
        /// <summary>
        /// Konstruktor standardowy
        /// </summary>
        public FEdycjaFakturyRR()
        {
            // InitializeComponent builds the controls and wires most change handlers. The pricing
            // panel's value events are wired later in Inicjalizacja.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose. The base call runs in
            // both cases.
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        private void FEdycjaFakturyRR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the window position under the same key that Inicjalizacja passes to
            // FormPositionRestore.
            FormClose();
        }
        private void FEdycjaFakturyRR_Shown(object sender, EventArgs e)
        {
            // OdczytajDokument sets IsDocumentReadOnly from the stored closed flag, so the notice
            // appears for a loaded closed invoice once the form is first shown.
            if (IsDocumentReadOnly)
                DH.ShowInfo("Faktura jest zamknięta i jej edycja jest niemożliwa.");
        }
        #endregion

        #region Obsługa w/g wymagań interfejsu IPodmiotyFormKontrahenci
        /// <summary>
        /// ID obsługiwanego kontrahenta
        /// </summary>
        public int IDPodmiotu => _iDPodmiotu;
        #endregion

        /// <summary>
        /// Wyświetla panel historii cen
        /// </summary>
        private void panelWycena1_HistoriaCen(object sender, HistoriaCenEventArgs e)
        {
            // History is looked up by the document's current contractor ID and the row's product
            // name. Before a contractor is picked, that ID is still the value of a new document.
            PokazHistorieCen(_faktura.Dokument.IDKontrahenta, e.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Sprzedaz);
        }
        /// <summary>
        /// Publikuje wybranu kontrahenta
        /// </summary>
        private void WyborKontrahentaSelected(object sender, WyborKontrahentaEventArgs e)
        {
            // A contractor picked with Enter leaves that key's KeyUp to reach edtInfoRolnik. The
            // flag makes KeyDownGet swallow that one event instead of reopening the picker.
            if (e.Key == Keys.Return)
                _wInit = true;

            // Clears a contractor error mark left on the farmer label.
            epdIdKontrahenta.SetError(labelRolnikNazwa, string.Empty);
            // The farmer's data is copied into the document's own fields, not kept only as the
            // contractor ID.
            _faktura.Dokument.IDKontrahenta = e.Kontrahent.Id;
            _faktura.Dokument.RolnikNazwa = e.Kontrahent.DoDrukuNazwa;
            _faktura.Dokument.RolnikAdres = e.Kontrahent.DoDrukuAdres;
            _faktura.Dokument.RolnikNIP = e.Kontrahent.DoDrukuNip;
            _faktura.Dokument.RolnikDowodData = e.Kontrahent.DowodWydanyData;
            _faktura.Dokument.RolnikDowodNumer = e.Kontrahent.DowodNumer;
            _faktura.Dokument.RolnikDowodWydanyPrzez = e.Kontrahent.DowodWydanyPrzez;
            _faktura.Dokument.RolnikNazwaBanku = e.Kontrahent.NazwaBanku;
            _faktura.Dokument.RolnikNumerKonta = e.Kontrahent.NumerKonta;
            _faktura.Dokument.RolnikPESEL = e.Kontrahent.Pesel;

            ///--- 2013-10-07 aktualizacja danych w informacji o rolniku
            edtInfoRolnik.Text = $@"{_faktura.Dokument.RolnikNazwa}{Environment.NewLine}{_faktura.Dokument.RolnikAdres}{Environment.NewLine}";
            // The boxes below must be filled here, because NaniesDaneNaglowka later reads PESEL,
            // ID card, bank and account back from them and would otherwise overwrite what was just
            // copied. Name, address and NIP are not read back, so text typed into those boxes does
            // not reach the document.
            edtInfoNip.Text = _faktura.Dokument.RolnikNIP;
            edtRolnikPesel.Text = _faktura.Dokument.RolnikPESEL;
            edtRolnikDowodNumer.Text = _faktura.Dokument.RolnikDowodNumer;
            edtRolnikDowodWydanyPrzez.Text = _faktura.Dokument.RolnikDowodWydanyPrzez;
            edtRolnikDowodData.EditValue = _faktura.Dokument.RolnikDowodData;
            edtRolnikNazwaBanku.Text = _faktura.Dokument.RolnikNazwaBanku;
            edtInfoNrKonta.Text = _faktura.Dokument.RolnikNumerKonta;
            
            // Payment days and method come from the contractor only on a new document, so editing
            // an existing one keeps its stored terms.
            if (IsDocumentNew)
            {
                // Setting the spinner fires speTermin_EditValueChanged, which moves the due date
                // to the issue date plus these days unless data is loading.
                speTermin.Value = e.Kontrahent.PlatnoscDni;
                cmbSposobZaplaty.Text = e.Kontrahent.PlatnoscOpis;
            }

            // Runs last, after the farmer's data is already on the document and on screen.
            SprawdzRzetelnoscKontrahenta(e.Kontrahent);
        }
        /// <summary>
        /// Pokazuje okno wyboru firmy
        /// </summary>
        private void przyciskFirmaWlasna_Click(object sender, EventArgs e)
        {
            WybierzFirmeWlasna();
        }
        private void przyciskDrukuj_Click(object sender, EventArgs e)
        {
            // Template editing needs the FormularzeSzablonyEdycja permission. Inicjalizacja also
            // disables the button without it.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo("FormularzeSzablonyEdycja"))
            {
                // The template combo's value is the template ID stored in each item by
                // WczytajSchematyWydrukow.
                int idSchematu = DataGettingHelper.ToInt(cmbSzablonWydruku.EditValue);
                Drukarnia.EditSchema(this, idSchematu);
            }
        }
        private void przyciskDruk_Click(object sender, EventArgs e)
        {
            // Printing works from DocumentID, which a new document gets only when it is saved.
            if (IsDocumentNew)
            {
                DH.ShowInfo("Aby wydrukować dokument musisz go wcześniej zapisać.");
                return;
            }

            // The printer object gets WaitMessage.Show and is disposed in the finally block even
            // if printing throws.
            Drukarnia d = new Drukarnia(WaitMessage.Show);
            try
            {
                // The chosen template ID is passed with the document ID, and a preview is
                // requested instead of direct printing.
                int potwierdzenieDruk = DataGettingHelper.ToInt(cmbSzablonWydruku.EditValue);
                d.WydrukFakturaMarza(DocumentID, Drukarnia.PrintAction.ShowPreview, potwierdzenieDruk);
            }
            finally
            {
                d.Dispose();
            }
        }
        private void przyciskKontrahent_Click(object sender, EventArgs e)
        {
            // Clears a leftover Enter flag, so that a picker opened by the button is not followed
            // by a swallowed key.
            _wInit = false;
            WybierzKontrahenta();
        }
        private void przyciskDodajKontrahenta_Click(object sender, EventArgs e)
        {
            DodajNowegoKontrahenta();
        }
        private void chkWlasnyTerminChange(object sender, EventArgs e)
        {
            // The own date can only be edited while the checkbox is checked, and
            // SciagnijKursWaluty uses this Enabled state to decide which date applies.
            dedWlasnyTermin.Enabled = chkWlasnyTermin.Checked;
            // Clearing the own date returns the rate lookup to the day before the sale date.
            if (chkWlasnyTermin.Checked == false) dedWlasnyTermin.EditValue = null;
        }
        private void chkDataSprzedazyIdentyczna_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDataSprzedazyIdentyczna.Checked)
            {
                // Copying the issue date fires dedDataSprzedazy_EditValueChanged, which fetches
                // the rate for the new sale date unless data is loading.
                dedDataSprzedazy.DateTime = dedDataWystawienia.DateTime.Date;
                dedDataSprzedazy.Enabled = false;
                return;
            }

            // Unchecking only unlocks the editor. The sale date keeps the value copied from the
            // issue date.
            dedDataSprzedazy.Enabled = true;
        }
        private void cmbSymbolWaluty_TextChanged(object sender, EventArgs e)
        {
            // Loading a document fires this handler. Skipping it keeps the stored symbol and rate
            // from being replaced by a fresh download.
            if (DuringDataLoading)
            {
                return;
            }

            // A lookup starts only when exactly three characters are present. Shorter text, or the
            // four characters the field allows, is ignored.
            if (cmbSymbolWaluty.Text.Length == 3)
            {
                try
                {
                    // A failed download throws into the catch below. The header and the KW panel
                    // are then not updated and the success message is not shown.
                    SciagnijKursWaluty();
                    // The header is written after the rate so that the KW panel receives the new
                    // symbol and rate.
                    NaniesDaneNaglowka();

                    // The KW panel receives the document, which now carries the new symbol and
                    // rate.
                    panelDokumentowKW1.AktualizujWalute(_faktura.Dokument);
                }
                catch (Exception)
                {
                    DH.ShowInfo("Nie udało się pobrać kursu walut!");
                    return;
                }

                DH.ShowInfo($"Pobrano poprawny kurs waluty {((object)cmbSymbolWaluty.SelectedItem).ToString().ToUpperInvariant()}.");
            }
        }
        private void dedWlasnyTermin_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // The own date matters only while the checkbox is on. Otherwise the rate keeps
            // following the sale date.
            if (chkWlasnyTermin.Checked)
            {
                SciagnijKursWaluty();
            }
        }
        private void dedDataSprzedazy_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during loading so the stored rate is not fetched again for the loaded sale
            // date.
            if (DuringDataLoading)
            {
                return;
            }

            // Each sale date change fetches the rate again, for the day before the sale or for the
            // own date when that is set.
            SciagnijKursWaluty();
        }
        private void dedDataWystawienia_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            if (chkDataSprzedazyIdentyczna.Checked)
            {   //ustawia datę dostawy zgodnie z datą wystawienia
                // Writing the sale date fires its own handler, so a rate fetch follows an issue
                // date change while the dates are linked.
                dedDataSprzedazy.DateTime = dedDataWystawienia.DateTime.Date;
            }

            //2013.02.26 sprawdzenie, czy data zakupu nie jest większa od daty wystawienia
            if (dedDataWystawienia.DateTime.Date < dedDataSprzedazy.DateTime.Date)
            {
                // The mark is put on the issue date editor and is cleared again once the
                // comparison passes.
                epdDataSprzedazy.SetError(dedDataWystawienia, "Data sprzedaży nie może poprzedzać daty wystawienia dokumentu!");
            } else epdDataSprzedazy.SetError(dedDataWystawienia, string.Empty);

            // The current day count in the spinner, converted to int, drives the new due date
            // below.
            int termin = DataGettingHelper.ToInt(speTermin.EditValue);

            // The due date editor cannot go below the sale date.
            dedTermin.Properties.MinValue = dedDataSprzedazy.DateTime.Date;
            // The due date is the issue date plus the days in the spinner, so an issue on the 1st
            // with 14 days gives the 15th. The direct call below then recomputes the days from the
            // date the editor actually holds.
            dedTermin.DateTime = dedDataWystawienia.DateTime.Date.AddDays(termin);
            dedTermin_EditValueChanged(null, null);
        }
        private void dedTermin_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // Skipped while speTermin is writing the due date, so the days are not recomputed from
            // the date the spinner has just derived.
            if (!_wDateChange)
            {
                // Both dates are cut to midnight, so the difference is a whole number of days with
                // no time part.
                DateTime dateOd = dedDataWystawienia.DateTime.Date;
                DateTime dateDo = dedTermin.DateTime.Date;
                TimeSpan daySpan = dateDo - dateOd;

                // Days from the issue date to the due date. An issue date on the 10th and a due
                // date on the 24th of the same month give 14, and a due date before the issue date
                // gives a negative count.
                speTermin.EditValue = daySpan.Days;
            }
        }
        private void speTermin_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // The flag stops dedTermin_EditValueChanged from turning the date set here back into a
            // day count, so the value typed into the spinner is kept as it is.
            _wDateChange = true;
            // For example, an issue date on the 10th with 7 in the spinner gives a due date on the
            // 17th.
            dedTermin.DateTime = dedDataWystawienia.DateTime.Date.AddDays(DataGettingHelper.ToInt(speTermin.EditValue));
            // Reset at once, so that a due date later picked by hand recomputes the days again.
            _wDateChange = false;
        }
        private void panelDokumentowKW1_ZmianaSumyDoWyceny(object sender, EventArgs e)
        {
            // The paid amount follows the sum of KW documents counted toward pricing.
            panelWycena1.Zaplacono = panelDokumentowKW1.SumaKWDoWyceny;
        }
        private void panelWycena1_ZaplaconoCalosc(object sender, EventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // Header data is written before the KW link is changed, so the link sees the current
            // amounts.
            NaniesDaneNaglowka();
            panelDokumentowKW1.ZmienSkojarzonyKW(_faktura.Dokument);
        }
        private void panelWycena1_WartoscWycenyChanged(object sender, ValueChangedEventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // Unlike the paid-amount handlers, the header is not rewritten first. Only the new
            // pricing total is passed to the KW panel.
            panelDokumentowKW1.ZmienSumeFaktury(_faktura.Dokument, e.NewValue);
        }
        private void panelWycena1_WartoscZaplaconaByUserChanged(object sender, ValueChangedEventArgs e)
        {
            if (DuringDataLoading)
            {
                return;
            }

            // Same sequence as panelWycena1_ZaplaconoCalosc, for a paid amount typed by the user.
            NaniesDaneNaglowka();
            panelDokumentowKW1.ZmienSkojarzonyKW(_faktura.Dokument);
        }
        private void panelDokumentowPz1_AfterAssign(object sender, DocumentPZAssignmentEventArgs e)
        {
            // Wired to both assign and unassign, so the totals are recomputed either way.
            panelWycena1.PrzeliczWszystko();
        }
        private void KeyDownGet(object sender, KeyEventArgs e)
        {
            // Consumes the single key event left over from a selection made with Enter.
            if (_wInit)
            {
                _wInit = false;
                return;
            }

            // Any other key typed into the farmer box opens the picker, so typing there starts a
            // contractor search.
            if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Escape)
            {
                // Tab and Escape are let through, so focus can leave the box or a dialog can close
                // without opening the picker.
                WybierzKontrahenta();
            }
        }
        private void przyciskWyborPrzedstawiciela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Representatives are listed for the current contractor ID. A choice is written to the
            // received-by field through selector_DictionaryContentSelected.
            using (FWyborPrzedstawiciela f = new FWyborPrzedstawiciela(_faktura.Dokument.IDKontrahenta))
            {
                f.WyborOsoby += selector_DictionaryContentSelected;
                f.ShowDialog();
            }
        }
        private void przyciskWyborPracownika_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The employee picker fills the issued-by field through WyborPracownikaSelected.
            WybierzPracownika();
        }

        #region Metody publiczne
        /// <summary>
        /// Zapisuje nowy lub aktualizuje istniejący dokument w bazie danych
        /// </summary>
        protected override void DocumentSave()
        {
            // A new invoice is stored once first to obtain its ID, which the PZ and KW links and
            // the second save below use.
            if (IsDocumentNew)
            {
                _faktura.Dokument.IDPodmiotu = _iDPodmiotu;
                // The creation stamp is set again here from the current user and the current time,
                // replacing the one set in OnDocumentNew.
                _faktura.Dokument.DCDate = DateTime.Now;
                _faktura.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                _faktura.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                _faktura.Dokument.Usuniety = false;
                _faktura.Dokument.DokumentWydrukowany = false;
                _faktura.Dokument.DokumentZamkniety = false;

                // The header is written before the first store, so the stored row already carries
                // the subject, dates, totals and number.
                NaniesDaneNaglowka();

                // The result of ZapiszFakture replaces the field so that it carries the new ID.
                _faktura = FakturaRR.ZapiszFakture(_faktura);
                // DocumentID now holds the stored ID, which the PZ save, the item rows and
                // UstawDoZaplaty below use.
                DocumentID = _faktura.Dokument.ID;
                // The form's registry settings are written only on the first save of a new
                // document.
                ZapiszPozycjeFormularza();
            }

            // Runs on every save. For a new document it also renews the modification stamp after
            // the first write.
            NaniesDaneNaglowka();

            // PZ documents are saved with the document ID before the items are copied from the
            // pricing panel.
            panelDokumentowPz1.ZapiszDokumentyPZ(DocumentID, _faktura.Dokument);

            // Items are copied just before the final save so the stored rows match the pricing
            // panel.
            NaniesPozycjeDoFaktury();
            _faktura = FakturaRR.ZapiszFakture(_faktura);

            // KW links are stored after the final save, and UstawDoZaplaty runs last on the stored
            // invoice.
            panelDokumentowKW1.ZapiszPowiazanieKW(_faktura.Dokument);

            // This local variable hides the material navigator field of the same name. It is a
            // separate NavBDFakturyRR, disposed in the finally block even if UstawDoZaplaty
            // throws.
            NavBDFakturyRR nav = new NavBDFakturyRR();

            try
            {
                nav.UstawDoZaplaty(DocumentID);

            }
            finally
            {
                nav.Dispose();
            }

        }
        /// <summary>
        /// Inicjalizuje kontrolki na formularzu
        /// </summary>
        protected override void Inicjalizacja()
        {
            // The rate box starts at 1 until a document or a rate download replaces it.
            edtKursWaluty.EditValue = 1.0m;

            // The pricing panel works with sale prices. Its value events are wired here rather
            // than in the designer code.
            panelWycena1.UzywaneCeny = CPanelWycena.UzyjCen.Sprzedazy;
            panelWycena1.WartoscZaplaconaByUserChanged += panelWycena1_WartoscZaplaconaByUserChanged;
            panelWycena1.WartoscWycenyChanged += panelWycena1_WartoscWycenyChanged;
            panelWycena1.ZaplaconoCalosc += panelWycena1_ZaplaconoCalosc;
            panelWycena1.HistoriaCenWidoczna = true;

            // Both dates start at today, and the checkbox handler below then locks the sale date
            // while the box is checked.
            dedDataWystawienia.DateTime = DateTime.Today;
            dedDataSprzedazy.DateTime = DateTime.Today;
            // Applies the checkbox's initial state to the sale date editor.
            chkDataSprzedazyIdentyczna_CheckedChanged(null, null);

            // These base helpers fill the cash, flag, currency and payment combos before any
            // document values are written into them.
            base.WczytajKasy(cmbNumerKasy);
            base.WczytajFlagi(cmbFlaga, "FAKTURA");
            base.WczytajWaluty(cmbSymbolWaluty);
            base.WczytajFormyPlatnosci(cmbSposobZaplaty);

            //Wprowadza wartości domyślne, które nie mogą być zapisane w bazie danych
            cmbFlaga.EditValue = CCommonSettings.DomyslnaFlaga;

            // Templates are loaded before OnDocumentNew or OdczytajDokument set the document's
            // template in the combo.
            WczytajSchematyWydrukow();

            // Restores the position that FormClose saves under the same key.
            Registry.RegistryHelper.FormPositionRestore(this, "FormEditRR_EditOffset", null);

            // The designer also leaves this button disabled. Only users with template-editing
            // access get it enabled here.
            przyciskDrukuj.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("FormularzeSzablonyEdycja");
        }
        /// <summary>
        /// Sprawdza poprawność danych przed zapisem: wybór i stan kontrahenta, maksymalną
        /// wartość faktury oraz powtórzenie ręcznie wprowadzonego numeru.
        /// </summary>
        /// <returns>True w przypadku zakończenia walidacji. False jeżeli wystąpi błąd walidacji.</returns>
        protected override bool IsFormValid()
        {
            if (_faktura.Dokument.IDKontrahenta <= 0)
            {
                // Switches to the first tab, which holds the farmer box, before showing the
                // message.
                tabControl.SelectedTabPage = xtraTabPage1;
                DH.ShowInfo("Nie wybrano kontrahenta!");
                return false;
            }

            // Blocked contractors are rejected only for new documents.
            if (IsDocumentNew && KontrahenciHelper.Kontrahent(_faktura.Dokument.IDKontrahenta, false).Zablokowany)
            {
                DH.ShowWarning("Nie można wybrać zablokowanego kontrahenta!");
                return false;
            }

            // The gross total after discount must not exceed the configured maximum. An equal
            // value passes.
            if ((decimal)CCommonSettings.MaxWartoscFaktury < panelWycena1.Wycena.SumaBruttoPoRabacie)
            {
                DH.ShowWarning($"Maksymalna wartość faktury wynosi {panelWycena1.Wycena.SumaBruttoPoRabacie.ToString("C")}{Environment.NewLine}Wartość wycenianego dokumentu wynosi: {CCommonSettings.MaxWartoscFaktury.ToString("C")}.");
                return false;
            }

            // sprawdzenie czy numer fatury nie występuje już w taakim miesiącu dla takiego samego podmiotu 
            if (IsDocumentNew && edtNrDokumentu.NumerReczny)
            {
                // The number is looked up for this buyer subject. Only a hand-entered number on a
                // new invoice is checked, and answering No cancels the save.
                if (CDatabaseObjectProvider.FakturaRRIstniejeNumer(_iDPodmiotu, edtNrDokumentu.NumerDokumentu))
                {
                    if (DH.ShowYesNoQuestion("Już istnieje faktura o takim numerze, czy na pewno zapisać dokument?") == System.Windows.Forms.DialogResult.No)
                        return false;
                }
            }

            // Every check passed or was confirmed by the user, so the base class may go on to
            // save.
            return true;
        }
        /// <summary>
        /// Wczytuje wszystkie dane z bazy i uzupełnia nimi wszystkie kontrolki.
        /// </summary>
        /// <param name="documentId">ID wczytywanego dokumentu</param>
        protected override void OnDocumentEdit(int documentId)
        {
            // The controls are reset first, so values from an earlier document do not survive
            // where the loaded one is empty.
            WyczyscFormularz();
            // DocumentID is set before OdczytajDokument, which loads the invoice by it.
            DocumentID = documentId;
            // The remember-cashier option applies only to new documents.
            chkKasjerZapamietaj.Visible = false;

            // Loads the invoice, writes its header to the controls, then fills the pricing rows
            // and matches the PZ items.
            OdczytajDokument();

            // Edited invoices allow several KW documents, while new ones do not.
            panelDokumentowKW1.AllowMultiplePricing = true;
            // The KW panel gets the invoice total before the links are read.
            panelDokumentowKW1.ZmienSumeFaktury(_faktura.Dokument, _faktura.Dokument.WartoscBrutto);
            // The KW links stored for this invoice are read after the panel knows the invoice
            // total.
            panelDokumentowKW1.WczytajPowiazanieDokumentu(_faktura.Dokument);
            // Subscribed after the links are read. From here on, a change in the KW sum updates
            // the paid amount in pricing.
            panelDokumentowKW1.ZmianaSumyDoWyceny += panelDokumentowKW1_ZmianaSumyDoWyceny;

            // The PZ panel gets the pricing rows and the stored invoice ID. The access checks are
            // lambdas, evaluated whenever the panel calls them: MagazynTowary for editing and
            // MagazynTowaryKsiegowanie for printing.
            panelDokumentowPz1.Inicjuj(
                panel: panelWycena1.Wycena,
                idFaktury: documentId,
                rodzajDokumentu: RodzajDokumentu.FakturaRR,
                hasAccessToEdit: () => CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowary"),
                hasAccessToPrint: () => CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowaryKsiegowanie"));
        }
        /// <summary>
        /// Ustawia tytuł okna, wyświetla wartości domyślne oraz wczytuje dodatkowe dane
        /// potrzebne do zapisu dokumentu do bazy danych.
        /// </summary>
        protected override void OnDocumentNew()
        {
            // A fresh invoice whose ID stays -1 until the first ZapiszFakture result replaces the
            // object.
            _faktura = new FakturaRR();
            _faktura.Dokument.ID = -1;
            _faktura.Dokument.DataWystawienia = DateTime.Today;
            _faktura.Dokument.DataZakupu = DateTime.Today;
            _faktura.Dokument.DataTerminZaplaty = DateTime.Today;
            _faktura.Dokument.DCDate = DateTime.Now;
            _faktura.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            _faktura.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            _faktura.Dokument.MaKorekte = false;
            _faktura.Dokument.Usuniety = false;
            // Defaults are PLN at a rate of 1, two price decimals and the configured default
            // template.
            _faktura.Dokument.WalutaSymbol = "PLN";
            _faktura.Dokument.WalutaKurs = 1.0m;
            _faktura.Dokument.LiczbaMiejscPP = 2;
            _faktura.Dokument.SzablonID = CCommonSettings.DomyslnySzablonRR;

            // Resets the controls to today's dates, a 7-day term, PLN, no rows and the RR VAT rate
            // as default.
            WyczyscFormularz();

            // Price precision 2 matches the LiczbaMiejscPP value set on the document above.
            panelWycena1.DokladnoscPolCen = 2;
            panelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            // No invoice ID exists yet, so the PZ panel is started with null and gets the ID when
            // DocumentSave calls ZapiszDokumentyPZ.
            panelDokumentowPz1.Inicjuj(
                panel: panelWycena1.Wycena,
                idFaktury: null,
                rodzajDokumentu: RodzajDokumentu.FakturaRR,
                hasAccessToEdit: () => CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowary"),
                hasAccessToPrint: () => CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowaryKsiegowanie"));

            // A new invoice starts with a zero total for KW links.
            panelDokumentowKW1.ZmienSumeFaktury(_faktura.Dokument, 0);

            // A new invoice allows only one KW document, while OnDocumentEdit allows several.
            panelDokumentowKW1.AllowMultiplePricing = false;
            panelDokumentowKW1.WczytajPowiazanieDokumentu(_faktura.Dokument);
            panelDokumentowKW1.ZmianaSumyDoWyceny += panelDokumentowKW1_ZmianaSumyDoWyceny;
            // The remember-cashier option is shown and enabled only here, and OnDocumentEdit hides
            // it.
            chkKasjerZapamietaj.Visible = true;
            chkKasjerZapamietaj.Enabled = true;

            Text = "Wprowadź nową fakturę RR";

            tabControl.SelectedTabPageIndex = 0;
            #region Odczyt nazwy kasjera z konfiguracji
            // Reads the current user's stored settings, which ZapiszPozycjeFormularza writes on
            // the first save.
            using (VirtualRegistry vr = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // The cashier name is restored only when the user chose to remember it.
                bool zapamietaj = vr.GetBool("FormEditRR_chkZapamietajKasjera", false);
                chkKasjerZapamietaj.Checked = zapamietaj;
                if (zapamietaj)
                {
                    edtExtNazwaKasjer.Text = vr.GetString("FormEditRR_edtExtNazwaKasjer", string.Empty);
                }
            }
            #endregion

            // The main subject supplies the buyer print data until WyborFirmySelected replaces it.
            _podmiotDoDrukuNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            _podmiotDoDrukuAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            _podmiotDoDrukuNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            
            ///--- 2013-10-07 aktualizacja danych w informacji o podmiocie
            edtInfoNaB.Text = _podmiotDoDrukuNazwa + Environment.NewLine + _podmiotDoDrukuAdres;
            edtInfoNaBNip.Text = _podmiotDoDrukuNip;
            
            ///--- 2013-10-14 aktualizacja danych w miejscu wystawienia
            edtMiejsceWystawienia.Text = CDatabaseObjectProvider.PodmiotGlowny.DomyslneMiejsceWystawienia;

            // The buyer is the main subject until another company is chosen.
            _iDPodmiotu = ((IdentifiableEntity)CDatabaseObjectProvider.PodmiotGlowny).ID;

            // Replaces the first template preselected by WczytajSchematyWydrukow with the
            // document's default template.
            cmbSzablonWydruku.EditValue = _faktura.Dokument.SzablonID;
            // A default number is loaded only when the number is not entered by hand.
            WczytajDomyslnyNumer();


        }
        /// <summary>
        /// Tworzy nową pozycję wyceny.
        /// </summary>
        protected override void PozycjaDodaj()
        {
            // Each of the four item commands first switches to the pricing tab and focuses the
            // panel, so the row action happens where the user can see it.
            tabControl.SelectedTabPage = xtraTabPage2;
            panelWycena1.Focus();
            panelWycena1.DodajNowaPozycje();
        }
        protected override void PozycjaDodajUsluge()
        {
            tabControl.SelectedTabPage = xtraTabPage2;
            panelWycena1.Focus();
            // The service and product variants pass true to the panel, while the plain add above
            // passes nothing.
            panelWycena1.DodajNowaPozycjeUslugi(true);
        }
        protected override void PozycjaDodajTowar()
        {
            tabControl.SelectedTabPage = xtraTabPage2;
            panelWycena1.Focus();
            panelWycena1.DodajNowaPozycjeTowaru(true);
        }

        protected override void PozycjaUsun()
        {
            tabControl.SelectedTabPage = xtraTabPage2;
            panelWycena1.Focus();
            // Removes the current row in the panel, passing false.
            panelWycena1.UsunWiersz(false);
        }
        /// <summary>
        /// Wyświetla okno wyboru firmy wystawiającej daną fakturę
        /// </summary>
        protected override void WybierzFirmeWlasna()
        {
            // The handler is attached before the modal call. The chooser is disposed once it
            // returns.
            using (FWyborFirmy selector = new FWyborFirmy())
            {
                selector.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(WyborFirmySelected);
                selector.ShowDialog(this);
            }
        }
        /// <summary>
        /// Wyświetla okno wyboru kontrahenta
        /// </summary>
        protected override void WybierzKontrahenta()
        {
            // Declared outside the using block so the result can still be checked after the picker
            // is disposed.
            DialogResult rezultatDialogu; // FWyborKontrahenta

            using (FWyborKontrahenta wyborKontrahenta = new FWyborKontrahenta())
            {
                // A selection reaches WyborKontrahentaSelected while the picker is open, which
                // copies the farmer data before this method continues.
                wyborKontrahenta.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(WyborKontrahentaSelected);
                // The first line of the farmer box is passed as search text. An empty box passes
                // an empty string.
                rezultatDialogu = wyborKontrahenta.ShowDialog(this, edtInfoRolnik.Lines.Length == 0 ? string.Empty : edtInfoRolnik.Lines[0]);
                wyborKontrahenta.Dispose();
            }

            // After a choice, focus moves to the sale date, the next field to fill.
            if (rezultatDialogu == DialogResult.OK) dedDataSprzedazy.Focus();
            else
            {
                // On cancel, the box texts go back to the values kept in Tag when the document was
                // loaded. When no Tag was set, as for a new document, they are cleared.
                if (((Control)edtInfoRolnik).Tag is string)
                    ((Control)edtInfoRolnik).Text = (string)(((Control)edtInfoRolnik).Tag);
                else
                    ((Control)edtInfoRolnik).Text = string.Empty;
                if (((Control)edtInfoNip).Tag is string)
                    ((Control)edtInfoNip).Text = (string)(((Control)edtInfoNip).Tag);
                else
                    ((Control)edtInfoNip).Text = string.Empty;
            }
        }
        /// <summary>
        /// Wyświetla okno wyboru pracownika
        /// </summary>
        protected override void WybierzPracownika()
        {
            using (FWyborPracownika selector = new FWyborPracownika())
            {
                // A selected employee's name goes into the issued-by field.
                selector.WyborPracownika += new EventHandler<WyborPracownikaEventArgs>(WyborPracownikaSelected);
                selector.ShowDialog(this);
            }

        }
        protected override IAuditableDocument GetAuditableDocument()
        {
            // The invoice object is what the base class receives for auditing.
            return this._faktura;
        }
        #endregion

        #region Metody prywatne
        /// <summary>
        /// Wczytuje kurs waluty i ustawia go w wycenie.
        /// </summary>
        private void SciagnijKursWaluty()
        {
            // By default the rate is taken for the day before the sale date, so a sale on the 15th
            // uses the rate of the 14th. The own date replaces it only while its editor is enabled
            // and holds a value.
            DateTime sciagnijDoDaty = dedDataSprzedazy.DateTime.Date.AddDays(-1);
            // The own date applies only while its editor is enabled, that is while chkWlasnyTermin
            // is checked, and has a value.
            if (dedWlasnyTermin.Enabled && dedWlasnyTermin.EditValue != null)
            {
                sciagnijDoDaty = dedWlasnyTermin.DateTime.Date;
            }

            // Upper-cased so that a symbol typed as eur matches the EUR rate and the PLN test.
            string waluta = cmbSymbolWaluty.Text.ToUpperInvariant();
            // No symbol, or PLN, means no conversion and a rate of 1.
            if (string.IsNullOrEmpty(waluta) || waluta == "PLN")
            {
                edtKursWaluty.EditValue = 1.0m;
                // The pricing panel is told the rate of 1 together with the symbol, which may be
                // empty.
                panelWycena1.Wycena.LicznikCen.UstawKursWaluty(1.0m, waluta);
            }
            else
            {
                // Asks for the rate of this currency on the chosen date. A null result means no
                // table entry was found.
                Rate rate = CurrencyRateHelper.DajKurs(waluta, sciagnijDoDaty);
                if (rate != null)
                {
                    // The table description lands in edtKursKurs, and NaniesDaneNaglowka stores it
                    // as WalutaInfo.
                    edtKursKurs.Text = CurrencyRateHelper.DajOpisTabeli(rate);
                    // The rate box is what NaniesDaneNaglowka reads and stores, rounded to six
                    // decimals.
                    edtKursWaluty.EditValue = rate.Kurs;
                    panelWycena1.Wycena.LicznikCen.UstawKursWaluty(rate.Kurs, waluta);
                }
                else
                {
                    // When no rate is found, the manual rate field is unlocked and the rate
                    // already in pricing is left as it was.
                    edtKursWaluty.Enabled = true;
                    DH.ShowInfo("Nie ma wpisu w tabeli kursów dla wskazanej waluty i wskazanej daty sprzedaży. Przejdź do zakładki Waluta, aby ręcznie wprowadzić informacje o lokalnym kursie.");
                    return;
                }
            }
        }
        private void WczytajDomyslnyNumer()
        {
            // Only a new invoice with automatic numbering gets a number here. WyborFirmySelected
            // calls this again after the subject changes.
            if (IsDocumentNew && edtNrDokumentu.NumerReczny == false)
            {
                edtNrDokumentu.WczytajNumeracje(_faktura.Dokument);
            }
        }
        private void WczytajSchematyWydrukow()
        {
            #region Wczytanie schematów wydruków

            // Names are read in descending order and each is inserted at the top, so the list ends
            // up ascending. For example, inserting B and then A gives A, B.
            foreach (ISzablonWydruku swm in DatabaseCache.Cache.SzablonyWydrukow.Where(p => p.Typ == "FAKTURA").OrderByDescending(p => p.Nazwa))
            {
                // Each item shows the template name, holds the template ID as its value and uses
                // image 0 of imageCollection1.
                cmbSzablonWydruku.Properties.Items.Insert(0, new ImageComboBoxItem(swm.Nazwa, swm.Id, 0));
            }

            // The first template is preselected. OnDocumentNew and OdczytajDokument then set the
            // document's own template.
            if (cmbSzablonWydruku.Properties.Items != null && cmbSzablonWydruku.Properties.Items.Count > 0)
                cmbSzablonWydruku.SelectedItem = cmbSzablonWydruku.Properties.Items[0];

            #endregion Wczytanie schematów wydruków
        }
        private void selector_DictionaryContentSelected(object sender, WyborPrzedstawicielaEventArgs e)
        {
            // The representative's name goes into the received-by field and is stored as
            // DokumentOdebral on save.
            edtOdebral.Text = e.Nazwa;
        }
        private void WyborFirmySelected(object sender, WyborFirmyEventArgs e)
        {
            // The buyer print data is replaced at once, but it reaches the document only when
            // NaniesDaneNaglowka runs on save.
            _podmiotDoDrukuNazwa = e.Podmiot.DoDrukuNazwa;
            _podmiotDoDrukuAdres = e.Podmiot.DoDrukuAdres;
            _podmiotDoDrukuNip = e.Podmiot.DoDrukuNip;
            edtInfoNaB.Text = _podmiotDoDrukuNazwa + Environment.NewLine + _podmiotDoDrukuAdres;
            edtInfoNaBNip.Text = _podmiotDoDrukuNip;
            edtMiejsceWystawienia.Text = e.Podmiot.DomyslneMiejsceWystawienia;
            // The new subject ID is used for the stored IDPodmiotu and for the duplicate-number
            // check.
            _iDPodmiotu = ((IdentifiableEntity)e.Podmiot).ID;
            WczytajDomyslnyNumer();
        }
        private void WyborPracownikaSelected(object sender, WyborPracownikaEventArgs e)
        {
            // The chosen employee's full name is stored as DokumentWystawil on save.
            edtExtNazwaKasjer.Text = e.Pracownik.ImieNazwisko;
        }
        /// <summary>
        /// Dodaje towar wybrany w oknie edycji towaru
        /// </summary>
        private void DodajMaterialDoPozycjiWyceny(CMaterial a_cMaterial)
        {
            // A single row with no name, codes or unit, a quantity of 0 or 1 and a net price of 0
            // counts as empty. It is filled instead of adding a new row.
            bool czyDodacNowyWiersz = true;
            // Only a panel with exactly one row can have its row reused. With zero or several rows
            // a new row is always added.
            if (panelWycena1.LiczbaWierszy == 1)
            {
                CWierszWycenyFaktury wiersz = panelWycena1[0];
                if (string.IsNullOrWhiteSpace(wiersz.NazwaTowaru)
                    && string.IsNullOrWhiteSpace(wiersz.KodTowaru)
                    && string.IsNullOrWhiteSpace(wiersz.KodGTU)
                    && string.IsNullOrWhiteSpace(wiersz.KodPKWiU)
                    && string.IsNullOrWhiteSpace(wiersz.KodCN)
                    && string.IsNullOrWhiteSpace(wiersz.Jednostka))
                {
                    if (wiersz.Ilosc == 0m || wiersz.Ilosc == 1m)
                    {
                        if (wiersz.CenaNetto == 0m)
                            czyDodacNowyWiersz = false;
                    }
                }
            }

            if (czyDodacNowyWiersz)
                panelWycena1.DodajNowaPozycje();

            // The material always goes into the last row, which is either the reused empty row or
            // the one just added.
            int index = panelWycena1.LiczbaWierszy - 1;
            // Only the material ID is set in NumeryId. The PZ fields of a reused row keep their
            // previous values.
            panelWycena1[index].NumeryId.IdMaterialu = a_cMaterial.Id;
            panelWycena1[index].NazwaTowaru = a_cMaterial.Nazwa;
            panelWycena1[index].KodTowaru = a_cMaterial.OznaczenieKodowe;
            panelWycena1[index].KodGTU = a_cMaterial.KodGTU;
            panelWycena1[index].KodPKWiU = a_cMaterial.KodPKWiU;
            panelWycena1[index].KodCN = a_cMaterial.KodCN;
            panelWycena1[index].Jednostka = a_cMaterial.Jednostka;
            // The row starts at quantity 1 with the material's purchase prices.
            panelWycena1[index].Ilosc = 1;
            panelWycena1[index].CenaNetto = a_cMaterial.CenaZakupuNetto;
            panelWycena1[index].CenaBrutto = a_cMaterial.CenaZakupuBrutto;
            // Totals are recomputed once the row holds the material's prices and quantity 1.
            panelWycena1.PrzeliczWszystko();
        }
        private void DodajNowegoKontrahenta()
        {
            using (FEdycjaKontrahenta feek = new FEdycjaKontrahenta())
            {
                // The contractor form is centred and started as a new record before its modal
                // call.
                feek.StartPosition = FormStartPosition.CenterScreen;
                // A saved contractor is applied to the invoice through feek_Kontrahent_Modified
                // while this form is still open.
                feek.ZmodyfikowanoKontrahenta += feek_Kontrahent_Modified;
                feek.DocumentNew();
                feek.ShowDialog();
            }
            // Focus moves to the place of issue once the contractor form has closed.
            edtMiejsceWystawienia.Focus();
        }
        private void feek_Kontrahent_Modified(int a_iIDKontrahenta)
        {
            // A newly saved contractor is applied as if it had been chosen in the picker.
            this.WyborKontrahentaSelected(this, FWyborKontrahenta.CreateArgs(a_iIDKontrahenta));
        }
        #endregion

        #region Odczyt dokumentu i badanie stanu
        /// <summary>
        /// Wczytuje dodatkowe informacje o dokumencie z bazy danych i wprowadza je na ekran.
        /// </summary>
        private void OdczytajDokument()
        {
            // Loads the stored invoice with its items by the ID set in OnDocumentEdit.
            _faktura = FakturaRR.WczytajFakture(DocumentID);

            // The header goes to the controls first, then the items go to the pricing panel.
            OdczytajDokument(_faktura);
            NaniesPozycjeDoPanelu();
        }
        /// <summary>
        /// Pobiera dane ze struktury dokumentu faktury i umieszcza je na ekranie.
        /// </summary>
        /// <param name="faktura">Wczytany dokument.</param>
        private void OdczytajDokument(FakturaRR faktura)
        {
            // The window title shows the stored document number.
            this.Text = string.Format("Edycja faktury RR: {0}", faktura.Dokument.NrDokumentu);

            // The stored buyer data is kept, so a later save writes it back unchanged unless
            // another company is chosen.
            _iDPodmiotu = faktura.Dokument.IDPodmiotu;
            _podmiotDoDrukuNazwa = faktura.Dokument.NabywcaNazwa;
            _podmiotDoDrukuAdres = faktura.Dokument.NabywcaAdres;
            _podmiotDoDrukuNip = faktura.Dokument.NabywcaNIP;

            ///--- 2013-10-14 aktualizacja danych w informacji o podmiocie
            edtInfoNaB.Text = $@"{_podmiotDoDrukuNazwa}{Environment.NewLine}{_podmiotDoDrukuAdres}{Environment.NewLine}";
            edtInfoNaBNip.Text = _podmiotDoDrukuNip;

            ///--- 2013-09-07 aktualizacja danych w informacji o rolniku
            edtInfoRolnik.Text = $@"{faktura.Dokument.RolnikNazwa}{Environment.NewLine}{faktura.Dokument.RolnikAdres}{Environment.NewLine}";
            edtInfoNip.Text = faktura.Dokument.RolnikNIP;
            edtRolnikPesel.Text = faktura.Dokument.RolnikPESEL;
            edtRolnikDowodNumer.Text = faktura.Dokument.RolnikDowodNumer;
            edtRolnikDowodWydanyPrzez.Text = faktura.Dokument.RolnikDowodWydanyPrzez;
            edtRolnikDowodData.EditValue = faktura.Dokument.RolnikDowodData;
            edtRolnikNazwaBanku.Text = faktura.Dokument.RolnikNazwaBanku;
            edtInfoNrKonta.Text = faktura.Dokument.RolnikNumerKonta;

            // Their change handlers return early while DuringDataLoading is set, so the due date
            // and rate are not recomputed from these values.
            dedDataWystawienia.DateTime = faktura.Dokument.DataWystawienia.Date;
            dedDataSprzedazy.DateTime = faktura.Dokument.DataZakupu.Date;
            dedTermin.DateTime = faktura.Dokument.DataTerminZaplaty.Date;
            cmbSposobZaplaty.Text = faktura.Dokument.SposobZaplaty;

            // Checked when the issue and sale dates fall on the same day, and the sale date editor
            // is then read-only.
            chkDataSprzedazyIdentyczna.Checked = faktura.Dokument.DataWystawienia.Date == faktura.Dokument.DataSprzedazy.Date;
            // The linked sale date is made read-only here, while the checkbox handler uses Enabled
            // instead.
            dedDataSprzedazy.Properties.ReadOnly = chkDataSprzedazyIdentyczna.Checked;

            ///--- procedura przeliczająca pole w którym wpiuje się termin
            speTermin.EditValue = (dedTermin.DateTime - dedDataWystawienia.DateTime).Days; //PB 2013.02.19 zmana procedury na odczyt z bazy danych

            
            edtMiejsceWystawienia.Text = faktura.Dokument.MiejsceWystawienia;
            edtOdebral.Text = faktura.Dokument.DokumentOdebral;
            edtExtNazwaKasjer.Text = faktura.Dokument.DokumentWystawil;

            edtInformacje.Text = faktura.Dokument.Informacje;
            // The value shown in edtNrVatRR is the document's NrWyciaguBankowego, and
            // NaniesDaneNaglowka writes it back to the same field.
            edtNrVatRR.Text = faktura.Dokument.NrWyciaguBankowego;

            // A stored symbol missing from the list is added so it can still be shown.
            if (!cmbSymbolWaluty.Properties.Items.Contains(faktura.Dokument.WalutaSymbol))
                cmbSymbolWaluty.Properties.Items.Add(faktura.Dokument.WalutaSymbol);

            // The stored symbol and rate are shown as saved. The text-change handler does not
            // download a new rate while loading.
            cmbSymbolWaluty.Text = faktura.Dokument.WalutaSymbol;
            edtKursWaluty.EditValue = faktura.Dokument.WalutaKurs;
            edtKursKurs.Text = faktura.Dokument.WalutaInfo;

            // The stored paid amount and price precision go to the pricing panel before the rows
            // are filled.
            panelWycena1.Zaplacono = faktura.Dokument.WartoscZaplacona;
            panelWycena1.DokladnoscPolCen = faktura.Dokument.LiczbaMiejscPP;
            panelWycena1.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // A true flag selects gross-based pricing, and false selects net-based pricing.
            panelWycena1.SposobLiczenia = faktura.Dokument.LiczOdCenBrutto
                ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto
                : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;

            // Cash and flag combos are set by stored ID, so the items loaded in Inicjalizacja must
            // include them for a match.
            cmbNumerKasy.EditValue = faktura.Dokument.IDKasy;
            cmbFlaga.EditValue = faktura.Dokument.IDFlagi;

            edtInfoNrKonta.Text = faktura.Dokument.RolnikNumerKonta;
            // Kept so that a cancelled contractor search can restore these texts.
            edtInfoRolnik.Tag = edtInfoRolnik.Text;
            edtInfoNip.Tag = edtInfoNip.Text;

            // A closed document disables the main tab and makes the pricing and the paid amount
            // read-only.
            IsDocumentReadOnly = faktura.Dokument.DokumentZamkniety;
            // The info tab checkboxes show the stored flags, and NaniesDaneNaglowka writes them
            // back on save.
            aktualneInformacjeChkWydrukowany.Checked = faktura.Dokument.DokumentWydrukowany;
            aktualneInformacjeChkWyslanyMailem.Checked = faktura.Dokument.DokumentWyslanyMailem;
            aktualneInformacjeChkDokumentArchiwalny.Checked = faktura.Dokument.DokumentZamkniety;
            // Creation and modification stamps are shown for reading only, since their editors are
            // disabled in the designer code.
            aktualneInformacjeDTDataDodania.DateTime = faktura.Dokument.DCDate;
            aktualneInformacjeDTDataModyfikacji.DateTime = faktura.Dokument.DMDate;
            aktualneInformacjeTxtDodanyPrzez.Text = faktura.Dokument.DCUserName;
            aktualneInformacjeTxtZmodyfikowanyPrzez.Text = faktura.Dokument.DMUserName;
            // The combo shows the stored template and replaces the one preselected in
            // Inicjalizacja.
            cmbSzablonWydruku.EditValue = _faktura.Dokument.SzablonID;

            if (IsDocumentReadOnly)
            {
                // A closed invoice locks the main tab and both pricing inputs. WyczyscFormularz
                // unlocks the tab and the pricing rows.
                xtraTabPage1.Enabled = false;
                panelWycena1.TylkoDoOdczytu = true;
                panelWycena1.ZaplaconoTylkoDoOdczytu = true;
            }

            // The number control is loaded from the stored document, so it shows the stored number
            // and numbering line.
            edtNrDokumentu.WczytajNumeracje(faktura.Dokument);
        }
        /// <summary>
        /// Dodaje do wyceny towary z bazy danych
        /// </summary>
        private void NaniesPozycjeDoPanelu()
        {
            // The row count is set first so the rows can be filled by index.
            int liczbaPozycji = _faktura.Pozycje.Count;
            // With the count set first, each row below exists and can be filled by index.
            panelWycena1.LiczbaWierszy = liczbaPozycji;

            for (int iRow = 0; iRow < liczbaPozycji; iRow++)
            {
                // Rows are filled in the stored item order, so row i is item i.
                PozycjaFakturyRR p = _faktura.Pozycje[iRow];

                // The pricing row's IdWZ and IdWWZ fields hold the PZ document ID and the PZ item
                // ID. NaniesPozycjeDoFaktury maps them back to IdPZ and IdWPZ.
                panelWycena1[iRow].NumeryId.IdZlecenia = 0;
                panelWycena1[iRow].NumeryId.IdWZ = p.IdPZ;
                panelWycena1[iRow].NumeryId.IdWWZ = p.IdWPZ;
                panelWycena1[iRow].NumeryId.IdMagazynu = p.IdMagazynu;
                panelWycena1[iRow].NumeryId.IdMaterialu = p.IdMaterialu ?? 0;

                panelWycena1[iRow].NazwaTowaru = p.NazwaTowaru;
                panelWycena1[iRow].OpisTowaru = p.OpisTowaru;
                panelWycena1[iRow].KodTowaru = p.KodTowaru;
                panelWycena1[iRow].KodGTU = p.KodGTU;
                panelWycena1[iRow].KodPKWiU = p.KodPKWiU;
                panelWycena1[iRow].KodCN = p.KodCN;
                panelWycena1[iRow].Klasa = p.Klasa;
                panelWycena1[iRow].Jednostka = p.Jednostka;
                panelWycena1[iRow].Ilosc = p.Ilosc;
                panelWycena1[iRow].VAT = p.VAT;
                panelWycena1[iRow].Rabat = p.Rabat;
                panelWycena1[iRow].CenaNetto = p.CenaNetto;
                panelWycena1[iRow].CenaBrutto = p.CenaBrutto;
            }
            // Totals are recomputed before the PZ GUIDs are synchronised.
            panelWycena1.PrzeliczWszystko();

            //synchronizacja guidów pozycji PZ powiązanych z wierszami wyceny
            using (NavBDDokumentPZWiersz b = new NavBDDokumentPZWiersz())
            {
                // Distinct PZ IDs above zero, so the items are fetched once per PZ document.
                List<int> listaIdPz = panelWycena1.Wycena.Select(p => p.NumeryId.IdWZ).Where(p => p > 0).Distinct().OrderBy(p => p).ToList();
                // Fetches the PZ items of all those PZ documents in one call.
                List<PozycjaPZ> listaPozPz = b.DajPozycjePZ(listaIdPz);

                foreach (CWierszWycenyFaktury wyc in panelWycena1.Wycena)
                {
                    // Rows without a PZ document, an ID of zero or below, keep the GUID they have.
                    if (wyc.NumeryId.IdWZ > 0)
                    {
                        // Matched by PZ item ID. SingleOrDefault throws if the fetched list holds
                        // that ID twice.
                        PozycjaPZ poz = listaPozPz.SingleOrDefault(p => p.Id == wyc.NumeryId.IdWWZ);
                        if (poz != null)
                        {
                            wyc.NumeryId.GuidWWZ = poz.Guid;
                            // The material ID from the PZ item replaces the one read from the
                            // invoice item.
                            wyc.NumeryId.IdMaterialu = (int)poz.IdMaterialu;
                        }
                        else
                        {
                            // A row whose PZ item is not found gets a new GUID.
                            wyc.NumeryId.GuidWWZ = GlobalHelper.GetNewGuidAsString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Przywraca stan początkowy kontrolek formularza.
        /// </summary>
        private void WyczyscFormularz()
        {
            // Undoes a read-only state left by an earlier closed invoice before new values are
            // written.
            xtraTabPage1.Enabled = true;
            panelWycena1.TylkoDoOdczytu = false;
            // Both dates start at today, so the due date below falls 7 days after the issue date.
            dedDataSprzedazy.DateTime = DateTime.Today;
            dedDataWystawienia.DateTime = DateTime.Today;
            // Defaults to seven days, so the spinner below shows 7.
            dedTermin.DateTime = dedDataSprzedazy.DateTime.Date.AddDays(7);
            // Both dates are today, so the spinner shows 7.
            speTermin.EditValue = (dedTermin.DateTime - dedDataWystawienia.DateTime).Days;
            edtInfoRolnik.Text = string.Empty;
            edtInfoNip.Text = string.Empty;
            cmbSposobZaplaty.Text = string.Empty;
            edtMiejsceWystawienia.Text = string.Empty;
            edtExtNazwaKasjer.Text = string.Empty;
            edtOdebral.Text = string.Empty;
            edtInformacje.Text = string.Empty;
            edtNrVatRR.Text = string.Empty;
            // Checking the box makes its handler copy the issue date to the sale date and disable
            // the sale date editor.
            chkDataSprzedazyIdentyczna.Checked = true;
            // The issue date is set to the sale date cut to midnight, keeping the two dates equal.
            dedDataWystawienia.DateTime = dedDataSprzedazy.DateTime.Date;
            // PLN needs no download. Its three letters reach the text-change handler, which skips
            // the download while data is loading.
            cmbSymbolWaluty.Text = "PLN";
            cmbSymbolWaluty.Enabled = true;
            edtInfoNaB.Text = string.Empty;
            edtInfoNaBNip.Text = string.Empty;
            epdDataSprzedazy.SetError(dedDataWystawienia, string.Empty);
            epdIdKontrahenta.SetError(labelRolnikNazwa, string.Empty);
            // No rows and nothing paid, so a new document starts with zero totals.
            panelWycena1.LiczbaWierszy = 0;
            panelWycena1.Zaplacono = 0m;
            aktualneInformacjeChkWydrukowany.Checked = false;
            aktualneInformacjeChkWyslanyMailem.Checked = false;
            aktualneInformacjeChkDokumentArchiwalny.Checked = false;
            aktualneInformacjeChkZaksiegowany.Checked = false;
            aktualneInformacjeTxtDodanyPrzez.Text = string.Empty;
            aktualneInformacjeTxtZmodyfikowanyPrzez.Text = string.Empty;
            // Both stamps show the current time until a loaded document replaces them.
            aktualneInformacjeDTDataDodania.DateTime = DateTime.Now;
            aktualneInformacjeDTDataModyfikacji.DateTime = DateTime.Now;
            // New rows default to the RR VAT rate.
            panelWycena1.UstawDomyslnaStawkeVAT(BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.RR));
        }
        #endregion

        #region Obsługa pozycji formularza
        /// <summary>
        /// The remember flag and the place of issue are always written. The cashier name is written
        /// only when remembering is on.
        /// </summary>
        private void ZapiszPozycjeFormularza()
        {
            // Writes to the current user's settings, which OnDocumentNew reads for the next new
            // invoice.
            using (VirtualRegistry vr = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                vr.SetBool("FormEditRR_chkZapamietajKasjera", chkKasjerZapamietaj.Checked);
                if (chkKasjerZapamietaj.Checked)
                {
                    vr.SetString("FormEditRR_edtExtNazwaKasjer", edtExtNazwaKasjer.Text);
                }
                vr.SetString("FormEditRR_edtMiejsceWystawienia", edtMiejsceWystawienia.Text);
            }
        }
        #endregion

        #region Obsługa BazaDanych - integracja z FakturaRR

        /// <summary>
        /// Przenosi dane nagłówka z kontrolek formularza do dokumentu faktury.
        /// </summary>
        private void NaniesDaneNaglowka()
        {
            // Subject and flag IDs come first. An empty flag combo gives a null flag ID.
            _faktura.Dokument.IDPodmiotu = _iDPodmiotu;
            _faktura.Dokument.IDFlagi = DataGettingHelper.ToNullableInt(cmbFlaga.EditValue);
            // The modification stamp is renewed on every call, so each save records the current
            // user and time.
            _faktura.Dokument.DMDate = DateTime.Now;
            _faktura.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            _faktura.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            // Only a hand-entered number is taken from the control. Otherwise the number already
            // on the document is kept.
            _faktura.Dokument.NrDokumentu = edtNrDokumentu.NumerReczny ? edtNrDokumentu.NumerDokumentu : _faktura.Dokument.NrDokumentu;
            // The numbering line GUID is always taken from the control, even when the number
            // itself is kept.
            _faktura.Dokument.GuidLiniiNumeracji = edtNrDokumentu.GuidLiniiNumeracji;
            // Purchase date and sale date are both taken from the sale date editor, so they are
            // stored equal.
            _faktura.Dokument.DataZakupu = dedDataSprzedazy.DateTime.Date;
            _faktura.Dokument.DataSprzedazy = dedDataSprzedazy.DateTime.Date;
            _faktura.Dokument.DataWystawienia = dedDataWystawienia.DateTime.Date;
            _faktura.Dokument.DataTerminZaplaty = dedTermin.DateTime.Date;
            _faktura.Dokument.MiejsceWystawienia = edtMiejsceWystawienia.Text;
            _faktura.Dokument.DokumentWystawil = edtExtNazwaKasjer.Text;
            _faktura.Dokument.DokumentOdebral = edtOdebral.Text;
            _faktura.Dokument.SposobZaplaty = cmbSposobZaplaty.Text;
            // The farmer's ID, bank and account fields are read from their boxes, so edits made
            // after choosing a contractor are saved.
            _faktura.Dokument.RolnikPESEL = edtRolnikPesel.Text;
            _faktura.Dokument.RolnikDowodNumer = edtRolnikDowodNumer.Text;
            _faktura.Dokument.RolnikDowodWydanyPrzez = edtRolnikDowodWydanyPrzez.Text;
            // An empty ID-card date editor gives null.
            _faktura.Dokument.RolnikDowodData = DataGettingHelper.ToNullableDateTime(edtRolnikDowodData.EditValue);
            _faktura.Dokument.RolnikNazwaBanku = edtRolnikNazwaBanku.Text;
            _faktura.Dokument.RolnikNumerKonta = edtInfoNrKonta.Text;
            _faktura.Dokument.Informacje = edtInformacje.Text;
            _faktura.Dokument.NrWyciaguBankowego = edtNrVatRR.Text;
            // Buyer data comes from the fields set by OnDocumentNew, WyborFirmySelected or
            // OdczytajDokument, not from the buyer boxes.
            _faktura.Dokument.NabywcaNazwa = _podmiotDoDrukuNazwa;
            _faktura.Dokument.NabywcaAdres = _podmiotDoDrukuAdres;
            _faktura.Dokument.NabywcaNIP = _podmiotDoDrukuNip;
            // The rate table description is stored as shown, even when it was typed by hand.
            _faktura.Dokument.WalutaInfo = edtKursKurs.Text;

            // A blank symbol is stored as PLN with a rate of 1. Otherwise the rate text is rounded
            // to six decimals.
            if (cmbSymbolWaluty.Text.Trim().Length > 0)
            {
                // A filled symbol is stored as typed, without trimming or upper-casing.
                _faktura.Dokument.WalutaSymbol = cmbSymbolWaluty.Text;
                _faktura.Dokument.WalutaKurs = DataGettingHelper.ToDecimalRounded(edtKursWaluty.Text, 6);
            }
            else
            {
                _faktura.Dokument.WalutaSymbol = "PLN";
                _faktura.Dokument.WalutaKurs = 1.0m;
            }

            // An empty cash selection is stored as cash 1.
            _faktura.Dokument.IDKasy = DataGettingHelper.ToInt(cmbNumerKasy.EditValue, 1);
            // Totals are stored rounded to two decimals, whatever price precision the panel uses.
            _faktura.Dokument.WartoscNetto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(panelWycena1.Wycena.SumaNettoPoRabacie, 2);
            _faktura.Dokument.WartoscBrutto = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(panelWycena1.Wycena.SumaBruttoPoRabacie, 2);
            _faktura.Dokument.WartoscZaplacona = BaseClasses.PriceComputator.Zaokraglanie.DecimalRound(panelWycena1.Zaplacono, 2);
            // The header flag is true for every mode except CenyNetto. The item flag below is true
            // only for CenyBrutto.
            _faktura.Dokument.LiczOdCenBrutto = panelWycena1.SposobLiczenia != BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            // The document stores the panel's price precision, which OdczytajDokument gives back
            // to the panel.
            _faktura.Dokument.LiczbaMiejscPP = panelWycena1.DokladnoscPolCen;
            // These flags follow the info tab checkboxes, so a save stores whatever those boxes
            // currently show, including the closed state.
            _faktura.Dokument.DokumentWydrukowany = aktualneInformacjeChkWydrukowany.Checked;
            _faktura.Dokument.DokumentWyslanyMailem = aktualneInformacjeChkWyslanyMailem.Checked;
            _faktura.Dokument.DokumentZamkniety = aktualneInformacjeChkDokumentArchiwalny.Checked;
            // The chosen template ID is stored, so the next load preselects it.
            _faktura.Dokument.SzablonID = DataGettingHelper.ToInt(cmbSzablonWydruku.EditValue);
        }

        /// <summary>
        /// Rebuilds the invoice items from the pricing panel, one item per row, in row order.
        /// </summary>
        private void NaniesPozycjeDoFaktury()
        {
            // Items are rebuilt from the panel on each save, so rows removed in the panel drop
            // out.
            _faktura.Pozycje.Clear();

            for (int i = 0; i < panelWycena1.LiczbaWierszy; i++)
            {
                PozycjaFakturyRR p = new PozycjaFakturyRR();
                // The item flag is true only for gross-based pricing, unlike the header flag set
                // in NaniesDaneNaglowka.
                p.LiczOdCenBrutto = panelWycena1.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                
                // This reverses the mapping in NaniesPozycjeDoPanelu: IdWZ goes back to IdPZ and
                // IdWWZ goes back to IdWPZ.
                p.IdPZ = panelWycena1[i].NumeryId.IdWZ;
                p.IdWPZ = panelWycena1[i].NumeryId.IdWWZ;
                p.IdMagazynu = panelWycena1[i].NumeryId.IdMagazynu;
                p.IdMaterialu = panelWycena1[i].NumeryId.IdMaterialu;

                p.NazwaTowaru = panelWycena1[i].NazwaTowaru;
                p.OpisTowaru = panelWycena1[i].OpisTowaru;
                p.KodTowaru = panelWycena1[i].KodTowaru;
                p.KodGTU = panelWycena1[i].KodGTU;
                p.KodPKWiU = panelWycena1[i].KodPKWiU;
                p.KodCN = panelWycena1[i].KodCN;
                p.Klasa = panelWycena1[i].Klasa;
                p.Jednostka = panelWycena1[i].Jednostka;
                p.Ilosc = panelWycena1[i].Ilosc;
                p.Rabat = panelWycena1[i].Rabat;
                p.VAT = panelWycena1[i].VAT;
                p.CenaNetto = panelWycena1[i].CenaNetto;
                p.CenaBrutto = panelWycena1[i].CenaBrutto;
                // Post-discount prices are copied as computed by the panel, with no extra rounding
                // here.
                p.CenaNettoPoRabacie = panelWycena1[i].CenaNettoPoRabacie;
                p.CenaBruttoPoRabacie = panelWycena1[i].CenaBruttoPoRabacie;

                _faktura.Pozycje.Add(p);
            }
        }
        #endregion

        #region Zapis danych rejestracyjnych
        /// <summary>
        /// Called from FormClosing, so the position is saved however the form is closed.
        /// </summary>
        private void FormClose()
        {
            // The key matches the one used by FormPositionRestore in Inicjalizacja.
            Registry.RegistryHelper.FormPositionSave(this, "FormEditRR_EditOffset");
        }
        #endregion

        #region Układ formularza
        /// <summary>
        /// Builds six tabs: main data, pricing, KW, PZ, information and printing. It wires the
        /// date, term, currency, contractor, printing and PZ handlers, and sets defaults: a checked
        /// same-date box, a disabled own date and template button, a four-character currency field
        /// and gross-based pricing.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FEdycjaFakturyRR));
            tabControl = new XtraTabControl();
            xtraTabPage1 = new XtraTabPage();
            groupDowod = new GroupControl();
            labelDowodWydanyPrzez = new TortazoLabel();
            edtRolnikDowodNumer = new TextEdit();
            edtRolnikDowodWydanyPrzez = new TextEdit();
            edtRolnikDowodData = new DateEdit();
            labelDowodData = new TortazoLabel();
            labelDowodNumer = new TortazoLabel();
            groupDokument = new GroupControl();
            labelDataSprzedazy = new TortazoLabel();
            labelNrDokumentu = new TortazoLabel();
            speTermin = new SpinEdit();
            dedTermin = new DateEdit();
            dedDataWystawienia = new DateEdit();
            dedDataSprzedazy = new DateEdit();
            chkKasjerZapamietaj = new CheckEdit();
            edtMiejsceWystawienia = new TextEdit();
            chkDataSprzedazyIdentyczna = new CheckEdit();
            labelOdebral = new TortazoLabel();
            labelWystawil = new TortazoLabel();
            labelMiejsceWystawienia = new TortazoLabel();
            labelDni = new TortazoLabel();
            labelDataWystawienia = new TortazoLabel();
            labelSposobZaplaty = new TortazoLabel();
            labelTermin = new TortazoLabel();
            edtExtNazwaKasjer = new ButtonEdit();
            edtOdebral = new ButtonEdit();
            cmbSposobZaplaty = new ComboBoxEdit();
            groupKonto = new GroupControl();
            labelNrKonta = new TortazoLabel();
            edtRolnikNazwaBanku = new TextEdit();
            labelNazwaBanku = new TortazoLabel();
            edtInfoNrKonta = new MemoEdit();
            groupWaluta = new GroupControl();
            labelWlasnyTermin = new TortazoLabel();
            dedWlasnyTermin = new DateEdit();
            edtKursWaluty = new TextEdit();
            chkWlasnyTermin = new CheckEdit();
            labelKursInfo = new TortazoLabel();
            edtKursKurs = new MemoEdit();
            labelKursWaluty = new TortazoLabel();
            cmbSymbolWaluty = new ComboBoxEdit();
            labelWaluta = new TortazoLabel();
            groupInne = new GroupControl();
            cmbNumerKasy = new ImageComboBoxEdit();
            cmbFlaga = new ImageComboBoxEdit();
            labelKasa = new TortazoLabel();
            labelFlaga = new TortazoLabel();
            labelInformacje = new TortazoLabel();
            edtNrVatRR = new TextEdit();
            edtInformacje = new MemoEdit();
            labelNrVatRR = new TortazoLabel();
            groupRolnik = new GroupControl();
            labelPesel = new TortazoLabel();
            edtRolnikPesel = new TextEdit();
            przyciskDodajKontrahenta = new TortazoButton();
            labelRolnikNip = new TortazoLabel();
            przyciskKontrahent = new TortazoButton();
            labelRolnikNazwa = new TortazoLabel();
            edtInfoRolnik = new MemoEdit();
            edtInfoNip = new TextEdit();
            groupNabywca = new GroupControl();
            przyciskFirmaWlasna = new TortazoButton();
            edtInfoNaB = new MemoEdit();
            labelNabywcaNip = new TortazoLabel();
            labelNabywcaNazwa = new TortazoLabel();
            edtInfoNaBNip = new TextEdit();
            xtraTabPage2 = new XtraTabPage();
            panelWycena1 = new CPanelWycena();
            xtraTabPageKW = new XtraTabPage();
            panelDokumentowKW1 = new PanelDokumentowKW();
            xtraTabPagePZ = new XtraTabPage();
            panelDokumentowPz1 = new PanelDokumentowPZ();
            xtraTabPageInformacje = new XtraTabPage();
            aktualneInformacjeChkDodatkowy = new CheckEdit();
            labelZmodyfikowanyPrzez = new TortazoLabel();
            aktualneInformacjeTxtZmodyfikowanyPrzez = new TextEdit();
            labelDodanyPrzez = new TortazoLabel();
            aktualneInformacjeTxtDodanyPrzez = new TextEdit();
            aktualneInformacjeDTDataModyfikacji = new DateEdit();
            aktualneInformacjeDTDataDodania = new DateEdit();
            labelDataModyfikacji = new TortazoLabel();
            labelDataDodania = new TortazoLabel();
            aktualneInformacjeChkDokumentArchiwalny = new CheckEdit();
            aktualneInformacjeChkZaksiegowany = new CheckEdit();
            aktualneInformacjeChkWyslanyMailem = new CheckEdit();
            aktualneInformacjeChkWydrukowany = new CheckEdit();
            xtraTabPageWydruk = new XtraTabPage();
            przyciskDruk = new TortazoButton();
            przyciskDrukuj = new TortazoButton();
            cmbSzablonWydruku = new ImageComboBoxEdit();
            imageCollection1 = new ImageCollection();
            labelSzablonWydruku = new TortazoLabel();
            epdDataSprzedazy = new ErrorProvider();
            toolTip = new ToolTip();
            epdIdKontrahenta = new ErrorProvider();
            edtNrDokumentu = new TortazoNumerDokumentu();
            ((ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)groupDowod).BeginInit();
            groupDowod.SuspendLayout();
            ((ISupportInitialize)edtRolnikDowodNumer.Properties).BeginInit();
            ((ISupportInitialize)edtRolnikDowodWydanyPrzez.Properties).BeginInit();
            ((ISupportInitialize)edtRolnikDowodData.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)edtRolnikDowodData.Properties).BeginInit();
            ((ISupportInitialize)groupDokument).BeginInit();
            groupDokument.SuspendLayout();
            ((ISupportInitialize)speTermin.Properties).BeginInit();
            ((ISupportInitialize)dedTermin.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dedTermin.Properties).BeginInit();
            ((ISupportInitialize)dedDataWystawienia.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dedDataWystawienia.Properties).BeginInit();
            ((ISupportInitialize)dedDataSprzedazy.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dedDataSprzedazy.Properties).BeginInit();
            ((ISupportInitialize)chkKasjerZapamietaj.Properties).BeginInit();
            ((ISupportInitialize)edtMiejsceWystawienia.Properties).BeginInit();
            ((ISupportInitialize)chkDataSprzedazyIdentyczna.Properties).BeginInit();
            ((ISupportInitialize)edtExtNazwaKasjer.Properties).BeginInit();
            ((ISupportInitialize)edtOdebral.Properties).BeginInit();
            ((ISupportInitialize)cmbSposobZaplaty.Properties).BeginInit();
            ((ISupportInitialize)groupKonto).BeginInit();
            groupKonto.SuspendLayout();
            ((ISupportInitialize)edtRolnikNazwaBanku.Properties).BeginInit();
            ((ISupportInitialize)edtInfoNrKonta.Properties).BeginInit();
            ((ISupportInitialize)groupWaluta).BeginInit();
            groupWaluta.SuspendLayout();
            ((ISupportInitialize)dedWlasnyTermin.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dedWlasnyTermin.Properties).BeginInit();
            ((ISupportInitialize)edtKursWaluty.Properties).BeginInit();
            ((ISupportInitialize)chkWlasnyTermin.Properties).BeginInit();
            ((ISupportInitialize)edtKursKurs.Properties).BeginInit();
            ((ISupportInitialize)cmbSymbolWaluty.Properties).BeginInit();
            ((ISupportInitialize)groupInne).BeginInit();
            groupInne.SuspendLayout();
            ((ISupportInitialize)cmbNumerKasy.Properties).BeginInit();
            ((ISupportInitialize)cmbFlaga.Properties).BeginInit();
            ((ISupportInitialize)edtNrVatRR.Properties).BeginInit();
            ((ISupportInitialize)edtInformacje.Properties).BeginInit();
            ((ISupportInitialize)groupRolnik).BeginInit();
            groupRolnik.SuspendLayout();
            ((ISupportInitialize)edtRolnikPesel.Properties).BeginInit();
            ((ISupportInitialize)edtInfoRolnik.Properties).BeginInit();
            ((ISupportInitialize)edtInfoNip.Properties).BeginInit();
            ((ISupportInitialize)groupNabywca).BeginInit();
            groupNabywca.SuspendLayout();
            ((ISupportInitialize)edtInfoNaB.Properties).BeginInit();
            ((ISupportInitialize)edtInfoNaBNip.Properties).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)panelWycena1).BeginInit();
            xtraTabPageKW.SuspendLayout();
            xtraTabPagePZ.SuspendLayout();
            xtraTabPageInformacje.SuspendLayout();
            ((ISupportInitialize)aktualneInformacjeChkDodatkowy.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeTxtZmodyfikowanyPrzez.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeTxtDodanyPrzez.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeDTDataModyfikacji.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeDTDataModyfikacji.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeDTDataDodania.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeDTDataDodania.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeChkDokumentArchiwalny.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeChkZaksiegowany.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeChkWyslanyMailem.Properties).BeginInit();
            ((ISupportInitialize)aktualneInformacjeChkWydrukowany.Properties).BeginInit();
            xtraTabPageWydruk.SuspendLayout();
            ((ISupportInitialize)cmbSzablonWydruku.Properties).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)epdDataSprzedazy).BeginInit();
            ((ISupportInitialize)epdIdKontrahenta).BeginInit();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(8, 38);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = xtraTabPage1;
            tabControl.Size = new Size(1068, 575);
            tabControl.TabIndex = 0;
            tabControl.TabPages.AddRange(new XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPageKW, xtraTabPagePZ, xtraTabPageInformacje, xtraTabPageWydruk });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Appearance.PageClient.BackColor = Color.White;
            xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage1.Controls.Add(groupDowod);
            xtraTabPage1.Controls.Add(groupDokument);
            xtraTabPage1.Controls.Add(groupKonto);
            xtraTabPage1.Controls.Add(groupWaluta);
            xtraTabPage1.Controls.Add(groupInne);
            xtraTabPage1.Controls.Add(groupRolnik);
            xtraTabPage1.Controls.Add(groupNabywca);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Padding = new Padding(3);
            xtraTabPage1.Size = new Size(1062, 547);
            // 
            // groupDowod
            // 
            groupDowod.Controls.Add(labelDowodWydanyPrzez);
            groupDowod.Controls.Add(edtRolnikDowodNumer);
            groupDowod.Controls.Add(edtRolnikDowodWydanyPrzez);
            groupDowod.Controls.Add(edtRolnikDowodData);
            groupDowod.Controls.Add(labelDowodData);
            groupDowod.Controls.Add(labelDowodNumer);
            groupDowod.Location = new Point(6, 305);
            groupDowod.Name = "groupDowod";
            groupDowod.Size = new Size(318, 96);
            groupDowod.TabIndex = 2;
            // 
            // labelDowodWydanyPrzez
            // 
            labelDowodWydanyPrzez.Location = new Point(8, 73);
            labelDowodWydanyPrzez.Name = "labelDowodWydanyPrzez";
            labelDowodWydanyPrzez.Size = new Size(69, 13);
            labelDowodWydanyPrzez.TabIndex = 4;
            // 
            // edtRolnikDowodNumer
            // 
            edtRolnikDowodNumer.Location = new Point(89, 24);
            edtRolnikDowodNumer.Margin = new Padding(3, 3, 3, 0);
            edtRolnikDowodNumer.Name = "edtRolnikDowodNumer";
            edtRolnikDowodNumer.Properties.MaxLength = 50;
            edtRolnikDowodNumer.Size = new Size(224, 20);
            edtRolnikDowodNumer.TabIndex = 1;
            // 
            // edtRolnikDowodWydanyPrzez
            // 
            edtRolnikDowodWydanyPrzez.Location = new Point(89, 70);
            edtRolnikDowodWydanyPrzez.Margin = new Padding(3, 3, 3, 0);
            edtRolnikDowodWydanyPrzez.Name = "edtRolnikDowodWydanyPrzez";
            edtRolnikDowodWydanyPrzez.Properties.MaxLength = 50;
            edtRolnikDowodWydanyPrzez.Size = new Size(224, 20);
            edtRolnikDowodWydanyPrzez.TabIndex = 5;
            // 
            // edtRolnikDowodData
            // 
            edtRolnikDowodData.EditValue = null;
            edtRolnikDowodData.Location = new Point(89, 47);
            edtRolnikDowodData.Margin = new Padding(3, 3, 3, 0);
            edtRolnikDowodData.Name = "edtRolnikDowodData";
            edtRolnikDowodData.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edtRolnikDowodData.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            edtRolnikDowodData.Properties.Mask.EditMask = string.Empty;
            edtRolnikDowodData.Properties.Mask.MaskType = MaskType.None;
            edtRolnikDowodData.Properties.MaxLength = 50;
            edtRolnikDowodData.Size = new Size(224, 20);
            edtRolnikDowodData.TabIndex = 3;
            // 
            // labelDowodData
            // 
            labelDowodData.Location = new Point(8, 50);
            labelDowodData.Name = "labelDowodData";
            labelDowodData.Size = new Size(66, 13);
            labelDowodData.TabIndex = 2;
            // 
            // labelDowodNumer
            // 
            labelDowodNumer.Location = new Point(8, 27);
            labelDowodNumer.Name = "labelDowodNumer";
            labelDowodNumer.Size = new Size(62, 13);
            labelDowodNumer.TabIndex = 0;
            // 
            // groupDokument
            // 
            groupDokument.Controls.Add(edtNrDokumentu);
            groupDokument.Controls.Add(labelDataSprzedazy);
            groupDokument.Controls.Add(labelNrDokumentu);
            groupDokument.Controls.Add(speTermin);
            groupDokument.Controls.Add(dedTermin);
            groupDokument.Controls.Add(dedDataWystawienia);
            groupDokument.Controls.Add(dedDataSprzedazy);
            groupDokument.Controls.Add(chkKasjerZapamietaj);
            groupDokument.Controls.Add(edtMiejsceWystawienia);
            groupDokument.Controls.Add(chkDataSprzedazyIdentyczna);
            groupDokument.Controls.Add(labelOdebral);
            groupDokument.Controls.Add(labelWystawil);
            groupDokument.Controls.Add(labelMiejsceWystawienia);
            groupDokument.Controls.Add(labelDni);
            groupDokument.Controls.Add(labelDataWystawienia);
            groupDokument.Controls.Add(labelSposobZaplaty);
            groupDokument.Controls.Add(labelTermin);
            groupDokument.Controls.Add(edtExtNazwaKasjer);
            groupDokument.Controls.Add(edtOdebral);
            groupDokument.Controls.Add(cmbSposobZaplaty);
            groupDokument.Location = new Point(330, 6);
            groupDokument.Name = "groupDokument";
            groupDokument.Size = new Size(626, 293);
            groupDokument.TabIndex = 4;
            // 
            // labelDataSprzedazy
            // 
            labelDataSprzedazy.Location = new Point(8, 75);
            labelDataSprzedazy.Name = "labelDataSprzedazy";
            labelDataSprzedazy.Size = new Size(60, 13);
            labelDataSprzedazy.TabIndex = 5;
            // 
            // labelNrDokumentu
            // 
            labelNrDokumentu.Location = new Point(8, 29);
            labelNrDokumentu.Name = "labelNrDokumentu";
            labelNrDokumentu.Size = new Size(69, 13);
            labelNrDokumentu.TabIndex = 0;
            // 
            // speTermin
            // 
            speTermin.EditValue = 0m;
            speTermin.Location = new Point(291, 95);
            speTermin.Name = "speTermin";
            speTermin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            speTermin.Properties.Mask.UseMaskAsDisplayFormat = true;
            speTermin.Size = new Size(59, 20);
            speTermin.TabIndex = 11;
            speTermin.EditValueChanged += speTermin_EditValueChanged;
            // 
            // dedTermin
            // 
            dedTermin.EditValue = null;
            dedTermin.Location = new Point(126, 95);
            dedTermin.Margin = new Padding(3, 3, 3, 0);
            dedTermin.Name = "dedTermin";
            dedTermin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dedTermin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dedTermin.Properties.Mask.UseMaskAsDisplayFormat = true;
            dedTermin.Size = new Size(128, 20);
            dedTermin.TabIndex = 9;
            dedTermin.EditValueChanged += dedTermin_EditValueChanged;
            // 
            // dedDataWystawienia
            // 
            dedDataWystawienia.EditValue = null;
            dedDataWystawienia.Location = new Point(126, 49);
            dedDataWystawienia.Margin = new Padding(3, 3, 3, 0);
            dedDataWystawienia.Name = "dedDataWystawienia";
            dedDataWystawienia.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dedDataWystawienia.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dedDataWystawienia.Properties.Mask.UseMaskAsDisplayFormat = true;
            dedDataWystawienia.Size = new Size(128, 20);
            dedDataWystawienia.TabIndex = 4;
            dedDataWystawienia.EditValueChanged += dedDataWystawienia_EditValueChanged;
            // 
            // dedDataSprzedazy
            // 
            dedDataSprzedazy.EditValue = null;
            dedDataSprzedazy.Location = new Point(126, 72);
            dedDataSprzedazy.Margin = new Padding(3, 3, 3, 0);
            dedDataSprzedazy.Name = "dedDataSprzedazy";
            dedDataSprzedazy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dedDataSprzedazy.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dedDataSprzedazy.Properties.Mask.UseMaskAsDisplayFormat = true;
            dedDataSprzedazy.Size = new Size(128, 20);
            dedDataSprzedazy.TabIndex = 6;
            dedDataSprzedazy.EditValueChanged += dedDataSprzedazy_EditValueChanged;
            // 
            // chkKasjerZapamietaj
            // 
            chkKasjerZapamietaj.Location = new Point(448, 179);
            chkKasjerZapamietaj.Name = "chkKasjerZapamietaj";
            chkKasjerZapamietaj.Size = new Size(158, 19);
            chkKasjerZapamietaj.TabIndex = 21;
            // 
            // edtMiejsceWystawienia
            // 
            edtMiejsceWystawienia.Location = new Point(126, 156);
            edtMiejsceWystawienia.Name = "edtMiejsceWystawienia";
            edtMiejsceWystawienia.Properties.MaxLength = 50;
            edtMiejsceWystawienia.Size = new Size(316, 20);
            edtMiejsceWystawienia.TabIndex = 17;
            // 
            // chkDataSprzedazyIdentyczna
            // 
            chkDataSprzedazyIdentyczna.EditValue = true;
            chkDataSprzedazyIdentyczna.Location = new Point(260, 72);
            chkDataSprzedazyIdentyczna.Name = "chkDataSprzedazyIdentyczna";
            chkDataSprzedazyIdentyczna.Size = new Size(182, 19);
            chkDataSprzedazyIdentyczna.TabIndex = 7;
            chkDataSprzedazyIdentyczna.CheckedChanged += chkDataSprzedazyIdentyczna_CheckedChanged;
            // 
            // labelOdebral
            // 
            labelOdebral.Location = new Point(8, 208);
            labelOdebral.Name = "labelOdebral";
            labelOdebral.Size = new Size(77, 13);
            labelOdebral.TabIndex = 22;
            // 
            // labelWystawil
            // 
            labelWystawil.Location = new Point(8, 182);
            labelWystawil.Name = "labelWystawil";
            labelWystawil.Size = new Size(82, 13);
            labelWystawil.TabIndex = 18;
            // 
            // labelMiejsceWystawienia
            // 
            labelMiejsceWystawienia.Location = new Point(8, 159);
            labelMiejsceWystawienia.Name = "labelMiejsceWystawienia";
            labelMiejsceWystawienia.Size = new Size(97, 13);
            labelMiejsceWystawienia.TabIndex = 16;
            // 
            // labelDni
            // 
            labelDni.Location = new Point(261, 100);
            labelDni.Name = "labelDni";
            labelDni.Size = new Size(25, 13);
            labelDni.TabIndex = 10;
            // 
            // labelDataWystawienia
            // 
            labelDataWystawienia.Location = new Point(8, 52);
            labelDataWystawienia.Name = "labelDataWystawienia";
            labelDataWystawienia.Size = new Size(85, 13);
            labelDataWystawienia.TabIndex = 3;
            // 
            // labelSposobZaplaty
            // 
            labelSposobZaplaty.Location = new Point(8, 121);
            labelSposobZaplaty.Name = "labelSposobZaplaty";
            labelSposobZaplaty.Size = new Size(76, 13);
            labelSposobZaplaty.TabIndex = 12;
            // 
            // labelTermin
            // 
            labelTermin.Location = new Point(8, 98);
            labelTermin.Name = "labelTermin";
            labelTermin.Size = new Size(78, 13);
            labelTermin.TabIndex = 8;
            // 
            // edtExtNazwaKasjer
            // 
            edtExtNazwaKasjer.Location = new Point(126, 179);
            edtExtNazwaKasjer.Margin = new Padding(3, 3, 3, 0);
            edtExtNazwaKasjer.Name = "edtExtNazwaKasjer";
            editorButtonImageOptions1.Image = global::FormEditInvoice.Properties.Resources.Pracownik16;
            edtExtNazwaKasjer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, string.Empty, null, null, ToolTipAnchor.Default) });
            edtExtNazwaKasjer.Properties.MaxLength = 50;
            edtExtNazwaKasjer.Size = new Size(316, 22);
            edtExtNazwaKasjer.TabIndex = 19;
            edtExtNazwaKasjer.ButtonClick += przyciskWyborPracownika_ButtonClick;
            // 
            // edtOdebral
            // 
            edtOdebral.Location = new Point(126, 204);
            edtOdebral.Margin = new Padding(3, 3, 3, 0);
            edtOdebral.Name = "edtOdebral";
            editorButtonImageOptions2.Image = global::FormEditInvoice.Properties.Resources.Lista16;
            edtOdebral.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, string.Empty, null, null, ToolTipAnchor.Default) });
            edtOdebral.Properties.MaxLength = 50;
            edtOdebral.Size = new Size(316, 22);
            edtOdebral.TabIndex = 23;
            edtOdebral.ButtonClick += przyciskWyborPrzedstawiciela_ButtonClick;
            // 
            // cmbSposobZaplaty
            // 
            cmbSposobZaplaty.Location = new Point(126, 118);
            cmbSposobZaplaty.Name = "cmbSposobZaplaty";
            editorButtonImageOptions3.Image = global::FormEditInvoice.Properties.Resources.Lista16;
            cmbSposobZaplaty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, null, null, ToolTipAnchor.Default) });
            cmbSposobZaplaty.Properties.DropDownItemHeight = 20;
            cmbSposobZaplaty.Properties.DropDownRows = 20;
            cmbSposobZaplaty.Properties.MaxLength = 100;
            cmbSposobZaplaty.Size = new Size(316, 22);
            cmbSposobZaplaty.TabIndex = 13;
            // 
            // groupKonto
            // 
            groupKonto.Controls.Add(labelNrKonta);
            groupKonto.Controls.Add(edtRolnikNazwaBanku);
            groupKonto.Controls.Add(labelNazwaBanku);
            groupKonto.Controls.Add(edtInfoNrKonta);
            groupKonto.Location = new Point(6, 407);
            groupKonto.Name = "groupKonto";
            groupKonto.Size = new Size(318, 164);
            groupKonto.TabIndex = 3;
            // 
            // labelNrKonta
            // 
            labelNrKonta.Location = new Point(8, 50);
            labelNrKonta.Name = "labelNrKonta";
            labelNrKonta.Size = new Size(61, 13);
            labelNrKonta.TabIndex = 2;
            // 
            // edtRolnikNazwaBanku
            // 
            edtRolnikNazwaBanku.Location = new Point(89, 24);
            edtRolnikNazwaBanku.Margin = new Padding(3, 3, 3, 0);
            edtRolnikNazwaBanku.Name = "edtRolnikNazwaBanku";
            edtRolnikNazwaBanku.Properties.MaxLength = 50;
            edtRolnikNazwaBanku.Size = new Size(224, 20);
            edtRolnikNazwaBanku.TabIndex = 1;
            // 
            // labelNazwaBanku
            // 
            labelNazwaBanku.Location = new Point(8, 27);
            labelNazwaBanku.Name = "labelNazwaBanku";
            labelNazwaBanku.Size = new Size(64, 13);
            labelNazwaBanku.TabIndex = 0;
            // 
            // edtInfoNrKonta
            // 
            edtInfoNrKonta.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtInfoNrKonta.Location = new Point(89, 47);
            edtInfoNrKonta.Name = "edtInfoNrKonta";
            edtInfoNrKonta.Properties.MaxLength = 1000;
            edtInfoNrKonta.Size = new Size(224, 111);
            edtInfoNrKonta.TabIndex = 3;
            // 
            // groupWaluta
            // 
            groupWaluta.Controls.Add(labelWlasnyTermin);
            groupWaluta.Controls.Add(dedWlasnyTermin);
            groupWaluta.Controls.Add(edtKursWaluty);
            groupWaluta.Controls.Add(chkWlasnyTermin);
            groupWaluta.Controls.Add(labelKursInfo);
            groupWaluta.Controls.Add(edtKursKurs);
            groupWaluta.Controls.Add(labelKursWaluty);
            groupWaluta.Controls.Add(cmbSymbolWaluty);
            groupWaluta.Controls.Add(labelWaluta);
            groupWaluta.Location = new Point(651, 305);
            groupWaluta.Name = "groupWaluta";
            groupWaluta.Size = new Size(305, 266);
            groupWaluta.TabIndex = 6;
            // 
            // labelWlasnyTermin
            // 
            labelWlasnyTermin.Location = new Point(8, 243);
            labelWlasnyTermin.Name = "labelWlasnyTermin";
            labelWlasnyTermin.Size = new Size(52, 13);
            labelWlasnyTermin.TabIndex = 7;
            // 
            // dedWlasnyTermin
            // 
            dedWlasnyTermin.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dedWlasnyTermin.EditValue = null;
            dedWlasnyTermin.Enabled = false;
            dedWlasnyTermin.Location = new Point(142, 240);
            dedWlasnyTermin.Margin = new Padding(3, 3, 3, 0);
            dedWlasnyTermin.Name = "dedWlasnyTermin";
            dedWlasnyTermin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dedWlasnyTermin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            dedWlasnyTermin.Properties.Mask.UseMaskAsDisplayFormat = true;
            dedWlasnyTermin.Size = new Size(158, 20);
            dedWlasnyTermin.TabIndex = 8;
            dedWlasnyTermin.EditValueChanged += dedWlasnyTermin_EditValueChanged;
            // 
            // edtKursWaluty
            // 
            edtKursWaluty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtKursWaluty.Location = new Point(142, 47);
            edtKursWaluty.Margin = new Padding(3, 3, 3, 0);
            edtKursWaluty.Name = "edtKursWaluty";
            edtKursWaluty.Properties.Appearance.Options.UseTextOptions = true;
            edtKursWaluty.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            edtKursWaluty.Properties.Mask.MaskType = MaskType.Numeric;
            edtKursWaluty.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtKursWaluty.Properties.MaxLength = 20;
            edtKursWaluty.Size = new Size(158, 20);
            edtKursWaluty.TabIndex = 3;
            // 
            // chkWlasnyTermin
            // 
            chkWlasnyTermin.Location = new Point(5, 215);
            chkWlasnyTermin.Name = "chkWlasnyTermin";
            chkWlasnyTermin.Size = new Size(238, 19);
            chkWlasnyTermin.TabIndex = 6;
            chkWlasnyTermin.CheckedChanged += chkWlasnyTerminChange;
            // 
            // labelKursInfo
            // 
            labelKursInfo.Location = new Point(8, 107);
            labelKursInfo.Name = "labelKursInfo";
            labelKursInfo.Size = new Size(72, 13);
            labelKursInfo.TabIndex = 4;
            // 
            // edtKursKurs
            // 
            edtKursKurs.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtKursKurs.Location = new Point(5, 126);
            edtKursKurs.Name = "edtKursKurs";
            edtKursKurs.Properties.MaxLength = 500;
            edtKursKurs.Size = new Size(295, 83);
            edtKursKurs.TabIndex = 5;
            // 
            // labelKursWaluty
            // 
            labelKursWaluty.Location = new Point(8, 50);
            labelKursWaluty.Name = "labelKursWaluty";
            labelKursWaluty.Size = new Size(56, 13);
            labelKursWaluty.TabIndex = 2;
            // 
            // cmbSymbolWaluty
            // 
            cmbSymbolWaluty.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbSymbolWaluty.Location = new Point(142, 24);
            cmbSymbolWaluty.Margin = new Padding(3, 3, 3, 0);
            cmbSymbolWaluty.Name = "cmbSymbolWaluty";
            cmbSymbolWaluty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbSymbolWaluty.Properties.DropDownItemHeight = 20;
            cmbSymbolWaluty.Properties.DropDownRows = 20;
            cmbSymbolWaluty.Properties.MaxLength = 4;
            cmbSymbolWaluty.Size = new Size(158, 20);
            cmbSymbolWaluty.TabIndex = 1;
            cmbSymbolWaluty.TextChanged += cmbSymbolWaluty_TextChanged;
            // 
            // labelWaluta
            // 
            labelWaluta.Location = new Point(8, 27);
            labelWaluta.Name = "labelWaluta";
            labelWaluta.Size = new Size(69, 13);
            labelWaluta.TabIndex = 0;
            // 
            // groupInne
            // 
            groupInne.Controls.Add(cmbNumerKasy);
            groupInne.Controls.Add(cmbFlaga);
            groupInne.Controls.Add(labelKasa);
            groupInne.Controls.Add(labelFlaga);
            groupInne.Controls.Add(labelInformacje);
            groupInne.Controls.Add(edtNrVatRR);
            groupInne.Controls.Add(edtInformacje);
            groupInne.Controls.Add(labelNrVatRR);
            groupInne.Location = new Point(330, 305);
            groupInne.Name = "groupInne";
            groupInne.Size = new Size(315, 266);
            groupInne.TabIndex = 5;
            // 
            // cmbNumerKasy
            // 
            cmbNumerKasy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbNumerKasy.Location = new Point(126, 71);
            cmbNumerKasy.Name = "cmbNumerKasy";
            cmbNumerKasy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbNumerKasy.Size = new Size(184, 20);
            cmbNumerKasy.TabIndex = 5;
            // 
            // cmbFlaga
            // 
            cmbFlaga.Location = new Point(126, 48);
            cmbFlaga.Name = "cmbFlaga";
            cmbFlaga.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbFlaga.Properties.DropDownItemHeight = 20;
            cmbFlaga.Properties.DropDownRows = 10;
            cmbFlaga.Size = new Size(184, 20);
            cmbFlaga.TabIndex = 3;
            // 
            // labelKasa
            // 
            labelKasa.Location = new Point(8, 74);
            labelKasa.Name = "labelKasa";
            labelKasa.Size = new Size(23, 13);
            labelKasa.TabIndex = 4;
            // 
            // labelFlaga
            // 
            labelFlaga.Location = new Point(8, 51);
            labelFlaga.Name = "labelFlaga";
            labelFlaga.Size = new Size(26, 13);
            labelFlaga.TabIndex = 2;
            // 
            // labelInformacje
            // 
            labelInformacje.Location = new Point(8, 107);
            labelInformacje.Name = "labelInformacje";
            labelInformacje.Size = new Size(29, 13);
            labelInformacje.TabIndex = 6;
            // 
            // edtNrVatRR
            // 
            edtNrVatRR.Location = new Point(126, 25);
            edtNrVatRR.Margin = new Padding(3, 3, 0, 0);
            edtNrVatRR.Name = "edtNrVatRR";
            edtNrVatRR.Properties.MaxLength = 200;
            edtNrVatRR.Size = new Size(184, 20);
            edtNrVatRR.TabIndex = 1;
            // 
            // edtInformacje
            // 
            edtInformacje.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            edtInformacje.Location = new Point(5, 126);
            edtInformacje.Name = "edtInformacje";
            edtInformacje.Properties.MaxLength = 2000;
            edtInformacje.Size = new Size(305, 134);
            edtInformacje.TabIndex = 7;
            // 
            // labelNrVatRR
            // 
            labelNrVatRR.Location = new Point(8, 28);
            labelNrVatRR.Name = "labelNrVatRR";
            labelNrVatRR.Size = new Size(111, 13);
            labelNrVatRR.TabIndex = 0;
            // 
            // groupRolnik
            // 
            groupRolnik.Controls.Add(labelPesel);
            groupRolnik.Controls.Add(edtRolnikPesel);
            groupRolnik.Controls.Add(przyciskDodajKontrahenta);
            groupRolnik.Controls.Add(labelRolnikNip);
            groupRolnik.Controls.Add(przyciskKontrahent);
            groupRolnik.Controls.Add(labelRolnikNazwa);
            groupRolnik.Controls.Add(edtInfoRolnik);
            groupRolnik.Controls.Add(edtInfoNip);
            groupRolnik.Location = new Point(6, 144);
            groupRolnik.Name = "groupRolnik";
            groupRolnik.Size = new Size(318, 155);
            groupRolnik.TabIndex = 1;
            // 
            // labelPesel
            // 
            labelPesel.Location = new Point(8, 133);
            labelPesel.Name = "labelPesel";
            labelPesel.Size = new Size(63, 13);
            labelPesel.TabIndex = 6;
            // 
            // edtRolnikPesel
            // 
            edtRolnikPesel.Location = new Point(89, 130);
            edtRolnikPesel.Margin = new Padding(3, 3, 3, 0);
            edtRolnikPesel.Name = "edtRolnikPesel";
            edtRolnikPesel.Properties.MaxLength = 20;
            edtRolnikPesel.Size = new Size(198, 20);
            edtRolnikPesel.TabIndex = 7;
            // 
            // przyciskDodajKontrahenta
            // 
            przyciskDodajKontrahenta.ImageOptions.Image = global::FormEditInvoice.Properties.Resources.KontrahentNowy16;
            przyciskDodajKontrahenta.ImageOptions.Location = ImageLocation.MiddleCenter;
            przyciskDodajKontrahenta.Location = new Point(290, 51);
            przyciskDodajKontrahenta.Name = "przyciskDodajKontrahenta";
            przyciskDodajKontrahenta.Size = new Size(24, 24);
            przyciskDodajKontrahenta.TabIndex = 3;
            przyciskDodajKontrahenta.Click += przyciskDodajKontrahenta_Click;
            // 
            // labelRolnikNip
            // 
            labelRolnikNip.Location = new Point(8, 110);
            labelRolnikNip.Name = "labelRolnikNip";
            labelRolnikNip.Size = new Size(51, 13);
            labelRolnikNip.TabIndex = 4;
            // 
            // przyciskKontrahent
            // 
            przyciskKontrahent.ImageOptions.Image = global::FormEditInvoice.Properties.Resources.KontrahentWybor16;
            przyciskKontrahent.ImageOptions.Location = ImageLocation.MiddleCenter;
            przyciskKontrahent.Location = new Point(290, 24);
            przyciskKontrahent.Margin = new Padding(3, 3, 3, 0);
            przyciskKontrahent.Name = "przyciskKontrahent";
            przyciskKontrahent.Size = new Size(24, 24);
            przyciskKontrahent.TabIndex = 2;
            przyciskKontrahent.Click += przyciskKontrahent_Click;
            // 
            // labelRolnikNazwa
            // 
            labelRolnikNazwa.Location = new Point(8, 27);
            labelRolnikNazwa.Name = "labelRolnikNazwa";
            labelRolnikNazwa.Size = new Size(32, 13);
            labelRolnikNazwa.TabIndex = 0;
            // 
            // edtInfoRolnik
            // 
            edtInfoRolnik.Location = new Point(89, 24);
            edtInfoRolnik.Margin = new Padding(3, 3, 3, 0);
            edtInfoRolnik.Name = "edtInfoRolnik";
            edtInfoRolnik.Size = new Size(198, 80);
            edtInfoRolnik.TabIndex = 1;
            edtInfoRolnik.KeyUp += KeyDownGet;
            // 
            // edtInfoNip
            // 
            edtInfoNip.Location = new Point(89, 107);
            edtInfoNip.Margin = new Padding(3, 3, 3, 0);
            edtInfoNip.Name = "edtInfoNip";
            edtInfoNip.Properties.MaxLength = 50;
            edtInfoNip.Size = new Size(198, 20);
            edtInfoNip.TabIndex = 5;
            // 
            // groupNabywca
            // 
            groupNabywca.Controls.Add(przyciskFirmaWlasna);
            groupNabywca.Controls.Add(edtInfoNaB);
            groupNabywca.Controls.Add(labelNabywcaNip);
            groupNabywca.Controls.Add(labelNabywcaNazwa);
            groupNabywca.Controls.Add(edtInfoNaBNip);
            groupNabywca.Location = new Point(6, 6);
            groupNabywca.Name = "groupNabywca";
            groupNabywca.Size = new Size(318, 132);
            groupNabywca.TabIndex = 0;
            // 
            // przyciskFirmaWlasna
            // 
            przyciskFirmaWlasna.ImageOptions.Image = (Image)resources.GetObject("przyciskFirmaWlasna.ImageOptions.Image");
            przyciskFirmaWlasna.ImageOptions.Location = ImageLocation.MiddleCenter;
            przyciskFirmaWlasna.Location = new Point(290, 24);
            przyciskFirmaWlasna.Margin = new Padding(3, 3, 3, 0);
            przyciskFirmaWlasna.Name = "przyciskFirmaWlasna";
            przyciskFirmaWlasna.Size = new Size(24, 24);
            przyciskFirmaWlasna.TabIndex = 2;
            przyciskFirmaWlasna.Click += przyciskFirmaWlasna_Click;
            // 
            // edtInfoNaB
            // 
            edtInfoNaB.Location = new Point(89, 24);
            edtInfoNaB.Margin = new Padding(3, 3, 3, 0);
            edtInfoNaB.Name = "edtInfoNaB";
            edtInfoNaB.Size = new Size(198, 80);
            edtInfoNaB.TabIndex = 4;
            // 
            // labelNabywcaNip
            // 
            labelNabywcaNip.Location = new Point(8, 110);
            labelNabywcaNip.Name = "labelNabywcaNip";
            labelNabywcaNip.Size = new Size(51, 13);
            labelNabywcaNip.TabIndex = 5;
            // 
            // labelNabywcaNazwa
            // 
            labelNabywcaNazwa.Location = new Point(8, 27);
            labelNabywcaNazwa.Name = "labelNabywcaNazwa";
            labelNabywcaNazwa.Size = new Size(32, 13);
            labelNabywcaNazwa.TabIndex = 0;
            // 
            // edtInfoNaBNip
            // 
            edtInfoNaBNip.Location = new Point(89, 107);
            edtInfoNaBNip.Name = "edtInfoNaBNip";
            edtInfoNaBNip.Properties.MaxLength = 50;
            edtInfoNaBNip.Size = new Size(198, 20);
            edtInfoNaBNip.TabIndex = 6;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Appearance.PageClient.BackColor = Color.White;
            xtraTabPage2.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage2.Controls.Add(panelWycena1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Padding = new Padding(3);
            xtraTabPage2.Size = new Size(1062, 547);
            // 
            // panelWycena1
            // 
            panelWycena1.Dock = DockStyle.Fill;
            panelWycena1.LiczbaWierszy = 0;
            panelWycena1.Location = new Point(3, 3);
            panelWycena1.MinimumWierszy = 0;
            panelWycena1.Name = "panelWycena1";
            panelWycena1.NazwaTylkoDoOdczytu = false;
            panelWycena1.PanelZakupu = true;
            panelWycena1.Size = new Size(1056, 541);
            panelWycena1.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
            panelWycena1.SposobLiczeniaWidoczny = true;
            panelWycena1.TabIndex = 0;
            panelWycena1.WidocznaKolumnaKlasa = true;
            panelWycena1.WidocznaKolumnaKod = false;
            panelWycena1.HistoriaCen += panelWycena1_HistoriaCen;
            panelWycena1.ZaplaconoCalosc += panelWycena1_ZaplaconoCalosc;
            // 
            // xtraTabPageKW
            // 
            xtraTabPageKW.Controls.Add(panelDokumentowKW1);
            xtraTabPageKW.Name = "xtraTabPageKW";
            xtraTabPageKW.Padding = new Padding(3);
            xtraTabPageKW.Size = new Size(1062, 547);
            // 
            // panelDokumentowKW1
            // 
            panelDokumentowKW1.AllowChangePricingStatus = true;
            panelDokumentowKW1.AllowMultiplePricing = true;
            panelDokumentowKW1.Dock = DockStyle.Fill;
            panelDokumentowKW1.IsReadOnly = false;
            panelDokumentowKW1.Location = new Point(3, 3);
            panelDokumentowKW1.Name = "panelDokumentowKW1";
            panelDokumentowKW1.Size = new Size(1056, 541);
            panelDokumentowKW1.TabIndex = 0;
            // 
            // xtraTabPagePZ
            // 
            xtraTabPagePZ.Controls.Add(panelDokumentowPz1);
            xtraTabPagePZ.Name = "xtraTabPagePZ";
            xtraTabPagePZ.Padding = new Padding(3);
            xtraTabPagePZ.Size = new Size(1062, 547);
            // 
            // panelDokumentowPz1
            // 
            panelDokumentowPz1.Dock = DockStyle.Fill;
            panelDokumentowPz1.Location = new Point(3, 3);
            panelDokumentowPz1.Name = "panelDokumentowPz1";
            panelDokumentowPz1.Size = new Size(1056, 541);
            panelDokumentowPz1.TabIndex = 0;
            panelDokumentowPz1.AfterAssign += panelDokumentowPz1_AfterAssign;
            panelDokumentowPz1.AfterUnassign += panelDokumentowPz1_AfterAssign;
            // 
            // xtraTabPageInformacje
            // 
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeChkDodatkowy);
            xtraTabPageInformacje.Controls.Add(labelZmodyfikowanyPrzez);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeTxtZmodyfikowanyPrzez);
            xtraTabPageInformacje.Controls.Add(labelDodanyPrzez);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeTxtDodanyPrzez);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeDTDataModyfikacji);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeDTDataDodania);
            xtraTabPageInformacje.Controls.Add(labelDataModyfikacji);
            xtraTabPageInformacje.Controls.Add(labelDataDodania);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeChkDokumentArchiwalny);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeChkZaksiegowany);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeChkWyslanyMailem);
            xtraTabPageInformacje.Controls.Add(aktualneInformacjeChkWydrukowany);
            xtraTabPageInformacje.Name = "xtraTabPageInformacje";
            xtraTabPageInformacje.Padding = new Padding(3);
            xtraTabPageInformacje.Size = new Size(1062, 547);
            // 
            // aktualneInformacjeChkDodatkowy
            // 
            aktualneInformacjeChkDodatkowy.Location = new Point(14, 115);
            aktualneInformacjeChkDodatkowy.Name = "aktualneInformacjeChkDodatkowy";
            aktualneInformacjeChkDodatkowy.Size = new Size(229, 19);
            aktualneInformacjeChkDodatkowy.TabIndex = 24;
            // 
            // labelZmodyfikowanyPrzez
            // 
            labelZmodyfikowanyPrzez.Location = new Point(17, 214);
            labelZmodyfikowanyPrzez.Name = "labelZmodyfikowanyPrzez";
            labelZmodyfikowanyPrzez.Size = new Size(66, 13);
            labelZmodyfikowanyPrzez.TabIndex = 22;
            // 
            // aktualneInformacjeTxtZmodyfikowanyPrzez
            // 
            aktualneInformacjeTxtZmodyfikowanyPrzez.Enabled = false;
            aktualneInformacjeTxtZmodyfikowanyPrzez.Location = new Point(135, 211);
            aktualneInformacjeTxtZmodyfikowanyPrzez.Name = "aktualneInformacjeTxtZmodyfikowanyPrzez";
            aktualneInformacjeTxtZmodyfikowanyPrzez.Size = new Size(200, 20);
            aktualneInformacjeTxtZmodyfikowanyPrzez.TabIndex = 23;
            // 
            // labelDodanyPrzez
            // 
            labelDodanyPrzez.Location = new Point(17, 191);
            labelDodanyPrzez.Name = "labelDodanyPrzez";
            labelDodanyPrzez.Size = new Size(43, 13);
            labelDodanyPrzez.TabIndex = 20;
            // 
            // aktualneInformacjeTxtDodanyPrzez
            // 
            aktualneInformacjeTxtDodanyPrzez.Enabled = false;
            aktualneInformacjeTxtDodanyPrzez.Location = new Point(135, 188);
            aktualneInformacjeTxtDodanyPrzez.Margin = new Padding(3, 3, 3, 0);
            aktualneInformacjeTxtDodanyPrzez.Name = "aktualneInformacjeTxtDodanyPrzez";
            aktualneInformacjeTxtDodanyPrzez.Size = new Size(200, 20);
            aktualneInformacjeTxtDodanyPrzez.TabIndex = 21;
            // 
            // aktualneInformacjeDTDataModyfikacji
            // 
            aktualneInformacjeDTDataModyfikacji.EditValue = new DateTime(2012, 9, 2, 0, 0, 0, 0);
            aktualneInformacjeDTDataModyfikacji.Enabled = false;
            aktualneInformacjeDTDataModyfikacji.Location = new Point(135, 165);
            aktualneInformacjeDTDataModyfikacji.Margin = new Padding(3, 3, 3, 0);
            aktualneInformacjeDTDataModyfikacji.Name = "aktualneInformacjeDTDataModyfikacji";
            aktualneInformacjeDTDataModyfikacji.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            aktualneInformacjeDTDataModyfikacji.Size = new Size(200, 20);
            aktualneInformacjeDTDataModyfikacji.TabIndex = 19;
            // 
            // aktualneInformacjeDTDataDodania
            // 
            aktualneInformacjeDTDataDodania.EditValue = new DateTime(2012, 9, 2, 0, 0, 0, 0);
            aktualneInformacjeDTDataDodania.Enabled = false;
            aktualneInformacjeDTDataDodania.Location = new Point(135, 142);
            aktualneInformacjeDTDataDodania.Margin = new Padding(3, 3, 3, 0);
            aktualneInformacjeDTDataDodania.Name = "aktualneInformacjeDTDataDodania";
            aktualneInformacjeDTDataDodania.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            aktualneInformacjeDTDataDodania.Size = new Size(200, 20);
            aktualneInformacjeDTDataDodania.TabIndex = 17;
            // 
            // labelDataModyfikacji
            // 
            labelDataModyfikacji.Location = new Point(17, 168);
            labelDataModyfikacji.Name = "labelDataModyfikacji";
            labelDataModyfikacji.Size = new Size(79, 13);
            labelDataModyfikacji.TabIndex = 18;
            // 
            // labelDataDodania
            // 
            labelDataDodania.Location = new Point(17, 145);
            labelDataDodania.Name = "labelDataDodania";
            labelDataDodania.Size = new Size(79, 13);
            labelDataDodania.TabIndex = 16;
            // 
            // aktualneInformacjeChkDokumentArchiwalny
            // 
            aktualneInformacjeChkDokumentArchiwalny.Location = new Point(14, 65);
            aktualneInformacjeChkDokumentArchiwalny.Name = "aktualneInformacjeChkDokumentArchiwalny";
            aktualneInformacjeChkDokumentArchiwalny.Size = new Size(138, 19);
            aktualneInformacjeChkDokumentArchiwalny.TabIndex = 14;
            // 
            // aktualneInformacjeChkZaksiegowany
            // 
            aktualneInformacjeChkZaksiegowany.Location = new Point(14, 90);
            aktualneInformacjeChkZaksiegowany.Name = "aktualneInformacjeChkZaksiegowany";
            aktualneInformacjeChkZaksiegowany.Size = new Size(195, 19);
            aktualneInformacjeChkZaksiegowany.TabIndex = 15;
            // 
            // aktualneInformacjeChkWyslanyMailem
            // 
            aktualneInformacjeChkWyslanyMailem.Location = new Point(14, 40);
            aktualneInformacjeChkWyslanyMailem.Name = "aktualneInformacjeChkWyslanyMailem";
            aktualneInformacjeChkWyslanyMailem.Size = new Size(151, 19);
            aktualneInformacjeChkWyslanyMailem.TabIndex = 13;
            // 
            // aktualneInformacjeChkWydrukowany
            // 
            aktualneInformacjeChkWydrukowany.Location = new Point(14, 15);
            aktualneInformacjeChkWydrukowany.Name = "aktualneInformacjeChkWydrukowany";
            aktualneInformacjeChkWydrukowany.Size = new Size(143, 19);
            aktualneInformacjeChkWydrukowany.TabIndex = 12;
            // 
            // xtraTabPageWydruk
            // 
            xtraTabPageWydruk.Controls.Add(przyciskDruk);
            xtraTabPageWydruk.Controls.Add(przyciskDrukuj);
            xtraTabPageWydruk.Controls.Add(cmbSzablonWydruku);
            xtraTabPageWydruk.Controls.Add(labelSzablonWydruku);
            xtraTabPageWydruk.Name = "xtraTabPageWydruk";
            xtraTabPageWydruk.Size = new Size(1062, 547);
            // 
            // przyciskDruk
            // 
            przyciskDruk.ImageOptions.Image = (Image)resources.GetObject("przyciskDruk.ImageOptions.Image");
            przyciskDruk.Location = new Point(115, 65);
            przyciskDruk.Margin = new Padding(3, 3, 3, 0);
            przyciskDruk.Name = "przyciskDruk";
            przyciskDruk.Size = new Size(158, 24);
            przyciskDruk.TabIndex = 14;
            przyciskDruk.Click += przyciskDruk_Click;
            // 
            // przyciskDrukuj
            // 
            przyciskDrukuj.Enabled = false;
            przyciskDrukuj.ImageOptions.Image = (Image)resources.GetObject("przyciskDrukuj.ImageOptions.Image");
            przyciskDrukuj.Location = new Point(115, 38);
            przyciskDrukuj.Margin = new Padding(3, 3, 3, 0);
            przyciskDrukuj.Name = "przyciskDrukuj";
            przyciskDrukuj.Size = new Size(158, 24);
            przyciskDrukuj.TabIndex = 13;
            przyciskDrukuj.Click += przyciskDrukuj_Click;
            // 
            // cmbSzablonWydruku
            // 
            cmbSzablonWydruku.EditValue = 1;
            cmbSzablonWydruku.Location = new Point(115, 15);
            cmbSzablonWydruku.Name = "cmbSzablonWydruku";
            cmbSzablonWydruku.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbSzablonWydruku.Properties.DropDownItemHeight = 20;
            cmbSzablonWydruku.Properties.DropDownRows = 20;
            cmbSzablonWydruku.Properties.SmallImages = imageCollection1;
            cmbSzablonWydruku.Size = new Size(288, 20);
            cmbSzablonWydruku.TabIndex = 5;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            // 
            // labelSzablonWydruku
            // 
            labelSzablonWydruku.Location = new Point(16, 18);
            labelSzablonWydruku.Name = "labelSzablonWydruku";
            labelSzablonWydruku.Size = new Size(81, 13);
            labelSzablonWydruku.TabIndex = 4;
            // 
            // epdDataSprzedazy
            // 
            epdDataSprzedazy.BlinkRate = 100;
            epdDataSprzedazy.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            epdDataSprzedazy.ContainerControl = this;
            epdDataSprzedazy.Icon = (Icon)resources.GetObject("epdDataSprzedazy.Icon");
            // 
            // epdIdKontrahenta
            // 
            epdIdKontrahenta.BlinkRate = 100;
            epdIdKontrahenta.ContainerControl = this;
            epdIdKontrahenta.Icon = (Icon)resources.GetObject("epdIdKontrahenta.Icon");
            // 
            // edtNrDokumentu
            // 
            edtNrDokumentu.Location = new Point(126, 24);
            edtNrDokumentu.Margin = new Padding(3, 3, 3, 0);
            edtNrDokumentu.Name = "edtNrDokumentu";
            edtNrDokumentu.Size = new Size(316, 22);
            edtNrDokumentu.TabIndex = 39;
            // 
            // FEdycjaFakturyRR
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(1084, 661);
            Controls.Add(tabControl);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(1000, 700);
            Name = "FEdycjaFakturyRR";
            StartPosition = FormStartPosition.Manual;
            FormClosing += FEdycjaFakturyRR_FormClosing;
            Shown += FEdycjaFakturyRR_Shown;
            Controls.SetChildIndex(tabControl, 0);
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)groupDowod).EndInit();
            groupDowod.ResumeLayout(false);
            groupDowod.PerformLayout();
            ((ISupportInitialize)edtRolnikDowodNumer.Properties).EndInit();
            ((ISupportInitialize)edtRolnikDowodWydanyPrzez.Properties).EndInit();
            ((ISupportInitialize)edtRolnikDowodData.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)edtRolnikDowodData.Properties).EndInit();
            ((ISupportInitialize)groupDokument).EndInit();
            groupDokument.ResumeLayout(false);
            groupDokument.PerformLayout();
            ((ISupportInitialize)speTermin.Properties).EndInit();
            ((ISupportInitialize)dedTermin.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dedTermin.Properties).EndInit();
            ((ISupportInitialize)dedDataWystawienia.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dedDataWystawienia.Properties).EndInit();
            ((ISupportInitialize)dedDataSprzedazy.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dedDataSprzedazy.Properties).EndInit();
            ((ISupportInitialize)chkKasjerZapamietaj.Properties).EndInit();
            ((ISupportInitialize)edtMiejsceWystawienia.Properties).EndInit();
            ((ISupportInitialize)chkDataSprzedazyIdentyczna.Properties).EndInit();
            ((ISupportInitialize)edtExtNazwaKasjer.Properties).EndInit();
            ((ISupportInitialize)edtOdebral.Properties).EndInit();
            ((ISupportInitialize)cmbSposobZaplaty.Properties).EndInit();
            ((ISupportInitialize)groupKonto).EndInit();
            groupKonto.ResumeLayout(false);
            groupKonto.PerformLayout();
            ((ISupportInitialize)edtRolnikNazwaBanku.Properties).EndInit();
            ((ISupportInitialize)edtInfoNrKonta.Properties).EndInit();
            ((ISupportInitialize)groupWaluta).EndInit();
            groupWaluta.ResumeLayout(false);
            groupWaluta.PerformLayout();
            ((ISupportInitialize)dedWlasnyTermin.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dedWlasnyTermin.Properties).EndInit();
            ((ISupportInitialize)edtKursWaluty.Properties).EndInit();
            ((ISupportInitialize)chkWlasnyTermin.Properties).EndInit();
            ((ISupportInitialize)edtKursKurs.Properties).EndInit();
            ((ISupportInitialize)cmbSymbolWaluty.Properties).EndInit();
            ((ISupportInitialize)groupInne).EndInit();
            groupInne.ResumeLayout(false);
            groupInne.PerformLayout();
            ((ISupportInitialize)cmbNumerKasy.Properties).EndInit();
            ((ISupportInitialize)cmbFlaga.Properties).EndInit();
            ((ISupportInitialize)edtNrVatRR.Properties).EndInit();
            ((ISupportInitialize)edtInformacje.Properties).EndInit();
            ((ISupportInitialize)groupRolnik).EndInit();
            groupRolnik.ResumeLayout(false);
            groupRolnik.PerformLayout();
            ((ISupportInitialize)edtRolnikPesel.Properties).EndInit();
            ((ISupportInitialize)edtInfoRolnik.Properties).EndInit();
            ((ISupportInitialize)edtInfoNip.Properties).EndInit();
            ((ISupportInitialize)groupNabywca).EndInit();
            groupNabywca.ResumeLayout(false);
            groupNabywca.PerformLayout();
            ((ISupportInitialize)edtInfoNaB.Properties).EndInit();
            ((ISupportInitialize)edtInfoNaBNip.Properties).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)panelWycena1).EndInit();
            xtraTabPageKW.ResumeLayout(false);
            xtraTabPagePZ.ResumeLayout(false);
            xtraTabPageInformacje.ResumeLayout(false);
            xtraTabPageInformacje.PerformLayout();
            ((ISupportInitialize)aktualneInformacjeChkDodatkowy.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeTxtZmodyfikowanyPrzez.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeTxtDodanyPrzez.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeDTDataModyfikacji.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)aktualneInformacjeDTDataModyfikacji.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeDTDataDodania.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)aktualneInformacjeDTDataDodania.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeChkDokumentArchiwalny.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeChkZaksiegowany.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeChkWyslanyMailem.Properties).EndInit();
            ((ISupportInitialize)aktualneInformacjeChkWydrukowany.Properties).EndInit();
            xtraTabPageWydruk.ResumeLayout(false);
            xtraTabPageWydruk.PerformLayout();
            ((ISupportInitialize)cmbSzablonWydruku.Properties).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)epdDataSprzedazy).EndInit();
            ((ISupportInitialize)epdIdKontrahenta).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
