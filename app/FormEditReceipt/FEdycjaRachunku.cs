/*
 * Edits one Rachunek document: it fills the controls with defaults from the settings, keeps the
 * issue date, sale date, payment days and due date in step, and recalculates the PanelWycena
 * pricing panel whenever values or payments change. The buyer, the recipient, the cash register
 * and the bank account are picked through dialogs and copied both into _rachunek.Dokument and into
 * the controls. DocumentSave writes a new document once to get its ID, links the source order or
 * WZ to that ID, then copies the form into _rachunek, saves again and stores the KP links and the
 * amount due. Handlers that react to control changes return early while DuringDataLoading is set,
 * so loading data does not start recalculations.
 */
#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.Helpers;
using DatabaseLibraries.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DialogsCommon;
using DokumentyKSeF.Common;
using DokumentyKSeF.Extensions;
using Dalbeno.FiscalDevices;
using FormEditCommon;
using FormEditCommon.Helpers;
using PolaDodatkowe.Forms;
using Registry;
using Wydruki;

#endregion

namespace FormEditReceipt
{
    public partial class FEdycjaRachunku : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaRachunku, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Id of the chosen buyer; -1 means none yet, and IsFormValid refuses to save while it is 0
        /// or below.
        /// </summary>
        private int _idKontrahenta = -1;
        /// <summary>
        /// Company id passed to RachunekHelper.IstniejeNumer when a manually typed number is
        /// checked for duplicates.
        /// </summary>
        private int _idFirmy = -1;
        /// <summary>
        /// WZ document linked to the new document in DocumentSave, but only when
        /// _uwzglednienieDokumentuWZ is set.
        /// </summary>
        private int _idWZ = -1;
        /// <summary>
        /// Source ids for the first save: each is passed on only when its matching _uwzglednienie
        /// flag below is true.
        /// </summary>
        private int _idZlecenia;
        private int _idZamowieniaPS;
        private int _idZamowieniaBL;
        /// <summary>
        /// Buyer data kept on the form and mirrored into _rachunek.Dokument when a contractor is
        /// chosen.
        /// </summary>
        private string _nabywcaNazwa;
        private string _nabywcaAdres;
        private string _nabywcaNip;
        private string _sprzedawcaNazwa;
        private string _sprzedawcaAdres;
        private string _sprzedawcaNip;
        /// <summary>
        /// Created on first use by BDMaterialy() and then reused for every later barcode lookup.
        /// </summary>
        private NavBDMaterialy _bdMaterialy;
        /// <summary>
        /// Document being edited; DocumentSave replaces it with the object returned by
        /// Rachunek.ZapiszRachunek after each write.
        /// </summary>
        private Rachunek _rachunek;
        /// <summary>
        /// When true, the first save writes the new DocumentID back to the record named by
        /// _idZlecenia; the next three flags do the same for the WZ and the two shop orders.
        /// </summary>
        private bool _uwzglednienieZlecenia;
        private bool _uwzglednienieDokumentuWZ;
        private bool _uwzglednienieZamowieniaPS;
        private bool _uwzglednienieZamowieniaBL;
        private string _fNrKontaMFor;
        private string _fNrKontaFor;
        private string _fNrKontaForWal;
        /// <summary>
        /// True only while the day count is being turned into a due date.
        /// </summary>
        private bool _podczasZmianySumyAutomatyczna;
        /// <summary>
        /// Custom field values written to the document by ZapiszWartosciPolRachunku.
        /// </summary>
        private Dictionary<string, CustomField> _polaDodatkowe;

