/*
 * Edits one order held in zamowienieBL, with its header in Dokument and its rows in Pozycje. The
 * constructor fills the status, payment and currency lists from DatabaseCache. OnDocumentEdit then
 * loads the order through WczytajDokument: WczytajDane fills the header controls, WczytajGridy
 * fills the pricing panel, and panelZalaczniki loads the attachments. Picking a contractor,
 * picking a company or scanning a barcode writes straight into zamowienieBL or into panelWycena.
 * On save, IsFormValid gates the save; DocumentSave then copies the controls back through LoadData
 * and LoadGridData and stores the order with ZamowienieBL.ZapiszZamowienie. Most handlers
 * dereference zamowienieBL, which this file assigns only in WczytajDokument and from the results
 * of ZapiszZamowienie.
 */
using BaseClasses;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using Registry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FormEditCommon.Sklep.BaseLinker
{
    public partial class FEdycjaSklepBLZamowienia : FBaseEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaSklepBLZamowienia, BaseClasses.Interfaces.Functional.IShowableDialog
    {
        /// <summary>
        /// Created on first use by Materialy() and then reused; it serves only the EAN lookups in
        /// OnBarCodeRead.
        /// </summary>
        NavBDMaterialy navBDMaterialy;

        /// <summary>
        /// The order being edited. WczytajDane and WczytajGridy copy it into the controls; LoadData
        /// and LoadGridData copy the controls back into it before each save.
        /// </summary>
        ZamowienieBL zamowienieBL;

        /// <summary>
        /// _HideFormOnShow is only stored and returned here. idPodmiotu stays -1 until WczytajDane
        /// or OnWyborFirmy sets it, and IsFormValid passes it to the duplicate-number check.
        /// </summary>
        bool _HideFormOnShow;        int idPodmiotu = -1;
        /// <summary>
        /// Taken from the loaded order in WczytajDane and written back unchanged by LoadData, so it
        /// remains -1 if no order was ever loaded.
        /// </summary>
        int idPracownika = -1;

        public int IDPodmiotu
        {
            get { return this.idPodmiotu; }
        }
        public bool HideFormOnShow
        {
            get { return _HideFormOnShow; }
            set { _HideFormOnShow = value; }
        }

        /// <summary>
        /// The lists are filled before any order is loaded, so that WczytajDane can select existing
        /// items by setting EditValue.
        /// </summary>
        public FEdycjaSklepBLZamowienia()
        {
            InitializeComponent();
            this.panelWycena.HistoriaCenWidoczna = true;

            this.PrzygotujPolaStaus();
            this.PrzygotujPolaFormyPlatnosci();
            this.PrzygotujPolaWaluta();
            // Hidden until WyliczKwoteMarzy finds both the setting and the user permission that
            // allow the margin to be shown.
            this.lblACX.Visible = false;
        }

        #region metody prywatne

        /// <summary>
        /// Builds the NavBDMaterialy instance on the first call; every later call returns that same
        /// instance.
        /// </summary>
        private NavBDMaterialy Materialy()
        {
            if (navBDMaterialy == null)
            {
                navBDMaterialy = new NavBDMaterialy();
            }
            return navBDMaterialy;
        }

        #region obsluga zdarzeń

        /// <summary>
        ///     Obsługa zdarzenia <see cref="System.Windows.Forms.Form.FormClosing"/>.
        ///     Wywołuje zapis konfiguracji formy
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whatever the dialog result, so the layout is saved even when
            // editing is cancelled.
            this.SaveFormSettings();
        }

        /// <summary>
        ///     Wyświetla okno z historią cen towaru którego identyfikator został przekazany w argumencie
        /// </summary>
        /// <param name="sender">obiekt zdarzenia powodującego wywołanie metody</param>
        /// <param name="e">argumenty zdarzenia złozone w obiekcie klasy CPanelWycena.HistoriaCenEventArgs</param>
        private void OnHistoriaCen(object sender, CommonPanels.HistoriaCenEventArgs e)
        {
            // The history is looked up by the order's contractor id and by the clicked row's
            // product name, as sales history.
            this.PokazHistorieCen(zamowienieBL.Dokument.IDKontrahenta, e.WierszWyceny.NazwaTowaru, DialogsCommon.FHistoriaCen.Historia.Sprzedaz);
        }

        /// <summary>
        ///     Obsługa zdarzenia wykonywanego w przypadku zmiany wartości dokumentu.
        ///     Wywołuje metodę <see cref="WyliczKwoteMarzy"/> w celu wyliczenia marży
        /// </summary>
        /// <param name="sender">obiekt zdarzenia powodującego wywołanie metody</param>
        /// <param name="e">argumenty zdarzenia złozone w obiekcie klasy <see cref="CommonControls.ValueChangedEventArgs"/></param>
        private void OnPanelWartoscWycenyChanged(object sender, CommonControls.ValueChangedEventArgs e)
        {
            // Called on every change in the panel's value, so the margin label always follows the
            // current rows.
            this.WyliczKwoteMarzy();
        }

        /// <summary>
        ///     Metoda wykonywana w przypadku zaistniania zdarzenia zasilenia towarami w panelu wyceny.
        ///     Wybiera towary do wyboru za pomocą <see cref="DatabaseLibraries.Helpers.StanyMagazynuHolder"/>
        /// </summary>
        /// <param name="sender">obiekt zdarzenia powodującego wywołanie metody</param>
        /// <param name="e">argumenty zdarzenia złozone w obiekcie klasy <see cref="CommonPanels.ZasilenieStanowEventArgs"/></param>
        private void OnZasilenieStanow(object sender, CommonPanels.ZasilenieStanowEventArgs e)
        {
            // Stock is taken as of the date in dateEditDataUtworzenia, for the warehouse the panel
            // asks about, and the results are appended to the list the panel supplied.
            e.StanyTowaru.AddRange(DatabaseLibraries.Helpers.StanyMagazynuHolder.DajStanWszystkichTowarow(this.dateEditDataUtworzenia.DateTime, e.IdMagazynu, false));
        }

        /// <summary>
        ///     Metoda wykonywana w przypadku zaistniania zdarzenia zasilenia walutami w panelu wyceny.
        ///     Przekazuje do panelu dostępne walury na podstawie <see cref="DatabaseLibraries.DatabaseObjectProvider.Cache.DatabaseCache.Cache.Waluty"/>
        /// </summary>
        /// <param name="sender">obiekt zdarzenia powodującego wywołanie metody</param>
        /// <param name="e">argumenty zdarzenia złozone w obiekcie klasy <see cref="CommonPanels.ZasilenieWalutEventArgs"/></param>
        private void OnZasilenieWalut(object sender, CommonPanels.ZasilenieWalutEventArgs e)
        {
            // The list is emptied first so that repeated requests do not collect the same symbols
            // twice; the symbols are then added in cache order.
            e.SymboleWalut.Clear();
            foreach (BaseClasses.Interfaces.Entities.IWaluta waluta in DatabaseCache.Cache.Waluty)
            {
                DatabaseLibraries.DatabaseObjectProvider.Waluty.CWaluta innetWaluta = (DatabaseLibraries.DatabaseObjectProvider.Waluty.CWaluta)waluta;
                e.SymboleWalut.Add(innetWaluta.Symbol);
            }
        }

        /// <summary>
        ///     Obsługuje zdarzenie ButtonClick informujące o wciśnięciu przycisku
        ///     wyboru kontrahenta. Wywołuje metodę <see cref="WybierzKontrahenta()"/>
        /// </summary>
        private void OnTxtKontrahentButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.WybierzKontrahenta();
        }

        /// <summary>
        ///     Obsługuje zdarzenie ButtonClick informujące o wciśnięciu przycisku
        ///     wyboru firmy. Wywołuje metodę <see cref="WybierzFirmeWlasna"/>
        /// </summary>
        private void OnTxtFirmaButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.WybierzFirmeWlasna();
        }

        /// <summary>
        ///     obsługuje zdarzenie informujące o wyborze nowego kontrahenta.
        /// </summary>
        /// <param name="sender">obiekt wyzwalający zdarzenie</param>
        /// <param name="e">obiekt natępstwa zdarzenia</param>
        private void OnWyborKontrahenta(object sender, DialogsCommon.WyborKontrahentaEventArgs e)
        {
            // Writes the contractor id to the order and shows the name, then pushes the
            // contractor's discount, VAT rate, price level and calculation mode into the panel as
            // defaults. The public WybierzKontrahenta(int) reaches this same code without opening
            // a dialog.
            zamowienieBL.Dokument.IDKontrahenta = e.Kontrahent.Id;
            this.txtKontrahent.Text = e.Kontrahent.NazwaFirmy;

            panelWycena.Rabat = e.Kontrahent.Rabat;
            panelWycena.UstawDomyslnaStawkeVAT(e.Kontrahent.StawkaVAT);
            panelWycena.UstawDomyslnyPoziomCen(e.Kontrahent.CenaDomyslna);
            // Replaces the panel's current mode; LoadData later stores this mode on the order as
            // LiczOdCenBrutto.
            panelWycena.SposobLiczenia = this.PobierzSposobLiczenia(e.Kontrahent);
        }

        #endregion obsluga zdarzeń

        #endregion metody prywatne

        /// <summary>
        /// Index 0 is a blank item whose value is null, followed by the statuses from
        /// RepositoryHelper, which share its image list. LoadData casts EditValue to int?, so the
        /// blank item saves a null status.
        /// </summary>
        private void PrzygotujPolaStaus()
        {
            this.cbeStatusZamowienia.Properties.Items.Clear();
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox = RepositoryHelper.CreateStatusyZamowienBLRepositoryItem();
            this.cbeStatusZamowienia.Properties.SmallImages = repositoryItemImageComboBox.SmallImages;
            this.cbeStatusZamowienia.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1));
            this.cbeStatusZamowienia.Properties.Items.AddRange(repositoryItemImageComboBox.Items);
            this.cbeStatusZamowienia.SelectedIndex = 0;
        }

        /// <summary>
        /// Only symbols go in, as plain strings. LoadData saves cbeWaluta.Text, so a symbol typed
        /// by hand (the designer caps it at 6 characters) is saved as it is.
        /// </summary>
        private void PrzygotujPolaWaluta()
        {
            this.cbeWaluta.Properties.Items.Clear();
            foreach (BaseClasses.Interfaces.Entities.IWaluta waluta in DatabaseCache.Cache.Waluty)
            {
                this.cbeWaluta.Properties.Items.Add(waluta.Symbol);
            }
        }

        /// <summary>
        /// Only the names are listed. LoadData saves Text, so free text of up to 100 characters is
        /// stored as well.
        /// </summary>
        private void PrzygotujPolaFormyPlatnosci()
        {
            this.cbeFormaZaplaty.Properties.Items.Clear();
            foreach (BaseClasses.Interfaces.Entities.ISlownik formaZaplaty in DatabaseCache.Cache.FormyPlatnosci)
            {
                this.cbeFormaZaplaty.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ComboBoxItem(formaZaplaty.Nazwa));
            }
        }

        #region metody nadpisujące z klasy bazowej FBaseEdit

        /// <summary>
        ///     Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        ///     Zapisuje zamówienie za pomocą metody <see cref="ZamowienieBL.ZapiszZamowienie"/>
        /// </summary>
        protected override void DocumentSave()
        {
            #region MPP-143
            // Rows without a material (ZawieraMaterial false) go to MagazynUtworzNoweTowary; this
            // happens before the order itself is saved.
            if (checkTworzenieTowarow.Checked)
            {
                //tworzenie niezdefiniowanych towarów
                var zTowarami = panelWycena.Wycena.Where(x => x.ZawieraMaterial == false);
                MagazynHelper.MagazynUtworzNoweTowary(zTowarami);
            }

            // Rows that do hold a material have their sale prices updated, using the price kind
            // currently chosen in the panel.
            if (checkAktualizacjaTowarow.Checked)
            {
                //aktualizacja cen
                var zTowarami = panelWycena.Wycena.Where(x => x.ZawieraMaterial == true);
                MagazynHelper.MagazynAktualizujCenySprzedazy(zTowarami, panelWycena.RodzajCeny);
            }
            #endregion

            // For a new order the header is copied and saved once first, and the returned object
            // replaces zamowienieBL. DocumentID takes that object's ID and IsDocumentNew is
            // cleared, then execution continues into the common path below.
            if (this.IsDocumentNew)
            {
                this.LoadData();
                this.zamowienieBL = ZamowienieBL.ZapiszZamowienie(zamowienieBL);
                this.DocumentID = zamowienieBL.Dokument.ID;
                this.IsDocumentNew = false;
            }

            // Header and rows are copied again into whichever object is current now. LoadGridData
            // rebuilds Pozycje from the panel, so the final save carries the rows exactly as they
            // appear.
            this.LoadData();
            this.LoadGridData();

            // Attachments are stored under the order's Guid before the order save that follows.
            this.panelZalaczniki.ZapiszZalaczniki(zamowienieBL.Dokument.Guid);

            // The result of the final save replaces zamowienieBL, and DocumentID is refreshed from
            // it.
            this.zamowienieBL = ZamowienieBL.ZapiszZamowienie(zamowienieBL);
            this.DocumentID = zamowienieBL.Dokument.ID;
        }

        /// <summary>
        /// Metoda abstrakcyjna z klasy bazowej
        /// wykonuje metody klasy FBaseEdit przed wykonaniem właściwego kodu wczytującego
        /// forma jest inicjowana w tej sekwencji .ctor -> Form.Load-> OnVisibleChanged
        /// </summary>
        protected override void Inicjalizacja()
        {
            // Reset is called before the panel can first request stock through OnZasilenieStanow.
            DatabaseLibraries.Helpers.StanyMagazynuHolder.Reset(false);

            // Restored under the form's Name; SaveFormSettings stores under the same key, so the
            // two stay paired.
            RegistryHelper.FormPositionRestore(this, this.Name);
            // Fills cbeFlaga with flags; LoadData later reads the chosen flag id through
            // DataGettingHelper.ToInt.
            WczytajFlagi(this.cbeFlaga, this.Name);
            // This starting row is blank; DodajMaterialNaFakture fills it in place instead of
            // adding a row after it while it is still empty.
            this.panelWycena.DodajNowaPozycje();
            this.panelWycena.LoadSettings(this.Name);
        }

        /// <summary>
        ///     Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        ///     Sprawdza poprawność zapisu formy
        /// </summary>
        /// <returns></returns>
        protected override bool IsFormValid()
        {
            // Any contractor id of zero or below counts as none chosen. The base tab is selected
            // so that the contractor field is in view.
            if (zamowienieBL.Dokument.IDKontrahenta <= 0)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPageBazowe;
                BaseClasses.Helpers.DH.ShowInfo("Aby zapisać dokument\n\nNależy wybrać kontrahenta");
                return false;
            }

            // The blocked-contractor check applies only to new orders; an existing order whose
            // contractor was blocked later still passes.
            if (this.IsDocumentNew && KontrahenciHelper.Kontrahent(zamowienieBL.Dokument.IDKontrahenta).Zablokowany)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPageBazowe;
                BaseClasses.Helpers.DH.ShowWarning("Dokument dla wybranego kontrahenta nie może zostać zapisany\n\nKontrahent jest zablokowany");
                return false;
            }

            // The panel's gross total after discount is compared with the limit as a decimal. With
            // a limit of 10000, a total of 10000.00 passes and 10000.01 is refused.
            if ((decimal)CCommonSettings.MaxWartoscFaktury < panelWycena.Wycena.SumaBruttoPoRabacie)
            {
                BaseClasses.Helpers.DH.ShowWarning($"Dokument dla wybranego kontrahenta nie może zostać zapisany.\n\n"
                    + $"Wartość dokumentu jest za duża: {panelWycena.Wycena.SumaBruttoPoRabacie.ToString("F")}\n"
                    + $"Maksymalna wartość to: {CCommonSettings.MaxWartoscFaktury.ToString("F")}\n");
                return false;
            }

            // Applies only to new orders, checked by company id and the number in the numbering
            // control. A duplicate blocks the save only when the answer is No; any other answer
            // lets it through.
            if (this.IsDocumentNew && ZamowieniePrestaShopHelper.IstniejeNumer(this.idPodmiotu, this.dmdnTortazoNumerDokumentu.NumerDokumentu))
            {
                this.xtraTabControl1.SelectedTabPage = this.xtraTabPageBazowe;
                if (BaseClasses.Helpers.DH.ShowYesNoQuestion("Ustawiony numer zamówienia istnieje już na zamówieniu z listy.\nCzy chcesz kontynuować?") == DialogResult.No)
                {
                    return false;
                }
            }
            // Every check passed, so the base class may go on to save.
            return true;
        }

        /// <summary>
        ///     Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        ///     Obsługuje odczytany kod kreskowy i dodaje odpowiadający mu towar do pozycji dokumentu
        /// </summary>
        /// <param name="barCode"></param>
        protected override void OnBarCodeRead(string barCode)
        {
            // The positions tab is selected first, so that whichever path follows adds its row
            // where it can be seen.
            System.Media.SystemSounds.Beep.Play();
            xtraTabControl1.SelectedTabPage = xtraTabPagePozycje;

            // A known EAN that matches exactly one material is added directly. Any other count
            // opens FWyborTowarow, and each material picked there arrives through
            // OnWyborMaterialow.
            if (this.Materialy().Exists("EAN", barCode))
            {
                System.Data.DataTable dtMaterialy = this.Materialy().DajMaterialyWedlugEAN(barCode);
                if (dtMaterialy.Rows.Count == 1)
                {
                    this.DodajMaterialNaFakture(BaseClasses.Database.CMaterial.UtworzDokument(dtMaterialy.Rows[0]));
                }
                else
                {
                    using (DialogsCommon.FWyborTowarow fWyborTowarow = new DialogsCommon.FWyborTowarow(dtMaterialy))
                    {
                        fWyborTowarow.WyborMaterialow += OnWyborMaterialow;
                        fWyborTowarow.ShowDialog(this);
                    }
                }
            }
            else
            {
                // An unknown code opens a new product prefilled with that code; the product is
                // added only if that dialog returns OK.
                using (FEdycjaTowaru fEdycjaTowaru = new FEdycjaTowaru())
                {
                    fEdycjaTowaru.NowyIndeksTowaru(barCode);
                    if (fEdycjaTowaru.ShowDialog() == DialogResult.OK)
                    {
                        this.DodajMaterialNaFakture(fEdycjaTowaru.Material);
                    }
                }
            }
            // Focus goes back to whichever tab is selected, so later input is not lost to a closed
            // dialog.
            xtraTabControl1.SelectedTabPage.Focus();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Wczytuje dane o zamówieniu o podanym identyfikatorze
        /// </summary>
        /// <param name="documentId"></param>
        protected override void OnDocumentEdit(int documentId)
        {
            // Prices get 2 decimals and quantity the configured precision. The default VAT set
            // here comes before the load, so a contractor's VAT applied in WczytajDane overrides
            // it.
            this.panelWycena.DokladnoscPolCen = 2;
            this.panelWycena.DokladnoscPolIlosc = BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc;
            this.panelWycena.UstawDomyslnaStawkeVAT(BaseClasses.CCommonSettings.DomyslnaStawkaVAT);

            // The id is read from DocumentID. The margin is computed once the rows are in place.
            this.WczytajDokument(this.DocumentID);
            this.WyliczKwoteMarzy();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Udostępica metodę do wyboru firmy, zarządza obiektami związanymi z żądaniem informacji o wybranej firmie <see cref="DialogsCommon.WyborFirmyEventArgs"/>
        /// </summary>
        protected override void WybierzFirmeWlasna()
        {
            // The choice arrives through OnWyborFirmy while the dialog is open; the handler goes
            // away when the dialog is disposed.
            using (DialogsCommon.FWyborFirmy fWyborFirmy = new DialogsCommon.FWyborFirmy())
            {
                fWyborFirmy.WyborFirmy += OnWyborFirmy;
                fWyborFirmy.ShowDialog(this);
            }
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Dodaje nową pozycję do dokumentu
        /// </summary>
        protected override void PozycjaDodaj()
        {
            // Each of the row commands below first selects the positions tab and focuses the
            // panel, so the row being added or removed is visible.
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePozycje;
            this.panelWycena.Focus();
            this.panelWycena.DodajNowaPozycje();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Dodaje do listy towarów towar
        /// </summary>
        protected override void PozycjaDodajTowar()
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePozycje;
            this.panelWycena.Focus();
            this.panelWycena.DodajNowaPozycjeTowaru();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Dodaje do listy towarów usługę
        /// </summary>
        protected override void PozycjaDodajUsluge()
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePozycje;
            this.panelWycena.Focus();
            this.panelWycena.DodajNowaPozycjeUslugi();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Usuwa bieżącą pozycję z dokumentu
        /// </summary>
        protected override void PozycjaUsun()
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePozycje;
            this.panelWycena.Focus();
            this.panelWycena.UsunWierszBiezacy();
        }

        /// <summary>
        /// Metoda dostępna dla klasy pochodnej, nadpisana z klasy bazowej
        /// Udostępica metodę do wyboru kontrahenta, zarządza obiektami związanymi z żądaniem informacji o wybranym kontrahencie <see cref="DialogsCommon.WyborKontrahentaEventArgs"/>
        /// </summary>
        protected override void WybierzKontrahenta()
        {
            using (DialogsCommon.FWyborKontrahenta fWyborKontrahenta = new DialogsCommon.FWyborKontrahenta())
            {
                fWyborKontrahenta.WyborKontrahenta += OnWyborKontrahenta;
                fWyborKontrahenta.ShowDialog(this);
            }
        }

        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            return this.zamowienieBL;
        }


        /// <summary>
        /// Ustawia na dokumencie kontrahenta o podanym identyfikatorze
        /// </summary>
        /// <param name="idKontrahenta">identyfikator kontrahenta</param>
        public void WybierzKontrahenta(int idKontrahenta)
        {
            // Looks the contractor up by id and runs the same handler as the dialog, so the panel
            // defaults are applied in the same way.
            this.OnWyborKontrahenta(this, new DialogsCommon.WyborKontrahentaEventArgs()
            {
                Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta)
            });
        }

        #endregion metody nadpisujące z klasy bazowej FBaseEdit

        #region metody związane z wczytanymi kodami towarów

        /// <summary>
        /// Metoda umożliwia dodanie odczytanego towaru/usługi do dokumentu
        /// </summary>
        /// <param name="material">Wczytany towar/usługa na dokument</param>
        private void DodajMaterialNaFakture(BaseClasses.Database.CMaterial material)
        {
            // The single panel row is reused when its name, codes, PKWiU, CN and unit are all
            // blank, its quantity is 0 or 1 and its net price is 0. The fresh row from
            // Inicjalizacja is therefore filled in place, while a row with quantity 2 or any name
            // makes a new row.
            bool dodajWiersz = true;

            //usunięcie domyślnych zer, aby został tylko towar wczytany czytnikiem
            if (panelWycena.LiczbaWierszy == 1)
            {
                BaseClasses.CWierszWycenyFaktury startowyWiersz = panelWycena[0];
                if (string.IsNullOrWhiteSpace(startowyWiersz.NazwaTowaru)
                    && string.IsNullOrWhiteSpace(startowyWiersz.KodTowaru)
                    && string.IsNullOrWhiteSpace(startowyWiersz.KodPKWiU)
                    && string.IsNullOrWhiteSpace(startowyWiersz.KodCN)
                    && string.IsNullOrWhiteSpace(startowyWiersz.Jednostka))
                {
                    if (startowyWiersz.Ilosc == 0 || startowyWiersz.Ilosc == 1)
                    {
                        if (startowyWiersz.CenaNetto == 0)
                        {
                            dodajWiersz = false;
                        }
                    }
                }
            }

            if (dodajWiersz)
                panelWycena.DodajNowaPozycje();

            // The last row is always the target: either the single reused row or the one just
            // added.
            int index = this.panelWycena.LiczbaWierszy - 1;
            this.panelWycena[index].NumeryId.IdMaterialu = material.Id;
            this.panelWycena[index].NazwaTowaru = material.Nazwa;
            this.panelWycena[index].KodTowaru = material.OznaczenieKodowe;
            this.panelWycena[index].KodPKWiU = material.KodPKWiU;
            this.panelWycena[index].KodCN = material.KodCN;
            this.panelWycena[index].Jednostka = material.Jednostka;
            // Quantity is fixed at 1, and VAT and the net and gross prices come from the
            // material's sale prices.
            this.panelWycena[index].Ilosc = 1;
            this.panelWycena[index].VAT = material.CenaSprzedazyVat;
            this.panelWycena[index].CenaNetto = material.CenaSprzedazyNetto;
            this.panelWycena[index].CenaBrutto = material.CenaSprzedazyBrutto;

            // Recalculates everything after the direct field writes above, so the totals and the
            // margin event follow.
            this.panelWycena.PrzeliczWszystko();
        }


        #endregion

        #region metody związane z zapisem formy

        /// <summary>
        /// Called from OnWyborFirmy after IDPodmiotu has been written to the order; existing orders
        /// keep their numbering.
        /// </summary>
        private void CreateNewDocument()
        {
            if (this.IsDocumentNew)
            {
                this.dmdnTortazoNumerDokumentu.WczytajNumeracje<CZamowienieBL>(zamowienieBL.Dokument);
            }
        }

        private void LoadData()
        {
            // All three dates take the single value of the date control.
            this.zamowienieBL.Dokument.DataSprzedazy = this.dateEditDataUtworzenia.DateTime;
            this.zamowienieBL.Dokument.DataWystawienia = this.dateEditDataUtworzenia.DateTime;
            this.zamowienieBL.Dokument.DataUtworzenia = this.dateEditDataUtworzenia.DateTime;

            // A manual number replaces the order's number only when NumerReczny is set; otherwise
            // the stored number stays. The numbering-line Guid is always copied.
            this.zamowienieBL.Dokument.NrDokumentu = this.dmdnTortazoNumerDokumentu.NumerReczny ? this.dmdnTortazoNumerDokumentu.NumerDokumentu : this.zamowienieBL.Dokument.NrDokumentu;
            this.zamowienieBL.Dokument.GuidLiniiNumeracji = this.dmdnTortazoNumerDokumentu.GuidLiniiNumeracji;

            this.zamowienieBL.Dokument.Informacje = this.txtInformacjeDodatkowe.Text;

            this.zamowienieBL.Dokument.IDPracownika = this.idPracownika;
            // True only for the OdCenyBrutto mode; every other mode saves false.
            this.zamowienieBL.Dokument.LiczOdCenBrutto = this.panelWycena.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.OdCenyBrutto;

            this.zamowienieBL.Dokument.WartoscNetto = this.panelWycena.Wycena.SumaNettoPoRabacie;
            this.zamowienieBL.Dokument.WartoscBrutto = this.panelWycena.Wycena.SumaBruttoPoRabacie;

            this.zamowienieBL.Dokument.WalutaSymbol = this.cbeWaluta.Text;
            // The exchange rate is fixed at 1, whatever currency was chosen.
            this.zamowienieBL.Dokument.WalutaKurs = 1;

            this.zamowienieBL.Dokument.IDFlagi = BaseClasses.Helpers.DataGettingHelper.ToInt(this.cbeFlaga.EditValue);
            // The blank status item holds null, so the cast to int? saves no status.
            this.zamowienieBL.Dokument.IDStatusuZamowienia = (int?)this.cbeStatusZamowienia.EditValue;

            // Delivery is taken from EditValue cast to string, while payment is taken from the
            // typed Text.
            this.zamowienieBL.Dokument.SposobDostawy = (string)this.cbeFormaDostawy.EditValue;
            this.zamowienieBL.Dokument.SposobZaplaty = this.cbeFormaZaplaty.Text;
            // An empty or unconvertible selection is saved as false.
            this.zamowienieBL.Dokument.ProsbaOFakture = BaseClasses.Helpers.DataGettingHelper.SafeToBool(this.cbeProsbaOFakture.EditValue, false);
        }

        private void LoadGridData()
        {
            // Pozycje is rebuilt from scratch in panel row order, so rows removed in the panel
            // also disappear from the order.
            zamowienieBL.Pozycje.Clear();

            int liczbaPozycji = panelWycena.LiczbaWierszy;
            for (int indeks = 0; indeks < liczbaPozycji; indeks++)
            {
                CPozycjaZamowieniaBL pozycja = new CPozycjaZamowieniaBL();

                // Each row repeats the panel's calculation mode, matching the header flag set in
                // LoadData.
                pozycja.LiczOdCenBrutto = panelWycena.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.OdCenyBrutto;

                // The panel's ids for warehouse, order, WZ, WWZ and material are copied so that
                // the links survive a save.
                pozycja.CzyTowar = panelWycena[indeks].ZawieraMaterial;
                pozycja.IdMagazynu = panelWycena[indeks].NumeryId.IdMagazynu;
                pozycja.IdZamowieniaBL = panelWycena[indeks].NumeryId.IdZlecenia;
                pozycja.IdWZ = panelWycena[indeks].NumeryId.IdWZ;
                pozycja.IdWWZ = panelWycena[indeks].NumeryId.IdWWZ;
                pozycja.IdMaterialu = panelWycena[indeks].NumeryId.IdMaterialu;
                pozycja.NazwaTowaru = panelWycena[indeks].NazwaTowaru;
                pozycja.KodTowaru = panelWycena[indeks].KodTowaru;
                pozycja.KodPKWiU = panelWycena[indeks].KodPKWiU;
                pozycja.KodCN = panelWycena[indeks].KodCN;
                pozycja.KodGTU = panelWycena[indeks].KodGTU;
                pozycja.Jednostka = panelWycena[indeks].Jednostka;

                pozycja.Ilosc = panelWycena[indeks].Ilosc;
                pozycja.Rabat = panelWycena[indeks].Rabat;
                pozycja.VAT = panelWycena[indeks].VAT;
                pozycja.CenaNetto = panelWycena[indeks].CenaNetto;
                pozycja.CenaBrutto = panelWycena[indeks].CenaBrutto;
                pozycja.CenaNettoPoRabacie = panelWycena[indeks].CenaNettoPoRabacie;
                pozycja.CenaBruttoPoRabacie = panelWycena[indeks].CenaBruttoPoRabacie;

                zamowienieBL.Pozycje.Add(pozycja);
            }
        }

        #endregion metody związane z zapisem formy

        #region metody związane z wczytaniem formy dla dokumentu

        private void WczytajDokument(int id)
        {
            // The header is loaded before the grid, so the contractor defaults from WczytajDane
            // are in place before WczytajGridy writes the rows.
            this.zamowienieBL = ZamowienieBL.WczytajZamowienie(id);
            WczytajDane();
            WczytajGridy();
            this.panelZalaczniki.WczytajZalaczniki(zamowienieBL.Dokument.Guid);
        }

        private void WczytajGridy()
        {
            // Currency and calculation mode are set on the panel before any row is written.
            this.panelWycena.Waluta = this.zamowienieBL.Dokument.WalutaSymbol;
            this.panelWycena.SposobLiczenia = this.zamowienieBL.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.OdCenyBrutto : BaseClasses.PriceComputator.SposobLiczenia.OdCenyNetto;

            //naszkicowanie pozycji
            this.panelWycena.LiczbaWierszy = this.zamowienieBL.Pozycje.Count;
            // The panel is first sized to Pozycje.Count and then filled by index; a null material
            // or order id becomes -1.
            for (int indeks = 0; indeks < this.zamowienieBL.Pozycje.Count; indeks++)
            {
                this.panelWycena[indeks].NumeryId.IdMagazynu = this.zamowienieBL.Pozycje[indeks].IdMagazynu;
                this.panelWycena[indeks].NumeryId.IdMaterialu = this.zamowienieBL.Pozycje[indeks].IdMaterialu ?? -1;
                this.panelWycena[indeks].NumeryId.IdZlecenia = this.zamowienieBL.Pozycje[indeks].IdZamowieniaBL ?? -1;
                this.panelWycena[indeks].NumeryId.IdWZ = this.zamowienieBL.Pozycje[indeks].IdWZ;
                this.panelWycena[indeks].NumeryId.IdWWZ = this.zamowienieBL.Pozycje[indeks].IdWWZ;

                this.panelWycena[indeks].NazwaTowaru = this.zamowienieBL.Pozycje[indeks].NazwaTowaru;
                this.panelWycena[indeks].KodTowaru = this.zamowienieBL.Pozycje[indeks].KodTowaru;

                this.panelWycena[indeks].CenaBrutto = this.zamowienieBL.Pozycje[indeks].CenaBrutto;
                this.panelWycena[indeks].CenaNetto = this.zamowienieBL.Pozycje[indeks].CenaNetto;
                this.panelWycena[indeks].Ilosc = this.zamowienieBL.Pozycje[indeks].Ilosc;
                this.panelWycena[indeks].VAT = this.zamowienieBL.Pozycje[indeks].VAT;
                this.panelWycena[indeks].Rabat = this.zamowienieBL.Pozycje[indeks].Rabat;

                this.panelWycena[indeks].KodPKWiU = this.zamowienieBL.Pozycje[indeks].KodPKWiU;
                this.panelWycena[indeks].KodCN = this.zamowienieBL.Pozycje[indeks].KodCN;
                this.panelWycena[indeks].KodGTU = this.zamowienieBL.Pozycje[indeks].KodGTU;
                this.panelWycena[indeks].Jednostka = this.zamowienieBL.Pozycje[indeks].Jednostka;
            }
            // Totals are recomputed once after all the rows are written, and the sale rows are
            // then linked to their WZ documents.
            this.panelWycena.PrzeliczWszystko();

            PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(panelWycena.Wycena);
        }

        private void WczytajDane()
        {
            this.Text = $"Zamówienie [{this.zamowienieBL.Dokument.NrDokumentu}]";
            // A BaseLinkerId of zero or below leaves the field empty.
            this.txtNumerBaseLinker.Text = this.zamowienieBL.Dokument.BaseLinkerId > 0 ? this.zamowienieBL.Dokument.BaseLinkerId.ToString() : null;
            this.txtNrReferencyjny.Text = this.zamowienieBL.Dokument.NrReferencyjny;
            this.dateEditDataUtworzenia.EditValue = this.zamowienieBL.Dokument.DataUtworzenia;
            this.txtInformacjeDodatkowe.Text = this.zamowienieBL.Dokument.Informacje;

            this.cbeStatusZamowienia.EditValue = this.zamowienieBL.Dokument.IDStatusuZamowienia;
            this.cbeFlaga.EditValue = this.zamowienieBL.Dokument.IDFlagi;

            this.cbeFormaDostawy.EditValue = this.zamowienieBL.Dokument.SposobDostawy;
            this.cbeFormaZaplaty.Text = this.zamowienieBL.Dokument.SposobZaplaty;
            this.cbeWaluta.EditValue = this.zamowienieBL.Dokument.WalutaSymbol;
            this.cbeProsbaOFakture.EditValue = this.zamowienieBL.Dokument.ProsbaOFakture;

            // Employee and company ids are kept in fields because LoadData and IsFormValid read
            // them later.
            this.idPracownika = this.zamowienieBL.Dokument.IDPracownika;

            this.idPodmiotu = this.zamowienieBL.Dokument.IDPodmiotu;

            // Ładowanie danych kontrahenta
            if (this.zamowienieBL.Dokument.IDKontrahenta > 0)
            {
                // Contractor name and panel defaults are set only when a contractor id above zero
                // is stored.
                BaseClasses.Database.CKontrahent kontrahenci = KontrahenciHelper.Kontrahent(this.zamowienieBL.Dokument.IDKontrahenta);
                this.txtKontrahent.Text = kontrahenci.NazwaFirmy;

                panelWycena.Rabat = kontrahenci.Rabat;
                panelWycena.UstawDomyslnaStawkeVAT(kontrahenci.StawkaVAT);
                panelWycena.UstawDomyslnyPoziomCen(kontrahenci.CenaDomyslna);
            }

            // The company name comes from the cached Podmioty through PorownajIDPodmiotu; the
            // field stays unchanged when no company matches.
            BaseClasses.Interfaces.Entities.IPodmiot firma = DatabaseCache.Cache.Podmioty.FirstOrDefault(this.PorownajIDPodmiotu);
            if (firma != null)
            {
                this.txtFirma.Text = firma.NazwaFirmy;
            }

            // The numbering control is loaded for existing orders too, so that it shows the stored
            // number and line.
            this.dmdnTortazoNumerDokumentu.WczytajNumeracje<CZamowienieBL>(zamowienieBL.Dokument);
        }

        #endregion metody związane z wczytaniem formy dla dokumentu

        #region metody związane z podpowiedziami cen

        private void WyliczKwoteMarzy()
        {
            // With the setting off the method returns without touching the label, which keeps the
            // hidden state set in the constructor.
            if (!BaseClasses.CCommonSettings.PokazMarzeKartotekowe)
                return;

            if (BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo("Ceny.KosztyMarzeNarzuty"))
            {
                MarzaWyceny marzaWyceny = this.WyznaczMarze(this.panelWycena.Wycena);
                // The ".00" format always gives two decimals and drops a leading zero: 12.5 prints
                // as 12.50, and 0.5 prints as .50.
                this.lblACX.Text = String.Format("Marża: {0:.00} % ; Narzut {1:.00} % ; Kwota {2:.00} zł", marzaWyceny.Marza, marzaWyceny.Narzut, marzaWyceny.Kwota);
                this.lblACX.Visible = true;
            }
            else
            {
                this.lblACX.Visible = false;
            }
        }

        #endregion metody związane z podpowiedziami cen

        #region metody związane z ustawieniami formy

        /// <summary>
        ///     Zapisuje ustawienia dotyczące formy w rejestrze
        /// </summary>
        private void SaveFormSettings()
        {
            // Saved under the same Name key that Inicjalizacja uses to restore.
            RegistryHelper.FormPositionSave(this, Name);
            this.panelWycena.SaveSettings(this.Name);
        }

        #endregion metody związane z ustawieniami formy

        void BaseClasses.Interfaces.Functional.IEdycjaSklepBLZamowienia.DocumentEdit(int documentId)
        {
            // These explicit interface members only forward to the form's own methods.
            this.DocumentEdit(documentId);
        }

        void BaseClasses.Interfaces.Functional.IEdycjaSklepBLZamowienia.DocumentNew()
        {
            this.DocumentNew();
        }

        System.Windows.Forms.DialogResult BaseClasses.Interfaces.Functional.IShowableDialog.ShowDialog()
        {
            return this.ShowDialog();
        }

        System.Windows.Forms.DialogResult BaseClasses.Interfaces.Functional.IShowableDialog.ShowDialog(System.Windows.Forms.IWin32Window parent)
        {
            return this.ShowDialog(parent);
        }

        #region Macierzyste metody służące do obsługi zdarzeń

        private void OnWyborMaterialow(object sender, DialogsCommon.WyborMaterialowEventArgs e)
        {
            // Each picked material goes through the same empty-row check as a scanned one; the
            // panel is refreshed once at the end.
            foreach (BaseClasses.Database.CMaterial material in e.Materialy)
            {
                this.DodajMaterialNaFakture(material);
            }
            this.panelWycena.RefreshData();
        }

        private void OnWyborFirmy(object sender, DialogsCommon.WyborFirmyEventArgs e)
        {
            // The company id goes into both the field and the order, together with the seller's
            // print name, address and NIP; numbering is then loaded for a new order.
            this.idPodmiotu = e.Podmiot.ID;
            this.zamowienieBL.Dokument.IDPodmiotu = e.Podmiot.ID;
            this.zamowienieBL.Dokument.SprzedawcaNazwa = e.Podmiot.DoDrukuNazwa;
            this.zamowienieBL.Dokument.SprzedawcaAdres = e.Podmiot.DoDrukuAdres;
            this.zamowienieBL.Dokument.SprzedawcaNIP = e.Podmiot.DoDrukuNip;
            this.txtFirma.Text = e.Podmiot.NazwaFirmy;

            this.CreateNewDocument();
        }

        private bool PorownajIDPodmiotu(BaseClasses.Interfaces.Entities.IPodmiot podmiot)
        {
            // Predicate for FirstOrDefault in WczytajDane; it matches on the IDPodmiotu stored on
            // the order.
            return podmiot.ID == this.zamowienieBL.Dokument.IDPodmiotu;
        }

        #endregion Macierzyste metody służące do obsługi zdarzeń
    }
}
