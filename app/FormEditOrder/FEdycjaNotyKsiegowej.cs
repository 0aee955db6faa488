/*
 * Edits one accounting note held in notaKsiegowa, which is either loaded by id
 * (InstallDokumentEdit), created with defaults (OnDocumentNew) or built from a stored note
 * (DocumentCopy). WczytajInformacjeOgolne pushes the note's header into the controls, and
 * UpdateDokument pulls the control values back into notaKsiegowa.Dokument before a save or a print
 * preview. The position list is bound to the grid through bsNKPozyche, and adding, removing or
 * editing a row recomputes the debit, credit and net totals in UpdateWartosci. The _record_loading
 * flag is raised while controls are being filled, so the currency and issue-date handlers that
 * check it skip rate downloads and recalculation. Exchange rates come from CurrencyRateHelper for
 * the explicit rate date or, by default, for the day before the issue date. Picking a contractor
 * can also switch the bank account, the cash desk and the currency.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;

using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;

using CommonControls;

using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.Helpers;

using DevExpress.XtraEditors.Controls;

using DialogsCommon;
using DialogsCommon.Panels;

using FormEditCommon;

using PolaDodatkowe;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

using Registry;

using Wydruki;
#endregion Using directives

namespace FormEditOrder
{

    #region FEdycjaNotyKsiegowej

    /// <summary>
    /// Klasa FEdycjaNotyKsiegowej
    /// </summary>
    public partial class FEdycjaNotyKsiegowej : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaNotyKsiegowej, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Private fields

        /// <summary>
        /// Aktualnie edytowany dokument 
        /// </summary>
        private NotaKsiegowa notaKsiegowa = null;

        /// <summary>
        /// Set to true only inside InstallDokumentEdit and OnDocumentNew while they fill controls.
        /// lueWaluta_EditValueChanged and edtDataWystawienia_EditValueChanged test it, so values
        /// set by code do not start a rate lookup or a total recalculation.
        /// </summary>
        private bool _record_loading = false;

        /// <summary>
        /// Stays null until WczytajDefinicjePolDodatkowych builds it from the note's stored custom
        /// fields. RefreshCustomFields, KopiujPolaDodatkowe and ZapiszPolaDodatkowe all work on
        /// this same instance.
        /// </summary>
        private Dictionary<string, CustomField> NKPolaDodatkoweDictionary = null;

        #endregion Private fields

        #region Public properties

        /// <summary>
        /// Identyfikator podmiotu
        /// </summary>
        public Int32 IDPodmiotu
        {
            get
            {
                // Reads through notaKsiegowa, so it throws NullReferenceException until a note has
                // been created or loaded.
                return this.notaKsiegowa.Dokument.IDPodmiotu;
            }
        }

        #endregion Public properties

        #region Konstruktor

        /// <summary>
        /// Konstruktor klasy FEdycjaNotyKsiegowej
        /// </summary>
        public FEdycjaNotyKsiegowej()
        {
            // Only builds the controls; notaKsiegowa stays null until OnDocumentNew,
            // InstallDokumentEdit or DocumentCopy assigns it.
            InitializeComponent();
        }

        #endregion Konstruktor

        /// <summary>
        /// Handler zdarzenia Click dla btnPrintSettings
        /// </summary>
        private void btnPrintSettings_Click( object sender, EventArgs e )
        {
            // Without the designer token the click does nothing; Inicjalizacja also disables the
            // button in that case. The value passed is the template id, because FillWzory stores
            // szablon.Id as each item's value.
            if( CCommonSettings.CurrentUserProfile.HasAccessTo( BaseClasses.Database.KeyToken.SK_PRT_SCHEMA_DESIGNER ) )
                Drukarnia.EditSchema( this, imecSzablon.EditValue.ToInt() );
        }

        /// <summary>
        /// Handlery zdarzenia Click dla elisButton3
        /// </summary>
        private void elisButton3_Click( object sender, EventArgs e )
        {
            // New rows start with zero debit and credit, so the totals do not move until the user
            // types amounts.
            PozycjaNotyKsiegowej nk = new PozycjaNotyKsiegowej();
            nk.ObciazenieBrutto = 0;
            nk.UznanieBrutto = 0;
            // Pozycje is the list that UpdateControls bound to bsNKPozyche, so RefreshData is
            // enough for the grid to show the new row.
            notaKsiegowa.Pozycje.Add( nk );
            gridView1.RefreshData();
            UpdateWartosci();
        }

        /// <summary>
        /// Handlery zdarzenia Click dla elisButton2
        /// </summary>
        private void elisButton2_Click( object sender, EventArgs e )
        {
            // GetRow gives no PozycjaNotyKsiegowej when no data row has focus; the pattern then
            // fails and nothing is removed.
            if( gridView1.GetRow( gridView1.FocusedRowHandle ) is PozycjaNotyKsiegowej pozycjaDokumentu )
            {
                notaKsiegowa.Pozycje.Remove( pozycjaDokumentu );
                UpdateWartosci();
            }
            // Refreshes even when nothing was removed, so the grid always matches the list.
            gridView1.RefreshData();
        }

        /// <summary>
        /// Handlery zdarzenia Click dla btnFormSettings
        /// </summary>
        private void btnFormSettings_Click( object sender, EventArgs e )
        {
            // Copies the current control values into the note first so the preview shows unsaved
            // edits; this also stamps the modification user and time, although nothing is saved.
            this.UpdateDokument();

            //dodanie podglądu
            using( Drukarnia drukarnia = new Drukarnia( WaitMessage.NoMessage ) )
                drukarnia.Print( this.notaKsiegowa, Drukarnia.PrintAction.Preview );
        }

        /// <summary>
        /// Handler zdarzenia EditValueChanged dla lueWaluta
        /// </summary>
        private void lueWaluta_EditValueChanged( object sender, EventArgs e )
        {
            // Skipped while loading, and skipped until the text has exactly three characters,
            // since the combo accepts up to four typed characters and a partial code would trigger
            // a pointless lookup.
            if( !_record_loading && lueWaluta.Text.Length == 3 )
            {
                // A failing lookup is turned into an info message instead of escaping from the
                // event handler.
                try
                {
                    DownloadKursWalutyNajblizszyDataWystawienia();
                }
                catch( Exception )
                {
                    DH.ShowInfo( "Błąd podczas pobierania kursu z bazy." );
                }
            }
        }

        /// <summary>
        /// Handler zdarzenia CellValueChanged dla gridView1
        /// </summary>
        private void gridView1_CellValueChanged( object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e )
        {
            // The type check filters out handles that do not map to a position, such as a new-item
            // row.
            var pi = gridView1.GetRow( e.RowHandle );
            if( pi is PozycjaNotyKsiegowej )
            {
                // Any edited cell, including the name, recomputes all three totals from the whole
                // list.
                UpdateWartosci();
            }
        }
        /// <summary>
        /// Handler zdarzenia DateTimeChanged dla dtpDataKursu
        /// </summary>
        private void dtpDataKursu_DateTimeChanged( object sender, EventArgs e )
        {
            // DownloadKursWalutyNajblizszyDataWystawienia prefers this control's date while it is
            // enabled and not empty, so the rate follows the newly picked day.
            DownloadKursWalutyNajblizszyDataWystawienia();
        }

        /// <summary>
        /// Handler zdarzenia EditValueChanged dla edtDataWystawienia
        /// </summary>
        private void edtDataWystawienia_EditValueChanged( object sender, EventArgs e )
        {
            // During loading the totals are computed explicitly afterwards, so the handler does
            // nothing then.
            if( !_record_loading )
            {
                UpdateWartosci();
            }
        }

        /// <summary>
        /// Handler zdarzenia FormClosing dla this
        /// </summary>
        private void FEdycjaNotyKsiegowej_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Saves the window placement under the same key that Inicjalizacja restores from.
            SaveFormSettings();
        }

        /// <summary>
        /// Handlery zdarzenia ButtonClick dla edtFirmaWlasna
        /// </summary>
        private void edtFirmaWlasna_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            WybierzFirmeWlasna();
        }

        /// <summary>
        /// Handlery zdarzenia ButtonClick dla edtWystawil
        /// </summary>
        private void edtWystawil_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            WybierzPracownika();
        }

        /// <summary>
        /// Handlery zdarzenia ButtonClick dla edtKontrahent
        /// </summary>
        private void edtKontrahent_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            WybierzKontrahenta();
        }

        /// <summary>
        /// Handler zdarzenia WyborKontrahenta dla wyborKontrahenta
        /// </summary>
        private void wyborKontrahenta_WyborKontrahenta( object sender, WyborKontrahentaEventArgs e )
        {
            // The document stores the print-form name, address and NIP, while the edit box shows
            // NazwaFirmy, so the two texts can differ.
            notaKsiegowa.Dokument.IDKontrahenta = e.Kontrahent.Id;
            notaKsiegowa.Dokument.KontrahentNazwa = e.Kontrahent.DoDrukuNazwa;
            notaKsiegowa.Dokument.KontrahentAdres = e.Kontrahent.DoDrukuAdres;
            notaKsiegowa.Dokument.KontrahentNIP = e.Kontrahent.DoDrukuNip;
            edtKontrahent.Text = e.Kontrahent.NazwaFirmy;

            // The contractor's default account is looked up in the cache; when it is not found,
            // the panel keeps its current account.
            IKontoBankowe konto = DatabaseCache.Cache.Konta.FirstOrDefault(p => p.ID == e.Kontrahent.KontoDomyslne);
            if ( konto != null )
            {
                this.ustawienieKonta( konto );
            }

            // Same rule for the default cash desk: it is applied only if the cache contains it.
            IKasa kasa = DatabaseCache.Cache.Kasy.FirstOrDefault(p => p.Id == e.Kontrahent.KasaDomyslna);
            if( kasa != null )
            {
                this.ustawKase( kasa.Id );
            }

            // Runs last, so the currency and rate switch after the payment data has been set.
            this.czyAktualnaWalutaKontrahenta( e.Kontrahent );
        }

        /// <summary>
        /// Handler zdarzenia WyborFirmy dla wyborFirmy
        /// </summary>
        private void wyborFirmy_WyborFirmy( object sender, WyborFirmyEventArgs e )
        {
            // The print data of the chosen company is copied into the document, and the edit box
            // shows NazwaFirmy.
            notaKsiegowa.Dokument.IDPodmiotu = e.Podmiot.ID;
            notaKsiegowa.Dokument.PodmiotNazwa = e.Podmiot.DoDrukuNazwa;
            notaKsiegowa.Dokument.PodmiotAdres = e.Podmiot.DoDrukuAdres;
            notaKsiegowa.Dokument.PodmiotNIP = e.Podmiot.DoDrukuNip;
            edtFirmaWlasna.Text = e.Podmiot.NazwaFirmy;
            // Reloads the numbering for the new company; WczytajNumerator does this only for a new
            // note, so an existing note keeps its number.
            WczytajNumerator();
        }
        /// <summary>
        /// Handler zdarzenia WyborPracownika dla wyborPracownika
        /// </summary>
        private void wyborPracownika_WyborPracownika( object sender, WyborPracownikaEventArgs e )
        {
            // Both the id and the displayed full name are stored, so Wystawil is printed even
            // without a lookup.
            notaKsiegowa.Dokument.IDPracownika = e.Pracownik.Id;
            notaKsiegowa.Dokument.Wystawil = e.Pracownik.ImieNazwisko;
            edtWystawil.Text = e.Pracownik.ImieNazwisko;
        }

        #region publiczne funkcje

        /// <summary>
        /// Ustawia nowy dokument na podstawie rekordu wskazanego identyfikatorem id
        /// </summary>
        public void DocumentCopy(int id)
        {
            // Order matters: Inicjalizacja fills the lookup lists, then OnDocumentNew creates a
            // blank note with defaults and bound controls, and only then are the source note's
            // values copied over it.
            this.Inicjalizacja();
            this.OnDocumentNew();

            // The source is loaded fresh by id; only selected fields are taken from it below, and
            // its own ID is not copied, so saving the copy creates a new record.
            NotaKsiegowa notaKopia = NotaKsiegowa.WczytajNote(id);

            //kopiowanie informacji ogólnych
            notaKsiegowa.Dokument.IDPodmiotu  = notaKopia.Dokument.IDPodmiotu;
            // The numbering line is copied but NrDokumentu is not; WczytajNumerator below assigns
            // a new number on that line.
            notaKsiegowa.Dokument.GuidLiniiNumeracji = notaKopia.Dokument.GuidLiniiNumeracji;
            notaKsiegowa.Dokument.IDPracownika = notaKopia.Dokument.IDPracownika;

            notaKsiegowa.Dokument.IDKontrahenta = notaKopia.Dokument.IDKontrahenta;
            notaKsiegowa.Dokument.IDFlagi = notaKopia.Dokument.IDFlagi;

            //kopiowanie danych firmy własnej
            notaKsiegowa.Dokument.PodmiotNazwa = notaKopia.Dokument.PodmiotNazwa;
            notaKsiegowa.Dokument.PodmiotAdres = notaKopia.Dokument.PodmiotAdres;
            notaKsiegowa.Dokument.PodmiotNIP = notaKopia.Dokument.PodmiotNIP;

            //kopiowanie danych kontrahenta
            notaKsiegowa.Dokument.KontrahentNazwa = notaKopia.Dokument.KontrahentNazwa;
            notaKsiegowa.Dokument.KontrahentAdres = notaKopia.Dokument.KontrahentAdres;
            notaKsiegowa.Dokument.KontrahentNIP = notaKopia.Dokument.KontrahentNIP;

            //kopiowaniedanych dokumentu
            notaKsiegowa.Dokument.DataUtworzenia = DateTime.Now;
            // Dates are not copied: the copy is dated now and due 14 days from today, while
            // OnDocumentNew uses 7 days.
            notaKsiegowa.Dokument.TerminPlatnosci = DateTime.Today.AddDays(14);
            notaKsiegowa.Dokument.FormaPlatnosci = notaKopia.Dokument.FormaPlatnosci; 

            notaKsiegowa.Dokument.Usuniety = false;
            notaKsiegowa.Dokument.SzablonID = notaKopia.Dokument.SzablonID; 
            notaKsiegowa.Dokument.Miejscowosc = notaKopia.Dokument.Miejscowosc;
            notaKsiegowa.Dokument.Uwagi = notaKopia.Dokument.Uwagi;

            //informacje o koncie kontrahenta
            notaKsiegowa.Dokument.RachunekNazwaBanku = notaKopia.Dokument.RachunekNazwaBanku;
            notaKsiegowa.Dokument.RachunekNumerKonta = notaKopia.Dokument.RachunekNumerKonta;
            notaKsiegowa.Dokument.RachunekNumerKontaVAT = notaKopia.Dokument.RachunekNumerKontaVAT;
            notaKsiegowa.Dokument.RachunekSWIFT = notaKopia.Dokument.RachunekSWIFT;

            //informacje o sumie zaplaty i walucie
            notaKsiegowa.Dokument.WartoscRazem = notaKopia.Dokument.WartoscRazem;
            notaKsiegowa.Dokument.WartoscObciazenie = notaKopia.Dokument.WartoscObciazenie;
            notaKsiegowa.Dokument.WartoscUznanie = notaKopia.Dokument.WartoscUznanie;
            // The stored currency, rate and rate description are taken over as they are rather
            // than downloaded again.
            notaKsiegowa.Dokument.WalutaSymbol = notaKopia.Dokument.WalutaSymbol;
            notaKsiegowa.Dokument.WalutaKurs = notaKopia.Dokument.WalutaKurs;
            notaKsiegowa.Dokument.WalutaInfo = notaKopia.Dokument.WalutaInfo;

            //kopiowanie pozycji dokumentu 
            notaKsiegowa.Pozycje.AddRange(notaKopia.Pozycje);

            // Pushes the copied header into the controls; _record_loading is already false here,
            // so control change handlers may fire during this call.
            WczytajInformacjeOgolne();
            // Totals are recomputed from the copied positions, which replaces the copied
            // WartoscRazem values with sums of the actual rows.
            UpdateWartosci();
            WczytajNumerator();
            // Has to run after WczytajInformacjeOgolne, because that call creates the custom field
            // dictionary that KopiujPolaDodatkowe fills.
            this.KopiujPolaDodatkowe(notaKopia);


            // Replaces the "NK nr" title set by WczytajInformacjeOgolne with one naming the source
            // note's number.
            this.Text = "Edycja dokumentu - kopia numer " + notaKopia.Dokument.NrDokumentu;
        }

        /// <summary>
        /// Wybiera kontrahenta wskazanego przez idKontrahenta i ustawia jego dane w dokumencie
        /// </summary>
        /// <param name="idKontrahenta">Identyfikator kontrahenta</param>
        public void WybierzKontrahenta(Int32 idKontrahenta)
        {
            // Goes through the same handler as the picker dialog, so a caller choosing a
            // contractor by id gets the same account, cash desk and currency defaults.
            this.wyborKontrahenta_WyborKontrahenta( this, new WyborKontrahentaEventArgs

                    {
                        Kontrahent = DatabaseLibraries.DatabaseObjectProvider.Helpers.KontrahenciHelper.Kontrahent(idKontrahenta, false)
                    }
                );
        }

        #endregion publiczne funkcje

        #region prywatne funkcje

        /// <summary>
        /// Pobiera kurs dla danego symbolu waluty na datę kursu lub na dzień poprzedzający datę wystawienia dokumentu
        /// </summary>
        private void DownloadKursWalutyNajblizszyDataWystawienia()
        {
            // The default rate date is the day before the issue date, with the time part dropped
            // by Date.
            DateTime dataKursu = edtDataWystawienia.DateTime.Date.AddDays(-1);
            // An explicit rate date wins only while its control is enabled and holds a value.
            if( dtpDataKursu.Enabled && dtpDataKursu.EditValue != null )
                dataKursu = dtpDataKursu.DateTime.Date;

            // Upper-casing lets a typed "pln" or "eur" match the code comparisons and the lookup.
            var symbolWaluty = lueWaluta.Text.ToUpperInvariant();

            // PLN or an empty symbol needs no lookup: the rate becomes 1 and the description is
            // cleared.
            if( String.IsNullOrEmpty(symbolWaluty) || symbolWaluty == "PLN" )
            {
                edtKursValue.EditValue = 1m;
                edtInformacjaNaTemat.EditValue = string.Empty;
            }
            else
            {
                // The table description and the rate are written only when a rate is found for
                // that exact date.
                BaseClasses.Rate rate = CurrencyRateHelper.DajKurs( symbolWaluty, dataKursu );
                if( rate != null )
                {
                    edtInformacjaNaTemat.Text = CurrencyRateHelper.DajOpisTabeli( rate );
                    edtKursValue.EditValue = rate.Kurs;
                }
                else
                {
                    // When no rate is found, the previous rate stays in place and the rate box is
                    // enabled so the user can type one.
                    edtKursValue.Enabled = true;
                    DH.ShowInfo( "W bazie nie odnaleziono dla tego dnia kursu waluty." );
                }
            }
        }
        /// <summary>
        /// Aktualizuje kontrolki
        /// </summary>
        private void UpdateControls()
        {
            // Rebinding is needed after notaKsiegowa is replaced, because the binding source would
            // otherwise keep showing the previous note's list.
            this.bsNKPozyche.DataSource = notaKsiegowa.Pozycje;
            this.gridControl1.DataSource = this.bsNKPozyche;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Pobiera kurs waluty na wskazany dzień
        /// </summary>
        /// <param name="symbolWaluty">Symbol waluty</param>
        /// <param name="data">Data kursu</param>
        /// <returns>Kurs waluty</returns>
        private BaseClasses.Rate DajKursWaluty( string symbolWaluty, DateTime data )
        {
            // Returns a synthetic PLN rate of 1 with converter 1, so callers never receive null.
            if( String.IsNullOrEmpty( symbolWaluty ) || symbolWaluty == "PLN" )
                return new BaseClasses.Rate { Kurs = 1m, Przelicznik = 1m, Kod = "PLN" };

            BaseClasses.Rate rate = CurrencyRateHelper.DajKurs( symbolWaluty, data.Date );
            if( rate != null )
                return rate;

            // A missing rate also falls back to PLN with rate 1 after a warning. For example, a
            // contractor whose default currency is EUR with no stored rate ends up with Kod "PLN".
            this.InfoAdd( "Nie odnaleziono kursu waluty " + symbolWaluty + ", wg dokumentów", InfoType.Warning,
                "Brak kursu waluty", 4 );
            return new BaseClasses.Rate { Kurs = 1m, Przelicznik = 1m, Kod = "PLN" };
        }

        /// <summary>
        /// Metoda wczytujaca glowny dokument edycji
        /// </summary>
        private void InstallDokumentEdit(Int32 idDokumentu)
        {
            // Suppresses the currency and issue-date handlers while the loaded values are written
            // into the controls.
            this._record_loading = true;

            notaKsiegowa = NotaKsiegowa.WczytajNote(idDokumentu);

            // The account and cash-desk panel must point at the loaded document before
            // WczytajInformacjeOgolne asks it to read the account and cash desk.
            this.elisPanelKontoKasa.Dokument = notaKsiegowa.Dokument;

            WczytajInformacjeOgolne();

            // Totals shown are recomputed from the loaded positions, not taken from the stored
            // WartoscRazem.
            UpdateWartosci();

            this.pnlZalaczniki.WczytajZalaczniki(notaKsiegowa.Dokument.Guid);

            // Binds the grid to the loaded note's position list; the last loading step before the
            // flag is cleared.
            UpdateControls();

            this._record_loading = false;
        }

        /// <summary>
        /// Aktualizuje informacje o wartościach nk
        /// </summary>
        private void UpdateWartosci()
        {
            // Example: rows with debits 100.00 and 30.50 and one credit 20.00 give
            // WartoscObciazenie 130.50, WartoscUznanie 20.00 and WartoscRazem 110.50. An empty
            // list gives zero for all three.
            notaKsiegowa.Dokument.WartoscObciazenie = this.notaKsiegowa.Pozycje.Sum( p => p.ObciazenieBrutto );
            notaKsiegowa.Dokument.WartoscUznanie = this.notaKsiegowa.Pozycje.Sum( p => p.UznanieBrutto );
            // The net value is debit minus credit rounded to 2 places, so it turns negative when
            // credits exceed debits.
            notaKsiegowa.Dokument.WartoscRazem = Zaokraglanie.DecimalRound( notaKsiegowa.Dokument.WartoscObciazenie - notaKsiegowa.Dokument.WartoscUznanie, 2 );
            edtWartoscRazem.EditValue = notaKsiegowa.Dokument.WartoscRazem;
        }

        /// <summary>
        /// Wczytuje informacje ogolne
        /// </summary>
        private void WczytajInformacjeOgolne()
        {
            // Reads every header field from notaKsiegowa.Dokument, so that field must be assigned
            // and the document set up before this call.
            Text = "NK nr " + this.notaKsiegowa.Dokument.NrDokumentu;
            //informacje ogolne
            edtDataWystawienia.EditValue = this.notaKsiegowa.Dokument.DataUtworzenia;
            edtTerminZaplaty.EditValue = this.notaKsiegowa.Dokument.TerminPlatnosci;
            edtFormaPlatnosci.Text = this.notaKsiegowa.Dokument.FormaPlatnosci;
            edtMiejsceWystawienia.Text = this.notaKsiegowa.Dokument.Miejscowosc;
            edtUwagi.Text = this.notaKsiegowa.Dokument.Uwagi;
            //kolorowanie
            imecKolory.EditValue = this.notaKsiegowa.Dokument.IDFlagi;
            // checkedEdit2 is mail, checkedEdit1 is post and checkedEdit3 is paid; UpdateDokument
            // reads them back with the same mapping.
            checkedEdit2.Checked = this.notaKsiegowa.Dokument.DokumentWyslanyMailem;
            checkedEdit1.Checked = this.notaKsiegowa.Dokument.DokumentWyslanyPoczta;
            checkedEdit3.Checked = this.notaKsiegowa.Dokument.DokumentZaplacony;
            //kontrahent
            edtKontrahent.Text = this.notaKsiegowa.Dokument.KontrahentNazwa;
            //waluta
            edtWartoscRazem.EditValue = this.notaKsiegowa.Dokument.WartoscRazem;
            // The symbol is set before the rate, so the stored WalutaKurs and WalutaInfo written
            // next overwrite anything a currency change handler fetched.
            lueWaluta.EditValue = this.notaKsiegowa.Dokument.WalutaSymbol;
            edtKursValue.EditValue = this.notaKsiegowa.Dokument.WalutaKurs;
            edtInformacjaNaTemat.EditValue = this.notaKsiegowa.Dokument.WalutaInfo;
            //szablony
            edtWystawil.Text = this.notaKsiegowa.Dokument.Wystawil;
            // With no template id, imecSzablon keeps the first template chosen in FillWzory.
            if( this.notaKsiegowa.Dokument.SzablonID > 0 )
                this.imecSzablon.EditValue = this.notaKsiegowa.Dokument.SzablonID;
            // A loaded employee's current name replaces the stored Wystawil text.
            if( notaKsiegowa.Pracownik != null )
                this.edtWystawil.Text = notaKsiegowa.Pracownik.ImieNazwisko;
            
            // If the company is not in the cache, the null-conditional leaves the box empty
            // instead of throwing.
            this.edtFirmaWlasna.Text = DatabaseCache.Cache.Podmioty.FirstOrDefault(p => p.ID == this.notaKsiegowa.Dokument.IDPodmiotu)?.NazwaFirmy;
            
            // The panel reads the cash desk and account from the Dokument that callers assigned to
            // it before this method.
            this.elisPanelKontoKasa.WczytajKase();
            this.elisPanelKontoKasa.WczytajKonto();

            // Rebuilds the custom field dictionary and its controls for the current note,
            // replacing any earlier dictionary.
            this.WczytajDefinicjePolDodatkowych();

            // Loads numbering for new and existing notes alike, unlike WczytajNumerator.
            this.elisLiniaNumeracji.WczytajNumeracje<CNotaKsiegowa>( this.notaKsiegowa.Dokument );
        }
        /// <summary>
        /// Zapisz dokument
        /// </summary>
        protected override void DocumentSave()
        {
            // Custom field values are written into the note before either branch saves it.
            this.ZapiszPolaDodatkowe();

            if( this.IsDocumentNew )
            {
                // ID -1 marks the note for insertion, and the creator fields are stamped only
                // here, on the first save.
                notaKsiegowa.Dokument.ID = -1;

                //Wybranie informacji o autorze dokumentu
                notaKsiegowa.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                notaKsiegowa.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                //Dodatkowe informacje
                notaKsiegowa.Dokument.DCDate = System.DateTime.Now;
                UpdateDokument();

                // ZapiszNote returns the stored note, which replaces the field so later saves and
                // the panel use its assigned ID.
                this.notaKsiegowa = NotaKsiegowa.ZapiszNote( this.notaKsiegowa );

                this.elisPanelKontoKasa.Dokument = notaKsiegowa.Dokument;

                DocumentID = notaKsiegowa.Dokument.ID;
                // Clearing the flag sends any later save on this form into the update branch.
                IsDocumentNew = false;

                // For a new note, attachments are saved after the note, using the returned note's
                // Guid.
                this.pnlZalaczniki.ZapiszZalaczniki(notaKsiegowa.Dokument.Guid);
            }
            else
            {
                // For an existing note, attachments are saved before the note itself.
                UpdateDokument();
                this.pnlZalaczniki.ZapiszZalaczniki( this.notaKsiegowa.Dokument.Guid );
                this.notaKsiegowa = NotaKsiegowa.ZapiszNote( this.notaKsiegowa );
                this.elisPanelKontoKasa.Dokument = notaKsiegowa.Dokument;
            }
        }
        /// <summary>
        /// Otwiera dokument do edycji
        /// </summary>
        void BaseClasses.Interfaces.Functional.IEdycjaNotyKsiegowej.DocumentEdit( int idDokumentu )
        {
            // Forwards to the base class, which opens the note with this id for editing.
            base.DocumentEdit( idDokumentu );
        }
        /// <summary>
        /// Tworzy nowy dokument
        /// </summary>
        void BaseClasses.Interfaces.Functional.IEdycjaNotyKsiegowej.DocumentNew()
        {
            // Forwards to the base class to start a new note.
            base.DocumentNew();
        }
        /// <summary>
        /// Wyświetla formularz jako okno dialogowe
        /// </summary>
        DialogResult IShowableDialog.ShowDialog()
        {
            // The call inside binds to Form.ShowDialog, because an explicitly implemented
            // interface member cannot be reached through this without a cast, so there is no
            // recursion.
            return this.ShowDialog();
        }
        /// <summary>
        /// Wyświetla formularz jako okno dialogowe z podanym właścicielem
        /// </summary>
        DialogResult IShowableDialog.ShowDialog( IWin32Window owner )
        {
            // Forwards to the base Form dialog with the given owner.
            return base.ShowDialog( owner );
        }
        /// <summary>
        /// Inicjalizacja formularza
        /// </summary>
        protected override void Inicjalizacja()
        {
            // Passes isDataLoading as a delegate, so the panel can ask about the base loading
            // state later instead of receiving a fixed value.
            this.elisPanelKontoKasa.Inicjalizuj( this.isDataLoading );

            // Currencies, flags, payment forms and templates are filled before any note is loaded,
            // so the values set later have items to match.
            base.WczytajWaluty( lueWaluta );
            base.WczytajFlagi( imecKolory, "Dokument" );
            this.WczytajFormyPlatnosci( this.edtFormaPlatnosci );
            FillWzory();
            StanyMagazynuHolder.Reset( false );
            // Restores the window placement saved by SaveFormSettings under the same key.
            RegistryHelper.FormPositionRestore( this, "FEdycjaNotyKsiegowej", null );

            // The preview button requires the note editing token, and the template editor requires
            // the designer token.
            btnFormSettings.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo( BaseClasses.Database.KeyToken.SK_DOK_DOK_NOWA_NOT_ODSETK_EDYCJA );
            btnPrintSettings.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo( BaseClasses.Database.KeyToken.SK_PRT_SCHEMA_DESIGNER );
        }
        /// <summary>
        /// Metoda sprawdzajaca poprawnosc wypelnionych danych w trakcie edycji dokumentu, umieszczajaca informacje o bledach, ewentualnie zmienia pozycje stron w tabControl
        /// </summary>
        /// <returns>Prawda/Falsz</returns>
        protected override Boolean IsFormValid()
        {
            // Checks the note, not the edit box; the contractor is set only through the picker,
            // and a null or non-positive id switches to the first tab before the message.
            if( notaKsiegowa.Dokument.IDKontrahenta == null || notaKsiegowa.Dokument.IDKontrahenta <= 0 )
            {
                this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
                DH.ShowInfo( "Należy wybrać kontrahenta" );
                return false;
            }

            // Any position whose name is null, empty or whitespace blocks saving. A note with no
            // positions passes this check.
            if( notaKsiegowa.Pozycje.Any( p => string.IsNullOrWhiteSpace( p.Nazwa ) ) )
            {
                DH.ShowInfo( "Należy wprowadzić nazwę każdej pozycji dokumentu" );
                return false;
            }

            // Both checks passed.
            return true;
        }
        /// <summary>
        /// Wczytuje dokument do edycji
        /// </summary>
        protected override void OnDocumentEdit( int documentId )
        {
            // Loads by the DocumentID property and marks the form as editing an existing record.
            this.InstallDokumentEdit( DocumentID );
            IsDocumentNew = false;
        }
        /// <summary>
        /// Metoda wczytująca nowy dokument
        /// </summary>
        protected override void OnDocumentNew()
        {
            // Handlers stay suppressed until all defaults have been written into the controls.
            this._record_loading = true;

            notaKsiegowa = new NotaKsiegowa();
            // The panel is bound before the defaults are set, so WczytajKontoDomyslnie sets the
            // account on this new document.
            this.elisPanelKontoKasa.Dokument = notaKsiegowa.Dokument;
            //nadaje nowemu dokumentowi -1 
            notaKsiegowa.Dokument.ID = -1;

            //dane firmy wlasnej
            notaKsiegowa.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            // The own-company print data defaults to the main company.
            notaKsiegowa.Dokument.PodmiotNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            notaKsiegowa.Dokument.PodmiotAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            notaKsiegowa.Dokument.PodmiotNIP = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            //informacje ogólne
            notaKsiegowa.Dokument.DataUtworzenia = DateTime.Now;
            // A new note is due 7 days after today.
            notaKsiegowa.Dokument.TerminPlatnosci = DateTime.Today.AddDays(7);

            //pozostałe informacje
            notaKsiegowa.Dokument.Usuniety = false;

            //Wyswietli domyslna flage
            notaKsiegowa.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;

            // A new note starts with the default template and flag from the settings.
            notaKsiegowa.Dokument.SzablonID = CCommonSettings.DomyslnySzablonNK;

            // Controls are filled first; the account, currency and numbering steps below then
            // overwrite the matching controls.
            WczytajInformacjeOgolne();
            //region ustawien rozliczen
            WczytajKontoDomyslnie();
            UstawWalutaPlnDomyslna();
            WczytajNumerator();

            // Totals for a new note start at zero, because the position list is empty.
            UpdateWartosci();
            UpdateControls();

            // The note is marked new only after everything is loaded.
            this.IsDocumentNew = true;

            this._record_loading = false;
        }
        /// <summary>
        /// Wybiera firmę własną
        /// </summary>
        protected override void WybierzFirmeWlasna()
        {
            // The handler is attached before the modal dialog opens, so the selection is applied
            // while the dialog is still open; the using block disposes the dialog afterwards.
            using( var wyborFirmy = new FWyborFirmy() )
            {
                wyborFirmy.WyborFirmy += this.wyborFirmy_WyborFirmy;
                wyborFirmy.ShowDialog( this );
            }
        }
        /// <summary>
        /// Wybiera kontrahenta
        /// </summary>
        protected override void WybierzKontrahenta()
        {
            // Same pattern for the contractor picker; closing the dialog without raising the event
            // changes nothing.
            using( var wyborKontrahenta = new FWyborKontrahenta() )
            {
                wyborKontrahenta.WyborKontrahenta += this.wyborKontrahenta_WyborKontrahenta;
                wyborKontrahenta.ShowDialog( this );
            }
        }
        /// <summary>
        /// Wybiera pracownika
        /// </summary>
        protected override void WybierzPracownika()
        {
            // Same pattern for the employee picker.
            using( var wyborPracownika = new FWyborPracownika() )
            {
                wyborPracownika.WyborPracownika += this.wyborPracownika_WyborPracownika;
                wyborPracownika.ShowDialog( this );
            }
        }
        /// <summary>
        /// Zwraca dokument
        /// </summary>
        protected override IAuditableDocument GetAuditableDocument()
            => this.notaKsiegowa;

        #endregion prywatne funkcje

        #region Metody wspomagajace

        /// <summary>
        /// Ustawienie konta
        /// </summary>
        private void ustawienieKonta(IKontoBankowe kontoBankowe)
        {
            this.elisPanelKontoKasa.UstawKonto( kontoBankowe );
        }

        /// <summary>
        /// Ustawia walutę domyślną kontrahenta
        /// </summary>
        private void czyAktualnaWalutaKontrahenta( CKontrahent kontrahent )
        {
            // Uses the contractor's default currency if it has one, otherwise the application
            // default, and asks for the rate on the day before the issue date.
            Boolean changeCurrency = !String.IsNullOrEmpty( kontrahent.WalutaDomyslna );
            BaseClasses.Rate currency = changeCurrency
                            ? this.DajKursWaluty(
                                    kontrahent.WalutaDomyslna
                                    , ( edtDataWystawienia.DateTime.Date.AddDays( -1 ) )
                                )
                            : this.DajKursWaluty(
                                    CCommonSettings.DomyslnaWaluta
                                    , edtDataWystawienia.DateTime.Date.AddDays( -1 )
                                );

            // Changes the currency only when the resulting code differs from the combo text, so an
            // unchanged currency keeps its existing rate.
            if( lueWaluta.Text != currency.Kod )
            {
                notaKsiegowa.Dokument.WalutaSymbol = currency.Kod;
                notaKsiegowa.Dokument.WalutaKurs = currency.Kurs;
                notaKsiegowa.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli( currency );

                lueWaluta.Text = currency.Kod;
                edtInformacjaNaTemat.Text = notaKsiegowa.Dokument.WalutaInfo;
                // Both the document and the controls are updated, and the rate box shows four
                // decimals.
                edtKursValue.Text = notaKsiegowa.Dokument.WalutaKurs.ToString("N4");

                this.InfoAdd( "Ustawiono kontrahentowi walutę domyślną " + notaKsiegowa.Dokument.WalutaSymbol + ", wg dokumentów", InfoType.Info,
                    "Ustawiono walutę i kurs", 5 );
            }
        }

        /// <summary>
        /// Handed to the panel in Inicjalizacja so it can query the base loading state.
        /// </summary>
        private Boolean isDataLoading()
        {
            return base.DuringDataLoading;
        }

        #endregion Metody wspomagajace

        #region Private methods

        /// <summary>
        /// Wczytaj numerator
        /// </summary>
        private void WczytajNumerator()
        {
            // Only a new note gets a number from the numbering line; an existing note keeps the
            // number it has.
            if( this.IsDocumentNew )
                this.elisLiniaNumeracji.WczytajNumeracje<CNotaKsiegowa>( this.notaKsiegowa.Dokument );
        }

        /// <summary>
        /// Wypełnia listę szablonów wydruku
        /// </summary>
        private void FillWzory()
        {
            // Only templates of the accounting note type are listed; each item's value is the
            // template id, and image 0 is the preview icon from imageCollection1.
            foreach( var szablon in DatabaseCache.Cache.SzablonyWydrukow
                                            .Where( p => p.Typ == KeyToken.KEY_TYP_SZABLONU_NK) )
            {
                imecSzablon.Properties.Items.Add( new ImageComboBoxItem( szablon.Nazwa, szablon.Id, 0 ) );
            }
            // Selects the first template; WczytajInformacjeOgolne replaces it when the note has a
            // template id.
            imecSzablon.SelectedIndex = 0;
        }
        /// <summary>
        /// Adds the custom fields
        /// </summary>
        /// <param name="definition">The custom fields definition</param>
        /// <param name="customFields">The custom fields</param>
        public void RefreshCustomFields( CustomFieldsDefinition definition, Dictionary<String, CustomField> customFields )
            => PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper
                .BuildCustomFields<CNotaKsiegowa>(
                    definition
                    , xtraTabControl1
                    , this.notaKsiegowa
                    , customFields
                );

        /// <summary>
        /// Copies the custom fields from
        /// </summary>
        /// <param name="notaKsiegowa">The nota ksiegowa</param>
        private void KopiujPolaDodatkowe( NotaKsiegowa notaKsiegowa )
        {
            // The parameter hides the field: this.notaKsiegowa is the target and the parameter is
            // the source.
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom( this.notaKsiegowa, notaKsiegowa );
            // Refills the existing dictionary so the custom field controls show the copied values.
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary( this.notaKsiegowa, this.NKPolaDodatkoweDictionary );
        }

        /// <summary>
        /// Ustaw kase
        /// </summary>
        /// <param name="idKasy">Identyfikator kasy</param>
        private void ustawKase( Int32  idKasy )
            => this.elisPanelKontoKasa.UstawKase( idKasy );

        /// <summary>
        /// Metoda wczytujaca domyslne konto
        /// </summary>
        private void WczytajKontoDomyslnie()
        {
            // Id 0 counts as a valid default account here; only negative values skip the lookup.
            if( CCommonSettings.KontoDomyslne >= 0 )
            {
                IKontoBankowe konto = DatabaseCache.Cache.Konta.FirstOrDefault( p => p.ID == CCommonSettings.KontoDomyslne );
                if( konto != null )
                    this.ustawienieKonta( konto );
            }
        }

        /// <summary>
        /// Ustaw walute domyslna
        /// </summary>
        private void UstawWalutaPlnDomyslna()
        {
            // Uses yesterday's rate; for a new note this matches the day before the issue date,
            // because DataUtworzenia is set to now.
            var currency = this.DajKursWaluty( CCommonSettings.DomyslnaWaluta, DateTime.Today.AddDays( -1 ) );
            notaKsiegowa.Dokument.WalutaSymbol = currency.Kod;
            notaKsiegowa.Dokument.WalutaKurs   = currency.Kurs;
            notaKsiegowa.Dokument.WalutaInfo   = CurrencyRateHelper.DajOpisTabeli( currency );

            lueWaluta.Text          = notaKsiegowa.Dokument.WalutaSymbol;
            edtInformacjaNaTemat.Text = notaKsiegowa.Dokument.WalutaInfo;
            edtKursValue.Text    = notaKsiegowa.Dokument.WalutaKurs.ToString("N4");
        }

        /// <summary>
        /// Zapisz ustawienia formularza
        /// </summary>
        private void SaveFormSettings() => RegistryHelper.FormPositionSave( this, "FEdycjaNotyKsiegowej" );

        /// <summary>
        /// Wczytaj definicje pol dodatkowych
        /// </summary>
        private void WczytajDefinicjePolDodatkowych()
        {
            // Takes the definitions for the accounting note type, builds the value dictionary from
            // the note's stored fields, then creates the field controls on the tab control.
            CustomFieldsDefinition @defTemplates = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.NotaKsiegowa];
            this.NKPolaDodatkoweDictionary = CustomFieldDictionaryFactory.Instance.CreateCustomFields(
                    this.notaKsiegowa.PolaDodatkowe
                    , @defTemplates
                );

            this.RefreshCustomFields( @defTemplates, this.NKPolaDodatkoweDictionary );
        }

        /// <summary>
        /// Uaktualnia dokument
        /// </summary>
        private void UpdateDokument()
        {
            // The number and numbering line come from the numbering control and not from the
            // document.
            notaKsiegowa.Dokument.NrDokumentu = this.elisLiniaNumeracji.NumerDokumentu;
            notaKsiegowa.Dokument.GuidLiniiNumeracji = this.elisLiniaNumeracji.GuidLiniiNumeracji;

            notaKsiegowa.Dokument.DataUtworzenia = edtDataWystawienia.DateTime;
            notaKsiegowa.Dokument.TerminPlatnosci = edtTerminZaplaty.DateTime;
            notaKsiegowa.Dokument.FormaPlatnosci = this.edtFormaPlatnosci.Text;
            notaKsiegowa.Dokument.Miejscowosc = this.edtMiejsceWystawienia.Text;
            notaKsiegowa.Dokument.Uwagi = this.edtUwagi.Text;
            // ToNullableInt keeps "no flag" as null rather than 0.
            notaKsiegowa.Dokument.IDFlagi = imecKolory.EditValue.ToNullableInt();
            //informacje o wysyłce mailem, pocztą lub opłacony
            notaKsiegowa.Dokument.DokumentWyslanyMailem = checkedEdit2.Checked;
            notaKsiegowa.Dokument.DokumentWyslanyPoczta = checkedEdit1.Checked;
            notaKsiegowa.Dokument.DokumentZaplacony = checkedEdit3.Checked;

            //wybor wzoru dokumentu
            notaKsiegowa.Dokument.SzablonID = imecSzablon.EditValue.ToInt();

            //waluta
            notaKsiegowa.Dokument.WalutaSymbol = DataGettingHelper.ToString( lueWaluta.EditValue );
            // The rate is read from the displayed text and rounded to 6 places. Totals are not
            // written here; UpdateWartosci keeps them current.
            notaKsiegowa.Dokument.WalutaKurs = edtKursValue.Text.ToDecimalRounded(6);
            notaKsiegowa.Dokument.WalutaInfo = edtInformacjaNaTemat.Text;

            // Modification stamps are set on every call, including the one made for a print
            // preview.
            notaKsiegowa.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            notaKsiegowa.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            notaKsiegowa.Dokument.DMDate = System.DateTime.Now;
        }

        /// <summary>
        /// Zapisz pola dodatkowe
        /// </summary>
        private void ZapiszPolaDodatkowe()
            => DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe( this.notaKsiegowa, this.NKPolaDodatkoweDictionary );

        #endregion Private methods

    } // class FEdycjaNotyKsiegowej

    #endregion FEdycjaNotyKsiegowej

}