        private XtraTabControl tcDaneWRaachunkowe;
        private XtraTabPage tpDaneOsnowne;
        private XtraTabPage tpPanelWyceny;
        private ErrorProvider errorProvider1;
        private ToolTip toolTip1;
        private ErrorProvider errorProvider2;
        private IContainer components;
        private XtraTabPage xtraTabPage1;
        private TortazoLabel tortazoLabel1;
        private TortazoLabel tortazoLabel2;
        private DateEdit dateEdit1;
        private DateEdit dateEdit2;
        private TortazoLabel tortazoLabel3;
        private TortazoLabel tortazoLabel4;
        private CPanelWycena PanelWycena;
        private GroupControl groupControl1;
        private TortazoLabel tortazoLabel5;
        private TortazoLabel tortazoLabel6;
        private TortazoLabel tortazoLabel7;
        private TortazoLabel tortazoLabel8;
        private TortazoLabel tortazoLabel9;
        private TortazoLabel tortazoLabel10;
        private TortazoLabel tortazoLabel11;
        private TortazoLabel tortazoLabel12;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private TortazoLabel tortazoLabel13;
        private GroupControl groupControl4;
        private TortazoButton tortazoBNowyKP;
        private TortazoButton obroRel1;
        private GroupControl groupControl5;
        private TortazoButton obroRel2;
        private XtraTabPage xtraTabPage2;
        private ImageComboBoxEdit ceSzablonRO;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private TextEdit textEdit3;
        /// <summary>
        /// When checked, the sale date copies the issue date and its editor is disabled.
        /// </summary>
        private CheckEdit cbUzyjDATwPlatnosciLBOTE;
        private MemoEdit memoEdit1;
        private MemoEdit teDaneNabywcyLBOTE;
        private MemoEdit memoEdit2;
        /// <summary>
        /// Due date; its minimum follows the sale date and its value is issue date plus speLbZwDni
        /// days.
        /// </summary>
        private DateEdit deTerminPlatnosciDo;
        private DateEdit deDataWystawienia;
        private DateEdit deDataSprzedazy;
        /// <summary>
        /// Payment term in days, kept equal to the due date minus the issue date.
        /// </summary>
        private SpinEdit speLbZwDni;
        private TortazoLabel tortazoLabel14;
        private XtraTabPage tZawartoscFakturyPlikow;
        private CheckEdit cbPozostawOntySAY;
        private TextEdit teWystawiajacyRachunek;
        private TortazoLabel tortazoLabel15;
        private TortazoLabel tortazoLabel16;
        private GroupControl groupControl6;
        private DateEdit dateEdit3;
        /// <summary>
        /// Exchange rate editor; Inicjalizacja starts it at 1.
        /// </summary>
        private TextEdit spePrzelicznikKursuLBOTU;
        private TortazoLabel tortazoLabel17;
        private MemoEdit memoEdit3;
        private TortazoLabel tortazoLabel18;
        private ComboBoxEdit ceWaluta;
        private TortazoLabel tortazoLabel19;
        private TortazoButton tortazoBEdycjaSzablonu;
        private TortazoButton tortazoBEdycjaPodgladKPiWZZapiszPrait;
        private XtraTabPage tpDokumentyPowiazane;
        private PanelDokumentowKP panelDokumentowKP;
        private PanelDokumentowWZ panelDokumentowWZ;
        private ButtonEdit buttonEdit1;
        private ButtonEdit buttonEdit2;
        private TortazoLabel tortazoLabel20;
        private ImageComboBoxEdit cbeTypZastosowanejFlagi;
        private TortazoLabel tortazoLabel21;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private LabelControl labelControl1;
        private TortazoButton obroRel3;
        private TortazoButton obroRel4;
        private ImageComboBoxEdit ceSzablonListyEtykiet;
        private TortazoLabel tortazoLabel22;
        private GroupControl groupControl7;
        private TortazoButton tortazoBWycenaUsunWszystkieTowaryZFormularza;
        private TortazoButton tortazoMWycenaBUsunKontrahentaZFormularza;
        private MemoEdit teOdbiorca;
        private GroupControl groupControl8;
        private LabelControl labelControl2;
        private CheckEdit checkEdit6;
        private TortazoLabel tortazoLabel23;
        private ButtonEdit buttonEdit3;
        private ImageComboBoxEdit imageComboBoxEdit1;
        private TortazoLabel tortazoLabel24;
        private CheckEdit cbDrukujQR;
        private Panel panel1;
        private LabelControl lTrybTestowy;
        private LabelControl lbBrakiMagazyn;
        private ComboBoxEdit ceFormaPlatnosci;
        private MemoEdit memoEdit4;
        private TableLayoutPanel tableLayoutPanel1;
        private TortazoNumerDokumentu tortazoNumerDokumentu;
        private TortazoPanelKontoKasa ePanelKontoKasa;
        private XtraTabPage tpKSeF;
        private CPanelKSeF ePanelKSeF;
        private TextEdit teNrWyciaguBankowego;

        public FEdycjaRachunku()
        {
            // Must run first: every following line reads controls that InitializeComponent
            // creates.
            InitializeComponent();

            // A read-only document still opens, but saving is disabled.
            ReadOnlyBehavior = ReadOnlyBehavior.DocumentSaveDisabled;
            // The file contents tab stays editable even when the rest of the form is made
            // read-only.
            tZawartoscFakturyPlikow.IgnoreMakeReadOnly();

            lTrybTestowy.Visible = false;
        }

        private NavBDMaterialy BDMaterialy()
        {
            // Lazy creation: the object exists only after the first call and is shared by all
            // later calls.
            return _bdMaterialy ?? (_bdMaterialy = new NavBDMaterialy(true, false));
        }

        #region Overrided

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        private void TortazoTBWystawiajacyRachunekLBOTBNaWlasne_OnButtonPressed(object sender, EventArgs e)
        {
            WybierzFirmeWlasna();
        }

        private void EtykietaPodgladBP_Click(object sender, EventArgs e)
        {
            // Users without the EdycjaSzablonBP permission get no reaction and no message.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.EdycjaSzablonBP))
            {
                // The template id comes from the label list template combo, converted with
                // DataGettingHelper.ToInt.
                int wybranySzablon = DataGettingHelper.ToInt(ceSzablonListyEtykiet.EditValue);

                Drukarnia.EditSchema(this, wybranySzablon);
            }
        }

