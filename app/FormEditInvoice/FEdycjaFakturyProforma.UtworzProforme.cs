/*
 * Builds and fills a FakturaProforma document in the edit form. OnDocumentNew creates an empty
 * document in hk, fills the seller from CDatabaseObjectProvider.PodmiotGlowny, applies registry
 * and UstawieniaHelper defaults, and then reads a document number. Each UtworzProforme method and
 * DocumentCopy first calls DocumentNew, then copies data from a source loaded by id
 * (FakturaProforma, Oferta, Zlecenie, ZamowieniePS or ZamowienieBL). After the copy they load the
 * source's numbering line, read a number, and look up the exchange rate last, so the rate comes
 * from the copied dates and currency. Private helpers build the seller text, add a material as a
 * row and fill the print template lists.
 */
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Projekty;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonPanels;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DevExpress.XtraEditors;
using DialogsCommon;
using FormEditCommon;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;
using Registry;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyProforma : FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaFakturyProforma, BaseClasses.Interfaces.Functional.IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Overrides of FDocumentTabEdit
        /// <summary>
        /// Replaces hk with a fresh FakturaProforma and points cb at its Dokument before anything
        /// else reads hk. Every later step in this method writes into that new instance. The number
        /// is read near the end, after the seller and currency are set, and
        /// ZakonczTworzenieDokumentu runs last.
        /// </summary>
        protected override void OnDocumentNew()
        {
            hk = new FakturaProforma();
            cb.Dokument = hk.Dokument;
            UstawDokument(hk);
            I.DokladnoscPolCen = 2;
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            Text = "Nowy dokument";
            hx.SelectedTabPageIndex = 0;

            using(var xr = new VirtualRegistry(RegistryLocation.DataMigrationOrTest))
            {
                // The employee text is copied from the registry only when the boolean flag is
                // present and true. If the flag is set but the string value is missing, the field
                // is set to an empty string.
                if(xr.GetBool("EdycjaFakturyProformaWypelnijPolaZDefinicji", false))
                {
                    Ga.Text = xr.GetString("EdycjaFakturyProformaJakiPracownikJestNaDokumentach", string.Empty);
                }
            }

            // Both boxes are cleared here and then assigned again from settings further down. A
            // missing setting defaults to 1, which leaves the box checked.
            Da.Checked = false;
            Ca.Checked = false;
            hk.Dokument.IDKontrahenta = -1;
            hk.Dokument.IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            hk.Dokument.SprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            hk.Dokument.SprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            hk.Dokument.SprzedawcaNIP = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            ka.Text = Sprzedawca(hk.Dokument.SprzedawcaNazwa, hk.Dokument.SprzedawcaAdres, hk.Dokument.SprzedawcaNIP);
            K.Text = CDatabaseObjectProvider.PodmiotGlowny.DomyslneMiejsceWystawienia;
            Za.Text = "Konto XXX";
            Da.Checked = UstawieniaHelper.GetInt("EdycjaFakturyProformaPokazujIlPozostaloDoZaplaty", 1) == 1;
            Ca.Checked = UstawieniaHelper.GetInt("EdycjaFakturyProformaPokazujSumePlatnosciBiezacej", 1) == 1;
            NaKontrahentaZmieniono();
            WalutaZmieniono();
            UstawienieDomyslnejWaluty();
            gb.Inicjalizuj(() => hk.Dokument, new InicjalizatorKPDoPaneluWyceny(I, pa));
            var liczOdBrutto = UstawieniaHelper.GetInt("EdycjaFakturyProformaLiczOdCenyBrutto", 0) != 0;
            // A setting of 0, which is also the default, selects the net-rate mode; any other
            // value selects the gross-rate mode.
            I.SposobLiczenia = liczOdBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto;
            Aa.EditValue = CCommonSettings.DomyslnySzablonFP;
            Qa.EditValue = CCommonSettings.DomyslnySzablonListyEtykiet;
            WczytajNumerDokumentu();
            ZakonczTworzenieDokumentu();
        }

        /// <summary>
        /// PozycjaDodaj, PozycjaDodajTowar, PozycjaDodajUsluge and PozycjaUsun all run the same
        /// steps: select tab page hz, focus I, then make one call on I. Only that final call
        /// differs between them.
        /// </summary>
        protected override void PozycjaDodaj()
        {
            hx.SelectedTabPage = hz;
            I.Focus();
            I.DodajNowaPozycje();
        }
        protected override void PozycjaDodajTowar()
        {
            hx.SelectedTabPage = hz;
            I.Focus();
            I.DodajNowaPozycjeTowaru(true);
        }
        protected override void PozycjaDodajUsluge()
        {
            hx.SelectedTabPage = hz;
            I.Focus();
            I.DodajNowaPozycjeUslugi(true);
        }
        protected override void PozycjaUsun()
        {
            hx.SelectedTabPage = hz;
            I.Focus();
            I.UsunWiersz(false);
        }
        protected override void WybierzFirmeWlasna()
        {
            using (FWyborFirmy f = new FWyborFirmy())
            {
                f.WyborFirmy += FWyborFirmyDataAccepted;
                f.ShowDialog(this);
            }
        }
        /// <summary>
        /// The first line of ha is passed to the dialog as its starting text, or an empty string
        /// when ha has no lines. This check avoids indexing into an empty Lines array. The handler
        /// is detached once the dialog closes.
        /// </summary>
        protected override void WybierzKontrahenta()
        {
            using (FWyborKontrahenta f = new FWyborKontrahenta())
            {
                f.WyborKontrahenta += FWyborKontrahentaDataAccepted;
                f.ShowDialog(this, ha.Lines.Length == 0 ? string.Empty : ha.Lines[0]);
                f.WyborKontrahenta -= FWyborKontrahentaDataAccepted;
            }
        }
        /// <summary>
        /// Ga.Text is passed to SearchFor before the dialog opens, so the employee list starts
        /// filtered by whatever is already typed in the form.
        /// </summary>
        protected override void WybierzPracownika()
        {
            using (FWyborPracownika f = new FWyborPracownika())
            {
                f.WyborPracownika += WyborPracownikaAcronimStanowisko;
                f.SearchFor(Ga.Text);
                f.ShowDialog(this);
            }
        }
        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            return hk;
        }
        #endregion
        #region Implementation of IEdycjaFakturyProforma
        /// <summary>
        /// DocumentNew runs first so the copy lands in a fresh document that counts as new, which
        /// lets WczytajNumerDokumentu assign a number. The numbering line is copied from the source
        /// before the number is read, and the rate lookup comes last so it sees the copied dates
        /// and currency.
        /// </summary>
        public void DocumentCopy(int idProformy)
        {
            DocumentNew();
            var proforma = FakturaProforma.WczytajFakture(idProformy);
            Copy(proforma);
            SkopiujPolaDodatkowe(proforma);
            WczytajNumeracjeSkopiowanegoDokumentu(proforma);
            WczytajNumerDokumentu();
            UstawieniaZwiazaneZWaluta();
        }



        /// <summary>
        /// Unlike the other copy methods, this one does not call DocumentNew and changes the
        /// document already in hk. It takes the entity and numbering line from the project, reloads
        /// the numbering for that line, and imports the project's custom fields. Only after the
        /// import does it fill the hw dictionary from hk.
        /// </summary>
        public void CopyFromProjekt(int idProjektu)
        {
            var projekt = Projekt.WczytajProjekt(idProjektu);
            hk.Dokument.IDPodmiotu = projekt.Dokument.IDPodmiotu;
            hk.Dokument.GuidLiniiNumeracji = projekt.Dokument.GuidLiniiNumeracji;
            hb.WczytajNumeracje<CFakturaProforma>(hk.Dokument);
            DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(hk, PolaDodatkoweTypDokumentu.Projekt, projekt.Dokument.Guid);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary(hk, hw);
        }

        public void UtworzProformeDoOferty(int idOferty)
        {
            DocumentNew();
            var oferta = Oferta.WczytajOferte(idOferty);
            Copy(oferta);
            WczytajNumeracjeSkopiowanegoDokumentu(oferta);
            SkopiujZDokumentuPolaDodatkowe<COferta>(oferta);
            WczytajNumerDokumentu();
            UstawieniaZwiazaneZWaluta();
            hp = true;
        }
        /// <summary>
        /// Header fields come from WczytajZDokumentu rather than Copy. Custom fields are copied
        /// only for COferta and CZlecenie sources. The two shop order methods below skip that step.
        /// </summary>
        public void UtworzProformeDoZlecenia(int idZlecenia)
        {
            DocumentNew();
            var zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
            WczytajZDokumentu(zlecenie);
            WczytajNumeracjeSkopiowanegoDokumentu(zlecenie);
            SkopiujZDokumentuPolaDodatkowe<CZlecenie>(zlecenie);
            WczytajNumerDokumentu();
            UstawieniaZwiazaneZWaluta();
            hq = true;
            hl = idZlecenia;
        }

        public void UtworzProformeDoZamowieniaPrestaShop(int idZamowienia)
        {
            this.DocumentNew();
            var zamowienieps = DatabaseLibraries.DatabaseObjectProvider.SklepPS.ZamowieniePS.WczytajZamowienie(idZamowienia);
            this.Copy(zamowienieps);
            this.WczytajNumeracjeSkopiowanegoDokumentu(zamowienieps);
            this.WczytajNumerDokumentu();
            this.UstawieniaZwiazaneZWaluta();
            this.hr = true;
            this.hm = idZamowienia;
        }

        public void UtworzProformeDoZamowieniaBaseLinker(int idZamowienia)
        {
            this.DocumentNew();
            var zamowienieps = DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL.WczytajZamowienie(idZamowienia);
            this.Copy(zamowienieps);
            this.WczytajNumeracjeSkopiowanegoDokumentu(zamowienieps);
            this.WczytajNumerDokumentu();
            this.UstawieniaZwiazaneZWaluta();
            hs = true;
            hn = idZamowienia;
        }
        #endregion
        #region Implementation of IWybierajacyKontrahenta

        /// <summary>
        /// Selection by id goes through the same handler as the contractor dialog, using the
        /// contractor fetched by KontrahenciHelper.Kontrahent. Programmatic selection and dialog
        /// selection therefore update the form in the same way.
        /// </summary>
        public void WybierzKontrahenta(int idKontrahenta)
        {
            FWyborKontrahentaDataAccepted(this, new WyborKontrahentaEventArgs { Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false) });
        }
        #endregion
        #region Implementation of IRefreshCustomFieldsForm
        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            CustomFieldsDefinitionHelper.BuildCustomFields(definition, hx, hk, customFields);
        }
        #endregion
        /// <summary>
        /// ig is disposed only on an explicit dispose, and only when it was created. The base class
        /// is then always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ig != null)
            {
                ig.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Private Methods
        /// <summary>
        /// The rate day is the earlier of the issue date and the sale date. By default the lookup
        /// uses the day before it. For example, if the sale date is two days before the issue date,
        /// the lookup day is three days before the issue date. When qa is enabled and holds a
        /// value, its date is used instead.
        /// </summary>
        private void UstawieniaZwiazaneZWaluta()
        {
            DateTime dzienKursu, dzienPrzeliczenia;
            string waluta;

            var dzienWystawienia = na.DateTime.Date;
            var dzienSprzedazy = ma.DateTime.Date;
            dzienKursu = DateTimeHelper.Min(dzienWystawienia, dzienSprzedazy).Date;
            dzienPrzeliczenia = dzienKursu.AddDays(-1);
            if (qa.Enabled && qa.EditValue != null) dzienPrzeliczenia = qa.DateTime.Date;
            waluta = pa.Text.ToUpperInvariant();

            // An empty symbol or the base currency symbol sets the rate to 1 and clears the table
            // description. The method returns before any rate table lookup.
            if(string.IsNullOrEmpty(waluta) || waluta == BaseClasses.CCommonSettings.SymbolWalutyPodstawowej)
            {
                aa.EditValue = 1m;
                X.EditValue = string.Empty;
                I.Wycena.LicznikCen.UstawKursWaluty(1m, waluta);
                return;
            }
            var tabelaKursow = CurrencyRateHelper.DajKurs(waluta, dzienPrzeliczenia);
            if(tabelaKursow != null)
            {
                X.Text = CurrencyRateHelper.DajOpisTabeli(tabelaKursow);
                aa.EditValue = tabelaKursow.Kurs;
                I.Wycena.LicznikCen.UstawKursWaluty(tabelaKursow.Kurs, waluta);
            }
            else
            {
                // When no rate is found, aa becomes editable for manual entry and the user is
                // told. The previous rate and description stay in place.
                aa.Enabled = true;
                DH.ShowInfo("Nie ma kursu wybranej waluty.");
            }
        }

        private string Sprzedawca(string nip)
        {
            if (string.IsNullOrEmpty(nip)) return string.Empty;
            return string.Format("{0}", nip);
        }

        /// <summary>
        /// The parts are joined with CRLF and only the outer whitespace is trimmed. With an empty
        /// NIP, "name\r\naddress\r\n" becomes "name\r\naddress". With an empty address, the blank
        /// middle line is kept: "name\r\n\r\nNIP".
        /// </summary>
        private string Sprzedawca(string nazwa, string adres, string nip)
        {
            return string.Format("{0}\r\n{1}\r\n{2}", nazwa, adres, Sprzedawca(nip)).Trim();
        }

        /// <summary>
        /// A material fills the only row in place when that row looks blank. That means every text
        /// field is blank or whitespace, the quantity is 0 or 1, and the net price is 0. In every
        /// other case, including two or more rows or an empty grid, a new row is appended first.
        /// The last row is always the one written.
        /// </summary>
        private void DolaczanieMaterialu(BaseClasses.Database.CMaterial mat)
        {
            var newrow = true;
            if (I.LiczbaWierszy == 1)
            {
                var r = I[0];
                if (string.IsNullOrWhiteSpace(r.NazwaTowaru) && string.IsNullOrWhiteSpace(r.KodTowaru) && string.IsNullOrWhiteSpace(r.KodGTU) && string.IsNullOrWhiteSpace(r.KodPKWiU) && string.IsNullOrWhiteSpace(r.KodCN) && string.IsNullOrWhiteSpace(r.Jednostka))
                {
                    if (r.Ilosc == 0 || r.Ilosc == 1)
                    {
                        if (r.CenaNetto == 0)
                        {
                            newrow = false;
                        }
                    }
                }
            }
            if (newrow) I.DodajNowaPozycje();
            var rowIdx = I.LiczbaWierszy - 1;
            I[rowIdx].NumeryId.IdMaterialu = mat.Id;
            I[rowIdx].NazwaTowaru = mat.Nazwa;
            I[rowIdx].KodTowaru = mat.OznaczenieKodowe;
            I[rowIdx].KodGTU = mat.KodGTU;
            I[rowIdx].KodPKWiU = mat.KodPKWiU;
            I[rowIdx].KodCN = mat.KodCN;
            I[rowIdx].Jednostka = mat.Jednostka;
            // Quantity is reset to 1 and the material's VAT, net and gross prices are all written.
            // PrzeliczWszystko is then called once after every field is set.
            I[rowIdx].Ilosc = 1;
            I[rowIdx].VAT = mat.CenaSprzedazyVat;
            I[rowIdx].CenaNetto = mat.CenaSprzedazyNetto;
            I[rowIdx].CenaBrutto = mat.CenaSprzedazyBrutto;
            I.PrzeliczWszystko();
        }

        private void DodajNowegoKontrahenta()
        {
            // The contractor editor opens as a new document, centred on screen. Changes come back
            // through the ZmodyfikowanoKontrahenta handler. Focus returns to K only after the
            // dialog has been disposed.
            using (var fd = new FEdycjaKontrahenta())
            {
                fd.StartPosition = FormStartPosition.CenterScreen;
                fd.ZmodyfikowanoKontrahenta += FDodajNowegoKontrahentaContractorModify;
                fd.DocumentNew();
                fd.ShowDialog();
            }
            K.Focus();
        }

        /// <summary>
        /// A rate of 1, with a Przelicznik of 1 and the base currency code, is returned in two
        /// cases: for the base currency, and when no rate is found. In the second case an error
        /// entry is also added. A caller can only tell the two apart through that entry.
        /// </summary>
        private Rate PobierzKursWaluty(string waluta, DateTime dzien)
        {
            if (string.IsNullOrEmpty(waluta) || waluta == BaseClasses.CCommonSettings.SymbolWalutyPodstawowej) return new Rate { Kurs = 1, Przelicznik = 1, Kod = BaseClasses.CCommonSettings.SymbolWalutyPodstawowej };
            var r = CurrencyRateHelper.DajKurs(waluta, dzien.Date);
            if (r != null) return r;

            InfoAdd("Nie ma kursu waluty '" + waluta + "' w tabeli kursów!", InfoType.Error, "Brak kursu", 4);
            return new Rate { Kurs = 1, Przelicznik = 1, Kod = BaseClasses.CCommonSettings.SymbolWalutyPodstawowej };
        }

        private void WczytajNumerDokumentu()
        {
            // Numbering is read only for a new document without a manual number. An edited
            // document or a manually typed number keeps its current value.
            if (IsDocumentNew && !hb.NumerReczny) hb.WczytajNumeracje<CFakturaProforma>(hk.Dokument);
        }

        private void WczytajSzablonyWydrukowWKoncowceWidoku()
        {
            // Templates are sorted by name in descending order and each one is inserted at index
            // 0, so they end up in ascending order ahead of any existing items. For example, B
            // then A gives the list A, B.
            foreach (var szablonWydruku in DatabaseCache.Cache.SzablonyWydrukow.Where(tt => tt.Typ == CRodzajeDokumentow.RodzajDokumentuFakturaProforma).OrderByDescending(tt => tt.Nazwa))
            {
                Aa.Properties.Items.Insert(0, new ImageComboBoxItem(szablonWydruku.Nazwa, szablonWydruku.Id, 0));
            }
            foreach (var szablonEtykietWydrukow in DatabaseCache.Cache.SzablonyWydrukow.Where(tt => tt.Typ == CRodzajeDokumentow.RodzajDokumentuEtykietaFP).OrderByDescending(tt => tt.Nazwa))
            {
                Qa.Properties.Items.Insert(0, new ImageComboBoxItem(szablonEtykietWydrukow.Nazwa, szablonEtykietWydrukow.Id, 0));
            }
        }

        /// <summary>
        /// The seller comes from the order's own entity, looked up with PodmiotyHelper, not from
        /// PodmiotGlowny. The buyer, payment terms, currency and price mode come from the order and
        /// its contractor.
        /// </summary>
        private void WczytajZDokumentu(Zlecenie zlecenie)
        {
            var pt = PodmiotyHelper.DajPodmiot(zlecenie.Dokument.IDPodmiotu);
            hk.Dokument.IDKasy = CCommonSettings.DomyslnaKasa;
            hk.Dokument.IDPodmiotu = zlecenie.Dokument.IDPodmiotu;
            hk.Dokument.IDKontrahenta = zlecenie.Dokument.IDKontrahenta;
            hk.Dokument.NabywcaNazwa = zlecenie.Kontrahent.DoDrukuNazwa;
            hk.Dokument.NabywcaAdres = zlecenie.Kontrahent.DoDrukuAdres;
            hk.Dokument.NabywcaNIP = zlecenie.Kontrahent.DoDrukuNip;
            hk.Dokument.SprzedawcaNazwa = pt.DoDrukuNazwa;
            hk.Dokument.SprzedawcaAdres = pt.DoDrukuAdres;
            hk.Dokument.SprzedawcaNIP = pt.DoDrukuNip;
            // The issue and sale dates are set to today. The payment due date is today plus the
            // contractor's PlatnoscDni, so zero days makes it due today.
            hk.Dokument.DataWystawienia = DateTime.Today;
            hk.Dokument.DataSprzedazy = DateTime.Today;
            hk.Dokument.DataTerminZaplaty = DateTime.Today.AddDays(zlecenie.Kontrahent.PlatnoscDni);
            hk.Dokument.SposobZaplaty = zlecenie.Kontrahent.PlatnoscOpis;
            hk.Dokument.MiejsceWystawienia = pt.Miejscowosc;
            hk.Dokument.DokumentWystawil = zlecenie.Dokument.DokumentWystawil;
            hk.Dokument.WalutaSymbol = zlecenie.Dokument.WalutaSymbol;
            hk.Dokument.WalutaKurs = zlecenie.Dokument.WalutaKurs;
            hk.Dokument.LiczOdCenBrutto = zlecenie.Dokument.LiczOdCenBrutto;
            // The document is made editable and every status flag is cleared, so the new pro forma
            // does not inherit the printed, mailed, closed, reminded or paid state. The creation
            // and modification stamps are set to now and to the current user.
            IsDocumentReadOnly = false;
            hk.Dokument.DokumentWydrukowany = false;
            hk.Dokument.DokumentWyslanyMailem = false;
            hk.Dokument.DokumentZamkniety = false;
            hk.Dokument.PonaglenieWyslane = false;
            hk.Dokument.DokumentZaplacony = false;
            hk.Dokument.DCDate = DateTime.Now;
            hk.Dokument.DMDate = DateTime.Now;
            hk.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            hk.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            hk.Dokument.SzablonID = CCommonSettings.DomyslnySzablonFP;
            hk.Dokument.SzablonEtykietID = CCommonSettings.DomyslnySzablonListyEtykiet;
            hk.Dokument.DrukTytul = wa.Text;
            hk.Dokument.DrukTytulDataDostawy = za.Text;
            hk.Dokument.GuidLiniiNumeracji = zlecenie.Dokument.GuidLiniiNumeracji;
            // Numbering is loaded with the order's numbering line before the items are
            // initialised. WczytajDokumentDoKontrolek comes after every field is set, so it reads
            // the copied values.
            hb.WczytajNumeracje<CFakturaProforma>(hk.Dokument);
            InicjalizujPozycje(zlecenie);
            WczytajDokumentDoKontrolek();
            Text = string.Format("Faktura Proforma - Kopiowanie zlecenia {0}", zlecenie.Dokument.NrDokumentu);
        }
        #endregion
    }
}
