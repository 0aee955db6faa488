using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KontaBankowe;
using DatabaseLibraries.DatabaseObjectProvider.Wezwania;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DialogsCommon;
using DialogsCommon.Panels;
using Registry;
using Wydruki;
using FormEditCommon;
using PozycjaWezwania = DatabaseLibraries.DatabaseObjectProvider.Wezwania.PozycjaWezwania;
using Image = System.Drawing.Image;

namespace FormEditOrder
{
    public partial class FEdycjaWezwania : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaWezwania, IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        #region Zmienne prywatne

        private Wezwanie            wezwanie;
        private Dictionary<string, CustomField> polaDodatkowe;

        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer
                    components;
        private DevExpress.Utils.ImageCollection
                    imageCollection;

        private DevExpress.XtraTab.XtraTabControl
                    tabControl;
        private DevExpress.XtraTab.XtraTabPage
                    tabDane;
        private DevExpress.XtraEditors.LabelControl
                    lblNumerKonta,
                    lblNazwaBanku;
        private DevExpress.XtraEditors.TextEdit
                    txtNazwaBanku;
        private DevExpress.XtraEditors.LabelControl
                    lblMiejscowosc;
        private DevExpress.XtraEditors.TextEdit
                    txtMiejscowosc;
        private DevExpress.XtraEditors.CheckEdit
                    chkWyslanyPoczta,
                    chkWyslanyMailem,
                    chkZaplacony;
        private DevExpress.XtraEditors.LabelControl
                    lblDataWyslania;
        private DevExpress.XtraEditors.DateEdit
                    dateDataWyslania;
        private DevExpress.XtraEditors.ImageComboBoxEdit
                    cmbFlaga;
        private DevExpress.XtraEditors.LabelControl
                    lblFlaga;
        private DevExpress.XtraEditors.DateEdit
                    dateTerminPlatnosci;
        private DevExpress.XtraEditors.LabelControl
                    lblTerminPlatnosci,
                    lblDataUtworzenia;
        private DevExpress.XtraEditors.DateEdit
                    dateDataUtworzenia;
        private DevExpress.XtraEditors.ButtonEdit
                    btnPracownik;
        private DevExpress.XtraEditors.LabelControl
                    lblPracownik;
        private DevExpress.XtraEditors.ButtonEdit
                    btnKontrahent;
        private DevExpress.XtraEditors.LabelControl
                    lblKontrahent;
        private DevExpress.XtraEditors.MemoEdit
                    memoUwagi;
        private DevExpress.XtraEditors.LabelControl
                    lblUwagi,
                    lblNumer;

        private DevExpress.XtraTab.XtraTabPage
                    tabZalaczniki;
        private PanelZalacznikow
                    panelZalacznikow;
        private DevExpress.XtraTab.XtraTabPage
                    tabWydruk;
        private TortazoButton
                    btnPodglad,
                    btnEdytujSzablon;
        private DevExpress.XtraEditors.ImageComboBoxEdit
                    cmbSzablon;
        private TortazoLabel
                    lblSzablon;
        private DevExpress.XtraGrid.GridControl
                    gridPozycje;
        private DevExpress.XtraGrid.Views.Grid.GridView       
                    gridViewPozycje;
        private BindingSource
                    bindingSourcePozycje;
        private GridColumn
                    colNazwaDokumentu;
        private GridColumn
                    colKwotaZaleglosci;
        private GridColumn
                    colKwotaZaplacona;
        private TortazoButton
                    btnUsunPozycje,
                    btnDodajDokument;
        private GridColumn
                    colDataDokumentu,
                    colWartoscDokumentu;
        private DevExpress.XtraEditors.LabelControl
                    lblWartosc;
        private DevExpress.XtraEditors.TextEdit
                    txtWartosc;
        private DevExpress.XtraEditors.LabelControl
                    lblPozycje;
        private DevExpress.XtraEditors.LabelControl
                    lblWaluta;
        private DevExpress.XtraEditors.ComboBoxEdit
                    cmbWaluta;
        private GridColumn
                    colTerminPlatnosci;
        private DevExpress.XtraEditors.ButtonEdit
                    btnNumerKonta,
                    btnWierzyciel;
        private TortazoLabel
                    lblWierzyciel;
        private TortazoButton
                    btnDodajPozycje;

        private CommonControls.TortazoNumerDokumentu numerDokumentu;

        #endregion

        public FEdycjaWezwania()
        {
            ExchangeRatesVisible = false;

            InitializeComponent();

            if (!DesignMode)
            {
                WczytajSzablonyWydrukow();
            }
        }

        #region Zdarzenia

        private void btnDodajDokument_Click(object sender, EventArgs e)
        {
            var filtr = new CFiltrDokumentowNiezaplaconych
                            {
                                IdPodmiotu = wezwanie.Dokument.IDPodmiotu, 
                                StatusPodmiot = Status.Off, 
                                StatusDniPoTerminie = Status.Off, 
                                DniPoTerminie = 1,
                                WalutaSymbol = wezwanie.Dokument.WalutaSymbol
                            };

            if (wezwanie.Dokument.IDKontrahenta.HasValue)
            {
                filtr.StatusKontrahent = Status.Off;
                filtr.IdKontrahenta = wezwanie.Dokument.IDKontrahenta.Value;
            }

            using (var dialog = new FWyborDokumentuNiezaplaconego(filtr))
            {
                dialog.WyborDokumentu += OnWyborDokumentu;
                dialog.ShowDialog(this);
            }
        }

        private void btnUsunPozycje_Click(object sender, EventArgs e)
        {
            var pw = gridViewPozycje.GetRow(gridViewPozycje.FocusedRowHandle) as PozycjaWezwania;

            if (pw != null)
            {
                wezwanie.Pozycje.Remove(pw);
                PrzeliczWartosc();
            }

            gridViewPozycje.RefreshData();
        }

        private void btnDodajPozycje_Click(object sender, EventArgs e)
        {
            PozycjaWezwania
                pw = new PozycjaWezwania
                         {
                             Guid = Guid.NewGuid(),
                             GuidWezwania = wezwanie.Dokument.Guid,
                             DataDokumentu = DateTime.Today,
                             NazwaDokumentu = string.Empty,
                             WartoscDokumentu = decimal.Zero,
                             KwotaZaplaconaBrutto = decimal.Zero,
                             KwotaZaleglosciBrutto = decimal.Zero,
                             TerminPlatnosci = DateTime.Today,
                             TypDokumentu = string.Empty,
                         };

            wezwanie.Pozycje.Add(pw);
            bindingSourcePozycje.DataSource = wezwanie.Pozycje;
            gridViewPozycje.RefreshData();

            PrzeliczWartosc();
        }