        private void EtykietaPodgladRA_Click(object sender, EventArgs e)
        {
            if (CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.EdycjaSzablonBP))
            {
                // Same permission as the label template button, but this edits the template chosen
                // in ceSzablonRO.
                int wybranySzablon = DataGettingHelper.ToInt(ceSzablonRO.EditValue);

                Drukarnia.EditSchema(this, wybranySzablon);
            }
        }

        private void TortazoBRodzajePlatnosciLBOTEPWybierzPodmiot_Click(object sender, EventArgs events)
        {
            // Opens the generic dictionary selector over the Kontrahent type; the chosen row goes
            // to DictionaryValueSelected.
            FDictionaryContentSelector.OpenDictionary(new DictionaryDescription
                                                     {
                                                         Assembly = "DatabaseLibraries",
                                                         FullTypeName = "DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent",
                                                     }, DictionaryValueSelected);
        }

        private void TortazoBZakCelPodrozyLBOTEPWyczysc_Click(object sender, EventArgs e)
        {
            // Clears the recipient both in the document and in the text box, and drops its id to
            // null.
            _rachunek.Dokument.OdbiorcaNazwa = string.Empty;
            _rachunek.Dokument.OdbiorcaAdres = string.Empty;
            _rachunek.Dokument.OdbiorcaNIP = string.Empty;
            _rachunek.Dokument.IDOdbiorcy = null;
            teOdbiorca.Text = string.Empty;
        }

        private void TortazoBZakCelPodrozyATortazoBWyczyscZwolnieniaOtwarcie_Click(object sender, EventArgs e)
        {
            PrzypiszZwolnienieDoRachunku(string.Empty);
        }

        private void TortazoBPodgladWBP_Click(object sender, EventArgs e)
        {
            var drukarnia = new Drukarnia(WaitMessage.Show);
            try
            {
                // Label printing uses the in-memory _rachunek, so it works before the document is
                // saved, unlike the document print below.
                var wybranySzablon = DataGettingHelper.ToInt(ceSzablonListyEtykiet.EditValue);
                drukarnia.WydrukEtykiet(_rachunek, Drukarnia.PrintAction.PrewiewAndPrint, wybranySzablon);
            }
            finally
            {
                ((IDisposable) drukarnia).Dispose();
            }
        }

        private void TortazoBEdycjaPodgladKPiWZEtykietaPodgladPrait_Click(object sender, EventArgs e)
        {
            // WydrukRachunku prints by DocumentID, which exists only after the first save.
            if (IsDocumentNew)
            {
                DH.ShowInfo("Dokument musi być zapisany, żeby mieć możliwość drukowania");
                return;
            }

            // The printer object is disposed in finally, so it is released even when printing
            // throws.
            var drukarnia = new Drukarnia(WaitMessage.Show);
            try
            {
                var wybranySzablon = DataGettingHelper.ToInt(ceSzablonRO.EditValue);
                drukarnia.WydrukRachunku(DocumentID, Drukarnia.PrintAction.PrewiewAndPrint, wybranySzablon);
            }
            finally
            {
                ((IDisposable) drukarnia).Dispose();
            }
        }

        private void TortazoTBWystawiajacyRachunekLBOTBWybierzPodmiot_Click(object sender, EventArgs events)
        {
            WybierzKontrahenta();
        }

        private void TortazoBEdycjaPodgladKPiWZNowyKP_Click(object sender, EventArgs e)
        {
            // Without EdycjaKP access the click does nothing and shows no message.
            if (CCommonSettings.CurrentUserProfile.HasAccessTo((int) Uprawnienia.EdycjaKP))
                DodajNowyKPZaplacony();
        }

        private void TortazoCBUzyjDATwPlatnosciLBOTEPPrzedluzTermin_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking only unlocks the sale date; it keeps the date that was copied while the
            // box was checked.
            if (cbUzyjDATwPlatnosciLBOTE.Checked)
            {
                deDataSprzedazy.DateTime = deDataWystawienia.DateTime.Date;
                deDataSprzedazy.Enabled = false;
            }
            else
            {
                deDataSprzedazy.Enabled = true;
            }
        }

        private void TortazoCBWalutaLBOTELiczOd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading) return;

            // Only a full three-letter code triggers a rate update, so "EUR" does while a partly
            // typed "EU" does not; if either step throws, a message is shown and nothing else
            // happens.
            if (ceWaluta.Text.Length == 3)
            {
                try
                {
                    AktualizujKursWaluty();
                    PrzeliczWszystkieZaplaty();
                }
                catch (Exception)
                {
                    DH.ShowInfo("Nie można ustawić kursu waluty");
                }
            }
        }

        private void TortazoNERThh_ValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading) return;

            AktualizujKursWaluty();
        }

        private void TortazoIRkVatLBOTK_ValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading) return;

            AktualizujKursWaluty();
        }

        /// <summary>
        /// Runs for date changes: with date syncing on, the sale date follows the issue date;
        /// otherwise the rate is refreshed. The due date is then rebuilt from the day count, so an
        /// issue date of the 10th with 14 days gives the 24th.
        /// </summary>
        private void TortazoDENozZwolnieniemTermin_ValueChanged(object sender, EventArgs e)
        {
            if (DuringDataLoading) return;

            if (cbUzyjDATwPlatnosciLBOTE.Checked)
            {
                deDataSprzedazy.DateTime = deDataWystawienia.DateTime.Date;
            }
            else
            {
                AktualizujKursWaluty();
            }

            int doZaplaty = DataGettingHelper.ToInt(speLbZwDni.EditValue);

            // The minimum is set before the date so that the new due date is not earlier than the
            // sale date.
            deTerminPlatnosciDo.Properties.MinValue = deDataSprzedazy.DateTime.Date;
            deTerminPlatnosciDo.DateTime = deDataWystawienia.DateTime.Date.AddDays(doZaplaty);

            // Recomputes the day count from the new dates; with the example above it gives 14
            // again, so the value is stable.
            TortazoDENozZwolnieniemTermin_ValueChanged2(null, null);
        }

        private void TortazoDENozZwolnieniemTermin_ValueChanged2(object sender, EventArgs e)
        {
            if (DuringDataLoading || _podczasZmianySumyAutomatyczna) return;

            // Example: issue date 1 March and due date 15 March give 14 days.
            var noweTerminy = deTerminPlatnosciDo.DateTime.Date - deDataWystawienia.DateTime.Date;
            speLbZwDni.EditValue = noweTerminy.Days;
        }

        private void FEdycjaRachunku_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are written every time the form closes, whichever way it closes.
            ZapiszUstawieniaFormularza();
        }

        private void DictionaryValueSelected(object sender, DictionaryRowSelectedEventArgs e)
        {
            // Loads the full contractor from the ID column of the chosen row and then takes the
            // same path as a pick from the dialog.
            OdbiorcaWybrany(sender, new WyborKontrahentaEventArgs { Kontrahent = KontrahenciHelper.Kontrahent(DataGettingHelper.ToInt(e.SelectedRow["ID"]), false) });
        }

        /// <summary>
        /// Called by the key handler with the typed text; the dialog reports its choice through
        /// OdbiorcaWybrany and is disposed afterwards.
        /// </summary>
        private void OpcjeEdycjiZawartosciFormy(string tekst)
        {
            using (var dialog = new FWyborKontrahenta())
            {
                dialog.WyborKontrahenta += OdbiorcaWybrany;
                dialog.ShowDialog(this, tekst);
            }
        }

        private void OpcjeEdycjiZawartosciFormyLbot(string tekst)
        {
            // The typed text is ignored; the own-company picker opens instead.
            WybierzFirmeWlasna();
        }

        private void PrzypiszZwolnienieDoRachunku(string tytul)
        {
            buttonEditContactPerson.Text = tytul;
        }

        private void PrzypiszKontoDoRachunku(IKontoBankowe konto)
        {
            ePanelKontoKasa.UstawKonto(konto);
        }

        private void PrzypiszKaseDoFormularza(int idKasy)
        {
            ePanelKontoKasa.UstawKase(idKasy);
        }

        private void PrzeliczWszystkieZaplaty()
        {
            PanelWycena.PrzeliczWszystko();
        }

        private void ZapiszWartosciPolRachunku()
        {
            // Order: header values first, then rows, then custom fields; DocumentSave calls this
            // before its last ZapiszRachunek.
            PrzepiszDaneDoDokumentu();
            PrzepiszPozycjeDoDokumentu();
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe<CRachunek>(_rachunek, _polaDodatkowe);
        }

        private void DajListeFlag()
        {
            WczytajFlagi(cbeTypZastosowanejFlagi, "Dokument");
        }

        private void OdswiezPodsumowanieWyceny()
        {
            PanelWycena.RefreshData();
        }

        private void FEdycjaRachunku_Shown(object sender, EventArgs e)
        {
            // The basic data tab is shown on first display, whatever tab the designer left
            // selected.
            tcDaneWRaachunkowe.SelectedTabPage = tpDaneOsnowne;
        }

        private void buttonPayerSecondary_Click(object sender, EventArgs e)
        {
            memoPayer.Text = string.Empty;
        }

        private void comboMainTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading; otherwise the template choice goes straight into the
            // document.
            if (DuringDataLoading) return;

            _rachunek.Dokument.SzablonID = DataGettingHelper.ToInt(ceSzablonRO.EditValue);
        }

        private void TortazoBEdycjaPodgladKPiWZZapiszPrait_Click(object sender, EventArgs e)
        {
            if (IsDocumentReadOnly)
            {
                var podpowiedz = "Nie można dokonywać zmian w zatwierdzonym dokumencie";

               if(_rachunek.Dokument.UtworzonyDokumentKSeF)
                   podpowiedz = "Nie można dokonywać zmian w dokumencie, dla którego został już utworzony dokument KSeF.";
                
                DH.ShowInfo(podpowiedz);
            }

            // The KSeF panel gets the pricing panel, the document and a callback that stores the
            // transaction mapping on _rachunek.
            ePanelKSeF.Inicjalizuj(PanelWycena, _rachunek, TworzenieDokumentuKSeFPoZapisie);
        }

        private void TortazoBEdycjaPodgladKPiWZWyczyscPrait_Click(object sender, EventArgs e)
        {
            // Skipped while loading, so loaded due dates are not recomputed from the day count.
            if (DuringDataLoading)
                return;

            // This flag makes TortazoDENozZwolnieniemTermin_ValueChanged2 return early during the
            // assignment, which prevents a loop between the day count and the due date.
            _podczasZmianySumyAutomatyczna = true;
            // Example: issue date the 10th and 30 days give a due date 30 days later; the flag
            // stops the reverse handler from rewriting the day count during this assignment.
            deTerminPlatnosciDo.DateTime = deDataWystawienia.DateTime.Date.AddDays(DataGettingHelper.ToInt(speLbZwDni.EditValue));
            _podczasZmianySumyAutomatyczna = false;
        }

        private void PanelDokumentowWZ_BrakiMaterialowEvent(object sender, BrakiMaterialowEventArgs eventArgs)
        {
            // The warning label is shown only while the WZ panel reports missing goods and is
            // hidden and cleared otherwise.
            if (eventArgs.IstniejaBraki)
            {
                lbBrakiMagazyn.Text = "Towary potrzebne na dokument WZ nie zostały dodane na Pozycje Wyceny!";
                lbBrakiMagazyn.Visible = true;
            }
            else
            {
                lbBrakiMagazyn.Text = string.Empty;
                lbBrakiMagazyn.Visible = false;
            }
        }

        private void PanelWycena_WyswietlHistorieCen(object sender, HistoriaCenEventArgs eventArgs)
        {
            // History covers sales to the current buyer for the product name of the clicked row.
            PokazHistorieCen(_idKontrahenta, eventArgs.WierszWyceny.NazwaTowaru, FHistoriaCen.Historia.Sprzedaz);
        }

        private void TortazoMWycenaPanelWycena_ValueChangedByUser(object sender, ValueChangedEventArgs e)
        {
            if (DuringDataLoading)
                return;

            // Payments are recalculated before the summary is refreshed, so the summary shows the
            // new totals.
            PrzeliczWszystkieZaplaty();

            OdswiezPodsumowanieWyceny();
        }

        /// <summary>
        /// Subscribed in Inicjalizacja together with the ZaplaconoCalosc handler below.
        /// </summary>
        private void TortazoMWycenaPanelWycena_WartoscZaplaconaByUserChanged(object sender, ValueChangedEventArgs e)
        {
            if (DuringDataLoading) return;
            PrzeliczWszystkieZaplaty();
        }

        private void tortazoMWycenaPanelWycena_ZaplaconoCalosc(object sender, EventArgs e)
        {
            if (DuringDataLoading) return;
            PrzeliczWszystkieZaplaty();
        }

        private void TortazoWZPanelDokumentowWZ_DokumentsLoaded(object sender, ZasilenieStanowEventArgs eventArgs)
        {
            // Appends stock levels as of the sale date for the requested warehouse and goods to
            // the list carried by the event.
            eventArgs.StanyTowaru.AddRange(StanyMagazynuHolder.DajStanWybranychTowarow(deDataSprzedazy.DateTime, eventArgs.IdMagazynu, eventArgs.IdTowarow));
        }

        private void TortazoKPPanelDokumentowKP_ZmianaWartosci_Event(object sender, EventArgs e)
        {
            // The paid amount in the pricing panel is set to the KP sum whenever the KP panel
            // changes.
            PanelWycena.Zaplacono = panelDokumentowKP.SumaKPDoWyceny;
        }

        private void TortazoWZPanelDokumentowWZ_DocumentAssign(object sender, DocumentWZAssignmentEventArgs eventArgs)
        {
            PanelWycena.PrzeliczWszystko();
        }

        private void TortazoTBOdbiorca_KeyUp(object sender, KeyEventArgs e)
        {
            // KeysHandlerHelper.HandleKey receives the event and the callback that opens the
            // contractor dialog.
            KeysHandlerHelper.HandleKey(e, OpcjeEdycjiZawartosciFormy);
        }

        private void TortazoTBWystawiajacyRachunekLBOTBNaWlasne_KeyUp(object sender, KeyEventArgs e)
        {
            KeysHandlerHelper.HandleKey(e, OpcjeEdycjiZawartosciFormyLbot);
        }

        private void cbeTypZastosowanejFlagi_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            DajListeFlag();
        }

        private void cbeTypZastosowanejFlagi_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Items whose description starts with "No" are drawn in gray.
            if (((ImageComboBoxItem)e.Item).Description.StartsWith("No"))
            {
                e.Appearance.ForeColor = Color.DimGray;
            }
        }

        private void TortazoBPrzeliczenAPP_Click(object sender, EventArgs e)
        {
            PrzeliczWszystkieZaplaty();
        }

        private void TortazoTBSprzedawcaLBOTEZastepLBOTBPracownik_Click(object sender, ButtonPressedEventArgs eventArgs)
        {
            WybierzPracownika();
        }

        private void TortazoTBCelPodrozyLBOTBZwolnienia_Click(object sender, ButtonPressedEventArgs eventArgs)
        {
            // The dialog reports its choice through ZwolnienieWybrane and is disposed in finally.
            var wybierzZwolnienie = new FWyborZwolnienia();
            try
            {
                wybierzZwolnienie.WyborZwolnienia += ZwolnienieWybrane;
                wybierzZwolnienie.ShowDialog(this);
            }
            finally
            {
                ((IDisposable) wybierzZwolnienie).Dispose();
            }
        }

        private void PodczasWyboruKntrahentaZDokumentuZewnetrznego(object sender, WyborKontrahentaEventArgs wyborKontrahentaEventArgs)
        {
            // Every buyer value is stored both in a field and in _rachunek.Dokument, so the form
            // and the document agree.
            _idKontrahenta = wyborKontrahentaEventArgs.Kontrahent.Id;
            _rachunek.Dokument.IDKontrahenta = _idKontrahenta;
            _nabywcaNazwa = wyborKontrahentaEventArgs.Kontrahent.DoDrukuNazwa;
            _rachunek.Dokument.NabywcaNazwa = _nabywcaNazwa;
            _nabywcaAdres = wyborKontrahentaEventArgs.Kontrahent.DoDrukuAdres;
            _rachunek.Dokument.NabywcaAdres = _nabywcaAdres;
            _nabywcaNip = wyborKontrahentaEventArgs.Kontrahent.DoDrukuNip;
            _rachunek.Dokument.NabywcaNIP = _nabywcaNip;

            teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);

            // The contractor's discount and GUID become the pricing panel's context.
            PanelWycena.Rabat = wyborKontrahentaEventArgs.Kontrahent.Rabat;
            PanelWycena.KontekstKontrahentGUID = wyborKontrahentaEventArgs.Kontrahent.Guid;

            tortazoMWycenaBUsunKontrahentaZFormularza.Enabled = true;
            tortazoBWycenaUsunWszystkieTowaryZFormularza.Enabled = true;
            // Limits the WZ documents offered to those of this contractor.
            panelDokumentowWZ.UstawFiltrKontrahenta(wyborKontrahentaEventArgs.Kontrahent.Id);

            // Payment days and payment form come from the contractor only for a new document; an
            // existing document keeps its own.
            if (IsDocumentNew)
            {
                speLbZwDni.Value = wyborKontrahentaEventArgs.Kontrahent.PlatnoscDni;
                ceFormaPlatnosci.Text = wyborKontrahentaEventArgs.Kontrahent.PlatnoscOpis;
            }

            // Looked up in the cache; if the contractor's default account is not found, the
            // current account stays.
            var konto = DatabaseCache.Cache.Konta.FirstOrDefault(f => f.ID == wyborKontrahentaEventArgs.Kontrahent.KontoDomyslne);
            if (konto != null)
            {
                PrzypiszKontoDoRachunku(konto);
            }

            // Same for the cash register: a default not found in the cache leaves the current one.
            var kasa = DatabaseCache.Cache.Kasy.FirstOrDefault(f => f.Id == wyborKontrahentaEventArgs.Kontrahent.KasaDomyslna);
            if (kasa != null)
            {
                PrzypiszKaseDoFormularza(kasa.Id);
            }

            PrzypiszAdnotacjeKontrahentaDoFormularza(wyborKontrahentaEventArgs.Kontrahent);
            SprawdzRzetelnoscKontrahenta(wyborKontrahentaEventArgs.Kontrahent);
        }

        #endregion

        #region Overrided

        protected override void DocumentSave()
        {
            // A read-only document returns without writing anything.
            if (IsDocumentReadOnly)
                return;

            // The queries are deferred and run only when a helper enumerates them; rows without
            // material become new stock items only when AktualizujNoweTowary is set.
            var towaryDoUtworzenia = from towRow in PanelWycena.Wycena where !towRow.ZawieraMaterial select towRow;
            if (PanelWycena.AktualizujNoweTowary)
                MagazynHelper.MagazynUtworzNoweTowary(towaryDoUtworzenia);

            // Rows that have material get new sale prices of the panel's RodzajCeny only when
            // AktualizujNoweCeny is set.
            var ceny = from towRow in PanelWycena.Wycena where towRow.ZawieraMaterial select towRow;
            if (PanelWycena.AktualizujNoweCeny)
                MagazynHelper.MagazynAktualizujCenySprzedazy(ceny, PanelWycena.RodzajCeny);

            if (IsDocumentNew)
            {
                // Goods still missing are produced as of the sale date before the first write.
                FormEditCommon.Helpers.ProdukcjaTowarowHelper.ProdukujBrakujaceTowary(PanelWycena, deDataSprzedazy.DateTime);

                // The recipient values are kept aside while the header is reset and written back
                // afterwards.
                var nabywcaNazwa = _rachunek.Dokument.OdbiorcaNazwa;
                var nabywcaAdres = _rachunek.Dokument.OdbiorcaAdres;
                var nabywcaNip = _rachunek.Dokument.OdbiorcaNIP;

                // ID -1 and the creation stamp (time, user id and user name) prepare the header
                // for its first write.
                _rachunek.Dokument.ID = -1;
                _rachunek.Dokument.DCDate = DateTime.Now;
                _rachunek.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                _rachunek.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                _rachunek.Dokument.Usuniety = false;
                _rachunek.Dokument.DokumentWydrukowany = false;
                _rachunek.Dokument.DokumentZamkniety = false;
                _rachunek.Dokument.OdbiorcaNazwa = nabywcaNazwa;
                _rachunek.Dokument.OdbiorcaAdres = nabywcaAdres;
                _rachunek.Dokument.OdbiorcaNIP = nabywcaNip;

                PrzeliczWszystkieZaplaty();

                // The returned object replaces _rachunek, so DocumentID below is the saved id.
                _rachunek = Rachunek.ZapiszRachunek(_rachunek);

                DocumentID = _rachunek.Dokument.ID;
                // From here on the document counts as existing, for this save and for every later
                // one.
                IsDocumentNew = false;

                // Source links need the new DocumentID, so they must follow the first write.
                if (_uwzglednienieZlecenia)
                {
                    using (var bdZlecen = new NavBDZlecenia(true))
                    {
                        bdZlecen.UstawNumerRachunku(_idZlecenia, DocumentID);
                    }
                }

                if (_uwzglednienieDokumentuWZ)
                {
                     using (var bdWz = new NavBDDokumentWZ())
                     {
                        bdWz.PowiazanieZRachunkiemDodaj(new[] { _idWZ }, DocumentID);
                     }
                }

                if (_uwzglednienieZamowieniaPS)
                {
                    using (var bdzpsp = new NavBDSklepPSZamowienia())
                    {
                        bdzpsp.UstawNumerRachunku(_idZamowieniaPS, DocumentID);
                    }
                }

                if (_uwzglednienieZamowieniaBL)
                {
                    using (var bdzep = new NavBDSklepBLZamowienia())
                    {
                        bdzep.UstawNumerRachunku(_idZamowieniaBL, DocumentID);
                    }
                }

                // The number control then shows the number the document was saved under.
                PrzypiszNextIDDoNumeru();
            }

            // Runs for both new and existing documents: recalculate, copy the form into the
            // document, then save the WZ links against DocumentID.
            PrzeliczWszystkieZaplaty();
            ZapiszWartosciPolRachunku();
            panelDokumentowWZ.ZapiszDokumentyWZ(DocumentID, _rachunek.Dokument);

            PrzypiszDokumentDoUmowy();

            // This second write stores what ZapiszWartosciPolRachunku copied; for a new document
            // it is the second call.
            _rachunek = Rachunek.ZapiszRachunek(_rachunek);

            panelDokumentowKP.ZapiszPowiazanieKP();

            NavBDRachunki bdRachunki = new NavBDRachunki(string.Empty);
            try
            {
                // The amount due is set last, by id, after the document and its KP links are
                // stored.
                bdRachunki.UstawDoZaplaty(DocumentID);
            }
            finally
            {
                ((IDisposable) bdRachunki).Dispose();
            }
        }

        protected override void Inicjalizacja()
        {
            // The rate starts at 1.
            spePrzelicznikKursuLBOTU.EditValue = 1m;
            PanelWycena.SprawdzajBrakiMaterialu = CCommonSettings.KontrolaStanow;
            PanelWycena.PokazujInformacjeTowaru = CCommonSettings.ShowStockItemInfo;
            // The panel has no VAT and every new row gets the ZW rate by default.
            PanelWycena.PanelBezVAT = true;
            PanelWycena.UstawDomyslnaStawkeVAT(StawkiVAT.ZW.ToInt());
            PanelWycena.WartoscZaplaconaByUserChanged += TortazoMWycenaPanelWycena_WartoscZaplaconaByUserChanged;
            PanelWycena.ZaplaconoCalosc += tortazoMWycenaPanelWycena_ZaplaconoCalosc;
            PanelWycena.HistoriaCenWidoczna = true;

            // Starts with one empty row ready for input.
            PanelWycena.DodajNowaPozycje();

            ePanelKontoKasa.Inicjalizuj(CzyWczytywanieDanych);
            deDataWystawienia.DateTime = DateTime.Today;
            deDataSprzedazy.DateTime = DateTime.Today;
            // Called with nulls to apply the checkbox's starting state to the sale date editor.
            TortazoCBUzyjDATwPlatnosciLBOTEPPrzedluzTermin_CheckedChanged(null, null);

            WczytajFlagi(cbeTypZastosowanejFlagi, "Dokument");
            WczytajWaluty(ceWaluta);
            WczytajFormyPlatnosci(ceFormaPlatnosci);

            // A stored value of 1 checks the box; any other value, including the default 0, leaves
            // it unchecked.
            cbPozostawOntySAY.Checked = (int)UstawieniaHelper.GetValue(DocumentSettingNames.RozliczenieZOntemNaFakturze, 0) == 1;

            teWystawiajacyRachunek.Text = CCommonSettings.TytulDokumentuRachunek;
            cbeTypZastosowanejFlagi.EditValue = CCommonSettings.DomyslnaFlaga;
            cbDrukujQR.Checked = CCommonSettings.DrukQR;

            RegistryHelper.FormPositionRestore(this, DocumentSettingNames.ReceiptParentKey);

            // The template list is filled before the default templates are assigned below.
            WypelnijSzablon();

            ceSzablonRO.EditValue = CCommonSettings.DomyslnySzablonRA;
            ceSzablonListyEtykiet.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
            PanelWycena.LoadSettings(SettingsTable.PanelWycenyFaktury);

            // Each button is enabled only for users with its permission.
            tortazoBNowyKP.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.EdycjaKP);
            tortazoBEdycjaPodgladKPiWZZapiszPrait.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.ZapisFakturyRachunkowEdycja);
            tortazoBEdycjaSzablonu.Enabled = CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.EdycjaSzablonBP);
        }

        protected override bool IsFormValid()
        {
            // Checks run in order and the first failure stops the save, after switching to the tab
            // where the buyer is chosen.
            if (_idKontrahenta <= 0)
            {
                tcDaneWRaachunkowe.SelectedTabPage = tpDaneOsnowne;
                DH.ShowInfo("Wybierz Kontrahenta za pomocą przycisku 'Wybierz Kontrahenta'");
                return false;
            }

            // A blocked contractor stops only new documents; existing ones can still be saved.
            if (IsDocumentNew && KontrahenciHelper.Kontrahent(_idKontrahenta, false).Zablokowany)
            {
                DH.ShowWarning("Wybrany kontrahent jest obecnie zablokowany");
                return false;
            }

            // Example: with a maximum of 10000, a gross total of 10000.01 is rejected and exactly
            // 10000 passes.
            if ((decimal)CCommonSettings.MaxWartoscFaktury < PanelWycena.Wycena.SumaBruttoPoRabacie)
            {
                DH.ShowWarning($"Wartość Rachunku ({PanelWycena.Wycena.SumaBruttoPoRabacie.ToString("n2")}) przekracza maksymalna dopuszczona wartość Rachunku w systemie ({CCommonSettings.MaxWartoscFaktury:n2})");
                return false;
            }
            
            // The question is asked only for a new document with a manual number that already
            // exists; answering Yes saves anyway.
            if (IsDocumentNew && tortazoNumerDokumentu.NumerReczny && RachunekHelper.IstniejeNumer(_idFirmy, tortazoNumerDokumentu.NumerDokumentu) && DH.ShowYesNoQuestion("Istnieje już dokument z podanym numerem. Czy mimo to zapisać dokument?") == DialogResult.No)
            {
                return false;
            }

            // Without TortazoZmiana access, any row marked to create goods blocks the save.
            if (!CCommonSettings.CurrentUserProfile.HasAccessTo((int)Uprawnienia.TortazoZmiana) && PanelWycena.AktualizujNoweTowary)
            {
                DH.ShowWarning("Brak uprawnień do zmiany danych w rejestrze towarów. Usuń kwalifikatory 'Utwórz towar' i spróbuj zapisać ponownie.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Metoda wykonywana w przypadku odczytu kodu EAN
        /// </summary> 
        protected override void OnBarCodeRead(string barCode)
        {
            SystemSounds.Beep.Play();
            // Switches to the pricing tab so the added row is visible.
            tcDaneWRaachunkowe.SelectedTabPage = tpPanelWyceny;

            if (BDMaterialy().Exists("EAN", barCode))
            {
                var materiaal = BDMaterialy().DajMaterialyWedlugEAN(barCode);

                // Exactly one match is added at once; several matches open a picker whose choice
                // goes to MaterialyWybrane.
                if (materiaal.Rows.Count == 1)
                {
                    var towar = Towar.WczytajTowar(DataGettingHelper.ToInt(materiaal.Rows[0]["ID"]));
                    DodajTowar(towar.Dokument);
                }
                else
                {
                    using (FWyborTowarow wyborTowaru = new FWyborTowarow(materiaal))
                    {
                        wyborTowaru.WyborMaterialow += MaterialyWybrane;
                        wyborTowaru.ShowDialog(this);
                    }
                }
            }
            else
            {
                // An unknown barcode opens a new product form with the code filled in; the product
                // is added only when the form returns OK.
                using (FEdycjaTowaru edycjaTowaru = new FEdycjaTowaru())
                {
                    edycjaTowaru.NowyIndeksTowaru(barCode);

                    if (edycjaTowaru.ShowDialog() == DialogResult.OK)
                    {
                        DodajTowar(edycjaTowaru.Material);
                    }
                }
            }

            // Focus goes back to the selected tab, which is the pricing tab set above.
            tcDaneWRaachunkowe.SelectedTabPage.Focus();
        }

        #endregion

        #region Form state and defaults

        /// <summary>
        /// The currency and its rate can be changed while the bill is open for editing.
        /// </summary>
        private void DopuscUstawienieWalut()
        {
            // Both are disabled together when the document is read-only.
            ceWaluta.Enabled = !IsDocumentReadOnly;
            spePrzelicznikKursuLBOTU.Enabled = !IsDocumentReadOnly;
        }

        /// <summary>
        /// A bill carries no VAT, so no separate VAT posting is offered: the panel stays VAT-free.
        /// </summary>
        private void DopuscOsobneKsiegowanieVAT()
        {
            PanelWycena.PanelBezVAT = true;
        }

        /// <summary>
        /// Cash receipts of a new bill go to the default cash register.
        /// </summary>
        private void InicjujMagazynyKP()
        {
            PrzypiszKaseDoFormularza(CCommonSettings.DomyslnaKasa);
        }

        /// <summary>
        /// Puts the settings' defaults back in the fields a previously edited bill may have changed.
        /// </summary>
        private void UstawDomyslneWartosci()
        {
            teWystawiajacyRachunek.Text = CCommonSettings.TytulDokumentuRachunek;
            cbeTypZastosowanejFlagi.EditValue = CCommonSettings.DomyslnaFlaga;
            cbDrukujQR.Checked = CCommonSettings.DrukQR;
            ceSzablonRO.EditValue = CCommonSettings.DomyslnySzablonRA;
            ceSzablonListyEtykiet.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
        }

        /// <summary>
        /// Replaces all rows with the shop order's lines; a bill's lines are always exempt (ZW).
        /// </summary>
        private void WczytajPozycjeZamowieniaPrestaShop(int idZamowienia)
        {
            var zamowienie = DatabaseLibraries.DatabaseObjectProvider.SklepPS.ZamowieniePS.WczytajZamowienie(idZamowienia);
            // The panel is resized to the order's line count, so 3 lines give 3 rows and old rows
            // are dropped.
            PanelWycena.LiczbaWierszy = zamowienie.Pozycje.Count;
            for (int i = 0; i < zamowienie.Pozycje.Count; i++)
            {
                var pozycja = zamowienie.Pozycje[i];
                var wiersz = PanelWycena[i];
                wiersz.NumeryId.IdMagazynu = pozycja.IdMagazynu;
                // A line with no material gets -1, and no line is tied to a job.
                wiersz.NumeryId.IdMaterialu = pozycja.IdMaterialu ?? -1;
                wiersz.NumeryId.IdZlecenia = -1;
                wiersz.NumeryId.IdWZ = pozycja.IdWZ;
                wiersz.NumeryId.IdWWZ = pozycja.IdWWZ;
                wiersz.NazwaTowaru = pozycja.NazwaTowaru;
                wiersz.KodTowaru = pozycja.KodTowaru;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.CenaNetto = pozycja.CenaNetto;
                wiersz.CenaBrutto = pozycja.CenaBrutto;
                wiersz.Ilosc = pozycja.Ilosc;
                wiersz.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
                wiersz.Rabat = pozycja.Rabat;
                wiersz.Jednostka = pozycja.Jednostka;
            }
            // Totals are recalculated once, after every row is filled.
            PanelWycena.PrzeliczWszystko();
        }

        /// <summary>
        /// Same as the shop order loader, for a BaseLinker order.
        /// </summary>
        private void WczytajPozycjeZamowieniaBaseLinker(int idZamowienia)
        {
            var zamowienie = DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL.WczytajZamowienie(idZamowienia);
            // Same steps as WczytajPozycjeZamowieniaPrestaShop, reading ZamowienieBL instead.
            PanelWycena.LiczbaWierszy = zamowienie.Pozycje.Count;
            for (int i = 0; i < zamowienie.Pozycje.Count; i++)
            {
                var pozycja = zamowienie.Pozycje[i];
                var wiersz = PanelWycena[i];
                wiersz.NumeryId.IdMagazynu = pozycja.IdMagazynu;
                wiersz.NumeryId.IdMaterialu = pozycja.IdMaterialu ?? -1;
                wiersz.NumeryId.IdZlecenia = -1;
                wiersz.NumeryId.IdWZ = pozycja.IdWZ;
                wiersz.NumeryId.IdWWZ = pozycja.IdWWZ;
                wiersz.NazwaTowaru = pozycja.NazwaTowaru;
                wiersz.KodTowaru = pozycja.KodTowaru;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.CenaNetto = pozycja.CenaNetto;
                wiersz.CenaBrutto = pozycja.CenaBrutto;
                wiersz.Ilosc = pozycja.Ilosc;
                wiersz.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
                wiersz.Rabat = pozycja.Rabat;
                wiersz.Jednostka = pozycja.Jednostka;
            }
            PanelWycena.PrzeliczWszystko();
        }

        /// <summary>
        /// Lines taken from the order's issue note keep the order's paid amount.
        /// </summary>
        private void UzupelnijDaneZamowieniaBaseLinker(int idZamowienia)
        {
            var zamowienie = DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL.WczytajZamowienie(idZamowienia);
            // Overwrites the panel's paid amount with the order's value.
            PanelWycena.Zaplacono = zamowienie.Dokument.Zaplacono;
        }

        /// <summary>
        /// The paid amount goes onto the bill and the KP panel adds a receipt for it.
        /// </summary>
        private void DodajNowyKPZaplacony()
        {
            // The header is copied first so that the KP panel syncs against current values.
            PrzepiszDaneDoDokumentu();
            panelDokumentowKP.SynchronizePayments();
        }

        private void TworzenieDokumentuKSeFPoZapisie(List<MapowanieTransakcjiKSeF> mapowanie)
        {
            // Called back by the KSeF panel; the mapping is kept on the document object.
            _rachunek.MapowanieTransakcji = mapowanie;
        }

        /// <summary>
        /// The contractor's description goes into the notes when they are still empty.
        /// </summary>
        private void PrzypiszAdnotacjeKontrahentaDoFormularza(BaseClasses.Database.CKontrahent kontrahent)
        {
            // Filled only when the notes are empty and the contractor has a description.
            if (string.IsNullOrEmpty(memoNotes.Text) && !string.IsNullOrEmpty(kontrahent.Opis))
                memoNotes.Text = kontrahent.Opis;
        }

        /// <summary>
        /// After the first save the number control shows the number the bill was saved under.
        /// </summary>
        private void PrzypiszNextIDDoNumeru()
        {
            // Reads the numbering from the saved document, so it must run after the first
            // ZapiszRachunek.
            tortazoNumerDokumentu.WczytajNumeracje(_rachunek.Dokument);
        }

        /// <summary>
        /// A bill holds no contract link in this version, so there is nothing to assign.
        /// </summary>
        private void PrzypiszDokumentDoUmowy()
        {
        }

        #endregion
    }

    /// <summary>
    /// The bill's settlement defaults for the goods-issue panel, read from the settings.
    /// </summary>
    internal static class Domyslny
    {
        /// <summary>
        /// A stored 1 means true; a missing setting defaults to 0, which means false.
        /// </summary>
        public static bool NieRozliczajFaktDlaDokumentuWZ => UstawieniaHelper.GetInt("RACHUNKI\\NieRozliczajFaktDlaDokumentuWZ", 0) == 1;

        public static bool NieRozliczajFaktDlaDokumentuKPIKPKPI => UstawieniaHelper.GetInt("RACHUNKI\\NieRozliczajFaktDlaDokumentuKPIKPKPI", 0) == 1;
    }
}
