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
            // Working data is cleared first so that nothing from the previously edited bill
            // carries over.
            this.WyczyscDaneRobocze();

            this.DocumentID = documentId;
            this.ia.Visible = false;
            this.WczytajRachunek();

            // A lambda is passed rather than the document itself, because df is replaced by a new
            // Rachunek for each new bill. The panel therefore always reads the current one.
            this.Ja.Inicjalizuj(() => df.Dokument, new InicjalizatorKPDoPaneluWyceny(I, Ea));
            this.Ka.Inicjuj(I.Wycena, documentId,
                RodzajDokumentu.Rachunek,
                () => Domyslny.NieRozliczajFaktDlaDokumentuWZ,
                () => Domyslny.NieRozliczajFaktDlaDokumentuKPIKPKPI);

            this.WypelnijPolaEdycyjne();
            this.DopuscUstawienieWalut();
        }

        protected override void OnDocumentNew()
        {
            this.WyczyscDaneRobocze();

            df = new Rachunek();
            df.Dokument.ID = -1;
            df.Dokument.IDPodmiotu = CCommonSettings.PodmiotDomyslny;
            df.Dokument.GuidLiniiNumeracji = LinieNumeracjiCache.Cache.Domyslna.Guid;
            df.Dokument.DataWystawienia = DateTime.Today;
            df.Dokument.DataSprzedazy = DateTime.Today;
            df.Dokument.DataTerminZaplaty = DateTime.Today;
            df.Dokument.DCDate = DateTime.Now;
            df.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            df.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            df.Dokument.Usuniety = false;
            df.Dokument.WalutaSymbol = "PLN";
            df.Dokument.WalutaKurs = 1M;
            df.Dokument.LiczbaMiejscPP = 2;

            // A bill is issued without VAT, so the panel works VAT-free and the default rate is
            // 0%.
            I.PanelBezVAT = true;
            I.UstawDomyslnaStawkeVAT(StawkiVATHelper.ToInt(StawkiVAT.proc_0));
            I.DokladnoscPolCen = 2;
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            I.SposobLiczenia = PriceComputator.SposobLiczenia.TR;

            this.Ka.Inicjuj(I.Wycena, null,
                RodzajDokumentu.Rachunek,
                () => Domyslny.NieRozliczajFaktDlaDokumentuWZ,
                () => Domyslny.NieRozliczajFaktDlaDokumentuKPIKPKPI);

            this.Ja.Inicjalizuj(() => df.Dokument, new InicjalizatorKPDoPaneluWyceny(I, Ea));

            this.ia.Visible = true;
            this.ia.Enabled = true;
            this.Text = "Wystawianie rachunku";

            // The chosen bank account is remembered per Windows user. It is restored only when the
            // remember option was saved as on.
            using (var registry = new Registry.VirtualRegistry(Registry.RegistryLocation.CurrentUser))
            {
                var czyPamietac = registry.GetBool("FEdycjaRachunku_CzyPamietacKontoBankowe", false);

                ia.Checked = czyPamietac;

                if (czyPamietac)
                {
                    La.Text = registry.GetString("FEdycjaRachunku_WybraneKontoBankowe", string.Empty);
                }
            }

            this.dl = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            this.dk = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            this.dm = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;

            // For example, the values "X", "Y" and "123" give "X\r\nY\r\nNIP: 123". An empty NIP
            // adds no label, and Trim drops the trailing line break. An empty address still leaves
            // an empty middle line.
            this.na.Text = this.DajUWagi(dl, dk, dm);
            this.ja.Text = CDatabaseObjectProvider.PodmiotGlowny.DomyslneMiejsceWystawienia;
            this.cu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            this.pb.Dokument = df.Dokument;

            this.WypelnijNumeracje();
            this.DopuscUstawienieWalut();
            this.DopuscOsobneKsiegowanieVAT();
            this.InicjujMagazynyKP();
            this.UstawDomyslneWartosci();

            // These settings are stored as integers, and only the value 1 turns the option on.
            I.AktualizujNoweTowary = UstawieniaHelper.GetInt(UstawieniaHelper.KeyNoweTowary, 0) == 1;
            I.AktualizujNoweCeny = UstawieniaHelper.GetInt(UstawieniaHelper.KeyZmienioneCeny, 0) == 1;

            eb.EditValue = UstawieniaHelper.GetString(UstawieniaHelper.KeyDomyslneKsiegowanieVATZUP, string.Empty);
            fb.EditValue = UstawieniaHelper.GetInt(UstawieniaHelper.KeyDomyslneKsiegowanieVATUPTU, 0);
        }
        protected override void PozycjaDodaj()
        {
            dq.SelectedTabPage = w;
            I.Focus();
            I.DodajNowaPozycje();
        }
        protected override void PozycjaDodajTowar()
        {
            dq.SelectedTabPage = w;
            I.Focus();
            I.DodajNowaPozycjeTowaru(true);
        }
        protected override void PozycjaDodajUsluge()
        {
            dq.SelectedTabPage = w;
            I.Focus();
            I.DodajNowaPozycjeUslugi(true);
        }
        protected override void PozycjaUsun()
        {
            dq.SelectedTabPage = w;
            I.Focus();
            I.UsunWiersz(false);
        }
        protected override void WybierzFirmeWlasna()
        {
            using (var dialog = new FWyborFirmy())
            {
                dialog.WyborFirmy += new EventHandler<WyborFirmyEventArgs>(WyborFirmy);
                dialog.ShowDialog(this);
            }
        }
        protected override void WybierzKontrahenta()
        {
            using (var dialog = new FWyborKontrahenta())
            {
                dialog.WyborKontrahenta += new EventHandler<WyborKontrahentaEventArgs>(WyborKontrahenta);
                // The first line of the customer box is passed as the initial search text. An
                // empty box passes an empty string.
                dialog.ShowDialog(this, ma.Lines.Length == 0 ? string.Empty : ma.Lines[0]);
                // The handler is detached before the dialog is disposed.
                dialog.WyborKontrahenta -= new EventHandler<WyborKontrahentaEventArgs>(WyborKontrahenta);
            }
        }
        protected override void WybierzPracownika()
        {
            using (var dialog = new FWyborPracownika())
            {
                dialog.WyborPracownika += new EventHandler<WyborPracownikaEventArgs>(WyborPracownika);
                dialog.ShowDialog(this);
            }
        }
        protected override BaseClasses.Interfaces.Entities.IAuditableDocument GetAuditableDocument()
        {
            return this.df;
        }

        public void UtworzRachunekDoWZ(int idWZ)
        {
            // The form starts from a fresh new bill before the source document's data is laid over
            // it.
            base.DocumentNew();

            var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
            this.WczytajNaglowek(dokumentWZ);
            this.WczytajPozycje(dokumentWZ);
            this.KopiujPolaDodatkowe<CDokumentPZWZ>(dokumentWZ);
            // This runs after the header and lines are loaded, so the rate uses the currency and
            // dates then in the form.
            this.AktualizujKursWaluty();
            this.WypelnijNumeracje();

            dg = true;
            cv = idWZ;
        }

        public void UtworzRachunekDoZlecenia(int idZlecenia)
        {
            base.DocumentNew();

            var zlecenie = Zlecenie.WczytajZlecenie(idZlecenia);
            this.WczytajNaglowek(zlecenie);
            this.WczytajPozycje(zlecenie);
            this.KopiujPolaDodatkowe<CZlecenie>(zlecenie);
            this.AktualizujKursWaluty();

            dh = true;
            cw = idZlecenia;
        }

        public void UtworzRachunekDoZamowieniaPrestaShop(int idZamowienia)
        {
            base.DocumentNew();

            // When an issue note already exists for the shop order, the lines come from the first
            // such note. The header still comes from the order.
            if (FormEditCommon.Helpers.DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaPrestaShop(idZamowienia))
            {
                int idWZ;
                using (var nav = new NavBDDokumentWZ())
                {
                    idWZ = nav.DajDokumentyPrzypisaneDoZamowieniaPrestaShop(idZamowienia).First().Id.Value;
                }
                var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
                this.WczytajNaglowekZamowieniaPrestaShop(idZamowienia);
                this.WczytajPozycje(dokumentWZ);
            }
            else
            {
                this.WczytajNaglowekZamowieniaPrestaShop(idZamowienia);
                this.WczytajPozycjeZamowieniaPrestaShop(idZamowienia);
            }

            this.AktualizujKursWaluty();

            cx = idZamowienia;
            di = true;
        }

        public void UtworzRachunekDoZamowieniaBaseLinker(int idZamowienia)
        {
            base.DocumentNew();

            // This follows the same rule as for shop orders. After lines are taken from the issue
            // note, the order data is filled in on top of them.
            if (FormEditCommon.Helpers.DokumentyMagazynowe.CzyIstniejeWZDoZamowieniaBaseLinker(idZamowienia))
            {
                int idWZ;
                using (var nav = new NavBDDokumentWZ())
                {
                    idWZ = nav.DajDokumentyPrzypisaneDoZamowieniaBaseLinker(idZamowienia).First().Id.Value;
                }
                var dokumentWZ = DokumentWZ.WczytajDokument(idWZ);
                this.WczytajNaglowekZamowieniaBaseLinker(idZamowienia);
                this.WczytajPozycje(dokumentWZ);
                this.UzupelnijDaneZamowieniaBaseLinker(idZamowienia);
            }
            else
            {
                this.WczytajNaglowekZamowieniaBaseLinker(idZamowienia);
                this.WczytajPozycjeZamowieniaBaseLinker(idZamowienia);
            }

            this.AktualizujKursWaluty();

            cy = idZamowienia;
            dj = true;
        }

        public void UtworzRachunekNaTowar(List<Towar> towary)
        {
            base.DocumentNew();

            this.Text = "Wystawianie rachunku";

            this.dl = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            this.dk = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            this.dm = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            this.cu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            this.na.Text = this.DajUWagi(dl, dk, dm);

            pa.DateTime = DateTime.Today;
            // Here the payment due date is 14 days ahead, while a plain new bill uses today.
            oa.DateTime = DateTime.Today.AddDays(14);
            qa.DateTime = DateTime.Today;
            Ea.Text = "PLN";
            Aa.EditValue = 1M;

            I.DokladnoscPolCen = 2;
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            I.Zaplacono = 0M;
            I.SposobLiczenia = PriceComputator.SposobLiczenia.TR;

            var magazyny = DatabaseCache.Cache.Magazyny;
            // SingleOrDefault throws if more than one warehouse is marked default. Without a
            // default, the first non-deleted warehouse by name is used, and First throws if there
            // is none.
            var magazynDomyslny = magazyny.SingleOrDefault(x => x.Domyslny);
            int idMagazynu = magazynDomyslny == null
                ? magazyny.Where(x => !x.Usuniety).OrderBy(x => x.Nazwa).First().ID
                : magazynDomyslny.ID;

            // The row count is set first and then every row is filled. Each row gets a new
            // uppercase GUID, a quantity of 1 and no discount. Totals are recomputed once, after
            // all rows are filled.
            I.LiczbaWierszy = towary.Count;
            for (int i = 0; i < towary.Count; i++)
            {
                I[i].Guid = Guid.NewGuid().ToString("D").ToUpper();
                I[i].NumeryId.IdMagazynu = idMagazynu;
                I[i].NumeryId.IdMaterialu = towary[i].Dokument.Id;
                I[i].NazwaTowaru = towary[i].Dokument.Nazwa;
                I[i].KodTowaru = towary[i].Dokument.OznaczenieKodowe;
                I[i].KodGTU = towary[i].Dokument.KodGTU;
                I[i].KodPKWiU = towary[i].Dokument.KodPKWiU;
                I[i].KodCN = towary[i].Dokument.KodCN;
                I[i].Jednostka = towary[i].Dokument.Jednostka;
                I[i].CenaNetto = towary[i].Dokument.CenaSprzedazyNetto;
                I[i].CenaBrutto = towary[i].Dokument.CenaSprzedazyBrutto;
                I[i].VAT = towary[i].Dokument.CenaSprzedazyVat;
                I[i].Ilosc = 1M;
                I[i].Rabat = 0M;
            }
            I.PrzeliczWszystko();

            this.IsDocumentReadOnly = false;
            ha.Checked = false;
            ga.Checked = false;
            cb.Checked = false;
            ea.Checked = false;
            fa.Checked = false;

            // Custom fields are copied only when exactly one product is given, because several
            // products give no single source.
            if (towary.Count == 1)
            {
                this.KopiujPolaDodatkowe<CMaterial>(towary.First());
            }

            this.WypelnijNumeracje();
        }

        public void WybierzKontrahenta(int idKontrahenta)
        {
            this.WyborKontrahenta(this, new WyborKontrahentaEventArgs { Kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta, false) });
        }

        public void RefreshCustomFields(CustomFieldsDefinition definition, Dictionary<string, CustomField> customFields)
        {
            CustomFieldsDefinitionHelper.BuildCustomFields<CRachunek>(definition, dq, df, customFields);
        }

        private void AktualizujKursWaluty()
        {
            // The rate is taken for the day before the earlier of the two dates in qa and pa. For
            // example, if one date is a Wednesday and the other a Thursday, the rate for Tuesday
            // is used. When za is enabled and has a value, its date replaces this.
            DateTime dataKursu = DateTimeHelper.Min(qa.DateTime.Date, pa.DateTime.Date).Date.AddDays(-1);
            if (za.Enabled && za.EditValue != null)
            {
                dataKursu = za.DateTime.Date;
            }

            string waluta = Ea.Text.ToUpperInvariant();
            // An empty currency or PLN (in any letter case, after ToUpperInvariant) always gets
            // rate 1 and a cleared table description. The rate is still passed to the pricing
            // counter so that an earlier foreign rate does not stay in the prices.
            if (string.IsNullOrEmpty(waluta) || waluta == "PLN")
            {
                Aa.EditValue = 1M;
                Ca.EditValue = string.Empty;
                I.Wycena.LicznikCen.UstawKursWaluty(1M, waluta);
                return;
            }

            Rate kurs = CurrencyRateHelper.DajKurs(waluta, dataKursu);
            if (kurs != null)
            {
                Ca.Text = CurrencyRateHelper.DajOpisTabeli(kurs);
                Aa.EditValue = kurs.Kurs;
                I.Wycena.LicznikCen.UstawKursWaluty(kurs.Kurs, waluta);
                return;
            }

            // This point is reached only when no rate was found. Aa keeps its previous value and
            // the pricing counter is not updated, so the user must type the rate by hand.
            Aa.Enabled = true;
            DH.ShowInfo("Nie udało się pobrać kursu waluty. Wprowadź kurs ręcznie.");
        }

        private string FormatujNip(string nip)
        {
            if (string.IsNullOrEmpty(nip))
            {
                return string.Empty;
            }
            return string.Format("NIP: {0}", nip);
        }

        private string DajUWagi(string nazwa, string adres, string nip)
        {
            return string.Format("{0}\r\n{1}\r\n{2}", nazwa, adres, this.FormatujNip(nip)).Trim();
        }

        private void DodajTowar(CMaterial material)
        {
            bool dodajWiersz = true;
            // A single row with no name, codes or unit, a quantity of 0 or 1 and a net price of 0
            // counts as an untouched blank row. It is filled in place instead of adding a second
            // row.
            if (I.LiczbaWierszy == 1)
            {
                CWierszWycenyFaktury wiersz = I[0];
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
                I.DodajNowaPozycje();
            }

            // The material fills the last row. When no row was added, this is the reused blank
            // row.
            int indeks = I.LiczbaWierszy - 1;
            I[indeks].NumeryId.IdMaterialu = material.Id;
            I[indeks].NazwaTowaru = material.Nazwa;
            I[indeks].KodTowaru = material.OznaczenieKodowe;
            I[indeks].KodGTU = material.KodGTU;
            I[indeks].KodPKWiU = material.KodPKWiU;
            I[indeks].KodCN = material.KodCN;
            I[indeks].Jednostka = material.Jednostka;
            I[indeks].Ilosc = 1M;
            I[indeks].CenaNetto = material.CenaSprzedazyNetto;
            I[indeks].CenaBrutto = material.CenaSprzedazyBrutto;
            I.PrzeliczWszystko();
        }

        private void DodajNowegoKontrahenta()
        {
            using (var dialog = new FEdycjaKontrahenta())
            {
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ZmodyfikowanoKontrahenta += new ModyfikacjaKontrahentaDelegate(this.KontrahentZmodyfikowany);
                dialog.DocumentNew();
                dialog.ShowDialog();
            }
            ja.Focus();
        }

        private Rate DajKursWaluty(string waluta, DateTime data)
        {
            if (string.IsNullOrEmpty(waluta) || waluta == "PLN")
            {
                // This never returns null. When the currency is PLN or empty, or when the lookup
                // finds nothing, the result is a rate of 1. Only the failed lookup also adds a
                // warning.
                return new Rate { Kurs = 1M, Przelicznik = 1M, Kod = "PLN" };
            }

            Rate kurs = CurrencyRateHelper.DajKurs(waluta, data.Date);
            if (kurs != null)
            {
                return kurs;
            }

            this.InfoAdd("Brak kursu waluty " + waluta + " na wskazany dzień. Przyjęto kurs 1.", InfoType.Warning, "Kurs waluty", 4);
            return new Rate { Kurs = 1M, Przelicznik = 1M, Kod = "PLN" };
        }

        private void WypelnijNumeracje()
        {
            // The number is filled from the numbering line only for a new bill whose number is not
            // entered by hand.
            if (IsDocumentNew && !ob.NumerReczny)
            {
                ob.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.Rachunki.CRachunek>(df.Dokument);
            }
        }
        private void WypelnijSzablon()
        {
            // Templates are taken in descending name order and each one is inserted at the top.
            // The list therefore ends in ascending name order, above any items that were already
            // present.
            foreach (ISzablonWydruku szablon in
                DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Rodzaj == RodzajSzablonuWydruku.Dokument).OrderByDescending(x => x.Nazwa))
            {
                ba.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }
            foreach (ISzablonWydruku szablon in
                DatabaseCache.Cache.SzablonyWydrukow.Where(x => x.Rodzaj == RodzajSzablonuWydruku.DokumentEksport).OrderByDescending(x => x.Nazwa))
            {
                Ua.Properties.Items.Insert(0, new ImageComboBoxItem(szablon.Nazwa, szablon.Id, 0));
            }
        }
    }
}