        private void btnEdytujSzablon_Click(object sender, EventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo(CAccesses.SlownikiKontrahenci))
            {
                Drukarnia.EditSchema(this, cmbSzablon.EditValue.ToInt());
            }
        }

        private void btnPodglad_Click(object sender, EventArgs e)
        {
            ZapiszDaneDokumentu();

            using (Drukarnia dp = new Drukarnia(WaitMessage.Show))
            {
                dp.Print(wezwanie, Drukarnia.PrintAction.Preview);
            }
        }

        private void FEdycjaWezwania_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszPozycjeOkna();
        }

        private void btnKontrahent_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            WybierzKontrahenta();
        }

        private void btnNumerKonta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DictionaryDescription dd = new DictionaryDescription
                                           {
                                               Assembly = CAccesses.AssemblyDatabaseLibraries, 
                                               FullTypeName = CAccesses.TypeDictionaryBanki
                                           };

            FDictionaryContentSelector.OpenDictionary(dd, OnWyborKontaBankowego);
        }

        private void btnWierzyciel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            WybierzFirmeWlasna();
        }

        private void btnPracownik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            WybierzPracownika();
        }

        private void OnWyborKontrahenta(object sender, WyborKontrahentaEventArgs e)
        {
            UstawKontrahenta(e.Kontrahent);
        }
        
        private void OnWyborDokumentu(object sender, WyborDokumentuNiezaplaconegoEventArgs e)
        {
            PozycjaWezwania
                pw = new PozycjaWezwania
                         {
                             Guid = Guid.NewGuid(),
                             GuidWezwania = wezwanie.Dokument.Guid,
                             DataDokumentu = e.Dokument.DataWystawienia,
                             NazwaDokumentu = e.Dokument.TypDokumentu + " - " + e.Dokument.NumerDokumentu,
                             WartoscDokumentu = e.Dokument.WartoscBrutto,
                             KwotaZaplaconaBrutto = e.Dokument.WartoscZaplacona,
                             KwotaZaleglosciBrutto = e.Dokument.PozostaloDoZaplaty,
                             TerminPlatnosci = e.Dokument.TerminZaplaty,
                             TypDokumentu = e.Dokument.TypDokumentu,
                         };

            if (!wezwanie.Dokument.IDKontrahenta.HasValue)
            {
                CKontrahent k = FWyborKontrahenta.CreateArgs(e.Dokument.IDKontrahenta).Kontrahent;
                UstawKontrahenta(k);
            }

            if (wezwanie.Pozycje.Count == 0)
            {
                cmbWaluta.EditValue = e.Dokument.WalutaSymbol;
            }

            if (wezwanie.Pozycje.Count > 0 && cmbWaluta.EditValue.ToString() != e.Dokument.WalutaSymbol)
            {
                DH.ShowInfo("Nie można dodać pozycji wezwania do zapłaty o innej walucie niż domyślna dla całego dokumentu. Załóż nowe wezwanie, lub zmień walutę dokumentu.");
                return;
            }

            wezwanie.Pozycje.Add(pw);
            bindingSourcePozycje.DataSource = wezwanie.Pozycje;
            gridViewPozycje.RefreshData();

            PrzeliczWartosc();
        }

        private void OnWyborKontaBankowego(object sender, DictionaryRowSelectedEventArgs e)
        {
            // The bank dictionary's row (table Banki) gives the bank's name and account number.
            wezwanie.Dokument.NazwaBanku = DataGettingHelper.ToString(e.SelectedRow["NazwaBanku"]);
            wezwanie.Dokument.NumerKonta = DataGettingHelper.ToString(e.SelectedRow["NumerKonta"]);

            txtNazwaBanku.Text = wezwanie.Dokument.NazwaBanku;
            btnNumerKonta.Text = wezwanie.Dokument.NumerKonta;
        }

        private void OnWyborFirmy(object sender, WyborFirmyEventArgs e)
        {
            wezwanie.Dokument.IDPodmiotu = e.Podmiot.ID;
            wezwanie.Dokument.WierzycielNazwa = e.Podmiot.DoDrukuNazwa;
            wezwanie.Dokument.WierzycielAdres = e.Podmiot.DoDrukuAdres;
            wezwanie.Dokument.WierzycielNIP = e.Podmiot.DoDrukuNip;

            btnWierzyciel.Text =  e.Podmiot.NazwaFirmy;

            WczytajNumeracje();
        }

        private void OnWyborPracownika(object sender, WyborPracownikaEventArgs e)
        {
            wezwanie.Dokument.IDPracownika = e.Pracownik.Id;
            btnPracownik.Text = e.Pracownik.ImieNazwisko;
        }

        #endregion

        #region EditingForm

        public int IDPodmiotu
        {
            get
            {
                return wezwanie.Dokument.IDPodmiotu;
            }
        }

        protected override void DocumentSave()
        {
            ZapiszPolaDodatkowe();

            if (IsDocumentNew)
            {
                wezwanie.Dokument.ID = -1;
                wezwanie.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                wezwanie.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                wezwanie.Dokument.DCDate = DateTime.Now;

                ZapiszDaneDokumentu();

                wezwanie = Wezwanie.ZapiszWezwanie(wezwanie);
                DocumentID = wezwanie.Dokument.ID;
                IsDocumentNew = false;
            }
            else
            {
                ZapiszDaneDokumentu();
            }

            panelZalacznikow.ZapiszZalaczniki(wezwanie.Dokument.Guid);
            wezwanie = Wezwanie.ZapiszWezwanie(wezwanie);
        }

        protected override void Inicjalizacja()
        {
            WczytajWaluty(cmbWaluta);
            WczytajFlagi(cmbFlaga, "wez-");

            StanyMagazynuHolder.Reset(false);

            // Przywróć pozycję okna
            RegistryHelper.FormPositionRestore(this, 
                                               CRegistry.RegFPositionNazwa, 
                                               new Rectangle?());

            btnPodglad.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CAccesses.PrintOrdersWezwaniaZaplaty);
            btnEdytujSzablon.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo(CAccesses.SlownikiKontrahenci);
        }

        protected override bool IsFormValid()
        {
            if (wezwanie.Dokument.IDKontrahenta == null || wezwanie.Dokument.IDKontrahenta <= 0)
            {
                tabControl.SelectedTabPage = tabDane;
                DH.ShowInfo("Nie wskazano kontrahenta na wezwaniu do zapłaty.");

                return false;
            }

            return true;
        }

        protected override void OnDocumentEdit(int documentId)
        {
            WczytajWezwanie(DocumentID);
            IsDocumentNew = false;
        }

        protected override void OnDocumentNew()
        {
            wezwanie = new Wezwanie();
            wezwanie.Dokument.ID = -1;
            wezwanie.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;

            wezwanie.Dokument.WierzycielNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            wezwanie.Dokument.WierzycielAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            wezwanie.Dokument.WierzycielNIP = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;

            wezwanie.Dokument.DataUtworzenia = DateTime.Now;
            wezwanie.Dokument.TerminPlatnosci = DateTime.Today.AddDays(14);
            wezwanie.Dokument.Usuniety = false;
            wezwanie.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;
            wezwanie.Dokument.SzablonID = CCommonSettings.DomyslnySzablonWE;

            WczytajDaneDokumentu();
            WczytajNumeracje();
            PrzeliczWartosc();
            WczytajPolaDodatkowe();

            IsDocumentNew = true;
        }

        protected override void WybierzFirmeWlasna()
        {
            using (FWyborFirmy dialog = new FWyborFirmy())
            {
                dialog.WyborFirmy += OnWyborFirmy;
                dialog.ShowDialog(this);
            }
        }

        protected override void WybierzKontrahenta()
        {
            using (FWyborKontrahenta dialog = new FWyborKontrahenta())
            {
                dialog.WyborKontrahenta += OnWyborKontrahenta;
                dialog.ShowDialog(this);
            }
        }

        protected override void WybierzPracownika()
        {
            using (FWyborPracownika dialog = new FWyborPracownika())
            {
                dialog.WyborPracownika += OnWyborPracownika;
                dialog.ShowDialog(this);
            }
        }

        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            return wezwanie;
        }

        #endregion

        #region IEdycjaWezwania

        public void WybierzKontrahenta(int idKontrahenta)
        {
            WyborKontrahentaEventArgs a1 = new WyborKontrahentaEventArgs();

            CKontrahent k1 = KontrahenciHelper.Kontrahent(idKontrahenta, false);
            a1.Kontrahent = k1;

            OnWyborKontrahenta(this, a1);
        }

        public void WystawWezwanieDoFaktury(int idFaktury)
        {
            Inicjalizacja();

            Faktura fs = Faktura.WczytajFakture(idFaktury);

            wezwanie = new Wezwanie();
            wezwanie.Dokument.ID = -1;
            wezwanie.Dokument.IDPodmiotu = fs.Dokument.IDPodmiotu;
            wezwanie.Dokument.GuidLiniiNumeracji = fs.Dokument.GuidLiniiNumeracji;

            wezwanie.Dokument.WierzycielNazwa = fs.Dokument.SprzedawcaNazwa;
            wezwanie.Dokument.WierzycielAdres = fs.Dokument.SprzedawcaAdres;
            wezwanie.Dokument.WierzycielNIP = fs.Dokument.SprzedawcaNIP;

            wezwanie.Dokument.IDKontrahenta = fs.Dokument.IDKontrahenta;
            wezwanie.Dokument.DluznikNazwa = fs.Dokument.NabywcaNazwa;
            wezwanie.Dokument.DluznikAdres = fs.Dokument.NabywcaAdres;
            wezwanie.Dokument.DluznikNIP = fs.Dokument.NabywcaNIP;

            wezwanie.Dokument.DataUtworzenia = DateTime.Now;
            wezwanie.Dokument.TerminPlatnosci = DateTime.Today.AddDays(14);
            wezwanie.Dokument.Usuniety = false;
            wezwanie.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;

            wezwanie.Pozycje.Add(new PozycjaWezwania
            {
                TypDokumentu = "Faktura VAT",
                Guid = Guid.NewGuid(),
                GuidWezwania = wezwanie.Dokument.Guid,
                DataDokumentu = fs.Dokument.DataWystawienia,
                TerminPlatnosci = fs.Dokument.DataTerminZaplaty,
                IDFaktury = fs.Dokument.ID,
                NazwaDokumentu = fs.Dokument.NrDokumentu,
                WartoscDokumentu = fs.Dokument.WartoscBrutto,
                KwotaZaplaconaBrutto = fs.Dokument.WartoscBrutto - fs.Dokument.PozostaloDoZaplaty,
                KwotaZaleglosciBrutto = fs.Dokument.PozostaloDoZaplaty,
            });

            wezwanie.Dokument.WalutaSymbol = fs.Dokument.WalutaSymbol;
            wezwanie.Dokument.NumerKonta = fs.Dokument.RachunekNumerKonta;
            wezwanie.Dokument.NazwaBanku = fs.Dokument.RachunekNazwaBanku;

            WczytajDaneDokumentu();
            WczytajPolaDodatkowe();
            PrzeliczWartosc();
            KopiujPolaDodatkowe<CFakturaSprzedazy>(fs);

            IsDocumentNew = true;
            WczytajNumeracje();
        }

        public void WystawWezwanieDoProformy(int idProformy)
        {
            Inicjalizacja();

            FakturaProforma fs = FakturaProforma.WczytajFakture(idProformy);

            wezwanie = new Wezwanie();
            wezwanie.Dokument.ID = -1;
            wezwanie.Dokument.IDPodmiotu = fs.Dokument.IDPodmiotu;

            wezwanie.Dokument.WierzycielNazwa = fs.Dokument.SprzedawcaNazwa;
            wezwanie.Dokument.WierzycielAdres = fs.Dokument.SprzedawcaAdres;
            wezwanie.Dokument.WierzycielNIP = fs.Dokument.SprzedawcaNIP;

            wezwanie.Dokument.IDKontrahenta = fs.Dokument.IDKontrahenta;
            wezwanie.Dokument.DluznikNazwa = fs.Dokument.NabywcaNazwa;
            wezwanie.Dokument.DluznikAdres = fs.Dokument.NabywcaAdres;
            wezwanie.Dokument.DluznikNIP = fs.Dokument.NabywcaNIP;

            wezwanie.Dokument.DataUtworzenia = DateTime.Now;
            wezwanie.Dokument.TerminPlatnosci = DateTime.Today.AddDays(14);
            wezwanie.Dokument.Usuniety = false;
            wezwanie.Dokument.IDFlagi = CCommonSettings.DomyslnaFlaga;

            wezwanie.Pozycje.Add(new PozycjaWezwania
            {
                TypDokumentu = "Faktura Proforma",
                Guid = Guid.NewGuid(),
                GuidWezwania = wezwanie.Dokument.Guid,
                DataDokumentu = fs.Dokument.DataWystawienia,
                TerminPlatnosci = fs.Dokument.DataTerminZaplaty,
                IDFakturyProforma = fs.Dokument.ID,
                NazwaDokumentu = fs.Dokument.NrDokumentu,
                WartoscDokumentu = fs.Dokument.WartoscBrutto,
                KwotaZaplaconaBrutto = fs.Dokument.WartoscBrutto - fs.Dokument.PozostaloDoZaplaty,
                KwotaZaleglosciBrutto = fs.Dokument.PozostaloDoZaplaty,
            });

            wezwanie.Dokument.WalutaSymbol = fs.Dokument.WalutaSymbol;
            wezwanie.Dokument.NumerKonta = fs.Dokument.RachunekNumerKonta;
            wezwanie.Dokument.NazwaBanku = fs.Dokument.RachunekNazwaBanku;

            WczytajDaneDokumentu();
            WczytajPolaDodatkowe();
            PrzeliczWartosc();
            KopiujPolaDodatkowe<CFakturaProforma>(fs);

            IsDocumentNew = true;
            WczytajNumeracje();
        }

        void IEdycjaWezwania.DocumentEdit(int documentId)
        {
            base.DocumentEdit(documentId);
        }

        void IEdycjaWezwania.DocumentNew()
        {
            base.DocumentNew();
        }

        #endregion

        #region IShowableDialog

        DialogResult IShowableDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IShowableDialog.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        #endregion

        #region IRefreshCustomFieldsForm

        public void RefreshCustomFields(CustomFieldsDefinition definition,
                                        Dictionary<string, CustomField> customFields)
        {
            PolaDodatkowe.Helpers.CustomFieldsDefinitionHelper.BuildCustomFields<CWezwanie>(definition, tabControl, wezwanie, customFields);
        }

        #endregion

        #region Wczytanie formy

        private void UstawKontrahenta(CKontrahent kontrahent)
        {
            wezwanie.Dokument.IDKontrahenta = kontrahent.Id;
            wezwanie.Dokument.DluznikNazwa = kontrahent.DoDrukuNazwa;
            wezwanie.Dokument.DluznikAdres = kontrahent.DoDrukuAdres;
            wezwanie.Dokument.DluznikNIP = kontrahent.DoDrukuNip;

            btnKontrahent.Text = kontrahent.NazwaFirmy;

            if (kontrahent.KontoDomyslne.HasValue)
            {
                IKontoBankowe kb = DatabaseCache.Cache.Konta.FirstOrDefault(konto => konto.ID == kontrahent.KontoDomyslne);

                if (kb != null)
                {
                    txtNazwaBanku.Text = kb.NazwaBanku;
                    btnNumerKonta.Text = kb.NrKonta;
                }
            }
        }

        private void WczytajNumeracje()
        {
            if (IsDocumentNew)
            {
                numerDokumentu.WczytajNumeracje<CWezwanie>(this.wezwanie.Dokument);
            }
        }

        private void WczytajSzablonyWydrukow()
        {
            foreach (var szablonWydruku in DatabaseCache.Cache.SzablonyWydrukow.Where(wzor => wzor.Typ == "Wezwania do zapłaty"))
            {
                cmbSzablon.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(szablonWydruku.Nazwa,
                                                                                              szablonWydruku.Id, 0));
            }

            cmbSzablon.SelectedIndex = 0;
        }

        private void PrzeliczWartosc()
        {
            txtWartosc.EditValue = wezwanie.Pozycje.Sum(pw => pw.KwotaZaleglosciBrutto);
        }

        private void WczytajDaneDokumentu()
        {
            Text = "Wezwanie do zapłaty nr " + wezwanie.Dokument.NrDokumentu;

            dateDataUtworzenia.EditValue = wezwanie.Dokument.DataUtworzenia;
            dateTerminPlatnosci.EditValue = wezwanie.Dokument.TerminPlatnosci;
            dateDataWyslania.EditValue = wezwanie.Dokument.DataWyslania;
            txtMiejscowosc.Text =wezwanie.Dokument.Miejscowosc;
            memoUwagi.Text = wezwanie.Dokument.Uwagi;
            txtNazwaBanku.Text = wezwanie.Dokument.NazwaBanku;
            btnNumerKonta.Text = wezwanie.Dokument.NumerKonta;

            cmbFlaga.EditValue = wezwanie.Dokument.IDFlagi;
            chkWyslanyMailem.Checked = wezwanie.Dokument.DokumentWyslanyMailem;
            chkWyslanyPoczta.Checked = wezwanie.Dokument.DokumentWyslanyPoczta;
            chkZaplacony.Checked = wezwanie.Dokument.DokumentZaplacony;

            cmbWaluta.EditValue = wezwanie.Dokument.WalutaSymbol;
            txtWartosc.EditValue = wezwanie.Dokument.WartoscBrutto;

            btnKontrahent.Text = wezwanie.Dokument.DluznikNazwa;

            if (wezwanie.Dokument.SzablonID > 0)
            {
                cmbSzablon.EditValue = wezwanie.Dokument.SzablonID;
            }

            if (wezwanie.Pracownik != null)
            {
                btnPracownik.Text = wezwanie.Pracownik.ImieNazwisko;
            }

            btnWierzyciel.Text = DatabaseCache.Cache.Podmioty.FirstOrDefault(JestPodmiotemWezwania)?.NazwaFirmy;

            bindingSourcePozycje.DataSource = wezwanie.Pozycje;
            numerDokumentu.WczytajNumeracje<CWezwanie>(this.wezwanie.Dokument);
        }

        private bool JestPodmiotemWezwania(IPodmiot p)
        {
            return p.ID == wezwanie.Dokument.IDPodmiotu;
        }

        private void WczytajWezwanie(int wezwanieId)
        {
            wezwanie = Wezwanie.WczytajWezwanie(wezwanieId);
            WczytajDaneDokumentu();
            PrzeliczWartosc();
            WczytajPolaDodatkowe();
            panelZalacznikow.WczytajZalaczniki(this.wezwanie.Dokument.Guid);
        }

        #endregion

        #region Zapis formy

        /// <summary>
        /// Przepisanie danych z formularza edycji do dokumentu
        /// </summary>
        private void ZapiszDaneDokumentu()
        {
            wezwanie.Dokument.NrDokumentu = numerDokumentu.NumerDokumentu;
            wezwanie.Dokument.GuidLiniiNumeracji = numerDokumentu.GuidLiniiNumeracji;

            wezwanie.Dokument.DataUtworzenia = dateDataUtworzenia.DateTime;
            wezwanie.Dokument.TerminPlatnosci = dateTerminPlatnosci.DateTime;
            wezwanie.Dokument.DataWyslania = dateDataWyslania.EditValue.ToNullableDateTime();

            wezwanie.Dokument.Miejscowosc = txtMiejscowosc.Text;
            wezwanie.Dokument.Uwagi = memoUwagi.Text;
            wezwanie.Dokument.NazwaBanku = txtNazwaBanku.Text;
            wezwanie.Dokument.NumerKonta = btnNumerKonta.Text;

            wezwanie.Dokument.IDFlagi = cmbFlaga.EditValue.ToNullableInt();
            wezwanie.Dokument.DokumentWyslanyMailem = chkWyslanyMailem.Checked;
            wezwanie.Dokument.DokumentWyslanyPoczta = chkWyslanyPoczta.Checked;
            wezwanie.Dokument.DokumentZaplacony = chkZaplacony.Checked;
            wezwanie.Dokument.SzablonID = cmbSzablon.EditValue.ToInt();

            wezwanie.Dokument.WartoscBrutto = txtWartosc.EditValue.ToDecimal();
            wezwanie.Dokument.WalutaSymbol = DataGettingHelper.ToString(cmbWaluta.EditValue);

            wezwanie.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            wezwanie.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            wezwanie.Dokument.DMDate = DateTime.Now;
        }

        #endregion

        #region Zamknięcie formy

        private void ZapiszPozycjeOkna()
        {
            RegistryHelper.FormPositionSave(this, CRegistry.RegFPositionNazwa);
        }

        #endregion

        private void gridViewPozycje_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            PrzeliczWartosc();
        }

        #region Pola dodatkowe

        private void WczytajPolaDodatkowe()
        {
            var definition = CustomFieldsCache.Cache.Definitions[DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.WezwanieDoZaplaty];

            this.polaDodatkowe = PolaDodatkowe.CustomFieldDictionaryFactory.Instance.CreateCustomFields(wezwanie.PolaDodatkowe, definition);

            RefreshCustomFields(definition, polaDodatkowe);
        }

        private void ZapiszPolaDodatkowe()
        {
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(wezwanie, this.polaDodatkowe);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaWezwania));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            imageCollection = new DevExpress.Utils.ImageCollection();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabDane = new DevExpress.XtraTab.XtraTabPage();
            btnDodajPozycje = new TortazoButton();
            lblWierzyciel = new TortazoLabel();
            lblWaluta = new DevExpress.XtraEditors.LabelControl();
            cmbWaluta = new DevExpress.XtraEditors.ComboBoxEdit();
            lblPozycje = new DevExpress.XtraEditors.LabelControl();
            lblWartosc = new DevExpress.XtraEditors.LabelControl();
            txtWartosc = new DevExpress.XtraEditors.TextEdit();
            btnUsunPozycje = new TortazoButton();
            btnDodajDokument = new TortazoButton();
            gridPozycje = new DevExpress.XtraGrid.GridControl();
            bindingSourcePozycje = new BindingSource();
            gridViewPozycje = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNazwaDokumentu = new GridColumn();
            colDataDokumentu = new GridColumn();
            colWartoscDokumentu = new GridColumn();
            colKwotaZaplacona = new GridColumn();
            colKwotaZaleglosci = new GridColumn();
            colTerminPlatnosci = new GridColumn();
            lblNumerKonta = new DevExpress.XtraEditors.LabelControl();
            lblNazwaBanku = new DevExpress.XtraEditors.LabelControl();
            txtNazwaBanku = new DevExpress.XtraEditors.TextEdit();
            lblMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            txtMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            chkWyslanyPoczta = new DevExpress.XtraEditors.CheckEdit();
            chkWyslanyMailem = new DevExpress.XtraEditors.CheckEdit();
            chkZaplacony = new DevExpress.XtraEditors.CheckEdit();
            lblDataWyslania = new DevExpress.XtraEditors.LabelControl();
            dateDataWyslania = new DevExpress.XtraEditors.DateEdit();
            cmbFlaga = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblFlaga = new DevExpress.XtraEditors.LabelControl();
            dateTerminPlatnosci = new DevExpress.XtraEditors.DateEdit();
            lblTerminPlatnosci = new DevExpress.XtraEditors.LabelControl();
            lblDataUtworzenia = new DevExpress.XtraEditors.LabelControl();
            dateDataUtworzenia = new DevExpress.XtraEditors.DateEdit();
            btnPracownik = new DevExpress.XtraEditors.ButtonEdit();
            lblPracownik = new DevExpress.XtraEditors.LabelControl();
            btnKontrahent = new DevExpress.XtraEditors.ButtonEdit();
            lblKontrahent = new DevExpress.XtraEditors.LabelControl();
            memoUwagi = new DevExpress.XtraEditors.MemoEdit();
            lblUwagi = new DevExpress.XtraEditors.LabelControl();
            lblNumer = new DevExpress.XtraEditors.LabelControl();
            btnNumerKonta = new DevExpress.XtraEditors.ButtonEdit();
            btnWierzyciel = new DevExpress.XtraEditors.ButtonEdit();
            tabZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            panelZalacznikow = new PanelZalacznikow();
            tabWydruk = new DevExpress.XtraTab.XtraTabPage();
            btnPodglad = new TortazoButton();
            btnEdytujSzablon = new TortazoButton();
            cmbSzablon = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblSzablon = new TortazoLabel();
            numerDokumentu = new CommonControls.TortazoNumerDokumentu();
            ((System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabDane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbWaluta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWartosc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPozycje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourcePozycje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPozycje).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNazwaBanku.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMiejscowosc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWyslanyPoczta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWyslanyMailem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkZaplacony.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateDataWyslania.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateDataWyslania.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbFlaga.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTerminPlatnosci.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTerminPlatnosci.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateDataUtworzenia.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateDataUtworzenia.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnPracownik.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnKontrahent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoUwagi.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnNumerKonta.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnWierzyciel.Properties).BeginInit();
            tabZalaczniki.SuspendLayout();
            tabWydruk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSzablon.Properties).BeginInit();
            SuspendLayout();
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
            imageCollection.InsertGalleryImage("print_16x16.png", "images/print/print_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/print/print_16x16.png"), 0);
            imageCollection.Images.SetKeyName(0, "print_16x16.png");
            imageCollection.InsertGalleryImage("edit_16x16.png", "images/edit/edit_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/edit_16x16.png"), 1);
            imageCollection.Images.SetKeyName(1, "edit_16x16.png");
            // 
            // tabControl
            // 
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(8, 38);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabDane;
            tabControl.Size = new Size(918, 515);
            tabControl.TabIndex = 3;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabDane, tabZalaczniki, tabWydruk });
            // 
            // tabDane
            // 
            tabDane.Controls.Add(numerDokumentu);
            tabDane.Controls.Add(btnDodajPozycje);
            tabDane.Controls.Add(lblWierzyciel);
            tabDane.Controls.Add(lblWaluta);
            tabDane.Controls.Add(cmbWaluta);
            tabDane.Controls.Add(lblPozycje);
            tabDane.Controls.Add(lblWartosc);
            tabDane.Controls.Add(txtWartosc);
            tabDane.Controls.Add(btnUsunPozycje);
            tabDane.Controls.Add(btnDodajDokument);
            tabDane.Controls.Add(gridPozycje);
            tabDane.Controls.Add(lblNumerKonta);
            tabDane.Controls.Add(lblNazwaBanku);
            tabDane.Controls.Add(txtNazwaBanku);
            tabDane.Controls.Add(lblMiejscowosc);
            tabDane.Controls.Add(txtMiejscowosc);
            tabDane.Controls.Add(chkWyslanyPoczta);
            tabDane.Controls.Add(chkWyslanyMailem);
            tabDane.Controls.Add(chkZaplacony);
            tabDane.Controls.Add(lblDataWyslania);
            tabDane.Controls.Add(dateDataWyslania);
            tabDane.Controls.Add(cmbFlaga);
            tabDane.Controls.Add(lblFlaga);
            tabDane.Controls.Add(dateTerminPlatnosci);
            tabDane.Controls.Add(lblTerminPlatnosci);
            tabDane.Controls.Add(lblDataUtworzenia);
            tabDane.Controls.Add(dateDataUtworzenia);
            tabDane.Controls.Add(btnPracownik);
            tabDane.Controls.Add(lblPracownik);
            tabDane.Controls.Add(btnKontrahent);
            tabDane.Controls.Add(lblKontrahent);
            tabDane.Controls.Add(memoUwagi);
            tabDane.Controls.Add(lblUwagi);
            tabDane.Controls.Add(lblNumer);
            tabDane.Controls.Add(btnNumerKonta);
            tabDane.Controls.Add(btnWierzyciel);
            tabDane.Name = "tabDane";
            tabDane.Size = new Size(912, 487);
            tabDane.Text = "Dane wezwania";
            // 
            // btnDodajPozycje
            // 
            btnDodajPozycje.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDodajPozycje.ImageOptions.Image = (Image)resources.GetObject("btnDodajPozycje.ImageOptions.Image");
            btnDodajPozycje.Location = new Point(12, 441);
            btnDodajPozycje.Margin = new Padding(3, 0, 3, 3);
            btnDodajPozycje.Name = "btnDodajPozycje";
            btnDodajPozycje.Size = new Size(140, 40);
            btnDodajPozycje.TabIndex = 42;
            btnDodajPozycje.Text = "Dodaj pozycję";
            btnDodajPozycje.Click += new EventHandler(btnDodajPozycje_Click);
            // 
            // lblWierzyciel
            // 
            lblWierzyciel.Location = new Point(12, 37);
            lblWierzyciel.Name = "lblWierzyciel";
            lblWierzyciel.Size = new Size(63, 13);
            lblWierzyciel.TabIndex = 40;
            lblWierzyciel.Text = "Wierzyciel:";
            // 
            // lblWaluta
            // 
            lblWaluta.Location = new Point(282, 252);
            lblWaluta.Name = "lblWaluta";
            lblWaluta.Size = new Size(34, 13);
            lblWaluta.TabIndex = 39;
            lblWaluta.Text = "Waluta:";
            // 
            // cmbWaluta
            // 
            cmbWaluta.Location = new Point(332, 249);
            cmbWaluta.Margin = new Padding(3, 3, 3, 0);
            cmbWaluta.Name = "cmbWaluta";
            cmbWaluta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbWaluta.Properties.DropDownItemHeight = 20;
            cmbWaluta.Properties.DropDownRows = 20;
            cmbWaluta.Properties.MaxLength = 4;
            cmbWaluta.Size = new Size(128, 20);
            cmbWaluta.TabIndex = 38;
            // 
            // lblPozycje
            // 
            lblPozycje.Location = new Point(12, 285);
            lblPozycje.Name = "lblPozycje";
            lblPozycje.Size = new Size(184, 13);
            lblPozycje.TabIndex = 37;
            lblPozycje.Text = "Pozycje wezwania do zapłaty:";
            // 
            // lblWartosc
            // 
            lblWartosc.Location = new Point(12, 252);
            lblWartosc.Name = "lblWartosc";
            lblWartosc.Size = new Size(40, 13);
            lblWartosc.TabIndex = 36;
            lblWartosc.Text = "Wartość";
            // 
            // txtWartosc
            // 
            txtWartosc.Location = new Point(124, 249);
            txtWartosc.Margin = new Padding(3, 3, 3, 0);
            txtWartosc.Name = "txtWartosc";
            txtWartosc.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            txtWartosc.Properties.Appearance.Options.UseFont = true;
            txtWartosc.Properties.Appearance.Options.UseTextOptions = true;
            txtWartosc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtWartosc.Properties.DisplayFormat.FormatString = "n2";
            txtWartosc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtWartosc.Properties.Mask.EditMask = "n2";
            txtWartosc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtWartosc.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtWartosc.Properties.ReadOnly = true;
            txtWartosc.Size = new Size(128, 20);
            txtWartosc.TabIndex = 35;
            // 
            // btnUsunPozycje
            // 
            btnUsunPozycje.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnUsunPozycje.ImageOptions.Image = (Image)resources.GetObject("btnUsunPozycje.ImageOptions.Image");
            btnUsunPozycje.Location = new Point(155, 441);
            btnUsunPozycje.Margin = new Padding(0, 0, 3, 3);
            btnUsunPozycje.Name = "btnUsunPozycje";
            btnUsunPozycje.Size = new Size(140, 40);
            btnUsunPozycje.TabIndex = 34;
            btnUsunPozycje.Text = "Usuń pozycję";
            btnUsunPozycje.Click += new EventHandler(btnUsunPozycje_Click);
            // 
            // btnDodajDokument
            // 
            btnDodajDokument.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDodajDokument.ImageOptions.Image = (Image)resources.GetObject("btnDodajDokument.ImageOptions.Image");
            btnDodajDokument.Location = new Point(298, 441);
            btnDodajDokument.Margin = new Padding(3, 0, 3, 3);
            btnDodajDokument.Name = "btnDodajDokument";
            btnDodajDokument.Size = new Size(140, 40);
            btnDodajDokument.TabIndex = 33;
            btnDodajDokument.Text = "Dodaj dokument";
            btnDodajDokument.Click += new EventHandler(btnDodajDokument_Click);
            // 
            // gridPozycje
            // 
            gridPozycje.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gridPozycje.DataSource = bindingSourcePozycje;
            gridPozycje.Location = new Point(12, 304);
            gridPozycje.MainView = gridViewPozycje;
            gridPozycje.Name = "gridPozycje";
            gridPozycje.Size = new Size(889, 134);
            gridPozycje.TabIndex = 32;
            gridPozycje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewPozycje });
            // 
            // bindingSourcePozycje
            // 
            bindingSourcePozycje.DataSource = typeof(PozycjaWezwania);
            // 
            // gridViewPozycje
            // 
            gridViewPozycje.Columns.AddRange(new GridColumn[] { colNazwaDokumentu, colDataDokumentu, colWartoscDokumentu, colKwotaZaplacona, colKwotaZaleglosci, colTerminPlatnosci });
            gridViewPozycje.GridControl = gridPozycje;
            gridViewPozycje.Name = "gridViewPozycje";
            gridViewPozycje.OptionsBehavior.AutoPopulateColumns = false;
            gridViewPozycje.OptionsView.ShowGroupPanel = false;
            gridViewPozycje.RowHeight = 25;
            gridViewPozycje.CellValueChanged += new CellValueChangedEventHandler(gridViewPozycje_CellValueChanged);
            // 
            // colNazwaDokumentu
            // 
            colNazwaDokumentu.Caption = "Dokument";
            colNazwaDokumentu.FieldName = "NazwaDokumentu";
            colNazwaDokumentu.Name = "colNazwaDokumentu";
            colNazwaDokumentu.Visible = true;
            colNazwaDokumentu.VisibleIndex = 0;
            colNazwaDokumentu.Width = 425;
            // 
            // colDataDokumentu
            // 
            colDataDokumentu.AppearanceCell.Options.UseTextOptions = true;
            colDataDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataDokumentu.Caption = "Data dokumentu";
            colDataDokumentu.DisplayFormat.FormatString = "d";
            colDataDokumentu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDataDokumentu.FieldName = "DataDokumentu";
            colDataDokumentu.Name = "colDataDokumentu";
            colDataDokumentu.Visible = true;
            colDataDokumentu.VisibleIndex = 1;
            colDataDokumentu.Width = 107;
            // 
            // colWartoscDokumentu
            // 
            colWartoscDokumentu.AppearanceCell.Options.UseTextOptions = true;
            colWartoscDokumentu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colWartoscDokumentu.Caption = "Wartość";
            colWartoscDokumentu.DisplayFormat.FormatString = "n2";
            colWartoscDokumentu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colWartoscDokumentu.FieldName = "WartoscDokumentu";
            colWartoscDokumentu.Name = "colWartoscDokumentu";
            colWartoscDokumentu.Visible = true;
            colWartoscDokumentu.VisibleIndex = 3;
            colWartoscDokumentu.Width = 78;
            // 
            // colKwotaZaplacona
            // 
            colKwotaZaplacona.AppearanceCell.Options.UseTextOptions = true;
            colKwotaZaplacona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colKwotaZaplacona.Caption = "Zapłacono";
            colKwotaZaplacona.DisplayFormat.FormatString = "n2";
            colKwotaZaplacona.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKwotaZaplacona.FieldName = "KwotaZaplaconaBrutto";
            colKwotaZaplacona.Name = "colKwotaZaplacona";
            colKwotaZaplacona.Visible = true;
            colKwotaZaplacona.VisibleIndex = 4;
            colKwotaZaplacona.Width = 78;
            // 
            // colKwotaZaleglosci
            // 
            colKwotaZaleglosci.AppearanceCell.Options.UseTextOptions = true;
            colKwotaZaleglosci.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colKwotaZaleglosci.Caption = "Zaległość";
            colKwotaZaleglosci.DisplayFormat.FormatString = "n2";
            colKwotaZaleglosci.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colKwotaZaleglosci.FieldName = "KwotaZaleglosciBrutto";
            colKwotaZaleglosci.Name = "colKwotaZaleglosci";
            colKwotaZaleglosci.Visible = true;
            colKwotaZaleglosci.VisibleIndex = 5;
            colKwotaZaleglosci.Width = 83;
            // 
            // colTerminPlatnosci
            // 
            colTerminPlatnosci.AppearanceCell.Options.UseTextOptions = true;
            colTerminPlatnosci.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTerminPlatnosci.Caption = "Termin płatności";
            colTerminPlatnosci.DisplayFormat.FormatString = "d";
            colTerminPlatnosci.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colTerminPlatnosci.FieldName = "TerminPlatnosci";
            colTerminPlatnosci.Name = "colTerminPlatnosci";
            colTerminPlatnosci.Visible = true;
            colTerminPlatnosci.VisibleIndex = 2;
            colTerminPlatnosci.Width = 100;
            // 
            // lblNumerKonta
            // 
            lblNumerKonta.Location = new Point(12, 227);
            lblNumerKonta.Name = "lblNumerKonta";
            lblNumerKonta.Size = new Size(61, 13);
            lblNumerKonta.TabIndex = 31;
            lblNumerKonta.Text = "Numer konta:";
            // 
            // lblNazwaBanku
            // 
            lblNazwaBanku.Location = new Point(12, 204);
            lblNazwaBanku.Name = "lblNazwaBanku";
            lblNazwaBanku.Size = new Size(64, 13);
            lblNazwaBanku.TabIndex = 29;
            lblNazwaBanku.Text = "Nazwa banku:";
            // 
            // txtNazwaBanku
            // 
            txtNazwaBanku.Location = new Point(124, 201);
            txtNazwaBanku.Margin = new Padding(3, 3, 3, 0);
            txtNazwaBanku.Name = "txtNazwaBanku";
            txtNazwaBanku.Properties.MaxLength = 50;
            txtNazwaBanku.Size = new Size(336, 20);
            txtNazwaBanku.TabIndex = 28;
            // 
            // lblMiejscowosc
            // 
            lblMiejscowosc.Location = new Point(12, 112);
            lblMiejscowosc.Name = "lblMiejscowosc";
            lblMiejscowosc.Size = new Size(97, 13);
            lblMiejscowosc.TabIndex = 27;
            lblMiejscowosc.Text = "Miejsce wystawienia:";
            // 
            // txtMiejscowosc
            // 
            txtMiejscowosc.Location = new Point(124, 109);
            txtMiejscowosc.Margin = new Padding(3, 3, 3, 0);
            txtMiejscowosc.Name = "txtMiejscowosc";
            txtMiejscowosc.Properties.MaxLength = 50;
            txtMiejscowosc.Size = new Size(336, 20);
            txtMiejscowosc.TabIndex = 26;
            // 
            // chkWyslanyPoczta
            // 
            chkWyslanyPoczta.Location = new Point(564, 200);
            chkWyslanyPoczta.Name = "chkWyslanyPoczta";
            chkWyslanyPoczta.Properties.Caption = "Wysłano pocztą";
            chkWyslanyPoczta.Size = new Size(128, 19);
            chkWyslanyPoczta.TabIndex = 25;
            // 
            // chkWyslanyMailem
            // 
            chkWyslanyMailem.Location = new Point(564, 177);
            chkWyslanyMailem.Name = "chkWyslanyMailem";
            chkWyslanyMailem.Properties.Caption = "Wysłano e-mailem";
            chkWyslanyMailem.Size = new Size(128, 19);
            chkWyslanyMailem.TabIndex = 24;
            // 
            // chkZaplacony
            // 
            chkZaplacony.Location = new Point(564, 223);
            chkZaplacony.Name = "chkZaplacony";
            chkZaplacony.Properties.Caption = "Zapłacono";
            chkZaplacony.Size = new Size(128, 19);
            chkZaplacony.TabIndex = 23;
            // 
            // lblDataWyslania
            // 
            lblDataWyslania.Location = new Point(12, 181);
            lblDataWyslania.Name = "lblDataWyslania";
            lblDataWyslania.Size = new Size(68, 13);
            lblDataWyslania.TabIndex = 22;
            lblDataWyslania.Text = "Data wysłania:";
            // 
            // dateDataWyslania
            // 
            dateDataWyslania.EditValue = null;
            dateDataWyslania.Location = new Point(124, 178);
            dateDataWyslania.Margin = new Padding(3, 3, 3, 0);
            dateDataWyslania.Name = "dateDataWyslania";
            dateDataWyslania.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateDataWyslania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateDataWyslania.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateDataWyslania.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateDataWyslania.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateDataWyslania.Size = new Size(128, 20);
            dateDataWyslania.TabIndex = 21;
            // 
            // cmbFlaga
            // 
            cmbFlaga.Location = new Point(565, 9);
            cmbFlaga.Margin = new Padding(3, 3, 3, 0);
            cmbFlaga.Name = "cmbFlaga";
            cmbFlaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbFlaga.Properties.DropDownItemHeight = 20;
            cmbFlaga.Properties.DropDownRows = 10;
            cmbFlaga.Size = new Size(128, 20);
            cmbFlaga.TabIndex = 20;
            // 
            // lblFlaga
            // 
            lblFlaga.Location = new Point(486, 12);
            lblFlaga.Name = "lblFlaga";
            lblFlaga.Size = new Size(26, 13);
            lblFlaga.TabIndex = 12;
            lblFlaga.Text = "Flaga:";
            // 
            // dateTerminPlatnosci
            // 
            dateTerminPlatnosci.EditValue = null;
            dateTerminPlatnosci.Location = new Point(124, 155);
            dateTerminPlatnosci.Margin = new Padding(3, 3, 3, 0);
            dateTerminPlatnosci.Name = "dateTerminPlatnosci";
            dateTerminPlatnosci.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateTerminPlatnosci.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateTerminPlatnosci.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateTerminPlatnosci.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateTerminPlatnosci.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateTerminPlatnosci.Size = new Size(128, 20);
            dateTerminPlatnosci.TabIndex = 9;
            // 
            // lblTerminPlatnosci
            // 
            lblTerminPlatnosci.Location = new Point(12, 158);
            lblTerminPlatnosci.Name = "lblTerminPlatnosci";
            lblTerminPlatnosci.Size = new Size(78, 13);
            lblTerminPlatnosci.TabIndex = 8;
            lblTerminPlatnosci.Text = "Termin płatności";
            // 
            // lblDataUtworzenia
            // 
            lblDataUtworzenia.Location = new Point(12, 135);
            lblDataUtworzenia.Name = "lblDataUtworzenia";
            lblDataUtworzenia.Size = new Size(79, 13);
            lblDataUtworzenia.TabIndex = 6;
            lblDataUtworzenia.Text = "Data utworzenia:";
            // 
            // dateDataUtworzenia
            // 
            dateDataUtworzenia.EditValue = null;
            dateDataUtworzenia.Location = new Point(124, 132);
            dateDataUtworzenia.Margin = new Padding(3, 3, 3, 0);
            dateDataUtworzenia.Name = "dateDataUtworzenia";
            dateDataUtworzenia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateDataUtworzenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateDataUtworzenia.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateDataUtworzenia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateDataUtworzenia.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateDataUtworzenia.Size = new Size(128, 20);
            dateDataUtworzenia.TabIndex = 7;
            // 
            // btnPracownik
            // 
            btnPracownik.Location = new Point(124, 84);
            btnPracownik.Margin = new Padding(3, 3, 3, 0);
            btnPracownik.Name = "btnPracownik";
            editorButtonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
            btnPracownik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Wybierz pracownika", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnPracownik.Properties.ReadOnly = true;
            btnPracownik.Size = new Size(336, 22);
            btnPracownik.TabIndex = 5;
            btnPracownik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPracownik_ButtonClick);
            // 
            // lblPracownik
            // 
            lblPracownik.Location = new Point(12, 88);
            lblPracownik.Name = "lblPracownik";
            lblPracownik.Size = new Size(48, 13);
            lblPracownik.TabIndex = 4;
            lblPracownik.Text = "Pracownik:";
            // 
            // btnKontrahent
            // 
            btnKontrahent.Location = new Point(124, 59);
            btnKontrahent.Margin = new Padding(3, 3, 3, 0);
            btnKontrahent.Name = "btnKontrahent";
            editorButtonImageOptions2.Image = (Image)resources.GetObject("editorButtonImageOptions2.Image");
            btnKontrahent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Wybierz kontrahenta", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnKontrahent.Properties.ReadOnly = true;
            btnKontrahent.Size = new Size(336, 22);
            btnKontrahent.TabIndex = 3;
            btnKontrahent.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnKontrahent_ButtonClick);
            // 
            // lblKontrahent
            // 
            lblKontrahent.Location = new Point(12, 63);
            lblKontrahent.Name = "lblKontrahent";
            lblKontrahent.Size = new Size(26, 13);
            lblKontrahent.TabIndex = 2;
            lblKontrahent.Text = "Dłużnik:";
            // 
            // memoUwagi
            // 
            memoUwagi.Location = new Point(565, 32);
            memoUwagi.Name = "memoUwagi";
            memoUwagi.Properties.MaxLength = 1000;
            memoUwagi.Size = new Size(336, 139);
            memoUwagi.TabIndex = 19;
            // 
            // lblUwagi
            // 
            lblUwagi.Location = new Point(486, 35);
            lblUwagi.Name = "lblUwagi";
            lblUwagi.Size = new Size(29, 13);
            lblUwagi.TabIndex = 18;
            lblUwagi.Text = "Uwagi:";
            // 
            // lblNumer
            // 
            lblNumer.Location = new Point(12, 14);
            lblNumer.Name = "lblNumer";
            lblNumer.Size = new Size(31, 13);
            lblNumer.TabIndex = 0;
            lblNumer.Text = "Numer:";
            // 
            // btnNumerKonta
            // 
            btnNumerKonta.Location = new Point(124, 224);
            btnNumerKonta.Margin = new Padding(3, 3, 3, 0);
            btnNumerKonta.Name = "btnNumerKonta";
            editorButtonImageOptions3.Image = Properties.Resources.KontoBankowe;
            btnNumerKonta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnNumerKonta.Properties.MaxLength = 1000;
            btnNumerKonta.Size = new Size(336, 22);
            btnNumerKonta.TabIndex = 30;
            btnNumerKonta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnNumerKonta_ButtonClick);
            // 
            // btnWierzyciel
            // 
            btnWierzyciel.Location = new Point(124, 34);
            btnWierzyciel.Margin = new Padding(3, 3, 3, 0);
            btnWierzyciel.Name = "btnWierzyciel";
            editorButtonImageOptions4.Image = (Image)resources.GetObject("editorButtonImageOptions4.Image");
            btnWierzyciel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, string.Empty, -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, string.Empty, null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btnWierzyciel.Properties.MaxLength = 50;
            btnWierzyciel.Properties.ReadOnly = true;
            btnWierzyciel.Size = new Size(336, 22);
            btnWierzyciel.TabIndex = 41;
            btnWierzyciel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnWierzyciel_ButtonClick);
            // 
            // tabZalaczniki
            // 
            tabZalaczniki.Controls.Add(panelZalacznikow);
            tabZalaczniki.Name = "tabZalaczniki";
            tabZalaczniki.Padding = new Padding(6);
            tabZalaczniki.Size = new Size(912, 487);
            tabZalaczniki.Text = "Załączniki";
            // 
            // panelZalacznikow
            // 
            panelZalacznikow.Dock = DockStyle.Fill;
            panelZalacznikow.Location = new Point(6, 6);
            panelZalacznikow.Name = "panelZalacznikow";
            panelZalacznikow.Size = new Size(900, 475);
            panelZalacznikow.TabIndex = 0;
            // 
            // tabWydruk
            // 
            tabWydruk.Controls.Add(btnPodglad);
            tabWydruk.Controls.Add(btnEdytujSzablon);
            tabWydruk.Controls.Add(cmbSzablon);
            tabWydruk.Controls.Add(lblSzablon);
            tabWydruk.Name = "tabWydruk";
            tabWydruk.Size = new Size(912, 487);
            tabWydruk.Text = "Wydruk";
            // 
            // btnPodglad
            // 
            btnPodglad.ImageOptions.Image = (Image)resources.GetObject("btnPodglad.ImageOptions.Image");
            btnPodglad.Location = new Point(103, 65);
            btnPodglad.Margin = new Padding(3, 3, 3, 0);
            btnPodglad.Name = "btnPodglad";
            btnPodglad.Size = new Size(158, 24);
            btnPodglad.TabIndex = 11;
            btnPodglad.Text = "Podgląd wydruku";
            btnPodglad.Click += new EventHandler(btnPodglad_Click);
            // 
            // btnEdytujSzablon
            // 
            btnEdytujSzablon.ImageOptions.Image = (Image)resources.GetObject("btnEdytujSzablon.ImageOptions.Image");
            btnEdytujSzablon.Location = new Point(103, 38);
            btnEdytujSzablon.Margin = new Padding(3, 3, 3, 0);
            btnEdytujSzablon.Name = "btnEdytujSzablon";
            btnEdytujSzablon.Size = new Size(158, 24);
            btnEdytujSzablon.TabIndex = 10;
            btnEdytujSzablon.Text = "Edytuj szablon";
            btnEdytujSzablon.Click += new EventHandler(btnEdytujSzablon_Click);
            // 
            // cmbSzablon
            // 
            cmbSzablon.EditValue = 6;
            cmbSzablon.Location = new Point(103, 15);
            cmbSzablon.Margin = new Padding(3, 3, 3, 0);
            cmbSzablon.Name = "cmbSzablon";
            cmbSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSzablon.Properties.DropDownItemHeight = 20;
            cmbSzablon.Properties.DropDownRows = 20;
            cmbSzablon.Properties.SmallImages = imageCollection;
            cmbSzablon.Size = new Size(288, 20);
            cmbSzablon.TabIndex = 9;
            // 
            // lblSzablon
            // 
            lblSzablon.Location = new Point(16, 18);
            lblSzablon.Name = "lblSzablon";
            lblSzablon.Size = new Size(81, 13);
            lblSzablon.TabIndex = 8;
            lblSzablon.Text = "Szablon wydruku:";
            // 
            // numerDokumentu
            // 
            numerDokumentu.Location = new Point(124, 9);
            numerDokumentu.Margin = new Padding(3, 3, 3, 0);
            numerDokumentu.Name = "numerDokumentu";
            numerDokumentu.Size = new Size(336, 22);
            numerDokumentu.TabIndex = 43;
            // 
            // FEdycjaWezwania
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(934, 601);
            Controls.Add(tabControl);
            MinimumSize = new Size(950, 640);
            Name = "FEdycjaWezwania";
            Text = "Wezwanie do zapłaty";
            FormClosing += new FormClosingEventHandler(FEdycjaWezwania_FormClosing);
            Controls.SetChildIndex(tabControl, 0);
            ((System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabDane.ResumeLayout(false);
            tabDane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbWaluta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtWartosc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPozycje).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourcePozycje).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPozycje).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNazwaBanku.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMiejscowosc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWyslanyPoczta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWyslanyMailem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkZaplacony.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateDataWyslania.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateDataWyslania.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbFlaga.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTerminPlatnosci.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTerminPlatnosci.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateDataUtworzenia.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateDataUtworzenia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnPracownik.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnKontrahent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoUwagi.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnNumerKonta.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnWierzyciel.Properties).EndInit();
            tabZalaczniki.ResumeLayout(false);
            tabWydruk.ResumeLayout(false);
            tabWydruk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSzablon.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
