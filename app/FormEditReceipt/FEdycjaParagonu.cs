/*
 * Edits one sales receipt in a tabbed editor whose lifecycle the base class drives. Inicjalizacja
 * sets up the pricing panel, lists and print buttons. OnDocumentNew or OnDocumentEdit then fills
 * the shared paragon object and wires the KP and WZ panels, and DocumentSave writes everything
 * back. Most control events funnel into UzupelnijDokument or PobierzKursWaluty, and they skip that
 * work while DuringDataLoading is set. KopiujParagon and UtworzParagonDoFaktury start a new
 * receipt from an existing receipt or invoice. The source IDs they leave in fields are read by the
 * first save, which links the source documents to the new receipt's ID.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace FormEditReceipt
{
    public partial class FEdycjaParagonu : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaParagonu, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Backing field for Nbdm, created on first use rather than in the constructor.
        /// </summary>
        private NavBDMaterialy navBDMaterialy;
        /// <summary>
        /// The receipt being edited, shared by loading, saving, printing and the KP panel
        /// callbacks; DocumentSave replaces it with the object returned by each save.
        /// </summary>
        private Paragon paragon;
        /// <summary>
        /// Set by UtworzParagonDoFaktury; on the first save it makes DocumentSave link the source
        /// invoice and its KP documents to the new receipt.
        /// </summary>
        private bool zFaktury;
        private bool flagaDodatkowa;
        /// <summary>
        /// When set, the first save writes the new receipt ID onto the proforma named by
        /// idProformy.
        /// </summary>
        private bool zProformy;
        /// <summary>
        /// When set, the first save ties the WZ document in idDokumentuWZ to the new receipt.
        /// </summary>
        private bool zDokumentuWZ;
        private bool flagaPomocnicza;
        private string adresSprzedawcy;
        private string nazwaSprzedawcy;
        private string nipSprzedawcy;
        /// <summary>
        /// Custom-field values keyed by name, refilled from the receipt by
        /// ZapiszZdefiniowaneDaneDodatkowe.
        /// </summary>
        private Dictionary<string, CustomField> polaDodatkowe;
        /// <summary>
        /// Indices returned by AddActionButton in Inicjalizacja, one for each print button.
        /// </summary>
        private int przyciskDrukuParagonu;
        private int przyciskDrukuQuickPA;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private TortazoLabel tortazoLabel1;
        private ErrorProvider ep_errorProviderNIP;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider2;
        private GroupControl groupControl1;
        private TortazoLabel tortazoLabel2;
        private IContainer components;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private GroupControl groupControl2;
        private TortazoLabel tortazoLabel3;
        private TextEdit tb_nipSprzedawcy;
        private TortazoLabel tortazoLabel4;
        private TortazoButton obroRel1;
        private CheckEdit checkEdit1;
        private TortazoLabel tortazoLabel5;
        private TortazoLabel tortazoLabel6;
        private TortazoLabel tortazoLabel7;
        private TextEdit tb_SprzedWystawil;
        private TortazoLabel tortazoLabel8;
        private TextEdit tb_PlatnikNazwaOsobyWystawiajacejDokKw;
        private TextEdit textEdit1;
        private TortazoLabel tortazoLabel9;
        private TextEdit tb_MiejsceWystawienia;
        private CPanelWycena cpanel_DokPlatOpcjonalnaPlatnosc;
        private MemoEdit me_SprzedawcaNazwaAdres;
        private MemoEdit memoEdit1;
        private ComboBoxEdit com_waluty;
        private DateEdit tu_DataSprzedazy;
        private ImageComboBoxEdit i_casheRegList;
        private GroupControl groupControl3;
        private TextEdit tb_NipNabywcy;
        private TortazoLabel tortazoLabel10;
        private XtraTabPage xtraTabPage5;
        private TortazoButton btn_DodajSeriaNumery;
        private TortazoButton btn_EdytujSzablon;
        private ImageComboBoxEdit i_SzablonDrukuQuickPAET;
        private TortazoLabel tortazoLabel11;
        private XtraTabPage xtraTabPage6;
        private TortazoLabel tortazoLabel12;
        private TortazoLabel tortazoLabel13;
        private CheckEdit cb_DataPlatnosci;
        private TortazoLabel tortazoLabel14;
        private TortazoLabel tortazoLabel15;
        private TortazoLabel tortazoLabel16;
        private GroupControl groupControl4;
        private CheckEdit cb_PlatnoscPowiazaniaRecznie;
        private DateEdit tu_DataPlatnosci;
        private TextEdit spe_prKurs;
        private TortazoLabel tortazoLabel17;
        private MemoEdit memoEdit2;
        private TortazoLabel tortazoLabel18;
        private TortazoLabel tortazoLabel19;
        private GroupControl groupControl5;
        private TortazoLabel tortazoLabel20;
        private GroupControl groupControl6;
        private TortazoLabel tortazoLabel21;
        private DateEdit de_DataWystawienia;
        private DateEdit dataGranicyAnulacji;
        private DateEdit de_DataTransakcji;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private PanelDokumentowKP cpnl_KPPowiazania;
        private PanelDokumentowWZ wp_DokWydania;
        private ImageComboBoxEdit com_prFlagi;
        private TortazoLabel tortazoLabel22;
        private ImageCollection imageCollection1;
        private LabelControl labelControl1;
        private TortazoButton obroRel2;
        private TortazoButton obroRel3;
        private ImageComboBoxEdit i_SzablonDrukuET;
        private TortazoLabel tortazoLabel23;
        private LabelControl lb_dostepneMaterialyBox;
        private Panel panel1;
        private LabelControl la_SprOnline;
        private LabelControl lbl_BrakTowarow;
        private ComboBoxEdit com_prFormaPlatnosci;
        private CheckEdit checkEdit4;
        private TortazoNumerDokumentu wyszukaj_NrDokumentuPR;
        /// <summary>
        /// Index of the online-sale button; -1 until the constructor adds it, and
        /// xtraTabControl1_SelectedPageChanged uses it to show the button only on the items tab.
        /// </summary>
        private int przyciskSprzedazOnline = -1;
        /// <summary>
        /// -1 means no source document; the real ID is only used when the matching flag (zFaktury,
        /// zProformy, zDokumentuWZ) is set.
        /// </summary>
        private int idFakturyZrodlowej = -1;
        private int idDodatkowe1 = -1;
        private int idProformy = -1;
        private int idDokumentuWZ = -1;
        /// <summary>
        /// Starts at 1 and is replaced by the main entity's ID in OnDocumentNew; IsFormValid uses
        /// it when checking whether a manually typed number is already taken.
        /// </summary>
        private int idPodmiotuGlownego = 1;
        private int idDodatkowe2 = -1;
        private int idDodatkowe3 = -1;
        private int idDodatkowe4 = -1;

        public FEdycjaParagonu()
        {
            // The online-sale label starts hidden, and the button that shows it is added with
            // false as its last argument.
            InitializeComponent();
            la_SprOnline.Visible = false;
            przyciskSprzedazOnline = AddActionButton("Wyślij online", UstawSprOnline, new Size(120, 25), false);
        }

        private NavBDMaterialy Nbdm
        {
            // Lazily creates the materials provider (arguments true, false) and reuses it for
            // later barcode lookups.
            get
            {
                if (navBDMaterialy == null)
                    navBDMaterialy = new NavBDMaterialy(true, false);
                return navBDMaterialy;
            }
        }

        private bool CzyAutomatycznieRozliczyc
        {
            // Only a new receipt is auto-settled, and only when the setting is on; for an existing
            // receipt this returns false, so recalculating totals never overwrites its recorded
            // payment.
            get
            {
                if (IsDocumentNew)
                    return CCommonSettings.AutomatycznieRozliczParagon;
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base class disposes the form.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void FirmaWlasna_Click(object sender, EventArgs e)
        {
            WybierzFirmeWlasna();
        }

        private void EdytujSzablonEtykiet_Click(object sender, EventArgs e)
        {
            // Without the template-editing right the click does nothing, and no message is shown.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Modyfikowanie wzorów wydruku"))
                return;
            int idSzablonu = DataGettingHelper.ToInt(i_SzablonDrukuET.EditValue);
            Wydruki.Drukarnia.EditSchema(this, idSzablonu);
        }

        private void EdytujSzablonParagonu_Click(object sender, EventArgs e)
        {
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Modyfikowanie wzorów wydruku"))
                return;
            int idSzablonu = DataGettingHelper.ToInt(i_SzablonDrukuQuickPAET.EditValue);
            Wydruki.Drukarnia.EditSchema(this, idSzablonu);
        }

        /// <summary>
        /// Previews labels from the in-memory paragon, so unlike the receipt preview it also works
        /// before the first save.
        /// </summary>
        private void PodgladEtykiet_Click(object sender, EventArgs e)
        {
            Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show);
            try
            {
                int idSzablonu = DataGettingHelper.ToInt(i_SzablonDrukuET.EditValue);
                drukarnia.WydrukEtykiet(paragon, Wydruki.Drukarnia.PrintAction.PODGLAD, idSzablonu);
            }
            finally
            {
                // The printer object is disposed in finally, so the wait message and print
                // resources are released even if previewing throws.
                if (drukarnia != null)
                    ((IDisposable)drukarnia).Dispose();
            }
        }

        private void PodgladParagonu_Click(object sender, EventArgs e)
        {
            // The receipt preview prints by DocumentID, which only exists after the first save.
            if (IsDocumentNew)
            {
                DH.ShowInfo("Nie można drukować paragonu jeżeli nie został zapamiętany.");
            }
            else
            {
                Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show);
                try
                {
                    int idSzablonu = DataGettingHelper.ToInt(i_SzablonDrukuQuickPAET.EditValue);
                    drukarnia.WydrukParagonu(base.DocumentID, Wydruki.Drukarnia.PrintAction.PODGLAD, idSzablonu);
                }
                finally
                {
                    if (drukarnia != null)
                        ((IDisposable)drukarnia).Dispose();
                }
            }
        }

        private void PlatnoscPowiazaniaRecznie_CheckedChanged(object sender, EventArgs e)
        {
            // The payment date can only be edited while manual linking is checked; unchecking also
            // clears the date.
            tu_DataPlatnosci.Enabled = cb_PlatnoscPowiazaniaRecznie.Checked;
            if (cb_PlatnoscPowiazaniaRecznie.Checked)
                return;
            tu_DataPlatnosci.EditValue = null;
        }

        private void Waluta_TextChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
                return;
            // Only a complete three-letter code such as PLN triggers a rate fetch; a partial entry
            // like "PL" is ignored.
            if (com_waluty.Text.Length == 3)
            {
                try
                {
                    // The rate is fetched before UzupelnijDokument so the document is filled with
                    // the new rate. If either call throws, the user only gets an info message and
                    // the form keeps its previous values.
                    PobierzKursWaluty();
                    UzupelnijDokument();
                    return;
                }
                catch (Exception)
                {
                    DH.ShowInfo("Pobieranie kursu zakończone błędem.");
                }
            }
        }

        private void DataPlatnosci_EditValueChanged(object sender, EventArgs e)
        {
            // The payment date only drives the exchange rate while manual linking is on.
            if (DuringDataLoading || !cb_PlatnoscPowiazaniaRecznie.Checked)
                return;
            PobierzKursWaluty();
        }

        private void Termin_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
                return;
            PobierzKursWaluty();
        }

        private void DataSprzedazy_Changed(object sender, EventArgs e)
        {
            if (DuringDataLoading)
                return;
            // With the payment-date box checked, the sale date is pinned to the issue date, time
            // dropped. Otherwise a changed sale date refetches the exchange rate.
            if (cb_DataPlatnosci.Checked)
            {
                tu_DataSprzedazy.DateTime = de_DataWystawienia.DateTime.Date;
            }
            else
            {
                PobierzKursWaluty();
            }

        }

        private void ZapiszUstawieniaPaneli()
        {
            // Uses the same "PanelWyceny_Paragon" key that Inicjalizacja passes to LoadSettings,
            // so layout changes carry over to the next receipt.
            cpanel_DokPlatOpcjonalnaPlatnosc.SaveSettings("PanelWyceny_Paragon");
        }

        /// <summary>
        /// Restores what ZapiszUstawienia stored: the window position, the tab and the place of issue.
        /// </summary>
        private void WczytajUstawieniaDomyslne()
        {
            // Uses a different position key from the one Inicjalizacja restores with. The selected
            // tab falls back to index 0 and the place of issue to an empty string when nothing is
            // stored.
            Registry.RegistryHelper.FormPositionRestore(this, "FormEditReceipt.FEdycjaParagonu");
            using (var virtualRegistry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                xtraTabControl1.SelectedTabPageIndex = virtualRegistry.GetInt("SelectedTab", 0);
                // This overwrites the default place of issue that OnDocumentNew set just before
                // calling this method.
                tb_MiejsceWystawienia.Text = virtualRegistry.GetString("MiejsceWystawienia", string.Empty);
            }
        }

        /// <summary>
        /// Wraps the preview handler as an Action for the action button; both print buttons open a
        /// preview (PrintAction.PODGLAD) rather than printing directly.
        /// </summary>
        private void UstawPodgladDrukuParagonu()
        {
            PodgladParagonu_Click(this, EventArgs.Empty);
        }

        private void UstawPodgladDrukuQuickPA()
        {
            PodgladEtykiet_Click(this, EventArgs.Empty);
        }

        private void FEdycjaParagonu_FormClosing(object sender, FormClosingEventArgs e)
        {
            ZapiszUstawienia();
        }

        private void FEdycjaParagonu_Shown(object sender, EventArgs e)
        {
            // The warning appears only for read-only documents, once the form is shown.
            if (!IsDocumentReadOnly)
                return;
            InfoAdd("Wyłączona edycja. Dokument podpisany kwalifikowanym podpisem elektronicznym.", InfoType.Warning, null, 0);
        }

        private void PanelWyceny_BrakiMaterialow(object sender, BrakiMaterialowEventArgs e)
        {
            // Toggles the shortage label from the panel's stock check, and clears its text when
            // nothing is short.
            if (e.IstniejaBraki)
            {
                lbl_BrakTowarow.Text = "Brak wystarczającej ilości towaru!";
                lbl_BrakTowarow.Visible = true;
            }
            else
            {
                lbl_BrakTowarow.Text = string.Empty;
                lbl_BrakTowarow.Visible = false;
            }
        }

        private void PanelWyceny_HistoriaCen(object sender, HistoriaCenEventArgs e)
        {
            PokazHistorieCen(0, e.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Sprzedaz);
        }

        private void PanelWyceny_SumaPrzeliczona(object sender, EventArgs e)
        {
            // For a new auto-settled receipt, the paid amount follows the final gross total; a
            // total of 123.00 sets Zaplacono to 123.00 after each recalculation.
            if (!CzyAutomatycznieRozliczyc)
                return;
            cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.LicznikCen.WartoscKoncowaBrutto;
        }

        private void PanelWyceny_WartoscWycenyChanged(object sender, ValueChangedEventArgs e)
        {
            PokazMarze();
        }

        private void Wartosc_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (DuringDataLoading)
                return;
            UzupelnijDokument();
        }

        private void Pole_EditValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading)
                return;
            UzupelnijDokument();
        }

        private void PanelWyceny_ZasilenieStanow(object sender, ZasilenieStanowEventArgs e)
        {
            // Supplies stock levels as of the sale date, for the warehouse and goods the panel
            // asks about.
            e.StanyTowaru.AddRange(StanyMagazynuHolder.DajStanWybranychTowarow(tu_DataSprzedazy.DateTime, e.IdMagazynu, e.IdTowarow));
        }

        private void PanelWyceny_Produkcja(object sender, ProdukcjaEventArgs e)
        {
            // Shown only on new receipts when the panel reports at least one material ID.
            lb_dostepneMaterialyBox.Visible = IsDocumentNew && KolekcjaHelper.ZawieraElementy<int>(e.IdMaterialow);
        }

        private void PanelKP_BeforeSave(object sender, PanelKPBeforeSaveEventArgs e)
        {
            // A receipt with no invoice leaves the KP document untouched. Otherwise the KP
            // document is pointed at the receipt's invoice, on the assumption that the panel's
            // document is a CDokumentKP.
            if (!paragon.Dokument.IDFaktury.HasValue)
                return;
            ((CDokumentKP)e.DokumentPaneluKP).DoFaktury = new int?(paragon.Dokument.IDFaktury.Value);
        }

        private void PanelWZ_DocumentAssigned(object sender, DocumentWZAssignmentEventArgs e)
        {
            // A newly assigned WZ document can change the lines, so all totals are recomputed.
            cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The online-sale button appears only on the items tab and is hidden on every other
            // tab.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                SetActionButtonVisibility(przyciskSprzedazOnline, true);
            else
                SetActionButtonVisibility(przyciskSprzedazOnline, false);
        }

        private void tb_NipNabywcy_Validating(object sender, CancelEventArgs e)
        {
            // An empty buyer NIP is accepted. An invalid one sets the error icon, but e.Cancel
            // stays false, so focus still leaves the field.
            if (!string.IsNullOrEmpty(tb_NipNabywcy.Text) && !ValidationHelper.PoprawnyNIP(tb_NipNabywcy.Text))
            {
                ep_errorProviderNIP.SetError(tb_NipNabywcy, "Nieprawidłowy numer NIP.");
                return;
            }
            ep_errorProviderNIP.SetError(tb_NipNabywcy, string.Empty);
        }

        protected override void DocumentSave()
        {
            // New goods are created only from lines without a material, and sale prices are
            // updated only on lines that have one.
            if (cpanel_DokPlatOpcjonalnaPlatnosc.AktualizujNoweTowary)
                MagazynHelper.MagazynUtworzNoweTowary(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.Where(wiersz => !wiersz.ZawieraMaterial));
            if (cpanel_DokPlatOpcjonalnaPlatnosc.AktualizujNoweCeny)
                MagazynHelper.MagazynAktualizujCenySprzedazy(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.Where(wiersz => wiersz.ZawieraMaterial), cpanel_DokPlatOpcjonalnaPlatnosc.RodzajCeny);
            if (IsDocumentNew)
            {
                // Missing goods are produced before anything is saved, as of the sale date.
                FormEditCommon.Helpers.ProdukcjaTowarowHelper.ProdukujBrakujaceTowary(cpanel_DokPlatOpcjonalnaPlatnosc, tu_DataSprzedazy.DateTime);

                // ID -1 and the creation stamp mark the object for insertion; the first
                // ZapiszParagon returns it with the database ID.
                paragon.Dokument.ID = -1;
                paragon.Dokument.DCDate = DateTime.Now;
                paragon.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                paragon.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                paragon.Dokument.Usuniety = false;
                UzupelnijDokument();

                this.paragon = Paragon.ZapiszParagon(this.paragon);

                // From here the form treats the document as existing. The links below need this
                // new ID, so they must follow the first save.
                base.DocumentID = paragon.Dokument.ID;
                base.IsDocumentNew = false;
                if (zFaktury)
                {
                    NavBDFakturySprzedazy navBdFakturySprzedazy = new NavBDFakturySprzedazy(string.Empty);
                    try
                    {
                        // Writes the receipt number onto the source invoice, then links that
                        // invoice's KP documents to the receipt.
                        navBdFakturySprzedazy.UstawNrParagonu(idFakturyZrodlowej, base.DocumentID);
                    }
                    finally
                    {
                        if (navBdFakturySprzedazy != null)
                            ((IDisposable)navBdFakturySprzedazy).Dispose();
                    }
                    NavBDDokumentyKP navBdDokumentyKp = new NavBDDokumentyKP();
                    try
                    {
                        navBdDokumentyKp.UstawNumerParagonuDoFaktury(base.DocumentID, idFakturyZrodlowej);
                    }
                    finally
                    {
                        if (navBdDokumentyKp != null)
                            ((IDisposable)navBdDokumentyKp).Dispose();
                    }
                }
                if (zDokumentuWZ)
                {
                    NavBDDokumentWZ navBdDokumentWz = new NavBDDokumentWZ();
                    try
                    {
                        navBdDokumentWz.PowiazanieZParagonemDodaj(new int[1] { idDokumentuWZ }, base.DocumentID);
                    }
                    finally
                    {
                        if (navBdDokumentWz != null)
                            ((IDisposable)navBdDokumentWz).Dispose();
                    }
                }
                if (zProformy)
                {
                    NavBDFakturyProforma navBdFakturyProforma = new NavBDFakturyProforma();
                    try
                    {
                        navBdFakturyProforma.UstawNumerParagonu(idProformy, base.DocumentID);
                    }
                    finally
                    {
                        if (navBdFakturyProforma != null)
                            ((IDisposable)navBdFakturyProforma).Dispose();
                    }
                }
            }
            // From here the steps run for new and existing receipts alike: the document is
            // refilled, WZ documents and custom fields are saved, and a new receipt is saved a
            // second time.
            UzupelnijDokument();

            wp_DokWydania.ZapiszDokumentyWZ(base.DocumentID, paragon.Dokument);

            ZapiszPolaDodatkowe();
            ZapiszUstawieniaPaneli();
            paragon = Paragon.ZapiszParagon(paragon);
            // KP links are saved only after the receipt, then the receipt's payment state is
            // recomputed from its stored ID.
            cpnl_KPPowiazania.ZapiszPowiazanieKP();
            Paragon.UstawStanZaplaty(paragon.Dokument.ID);

            // A receipt tied to an invoice also makes the invoice recompute its payment state.
            if (paragon.Dokument.IDFaktury.HasValue)
                Faktura.UstawStanZaplaty(paragon.Dokument.IDFaktury.Value);
        }

        protected override void Inicjalizacja()
        {
            // Stock levels are reset so the shortage checks use fresh data.
            StanyMagazynuHolder.Reset(false);

            cpanel_DokPlatOpcjonalnaPlatnosc.SprawdzajBrakiMaterialu = CCommonSettings.KontrolaStanow;
            cpanel_DokPlatOpcjonalnaPlatnosc.PokazujInformacjeTowaru = CCommonSettings.ShowStockItemInfo;
            // Prices are computed from net values, which matches LiczOdCenBrutto = false set for
            // new receipts.
            cpanel_DokPlatOpcjonalnaPlatnosc.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.OdNetto;
            cpanel_DokPlatOpcjonalnaPlatnosc.WartoscWycenyChanged += new EventHandler<ValueChangedEventArgs>(PanelWyceny_WartoscWycenyChanged);
            cpanel_DokPlatOpcjonalnaPlatnosc.SumaPrzeliczona += new EventHandler(PanelWyceny_SumaPrzeliczona);
            cpanel_DokPlatOpcjonalnaPlatnosc.HistoriaCenWidoczna = true;
            // The panel starts with one empty line ready for input.
            cpanel_DokPlatOpcjonalnaPlatnosc.DodajNowaPozycje();
            // Goods picked in the panel's own selector go through the same OnWierszeDodane handler
            // as the barcode selection dialog.
            cpanel_DokPlatOpcjonalnaPlatnosc.WyborMaterialow += new EventHandler<WyborMaterialowEventArgs>(OnWierszeDodane);

            tu_DataSprzedazy.DateTime = DateTime.Today;

            WczytajKasy(i_casheRegList);
            WczytajFlagi(com_prFlagi, "Sklep");
            WczytajWaluty(com_waluty);

            WczytajFormyPlatnosci(com_prFormaPlatnosci);
            // The payment form is read from settings under "Paragon", with "Gotówka" passed as the
            // second argument.
            com_prFormaPlatnosci.Text = UstawieniaHelper.GetString("Paragon", "Gotówka");

            com_prFlagi.EditValue = CCommonSettings.DomyslnaFlaga;

            Registry.RegistryHelper.FormPositionRestore(this, "FormEidtReceipt", new Rectangle?());

            WypelnianieKomboBox();
            i_SzablonDrukuQuickPAET.EditValue = CCommonSettings.DomyslnySzablonPA;

            cpanel_DokPlatOpcjonalnaPlatnosc.LoadSettings("PanelWyceny_Paragon");

            // Buttons for serial numbers and template editing are disabled, not hidden, for users
            // without the matching right.
            btn_DodajSeriaNumery.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Modyfikowanie pola Seria/Numery i IMEI");
            btn_EdytujSzablon.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo("Modyfikowanie wzorów wydruku");

            xtraTabControl1.SelectedPageChanged += new TabPageChangedEventHandler(TabControl1_Deselect);
            // The returned button indices are kept in fields.
            przyciskDrukuParagonu = AddActionButton("Drukuj paragon", new Action(UstawPodgladDrukuParagonu), new Size(95, 25), true);
            przyciskDrukuQuickPA = AddActionButton("Drukuj paragon Quick PA", new Action(UstawPodgladDrukuQuickPA), new Size(95, 25), true);
        }

        protected override bool IsFormValid()
        {
            // Payments linked through KP may not exceed the gross total after discount; KP
            // documents of 150.00 against a receipt of 120.00 block saving.
            if (cpnl_KPPowiazania.SumaKPDoWyceny > cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.SumaBruttoPoRabacie)
            {
                DH.ShowWarning("Suma płatności nie może być większa od wartości paragonu!");
                return false;
            }
            // CCommonSettings.MaxWartoscFaktury is cast to decimal to compare with the receipt's
            // gross total after discount.
            if ((decimal)CCommonSettings.MaxWartoscFaktury < cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.SumaBruttoPoRabacie)
            {
                DH.ShowWarning(string.Format("Nie można wystawić faktury na sumę większą niż {0}, obecnie {1}.", cpanel_DokPlatOpcjonalnaPlatnosc.Wycena.SumaBruttoPoRabacie.ToString("C2"), CCommonSettings.MaxWartoscFaktury.ToString("C2")));
                return false;
            }
            // Only for a new receipt with a manually typed number already present for this entity:
            // answering No stops saving, and Yes lets the duplicate number through.
            if (IsDocumentNew && wyszukaj_NrDokumentuPR.NumerReczny && ParagonHelper.IstniejeNumer(idPodmiotuGlownego, wyszukaj_NrDokumentuPR.NumerDokumentu) && DH.ShowYesNoQuestion("Zdefiniowany ręcznie numer dokumentu znaleziony w bazie. Czy zapisać z tym numerem?") == DialogResult.No)
                return false;
            // A user without the right to add goods from a receipt cannot save while the panel is
            // set to create new goods.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo("Dopisanie nowego towaru z poziomu paragonu") && cpanel_DokPlatOpcjonalnaPlatnosc.AktualizujNoweTowary)
            {
                DH.ShowWarning("Zalogowany użytkownik nie ma uprawnień do tworzenia nowych artykułów magazynowych");
                return false;
            }
            return true;
        }

        protected override void OnBarCodeRead(string barCode)
        {
            // Every scan beeps and switches to the items tab before the lookup.
            SystemSounds.Beep.Play();
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            if (Nbdm.Exists("ean", barCode))
            {
                DataTable materialyWedlugEan = Nbdm.DajMaterialyWedlugEAN(barCode);
                // Exactly one material with this EAN is added directly; any other row count opens
                // the selection dialog.
                if (materialyWedlugEan.Rows.Count == 1)
                {
                    Towar towar = Towar.WczytajTowar(DataGettingHelper.ToInt(materialyWedlugEan.Rows[0]["MaterialID"]));
                    DodajTowar(towar.Dokument);
                }
                else
                {
                    FWyborTowarow fwyboroTowarow = new FWyborTowarow(materialyWedlugEan);
                    try
                    {
                        fwyboroTowarow.WyborMaterialow += new EventHandler<WyborMaterialowEventArgs>(OnWierszeDodane);
                        fwyboroTowarow.ShowDialog(this);
                    }
                    finally
                    {
                        if (fwyboroTowarow != null)
                            ((IDisposable)fwyboroTowarow).Dispose();
                    }
                }
            }
            else
            {
                // An unknown code opens the goods editor with the code pre-filled; the new item is
                // added only if the editor returns OK.
                using(FEdycjaTowaru fedycjaTowaru = new FEdycjaTowaru())
                {
                    fedycjaTowaru.NowyIndeksTowaru(barCode);
                    if (fedycjaTowaru.ShowDialog() == DialogResult.OK) DodajTowar(fedycjaTowaru.Material);
                }
            }

            // Focus returns to the selected tab, which is the items tab unless a dialog changed
            // it.
            xtraTabControl1.SelectedTabPage.Focus();
        }


        protected override void OnDocumentEdit(int documentId)
        {
            base.DocumentID = documentId;
            // The document must be loaded before the panels are wired, since the WZ panel takes
            // the loaded lines and the receipt ID.
            WczytajDokument();

            // Existing receipts give the KP panel GetHistoriaDokumentu and the invoice-specific WZ
            // right check, where new receipts use GetDokument and CanMakeWzForResources.
            cpnl_KPPowiazania.Inicjalizuj(new Func<DokumentKupnaSprzedazyBase>(GetHistoriaDokumentu), (IInicjalizatorPaneluDokumentowKP)new InicjalizatorKPDoPaneluWyceny(cpanel_DokPlatOpcjonalnaPlatnosc, com_waluty));
            cpnl_KPPowiazania.BeforeSave += new EventHandler<PanelKPBeforeSaveEventArgs>(PanelKP_BeforeSave);
            wp_DokWydania.Inicjuj(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena, new int?(base.DocumentID), RodzajDokumentu.Paragon, new Func<bool>(CanMakeWzForResourcesOnInvoices), new Func<bool>(CanAutoLinkWz));
            cpanel_DokPlatOpcjonalnaPlatnosc.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

            UstawDostepnoscEdycji();
            PokazMarze();
        }

        protected override void OnDocumentNew()
        {
            // Defaults for a new receipt: PLN at rate 1, net-based prices and 2 decimal places.
            // The price fields use the same 2 places, and quantity places come from settings.
            paragon = new Paragon();
            paragon.Dokument.ID = -1;
            paragon.Dokument.IDPodmiotu = CCommonSettings.PodmiotDomyslny;
            paragon.Dokument.DataWystawienia = DateTime.Today;
            paragon.Dokument.DataSprzedazy = DateTime.Today;
            paragon.Dokument.DCDate = DateTime.Now;
            paragon.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            paragon.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            paragon.Dokument.Usuniety = false;
            paragon.Dokument.WalutaSymbol = "PLN";
            paragon.Dokument.WalutaKurs = Decimal.One;
            paragon.Dokument.LiczOdCenBrutto = false;
            paragon.Dokument.LiczbaMiejscPP = 2;
            cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = 2;
            cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            wp_DokWydania.Inicjuj(cpanel_DokPlatOpcjonalnaPlatnosc.Wycena, new int?(), RodzajDokumentu.Paragon, new Func<bool>(CanMakeWzForResources), new Func<bool>(CanAutoLinkWz));
            cpnl_KPPowiazania.Inicjalizuj(new Func<DokumentKupnaSprzedazyBase>(GetDokument), (IInicjalizatorPaneluDokumentowKP)new InicjalizatorKPDoPaneluWyceny(cpanel_DokPlatOpcjonalnaPlatnosc, com_waluty));
            cpnl_KPPowiazania.BeforeSave += new EventHandler<PanelKPBeforeSaveEventArgs>(PanelKP_BeforeSave);
            de_DataWystawienia.DateTime = DateTime.Today;
            tu_DataSprzedazy.DateTime = DateTime.Today;
            de_DataTransakcji.DateTime = DateTime.Now;
            dataGranicyAnulacji.DateTime = DateTime.Now;
            tb_PlatnikNazwaOsobyWystawiajacejDokKw.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            tb_SprzedWystawil.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            Text = "Nowy paragon";
            // Seller name, address and NIP come from the main entity and are copied into both
            // fields and controls.
            nazwaSprzedawcy = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            adresSprzedawcy = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            nipSprzedawcy = CDatabaseObjectProvider.PodmiotGlowny.Nip;
            me_SprzedawcaNazwaAdres.Text = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwaAdres;
            tb_nipSprzedawcy.Text = CDatabaseObjectProvider.PodmiotGlowny.Nip;
            spe_prKurs.EditValue = paragon.Dokument.WalutaKurs;
            tb_MiejsceWystawienia.Text = CDatabaseObjectProvider.PodmiotGlowny.DomyslneMiejsceWystawienia;
            idPodmiotuGlownego = CDatabaseObjectProvider.PodmiotGlowny.ID;

            cpanel_DokPlatOpcjonalnaPlatnosc.UstawDomyslnaStawkeVAT(CCommonSettings.DomyslnaStawkaVAT);

            com_prFormaPlatnosci.Text = DatabaseLibraries.UstawieniaHelper.GetString("Paragon", "Gotówka");

            // Stored settings run after the defaults, so a saved place of issue replaces the
            // entity's default one.
            WczytajUstawieniaDomyslne();
            UstawDostepnoscEdycji();
            UstawStanFormularza();
        }

        protected override void PozycjaDodaj()
        {
            // Each line command switches to the items tab and focuses the pricing panel before
            // acting on it.
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            cpanel_DokPlatOpcjonalnaPlatnosc.Focus();
            cpanel_DokPlatOpcjonalnaPlatnosc.DodajNowaPozycje();
        }

        protected override void PozycjaDodajTowar()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            cpanel_DokPlatOpcjonalnaPlatnosc.Focus();
            cpanel_DokPlatOpcjonalnaPlatnosc.DodajNowaPozycjeTowaru(true);
        }

        protected override void PozycjaDodajUsluge()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            cpanel_DokPlatOpcjonalnaPlatnosc.Focus();
            cpanel_DokPlatOpcjonalnaPlatnosc.DodajNowaPozycjeUslugi(true);
        }

        protected override void PozycjaUsun()
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            cpanel_DokPlatOpcjonalnaPlatnosc.Focus();
            cpanel_DokPlatOpcjonalnaPlatnosc.UsunWiersz(false);
        }

        protected override void WybierzFirmeWlasna()
        {
            FWyborFirmy fwyborFirmy = new FWyborFirmy();
            try
            {
                // The chosen company is applied by PodmiotDpzieKontrahenta_WyborFirmyWykonano
                // while the modal dialog is open; the dialog is disposed afterwards.
                fwyborFirmy.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(PodmiotDpzieKontrahenta_WyborFirmyWykonano);
                fwyborFirmy.ShowDialog(this);
            }
            finally
            {
                if (fwyborFirmy != null)
                    ((IDisposable)fwyborFirmy).Dispose();
            }
        }

        protected override IAuditableDocument GetAuditableDocument()
        {
            // The audit mechanism receives the current receipt object, which each save replaces.
            return paragon;
        }

        public void KopiujParagon(int idParagonu)
        {
            // DocumentNew runs first, so the copy starts from a fresh receipt with new-document
            // defaults and is later saved under a new ID. The source's header, lines and custom
            // fields are laid over it, and totals are recomputed last.
            DocumentNew();
            Paragon kopiowanyParagon = Paragon.WczytajParagon(idParagonu);
            WczytajZParagonu(kopiowanyParagon);
            WczytajPozycjeParagonu(kopiowanyParagon);
            KopiujPolaDodatkowe(kopiowanyParagon);
            UstawStanFormularza();
        }

        public void UtworzParagonDoFaktury(int idFaktury)
        {
            // The invoice is loaded before DocumentNew; header, lines, custom fields and KP links
            // are then taken over.
            Faktura faktura = Faktura.WczytajFakture(idFaktury);
            DocumentNew();
            WczytajZFaktury(faktura);
            WczytajPozycjeFaktury(faktura);
            PrzepiszPola<CFakturaSprzedazy>((IDokumentPolaDodatkowe<CFakturaSprzedazy>)faktura);
            UstawStanFormularza();
            cpnl_KPPowiazania.PrzepiszPowiazanieZDokumentu(faktura.Dokument);
            // These two fields are only read on the first save, which writes the new receipt ID
            // back to the invoice and its KP documents.
            zFaktury = true;
            idFakturyZrodlowej = idFaktury;
        }

        /// <summary>
        /// Shows the online-sale label once the receipt is marked for sending online.
        /// </summary>
        private void UstawSprOnline()
        {
            la_SprOnline.Visible = true;
        }

        /// <summary>
        /// A closed receipt's items and payment stay read-only; an open one can be edited.
        /// </summary>
        private void UstawDostepnoscEdycji()
        {
            // Lines and the paid amount are locked together whenever the document is read-only.
            cpanel_DokPlatOpcjonalnaPlatnosc.TylkoDoOdczytu = IsDocumentReadOnly;
            cpanel_DokPlatOpcjonalnaPlatnosc.ZaplaconoTylkoDoOdczytu = IsDocumentReadOnly;
        }

        /// <summary>
        /// Brings the form in line with what was loaded: totals recalculated and the margin shown.
        /// </summary>
        private void UstawStanFormularza()
        {
            // Recalculating runs before the margin display so the margin reflects current totals.
            cpanel_DokPlatOpcjonalnaPlatnosc.PrzeliczWszystko();
            PokazMarze();
        }

        // Goods-issue links follow the warehouse rights the other editors check for the same panel.
        private bool CanMakeWzForResources()
        {
            return CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowary");
        }

        /// <summary>
        /// Existing receipts use this check, with the same warehouse right as for new receipts.
        /// </summary>
        private bool CanMakeWzForResourcesOnInvoices()
        {
            return CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowary");
        }

        private bool CanAutoLinkWz()
        {
            // Automatic WZ linking needs a separate posting right, not the plain warehouse right.
            return CCommonSettings.CurrentUserProfile.HasAccessTo("MagazynTowaryKsiegowanie");
        }

        /// <summary>
        /// Imports the source document's custom fields, when its kind has them, and shows the
        /// receipt's fields.
        /// </summary>
        private void ZapiszZdefiniowaneDaneDodatkowe(DokumentKupnaSprzedazyBase zrodlo)
        {
            // The custom-field type is matched on the source's document kind; when no type
            // matches, nothing is imported, but the dictionary is still refreshed from the
            // receipt.
            var typ = PolaDodatkoweTypDokumentu.GetValues().FirstOrDefault(x => x.RodzajDokumentu == zrodlo.RodzajDokumentu);
            if (typ != null)
                global::PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(this.paragon, typ, zrodlo.Guid);
            global::PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CParagon>(this.paragon, this.polaDodatkowe);
        }

        /// <summary>
        /// Takes the order's lines, each tied to its goods-issue line, onto the receipt.
        /// </summary>
        private void PrzypiszZamowienieBaseLinkerDoWZ(int idZamowienia)
        {
            // Loads the order by its ID and passes it whole to WczytajPozycjeZamowieniaBL.
            WczytajPozycjeZamowieniaBL(DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL.WczytajZamowienie(idZamowienia));
        }

        /// <summary>
        /// An order row becomes a receipt line unless it is marked deleted.
        /// </summary>
        private static bool JestWierszemPozycji(DataRow wiersz)
        {
            // A missing or null IsDeleted falls back to false through ToBool, so such a row is
            // kept as a line.
            return !DataGettingHelper.ToBool(wiersz["IsDeleted"], false);
        }
    }
}
