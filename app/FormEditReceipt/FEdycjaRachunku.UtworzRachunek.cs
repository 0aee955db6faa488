/*
 * Edits and creates bills (rachunki) whose rows can be goods or services. A new bill starts empty,
 * or is seeded from a goods-issue (WZ) document, an order (zlecenie), a PrestaShop or BaseLinker
 * order, or a list of products. An existing bill is loaded by ID and copied into the editors. The
 * field `_rachunek` is shared by every path: the load and new-document handlers replace it, and
 * the pricing panel, the KP and WZ panels and the numbering control all read its `Dokument`. The
 * `_uwzglednienie*` flags and source IDs record which document a new bill came from, and they are
 * set only after the bill has been filled from that source.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using BaseClasses.Models;

namespace FormEditReceipt
{
    using BaseClasses.Interfaces.Functional;
    using System.Data;

    /// <summary>
    /// Okno edycyjne dla rachunków. Implementacja przystosowana do obsługi pozycji towarów oraz usług. 
    /// </summary>
    public partial class FEdycjaRachunku : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaRachunku, IShowableDialog, IRefreshCustomFieldsForm
    {
        protected override void OnDocumentEdit(int documentId)
        {
            // Resets the source-document flags first, so a form reused after creating a bill from
            // a WZ or an order does not carry that link into the edited bill.
            this.WyczyscDaneRobocze();

            // DocumentID must be set before WczytajRachunek, because that method loads by this ID.
            this.DocumentID = documentId;
            this.checkIssuedByOption.Visible = false;
            this.WczytajRachunek();

            // The lambda reads `_rachunek.Dokument` when the panel calls it, not now, so the panel
            // keeps following the bill loaded just above.
            this.panelDokumentowKP.Inicjalizuj(() => _rachunek.Dokument, new InicjalizatorKPDoPaneluWyceny(PanelWycena, ceWaluta));
            // The WZ panel gets the real document ID here, whereas a new bill passes null, which
            // ties existing WZ links to this bill.
            this.panelDokumentowWZ.Inicjuj(PanelWycena.Wycena, documentId,
                RodzajDokumentu.Rachunek,
                () => Domyslny.NieRozliczajFaktDlaDokumentuWZ,
                () => Domyslny.NieRozliczajFaktDlaDokumentuKPIKPKPI);

            // Filling the editors comes after both panels are initialised, so the rows and amounts
            // written into PanelWycena reach panels that are already bound.
            this.WypelnijPolaEdycyjne();
            this.DopuscUstawienieWalut();
        }

        protected override void OnDocumentNew()
        {
            this.WyczyscDaneRobocze();

            // Builds a fresh in-memory bill; ID -1 marks it as not yet saved.
            _rachunek = new Rachunek();
            _rachunek.Dokument.ID = -1;
            _rachunek.Dokument.IDPodmiotu = CCommonSettings.PodmiotDomyslny;
            _rachunek.Dokument.GuidLiniiNumeracji = LinieNumeracjiCache.Cache.Domyslna.Guid;
            _rachunek.Dokument.DataWystawienia = DateTime.Today;
            _rachunek.Dokument.DataSprzedazy = DateTime.Today;
            _rachunek.Dokument.DataTerminZaplaty = DateTime.Today;
            _rachunek.Dokument.DCDate = DateTime.Now;
            _rachunek.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            _rachunek.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            _rachunek.Dokument.Usuniety = false;
            // A new bill starts in PLN at rate 1 with 2 price decimal places; AktualizujKursWaluty
            // changes the rate only when another currency is chosen.
            _rachunek.Dokument.WalutaSymbol = "PLN";
            _rachunek.Dokument.WalutaKurs = 1M;
            _rachunek.Dokument.LiczbaMiejscPP = 2;

            // Bills default to a no-VAT pricing panel with a 0% default rate, calculated from
            // gross prices.
            PanelWycena.PanelBezVAT = true;
            PanelWycena.UstawDomyslnaStawkeVAT(BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.proc_0));
            PanelWycena.DokladnoscPolCen = 2;
            PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            PanelWycena.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;

            this.panelDokumentowWZ.Inicjuj(PanelWycena.Wycena, null,
                RodzajDokumentu.Rachunek,
                () => Domyslny.NieRozliczajFaktDlaDokumentuWZ,
                () => Domyslny.NieRozliczajFaktDlaDokumentuKPIKPKPI);

            this.panelDokumentowKP.Inicjalizuj(() => _rachunek.Dokument, new InicjalizatorKPDoPaneluWyceny(PanelWycena, ceWaluta));

            this.checkIssuedByOption.Visible = true;
            this.checkIssuedByOption.Enabled = true;
            this.Text = "Wystawianie rachunku";

            // The per-user registry remembers whether the chosen bank account should be kept
            // between bills; when that is off, the issuer field is left as it is.
            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                var czyPamietac = registry.GetBool("FEdycjaRachunku_CzyPamietacKontoBankowe", false);

                checkIssuedByOption.Checked = czyPamietac;

                if (czyPamietac)
                {
                    buttonEditIssuedBy.Text = registry.GetString("FEdycjaRachunku_WybraneKontoBankowe", string.Empty);
                }
            }

            // Seller data comes from the main company's print fields and is cached in fields so
            // WypelnijPolaEdycyjne and later saves use the same values.
            this._sprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            this._sprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            this._sprzedawcaNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;

            this.memoPayer.Text = this.DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
            this.textIssuePlace.Text = CDatabaseObjectProvider.PodmiotGlowny.DomyslneMiejsceWystawienia;
            this._idFirmy = CDatabaseObjectProvider.PodmiotGlowny.ID;
            this.ePanelKontoKasa.Dokument = _rachunek.Dokument;

            // Numbering is filled only after the seller and dates are set on the new bill;
            // WypelnijNumeracje skips this when the user typed the number by hand.
            this.WypelnijNumeracje();
            this.DopuscUstawienieWalut();
            this.DopuscOsobneKsiegowanieVAT();
            this.InicjujMagazynyKP();
            this.UstawDomyslneWartosci();

            // Stored settings use 1 for on; any other value, or a missing key (default 0), leaves
            // the option off.
            PanelWycena.AktualizujNoweTowary = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweTowary", 0) == 1;
            PanelWycena.AktualizujNoweCeny = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweCeny", 0) == 1;

            // Tax-exemption description and basis are prefilled from saved settings; an unset
            // basis falls back to 0.
            buttonEditContactPerson.EditValue = UstawieniaHelper.GetString("RACHUNKI\\ZwolnieniePodstawaOpis", string.Empty);
            imageComboUserRole.EditValue = UstawieniaHelper.GetInt("RACHUNKI\\ZwolnieniePodatkowePodstawa", 0);
        }
        protected override void PozycjaDodaj()
        {
            // Switches to the pricing tab first, so the panel is visible before it takes focus and
            // adds the row.
            tcDaneWRaachunkowe.SelectedTabPage = tpPanelWyceny;
            PanelWycena.Focus();
            PanelWycena.DodajNowaPozycje();
        }
        protected override void PozycjaDodajTowar()
        {
            tcDaneWRaachunkowe.SelectedTabPage = tpPanelWyceny;
            PanelWycena.Focus();
            PanelWycena.DodajNowaPozycjeTowaru(true);
        }
        protected override void PozycjaDodajUsluge()
        {
            tcDaneWRaachunkowe.SelectedTabPage = tpPanelWyceny;
            PanelWycena.Focus();
            PanelWycena.DodajNowaPozycjeUslugi(true);
        }
        protected override void PozycjaUsun()
        {
            tcDaneWRaachunkowe.SelectedTabPage = tpPanelWyceny;
            PanelWycena.Focus();
            // Passes false to UsunWiersz, the same argument every time this form removes a row.
            PanelWycena.UsunWiersz(false);
        }
        protected override void WybierzFirmeWlasna()
        {
            // The handler FirmaWybrana receives the chosen company; the dialog is disposed when
            // the using block ends.
            using (var dialog = new FWyborFirmy())
            {
                dialog.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(FirmaWybrana);
                dialog.ShowDialog(this);
            }
        }
        protected override void WybierzKontrahenta()
        {
            using (var dialog = new FWyborKontrahenta())
            {
                dialog.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(PodczasWyboruKntrahentaZDokumentuZewnetrznego);
                // The first line of the buyer text (the name, by DajUWagi's layout) is passed to
                // the dialog, or an empty string when the box has no lines.
                dialog.ShowDialog(this, teDaneNabywcyLBOTE.Lines.Length == 0 ? string.Empty : teDaneNabywcyLBOTE.Lines[0]);
                // Unsubscribes once the modal dialog closes, so later selections made elsewhere do
                // not reach this form.
                dialog.WyborKontrahenta -= new EventHandler<WyborKontrahentaEventArgs>(PodczasWyboruKntrahentaZDokumentuZewnetrznego);
            }
        }
        protected override void WybierzPracownika()
        {
            using (var dialog = new FWyborPracownika())
            {
                dialog.WyborPracownika += new EventHandler<WyborPracownikaEventArgs>(PracownikWybrany);
                dialog.ShowDialog(this);
            }
        }
        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            // Gives the base form the bill object for its audit fields.
            return this._rachunek;
        }

        public void UtworzRachunekDoWZ(int idWZ)
        {
            // Starts a new document through the base class, then overwrites its contents with the
            // WZ's party data, rows and custom fields.
            base.DocumentNew();

            var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
            this.WczytajFIRzFirmy(dokumentWZ);
            this.WczytajPozycjezWZ(dokumentWZ);
            this.KopiujPolaDodatkowe<CDokumentPZWZ>(dokumentWZ);
            // The rate is fetched again after the WZ data may have changed the currency or dates.
            this.AktualizujKursWaluty();
            this.WypelnijNumeracje();

            // The link to the WZ is recorded last, once the bill has been filled from it.
            _uwzglednienieDokumentuWZ = true;
            _idWZ = idWZ;
        }

        public void UtworzRachunekDoZlecenia(int idZlecenia)
        {
            // Same sequence as UtworzRachunekDoWZ, with the order as source; this path ends
            // without a WypelnijNumeracje call.
            base.DocumentNew();

            var zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
            this.WczytajFIRzZlecenia(zlecenie);
            this.WczytajPozycjezZlecenia(zlecenie);
            this.KopiujPolaDodatkowe<CZlecenie>(zlecenie);
            this.AktualizujKursWaluty();

            _uwzglednienieZlecenia = true;
            _idZlecenia = idZlecenia;
        }

        public void UtworzRachunekDoZamowieniaPrestaShop(int idZamowienia)
        {
            base.DocumentNew();

            // When a WZ already exists for this PrestaShop order, the rows are taken from that WZ
            // instead of from the order itself.
            if (FormEditCommon.Helpers.DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaPrestaShop(idZamowienia))
            {
                int idWZ;
                using (var nav = new NavBDDokumentWZ())
                {
                    // First() is reached only after the existence check above, so the list holds
                    // at least one WZ; if there are several, only the first is used.
                    idWZ = nav.DajDokumentyPrzypisaneDoZamowieniaPrestaShop(idZamowienia).First().Id.Value;
                }
                var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
                // In both branches the party data is read from the order ID by
                // WczytajFIRzRatyAllegro, so only the source of the rows differs between them.
                this.WczytajFIRzRatyAllegro(idZamowienia);
                this.WczytajPozycjezWZ(dokumentWZ);
            }
            else
            {
                this.WczytajFIRzRatyAllegro(idZamowienia);
                this.WczytajPozycjeZamowieniaPrestaShop(idZamowienia);
            }

            this.AktualizujKursWaluty();

            _idZamowieniaPS = idZamowienia;
            _uwzglednienieZamowieniaPS = true;
        }

        public void UtworzRachunekDoZamowieniaBaseLinker(int idZamowienia)
        {
            base.DocumentNew();

            // Mirrors the PrestaShop path; the WZ branch also calls
            // UzupelnijDaneZamowieniaBaseLinker, which the order-rows branch leaves out.
            if (FormEditCommon.Helpers.DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaBaseLinker(idZamowienia))
            {
                int idWZ;
                using (var nav = new NavBDDokumentWZ())
                {
                    idWZ = nav.DajDokumentyPrzypisaneDoZamowieniaBaseLinker(idZamowienia).First().Id.Value;
                }
                var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
                this.WczytajFIRzRatyBL(idZamowienia);
                this.WczytajPozycjezWZ(dokumentWZ);
                this.UzupelnijDaneZamowieniaBaseLinker(idZamowienia);
            }
            else
            {
                this.WczytajFIRzRatyBL(idZamowienia);
                this.WczytajPozycjeZamowieniaBaseLinker(idZamowienia);
            }

            // Currency is refreshed after the source data is in place and before the order link is
            // recorded.
            this.AktualizujKursWaluty();

            _idZamowieniaBL = idZamowienia;
            _uwzglednienieZamowieniaBL = true;
        }

        public void UtworzRachunekNaTowar(List<Towar> towary)
        {
            base.DocumentNew();

            this.Text = "Wystawianie rachunku";

            this._sprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            this._sprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            this._sprzedawcaNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            this._idFirmy = CDatabaseObjectProvider.PodmiotGlowny.ID;
            this.memoPayer.Text = this.DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);

            deDataWystawienia.DateTime = DateTime.Today;
            // Payment is due 14 days after today, e.g. 1 March gives 15 March.
            deTerminPlatnosciDo.DateTime = DateTime.Today.AddDays(14);
            deDataSprzedazy.DateTime = DateTime.Today;
            ceWaluta.Text = "PLN";
            spePrzelicznikKursuLBOTU.EditValue = 1M;

            PanelWycena.DokladnoscPolCen = 2;
            PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            PanelWycena.Zaplacono = 0M;
            PanelWycena.SposobLiczenia = BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;

            // The warehouse flagged as default is used; without one, the first non-deleted
            // warehouse by name is taken. SingleOrDefault throws if more than one is flagged, and
            // First throws if all warehouses are deleted.
            var magazyny = DatabaseCache.Cache.Magazyny;
            var magazynDomyslny = magazyny.SingleOrDefault(x => x.Domyslny);
            int idMagazynu = magazynDomyslny == null
                ? magazyny.Where(x => !x.Usuniety).OrderBy(x => x.Nazwa).First().ID
                : magazynDomyslny.ID;

            // All rows are created up front, and the loop writes row i from product i, so row
            // count and list order match.
            PanelWycena.LiczbaWierszy = towary.Count;
            for (int i = 0; i < towary.Count; i++)
            {
                // Each row gets its own new GUID in uppercase "D" format (hyphenated, no braces).
                PanelWycena[i].Guid = Guid.NewGuid().ToString("D").ToUpper();
                PanelWycena[i].NumeryId.IdMagazynu = idMagazynu;
                PanelWycena[i].NumeryId.IdMaterialu = towary[i].Dokument.Id;
                PanelWycena[i].NazwaTowaru = towary[i].Dokument.Nazwa;
                PanelWycena[i].KodTowaru = towary[i].Dokument.OznaczenieKodowe;
                PanelWycena[i].KodGTU = towary[i].Dokument.KodGTU;
                PanelWycena[i].KodPKWiU = towary[i].Dokument.KodPKWiU;
                PanelWycena[i].KodCN = towary[i].Dokument.KodCN;
                PanelWycena[i].Jednostka = towary[i].Dokument.Jednostka;
                PanelWycena[i].CenaNetto = towary[i].Dokument.CenaSprzedazyNetto;
                PanelWycena[i].CenaBrutto = towary[i].Dokument.CenaSprzedazyBrutto;
                PanelWycena[i].VAT = towary[i].Dokument.CenaSprzedazyVat;
                // Each product goes in once at quantity 1 with no discount, using the product's
                // stored sale prices and VAT.
                PanelWycena[i].Ilosc = 1M;
                PanelWycena[i].Rabat = 0M;
            }
            // Totals are recalculated once, after every row is filled, rather than per row.
            PanelWycena.PrzeliczWszystko();

            this.IsDocumentReadOnly = false;
            checkOption1.Checked = false;
            checkOption2.Checked = false;
            checkOption3.Checked = false;
            checkOption4.Checked = false;
            checkOption5.Checked = false;

            // Custom fields are copied only when exactly one product is billed, because with
            // several there is no single source to copy from.
            if (towary.Count == 1)
            {
                this.KopiujPolaDodatkowe<CMaterial>(towary.First());
            }

            this.WypelnijNumeracje();
        }

        public void WybierzKontrahenta(int idKontrahenta)
        {
            // Reuses the handler that the contractor dialog triggers, wrapping the contractor
            // loaded by ID in the same event args.
            this.PodczasWyboruKntrahentaZDokumentuZewnetrznego(this, new WyborKontrahentaEventArgs { Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false) });
        }

        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            // Rebuilds the custom-field editors on the tab control from the definition, bound to
            // the current bill.
            CustomFieldsDefinitionHelper.BuildCustomFields<CRachunek>(definition, tcDaneWRaachunkowe, _rachunek, customFields);
        }

        private void AktualizujKursWaluty()
        {
            // The default rate date is the day before the earlier of the sale and issue dates,
            // e.g. sale 10 May and issue 12 May give 9 May.
            DateTime dataKursu = DateTimeHelper.Min(deDataSprzedazy.DateTime.Date, deDataWystawienia.DateTime.Date).Date.AddDays(-1);
            // An explicit date in the exchange-rate editor takes priority, but only while that
            // editor is enabled and holds a value.
            if (dateExchangeRate.Enabled && dateExchangeRate.EditValue != null)
            {
                dataKursu = dateExchangeRate.DateTime.Date;
            }

            string waluta = ceWaluta.Text.ToUpperInvariant();
            // Empty or PLN means no conversion: the rate is 1 and the description is cleared, and
            // the price calculator is told so too.
            if (string.IsNullOrEmpty(waluta) || waluta == "PLN")
            {
                spePrzelicznikKursuLBOTU.EditValue = 1M;
                memoRateDescription.EditValue = string.Empty;
                PanelWycena.Wycena.LicznikCen.UstawKursWaluty(1M, waluta);
                return;
            }

            // A found rate updates the description, the rate editor and the price calculator
            // together so that all three agree.
            Rate kurs = CurrencyRateHelper.DajKurs(waluta, dataKursu);
            if (kurs != null)
            {
                memoRateDescription.Text = CurrencyRateHelper.DajOpisTabeli(kurs);
                spePrzelicznikKursuLBOTU.EditValue = kurs.Kurs;
                PanelWycena.Wycena.LicznikCen.UstawKursWaluty(kurs.Kurs, waluta);
                return;
            }

            // When no rate is found, the rate field is unlocked for manual entry and the
            // calculator keeps the rate it already had.
            spePrzelicznikKursuLBOTU.Enabled = true;
            DH.ShowInfo("Nie udało się pobrać kursu waluty. Wprowadź kurs ręcznie.");
        }

        private string FormatujNip(string nip)
        {
            // An empty NIP gives an empty string, so DajUWagi's Trim can drop the trailing line
            // break.
            if (string.IsNullOrEmpty(nip))
            {
                return string.Empty;
            }
            return string.Format("NIP: {0}", nip);
        }

        private string DajUWagi(string nazwa, string adres, string nip)
        {
            // Name, address and NIP go on separate lines; Trim strips only the outer whitespace.
            // E.g. ("Firma", "Rynek 1", "") gives "Firma\r\nRynek 1", but an empty address leaves
            // a blank middle line.
            return string.Format("{0}\r\n{1}\r\n{2}", nazwa, adres, this.FormatujNip(nip)).Trim();
        }

        private void DodajTowar(CMaterial material)
        {
            // A lone row with no name, codes or unit, quantity 0 or 1 and net price 0 counts as
            // the empty starter row and is reused, not left above the new product.
            bool dodajWiersz = true;
            if (PanelWycena.LiczbaWierszy == 1)
            {
                CWierszWycenyFaktury wiersz = PanelWycena[0];
                if (string.IsNullOrWhiteSpace(wiersz.NazwaTowaru) && string.IsNullOrWhiteSpace(wiersz.KodTowaru) && string.IsNullOrWhiteSpace(wiersz.KodGTU)
                    && string.IsNullOrWhiteSpace(wiersz.KodPKWiU) && string.IsNullOrWhiteSpace(wiersz.KodCN) && string.IsNullOrWhiteSpace(wiersz.Jednostka))
                {
                    if ((wiersz.Ilosc == 0M || wiersz.Ilosc == 1M) && wiersz.CenaNetto == 0M)
                    {
                        dodajWiersz = false;
                    }
                }
            }

            if (dodajWiersz)
            {
                PanelWycena.DodajNowaPozycje();
            }

            // The product always goes into the last row: the reused row 0, or the row
            // DodajNowaPozycje just appended.
            int indeks = PanelWycena.LiczbaWierszy - 1;
            PanelWycena[indeks].NumeryId.IdMaterialu = material.Id;
            PanelWycena[indeks].NazwaTowaru = material.Nazwa;
            PanelWycena[indeks].KodTowaru = material.OznaczenieKodowe;
            PanelWycena[indeks].KodGTU = material.KodGTU;
            PanelWycena[indeks].KodPKWiU = material.KodPKWiU;
            PanelWycena[indeks].KodCN = material.KodCN;
            PanelWycena[indeks].Jednostka = material.Jednostka;
            // Gross price is copied along with net, and PrzeliczWszystko then recalculates the
            // totals.
            PanelWycena[indeks].Ilosc = 1M;
            PanelWycena[indeks].CenaNetto = material.CenaSprzedazyNetto;
            PanelWycena[indeks].CenaBrutto = material.CenaSprzedazyBrutto;
            PanelWycena.PrzeliczWszystko();
        }

        private void DodajNowegoKontrahenta()
        {
            using (var dialog = new FEdycjaKontrahenta())
            {
                dialog.StartPosition = FormStartPosition.CenterScreen;
                // When the new contractor is saved, its ID goes to WybierzKontrahenta(int), which
                // puts it on the bill as buyer.
                dialog.ZmodyfikowanoKontrahenta += new ModyfikacjaKontrahentaDelegate(this.WybierzKontrahenta);
                dialog.DocumentNew();
                dialog.ShowDialog();
            }
            // Focus moves to the issue place after the dialog closes, the next field after the
            // buyer.
            textIssuePlace.Focus();
        }

        private Rate DajKursWaluty(string waluta, DateTime data)
        {
            // Unlike AktualizujKursWaluty, the date is used as given, not moved back a day, and
            // nothing on the form is changed.
            if (string.IsNullOrEmpty(waluta) || waluta == "PLN")
            {
                return new Rate { Kurs = 1M, Przelicznik = 1M, Kod = "PLN" };
            }

            Rate kurs = CurrencyRateHelper.DajKurs(waluta, data.Date);
            if (kurs != null)
            {
                return kurs;
            }

            // A missing rate does not stop the caller: it gets a warning and rate 1, and the
            // returned Rate carries code "PLN" whatever currency was asked for.
            this.InfoAdd("Brak kursu waluty " + waluta + " na wskazany dzień. Przyjęto kurs 1.", InfoType.Warning, "Kurs waluty", 4);
            return new Rate { Kurs = 1M, Przelicznik = 1M, Kod = "PLN" };
        }

        private void WypelnijNumeracje()
        {
            // Only new bills with automatic numbering get a generated number; edited bills load
            // their stored number in WypelnijPolaEdycyjne.
            if (IsDocumentNew && !tortazoNumerDokumentu.NumerReczny)
            {
                tortazoNumerDokumentu.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.Rachunki.CRachunek>(_rachunek.Dokument);
            }
        }
        private void WypelnijSzablon()
        {
            // Templates are walked in descending name order and each is inserted at index 0, so
            // the list ends up ascending: C, B, A give A, B, C, placed before any items already
            // there.
            foreach (ISzablonWydruku szablon in
                DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Rachunek.PrintTemplateType).OrderByDescending(x => x.Nazwa))
            {
                ceSzablonRO.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }
            // Label templates are chosen by the fixed type "Etykiety" and sorted in the same way.
            foreach (ISzablonWydruku szablon in
                DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Typ == "Etykiety").OrderByDescending(x => x.Nazwa))
            {
                ceSzablonListyEtykiet.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }
        }
            /// <summary>
        /// Forgets what the form was built from, so an edited or new bill starts with no source
        /// document.
        /// </summary>
        private void WyczyscDaneRobocze()
        {
            // `_idZlecenia`, `_idZamowieniaPS` and `_idZamowieniaBL` are not reset here; with
            // their flags false they are not counted as a source.
            _idKontrahenta = -1;
            _idWZ = -1;
            _uwzglednienieDokumentuWZ = false;
            _uwzglednienieZlecenia = false;
            _uwzglednienieZamowieniaPS = false;
            _uwzglednienieZamowieniaBL = false;
        }

        private void WczytajRachunek()
        {
            // Uses DocumentID, so it must be set first; the bill's custom-field values are also
            // copied into `_polaDodatkowe`.
            _rachunek = Rachunek.WczytajRachunek(DocumentID);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CRachunek>(_rachunek, _polaDodatkowe);
        }

        /// <summary>
        /// Shows the loaded bill in the form: the reverse of PrzepiszDaneDoDokumentu and
        /// PrzepiszPozycjeDoDokumentu.
        /// </summary>
        private void WypelnijPolaEdycyjne()
        {
            var dokument = _rachunek.Dokument;
            _idKontrahenta = dokument.IDKontrahenta;
            _idFirmy = dokument.IDPodmiotu;
            _nabywcaNazwa = dokument.NabywcaNazwa;
            _nabywcaAdres = dokument.NabywcaAdres;
            _nabywcaNip = dokument.NabywcaNIP;
            _sprzedawcaNazwa = dokument.SprzedawcaNazwa;
            _sprzedawcaAdres = dokument.SprzedawcaAdres;
            _sprzedawcaNip = dokument.SprzedawcaNIP;
            // Buyer, seller and recipient boxes are built with DajUWagi, the same layout used when
            // a new bill is set up.
            teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);
            memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
            teOdbiorca.Text = DajUWagi(dokument.OdbiorcaNazwa, dokument.OdbiorcaAdres, dokument.OdbiorcaNIP);
            cbeTypZastosowanejFlagi.EditValue = dokument.IDFlagi;
            tortazoNumerDokumentu.WczytajNumeracje(dokument);
            deDataWystawienia.DateTime = dokument.DataWystawienia;
            deDataSprzedazy.DateTime = dokument.DataSprzedazy;
            deTerminPlatnosciDo.DateTime = dokument.DataTerminZaplaty;
            // The "same date" box is ticked when issue and sale fall on the same calendar day,
            // times of day ignored.
            cbUzyjDATwPlatnosciLBOTE.Checked = dokument.DataWystawienia.Date == dokument.DataSprzedazy.Date;
            // The payment term in days is derived from the stored dates, e.g. issued 1 June and
            // due 15 June give 14.
            speLbZwDni.EditValue = (dokument.DataTerminZaplaty.Date - dokument.DataWystawienia.Date).Days;
            textIssuePlace.Text = dokument.MiejsceWystawienia;
            buttonEditIssuedBy.Text = dokument.DokumentWystawil;
            buttonEditReceivedBy.Text = dokument.DokumentOdebral;
            ceFormaPlatnosci.Text = dokument.SposobZaplaty;
            buttonEditContactPerson.Text = dokument.ZwolnienieTytul;
            imageComboUserRole.EditValue = dokument.ZwolnieniePodstawa;
            memoNotes.Text = dokument.Informacje;
            teNrWyciaguBankowego.Text = dokument.NrWyciaguBankowego;
            memoRateDescription.Text = dokument.WalutaInfo;
            ceWaluta.Text = dokument.WalutaSymbol;
            spePrzelicznikKursuLBOTU.EditValue = dokument.WalutaKurs;
            checkOption1.Checked = dokument.DokumentWydrukowany;
            checkOption2.Checked = dokument.DokumentWyslanyMailem;
            checkOption3.Checked = dokument.DokumentWyslanyPoczta;
            checkOption4.Checked = dokument.DokumentZamkniety;
            checkOption5.Checked = dokument.PonaglenieWyslane;
            ceSzablonRO.EditValue = dokument.SzablonID;
            ceSzablonListyEtykiet.EditValue = dokument.SzablonEtykietID;
            teWystawiajacyRachunek.Text = dokument.DrukTytul;
            checkPrintOption1.Checked = dokument.DrukFormularzPrzelewu;
            cbDrukujQR.Checked = dokument.DrukKodQRPlatnosc;
            dateCreated.DateTime = dokument.DCDate;
            dateModified.DateTime = dokument.DMDate;
            textWorkstation.Text = dokument.DCUserName;
            textOperator.Text = dokument.DMUserName;
            ePanelKontoKasa.Dokument = dokument;
            // Price precision is taken from the bill before its rows are loaded, and the paid
            // amount is set last, after the rows.
            PanelWycena.DokladnoscPolCen = dokument.LiczbaMiejscPP;
            WczytajPozycjezFIR(_rachunek);
            PanelWycena.Zaplacono = dokument.WartoscZaplacona;
        }
    }
}
