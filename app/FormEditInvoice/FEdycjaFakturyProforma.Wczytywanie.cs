using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using FormEditCommon;
using DatabaseLibraries;
using DialogsCommon;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Helpers;
using BaseClasses.Database;
using BaseClasses.Models;
using CommonControls;

using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;

using PolaDodatkowe.Forms;
using PolaDodatkowe;
using PolaDodatkowe.Helpers;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyProforma : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaFakturyProforma, IShowableDialog, IRefreshCustomFieldsForm
    {
        #region Zamiana ze Zlecenia - podpowiedź

        /// <summary>
        /// Wypełnienie pozycji dokumentu podpowiedzią do wyceny z zamówienia SK
        /// </summary>
        /// <param name="skZamowienie">Zamówienie SK ze uzupełnianym dokumentem</param>
        private void b(DatabaseLibraries.DatabaseObjectProvider.SklepBL.ZamowienieBL skZamowienie)
        {
            // The row count is set before the loop because the loop writes rows by index from 0 to
            // Count-1. An empty order gives zero rows, skips the loop, and only I.PrzeliczWszystko
            // runs.
            I.LiczbaWierszy = skZamowienie.Pozycje.Count; //Ustaw ilość pozycji
            // Only this SK order variant copies the paid amount. The offer and pro forma variants
            // leave I.Zaplacono as it is.
            I.Zaplacono = skZamowienie.Dokument.Zaplacono;

            for (int i = 0; i < skZamowienie.Pozycje.Count; i++)
            {
                I[i].NumeryId.IdMagazynu = skZamowienie.Pozycje[i].IdMagazynu;
                // A null material id becomes -1. The order, WZ and WWZ ids are set to -1 instead
                // of being copied, so the filled rows carry no link to those documents.
                I[i].NumeryId.IdMaterialu = skZamowienie.Pozycje[i].IdMaterialu.GetValueOrDefault(-1);
                I[i].NumeryId.IdZlecenia = -1;
                I[i].NumeryId.IdWZ = -1;
                I[i].NumeryId.IdWWZ = -1;
                // Unlike the offer and pro forma variants, this one sets neither OpisTowaru nor
                // KodGTU on the rows.
                I[i].NazwaTowaru = skZamowienie.Pozycje[i].NazwaTowaru;
                I[i].KodTowaru = skZamowienie.Pozycje[i].KodTowaru;
                I[i].KodPKWiU = skZamowienie.Pozycje[i].KodPKWiU;
                I[i].KodCN = skZamowienie.Pozycje[i].KodCN;
                I[i].CenaNetto = skZamowienie.Pozycje[i].CenaNetto;
                I[i].CenaBrutto = skZamowienie.Pozycje[i].CenaBrutto;
                I[i].Ilosc = skZamowienie.Pozycje[i].Ilosc;
                I[i].VAT = skZamowienie.Pozycje[i].VAT;
                I[i].Rabat = skZamowienie.Pozycje[i].Rabat;
                I[i].Jednostka = skZamowienie.Pozycje[i].Jednostka;
            }

            // I.PrzeliczWszystko is called once after every row is filled, not once per row.
            I.PrzeliczWszystko();
        }

        /// <summary>
        /// Wypełnienie pozycji dokumentu podpowiedzią do wyceny z oferty
        /// </summary>
        /// <param name="oferta">Oferta ze uzupełnianym dokumentem</param>
        private void b(DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta oferta)
        {
            // Same pattern as the SK order variant, except that I.Zaplacono is not touched and the
            // description and GTU code are copied as well.
            I.LiczbaWierszy = oferta.Pozycje.Count; //Ustaw ilość pozycji

            for (int i = 0; i < oferta.Pozycje.Count; i++)
            {
                I[i].NumeryId.IdMagazynu = oferta.Pozycje[i].IDMagazynu;
                // A missing material id becomes -1, and the links to order, WZ and WWZ are cleared
                // to -1, exactly as in the other hint loaders.
                I[i].NumeryId.IdMaterialu = oferta.Pozycje[i].IdMaterialu.GetValueOrDefault(-1);
                I[i].NumeryId.IdZlecenia = -1;
                I[i].NumeryId.IdWZ = -1;
                I[i].NumeryId.IdWWZ = -1;
                I[i].NazwaTowaru = oferta.Pozycje[i].NazwaTowaru;
                I[i].OpisTowaru = oferta.Pozycje[i].OpisTowaru;
                I[i].KodTowaru = oferta.Pozycje[i].KodTowaru;
                I[i].KodGTU = oferta.Pozycje[i].KodGTU;
                I[i].KodPKWiU = oferta.Pozycje[i].KodPKWiU;
                I[i].KodCN = oferta.Pozycje[i].KodCN;
                I[i].CenaNetto = oferta.Pozycje[i].CenaNetto;
                I[i].CenaBrutto = oferta.Pozycje[i].CenaBrutto;
                I[i].Ilosc = oferta.Pozycje[i].Ilosc;
                I[i].VAT = oferta.Pozycje[i].VAT;
                I[i].Rabat = oferta.Pozycje[i].Rabat;
                I[i].Jednostka = oferta.Pozycje[i].Jednostka;
            }

            I.PrzeliczWszystko();
        }

        /// <summary>
        /// Wypełnienie pozycji dokumentu podpowiedzią do wyceny z faktury
        /// </summary>
        /// <param name="fakturaProforma">Faktura Proforma ze uzupełnianym dokumentem</param>
        private void c(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma fakturaProforma)
        {
            // The source here is a separate FakturaProforma passed in, not hk. The copied fields
            // match the offer variant.
            I.LiczbaWierszy = fakturaProforma.Pozycje.Count; //Ustaw ilość pozycji

            for (int i = 0; i < fakturaProforma.Pozycje.Count; i++)
            {
                I[i].NumeryId.IdMagazynu = fakturaProforma.Pozycje[i].IdMagazynu;
                // This is another hint loader, so a null material id maps to -1, and the order and
                // WZ links are cleared rather than kept as h keeps them.
                I[i].NumeryId.IdMaterialu = fakturaProforma.Pozycje[i].IdMaterialu.GetValueOrDefault(-1);
                I[i].NumeryId.IdZlecenia = -1;
                I[i].NumeryId.IdWZ = -1;
                I[i].NumeryId.IdWWZ = -1;
                I[i].NazwaTowaru = fakturaProforma.Pozycje[i].NazwaTowaru;
                I[i].OpisTowaru = fakturaProforma.Pozycje[i].OpisTowaru;
                I[i].KodTowaru = fakturaProforma.Pozycje[i].KodTowaru;
                I[i].KodGTU = fakturaProforma.Pozycje[i].KodGTU;
                I[i].KodPKWiU = fakturaProforma.Pozycje[i].KodPKWiU;
                I[i].KodCN = fakturaProforma.Pozycje[i].KodCN;
                I[i].CenaNetto = fakturaProforma.Pozycje[i].CenaNetto;
                I[i].CenaBrutto = fakturaProforma.Pozycje[i].CenaBrutto;
                I[i].Ilosc = fakturaProforma.Pozycje[i].Ilosc;
                I[i].VAT = fakturaProforma.Pozycje[i].VAT;
                I[i].Rabat = fakturaProforma.Pozycje[i].Rabat;
                I[i].Jednostka = fakturaProforma.Pozycje[i].Jednostka;
            }

            I.PrzeliczWszystko();
        }
        #endregion

        /// <summary>
        /// Włącza lub wyłacza przycisk umożliwiający globalną edycje cen 
        /// </summary>
        private void e()
        {
            // Fa is enabled only when both conditions hold. First, the template id in Aa,
            // converted to int with 0 as fallback, must be below 9990. Second, the user profile
            // must have the named access right. Example: template 12 with the right gives true,
            // while template 9990 disables Fa even with the right.
            Fa.Enabled = (DataGettingHelper.ToInt(Aa.EditValue, 0) < 9990) && (CCommonSettings.CurrentUserProfile.HasAccessTo("Dokumenty.Sprzeda¿.FP - zmiana ceny domyœlnej"));
        }

        /// <summary>
        /// Domyślne ustawienia dokumentu
        /// </summary>
        private void d(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma faktura)
        {
            // Defaults for a new invoice: PLN at rate 1, issue and sale dates of today at
            // midnight, and payment due seven days later (issued on day D, due on day D+7).
            faktura.Dokument.WalutaSymbol = "PLN";
            faktura.Dokument.WalutaKurs = Decimal.One;
            faktura.Dokument.DataWystawienia = DateTime.Today;
            faktura.Dokument.DataSprzedazy = DateTime.Today;
            faktura.Dokument.DataTerminZaplaty = DateTime.Today.AddDays(7.0);
            faktura.Dokument.DrukKodQRPlatnosc = CCommonSettings.DrukQR;
            // The transfer-form flag comes from a stored setting read with 0 as its fallback. The
            // title, QR flag, flag id and template come from CCommonSettings.
            faktura.Dokument.DrukFormularzPrzelewu = DataGettingHelper.ToBool(UstawieniaHelper.GetValue("DrukFormularzPrzelewu", 0));
            faktura.Dokument.DrukTytul = CCommonSettings.TytulDokumentuProforma;
            faktura.Dokument.DrukTytulDataDostawy = UstawieniaHelper.GetString("DrukTytulDataDostawy", "Data sprzeda¿y");
            // Every status flag starts false: printed, mailed, posted, closed and reminder sent.
            faktura.Dokument.DokumentWydrukowany = false;
            faktura.Dokument.DokumentWyslanyMailem = false;
            faktura.Dokument.DokumentWyslanyPoczta = false;
            faktura.Dokument.DokumentZamkniety = false;
            faktura.Dokument.PonaglenieWyslane = false;
            // The creation and modification stamps both use DateTime.Now, so unlike the dates
            // above they keep the time of day.
            faktura.Dokument.DCDate = DateTime.Now;
            faktura.Dokument.DMDate = DateTime.Now;
            faktura.Dokument.IDFlagi = new int?(CCommonSettings.DomyslnaFlaga);
            faktura.Dokument.SzablonID = CCommonSettings.DomyslnySzablonFP;
        }

        /// <summary>
        /// Forwards the cash desk id to cb.UstawKase without any check of its own.
        /// </summary>
        private void a(int idKasy)
        {
            cb.UstawKase(idKasy);
        }

        /// <summary>
        /// Forwards the account to cb.UstawKonto. f reaches cb through this overload.
        /// </summary>
        private void a(IKontoBankowe konto)
        {
            cb.UstawKonto(konto);
        }

        /// <summary>
        /// Ustawienie waluty na podstawie preferencji odbiorcy
        /// </summary>
        /// <param name="kontrahent">Odbiorca</param>
        private void a(CKontrahent kontrahent)
        {
            //Waluta dokumentu
            Rate rate;

            // The rate is looked up for the day before the sale date in na, after the time of day
            // is dropped. A sale on day D uses the rate for day D-1.
            var r = na.DateTime.Date.AddDays(-1);

            // A buyer whose default currency is null or empty falls back to the program's default
            // currency.
            if (string.IsNullOrEmpty(kontrahent.WalutaDomyslna))
                rate = this.a(CCommonSettings.DomyslnaWaluta, r);
            else
                rate = this.a(kontrahent.WalutaDomyslna, r);

            // The document and the controls change only when the code differs from the one shown
            // in pa. A buyer with the same currency therefore keeps the existing rate and raises
            // no warning.
            if (pa.Text != rate.Kod)
            {
                hk.Dokument.WalutaSymbol = rate.Kod;
                hk.Dokument.WalutaKurs = rate.Kurs;
                hk.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(rate);

                pa.Text = rate.Kod;
                X.Text = hk.Dokument.WalutaInfo;
                // The rate is shown with four decimals, so a rate of 4.31256 appears as 4.3126.
                aa.Text = hk.Dokument.WalutaKurs.ToString("0.0000");

                // The user is told to check transport costs in the VAT register because the
                // currency has just changed.
                InfoAdd("Waluta została zmieniona na " + hk.Dokument.WalutaSymbol + " - sprawdź koszty transportu w księdze rejestrów VAT!", InfoType.Warning, "Zmiana waluty", 5);
            }
        }
        /// <summary>
        /// Ustawienie konta bankowego firmy domyślnego 
        /// </summary>
        private void f()
        {
            // A negative setting skips the lookup. Otherwise the cached accounts are searched for
            // that id among those with IdPodmiotu 0, and nothing changes if none matches.
            if (CCommonSettings.KontoDomyslne >= 0)
            {
                IKontoBankowe konto = DatabaseCache.Cache.Konta.FirstOrDefault(k => k.IdPodmiotu == 0 && k.ID == (long)CCommonSettings.KontoDomyslne);

                if (konto != null)
                    a(konto);
            }
        }

        /// <summary>
        /// Ładuje dokument z obiektu faktury Proforma do formularza
        /// </summary>
        private void g()
        {
            // The window title ends with the document number, which may be empty for a document
            // without a number.
            Text = "Faktura proforma - edytuj - " + hk.Dokument.NrDokumentu;

            if (hk.Dokument.IDKontrahenta > 0)
            {
                I.KontekstKontrahentGUID = hk.Kontrahent.Guid;
                I.Rabat = hk.Kontrahent.Rabat;
                I.UstawDomyslnaStawkeVAT(hk.Kontrahent.StawkaVAT);
                I.UstawDomyslnyPoziomCen(hk.Kontrahent.CenaDomyslna);
            }

            I.DokladnoscPolCen = 2; //Dla faktury stała ilość miejsc po przecinku dla cen - 2
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            //Adresaci dokumentu
            ha.Text = this.a(hk.Dokument.NabywcaNazwa, hk.Dokument.NabywcaAdres, hk.Dokument.NabywcaNIP);
            // The seller and recipient boxes are built the same way as the buyer box, from name,
            // address and NIP.
            ka.Text = this.a(hk.Dokument.SprzedawcaNazwa, hk.Dokument.SprzedawcaAdres, hk.Dokument.SprzedawcaNIP);
            Va.Text = this.a(hk.Dokument.OdbiorcaNazwa, hk.Dokument.OdbiorcaAdres, hk.Dokument.OdbiorcaNIP);

            //Daty dokumentu
            ma.DateTime = hk.Dokument.DataWystawienia;
            na.DateTime = hk.Dokument.DataSprzedazy;
            la.DateTime = hk.Dokument.DataTerminZaplaty;
            Za.Text = hk.Dokument.SposobZaplaty;

            // L is set by comparing the issue and sale values exactly, time included. When they
            // match, the sale date is set to the issue day and made read-only.
            L.Checked = (hk.Dokument.DataWystawienia == hk.Dokument.DataSprzedazy);

            if (L.Checked)
            {
                na.DateTime = ma.DateTime.Date;
                na.Properties.ReadOnly = true;
            }
            else
                na.Properties.ReadOnly = false;

            K.Text = hk.Dokument.MiejsceWystawienia;
            Ha.Text = hk.Dokument.DokumentOdebral;
            Ga.Text = hk.Dokument.DokumentWystawil;
            ta.Text = hk.Dokument.Oznaczenie;
            // The payment term in days is recomputed from the two dates rather than stored. Issued
            // on day 1 and due on day 15 gives 14, and a partial day is dropped.
            oa.EditValue = (la.DateTime - ma.DateTime).Days;
            ca.Text = hk.Dokument.Informacje;
            bb.Text = hk.Dokument.NrWyciaguBankowego;

            // A currency code missing from pa's list is added first, so a document saved in an
            // unlisted currency still shows its code.
            if (!pa.Properties.Items.Contains(hk.Dokument.WalutaSymbol))
            {
                pa.Properties.Items.Add(hk.Dokument.WalutaSymbol);
            }

            pa.Text = hk.Dokument.WalutaSymbol;
            aa.EditValue = hk.Dokument.WalutaKurs;
            X.Text = hk.Dokument.WalutaInfo;
            I.Zaplacono = hk.Dokument.WartoscZaplacona;
            // LiczOdCenBrutto chooses the pricing mode: true computes from gross prices and false
            // from net prices.
            I.SposobLiczenia = (hk.Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto);
            // The stored rate and symbol are passed to I's price calculator, so later
            // recalculations use the document's own rate.
            I.Wycena.LicznikCen.UstawKursWaluty(hk.Dokument.WalutaKurs, hk.Dokument.WalutaSymbol);

            // Only documents issued before 2013 get the fixed text in O. For later ones O is left
            // unchanged.
            if (ma.DateTime.Year < 2013)
                O.Text = "Kwota wyra¿ona w PLN wed³ug kursu NBP z dnia wystawienia faktury.";

            //Pozostałe przyciski
            Ja.EditValue = hk.Dokument.IDFlagi;
            G.Checked = hk.Dokument.DokumentWydrukowany;
            F.Checked = hk.Dokument.DokumentWyslanyMailem;
            Xa.Checked = hk.Dokument.DokumentWyslanyPoczta;
            D.Checked = hk.Dokument.DokumentZamkniety;
            E.Checked = hk.Dokument.PonaglenieWyslane;
            H.Checked = hk.Dokument.DokumentZaplacony;

            //Informacje o dokumencie
            A.DateTime = hk.Dokument.DCDate;
            z.DateTime = hk.Dokument.DMDate;
            y.Text = hk.Dokument.DCUserName;
            ij.Text = hk.Dokument.DMUserName;

            //Szablony wydruku
            Aa.EditValue = DataGettingHelper.ToInt(hk.Dokument.SzablonID, CCommonSettings.DomyslnySzablonFP);
            // Both template ids fall back to the configured defaults when the stored value cannot
            // be converted.
            Qa.EditValue = DataGettingHelper.ToInt(hk.Dokument.SzablonEtykietID, CCommonSettings.DomyslnySzablonListyEtykiet);
            wa.Text = hk.Dokument.DrukTytul;
            za.Text = hk.Dokument.DrukTytulDataDostawy;

            //Opcje wydruku
            Da.Checked = hk.Dokument.DrukPrzeliczKwotyNB;
            Ca.Checked = hk.Dokument.DrukPrzeliczKwotyVAT;
            va.Checked = hk.Dokument.DrukFormularzPrzelewu;
            Ya.Checked = hk.Dokument.DrukKodQRPlatnosc;

            Ta.Enabled = true;
            Ua.Enabled = true;

            // A closed document makes the form read-only: hy is disabled, and I, its paid amount
            // and gb are locked.
            IsDocumentReadOnly = hk.Dokument.DokumentZamkniety;

            if (IsDocumentReadOnly)
            {
                hy.Enabled = false; //Blokada zakładki
                I.TylkoDoOdczytu = true;
                I.ZaplaconoTylkoDoOdczytu = true;
                gb.IsReadOnly = true;
            }

            // The cash desk, account and numbering are read only after the header fields of
            // hk.Dokument have been copied into the controls.
            cb.WczytajKase();
            cb.WczytajKonto();
            hb.WczytajNumeracje<CFakturaProforma>(hk.Dokument);

            db.EditValue = hk.Dokument.JpkKodyProcedur;
        }

        /// <summary>
        /// Ładuje pozycje dokumentu do panelu wyceny
        /// </summary>
        private void h()
        {
            // Unlike the hint loaders, h keeps the stored order, WZ and WWZ ids, and maps a null
            // material id to 0 instead of -1.
            I.LiczbaWierszy = hk.Pozycje.Count; //Ustaw ilość pozycji

            for (int i = 0; i < hk.Pozycje.Count; i++)
            {
                I[i].NumeryId.IdMagazynu = hk.Pozycje[i].IdMagazynu;
                I[i].NumeryId.IdMaterialu = hk.Pozycje[i].IdMaterialu.GetValueOrDefault(0);
                I[i].NumeryId.IdZlecenia = hk.Pozycje[i].IdZlecenia;
                I[i].NumeryId.IdWZ = hk.Pozycje[i].IdWZ;
                I[i].NumeryId.IdWWZ = hk.Pozycje[i].IdWWZ;
                I[i].NazwaTowaru = hk.Pozycje[i].NazwaTowaru;
                I[i].OpisTowaru = hk.Pozycje[i].OpisTowaru;
                I[i].KodTowaru = hk.Pozycje[i].KodTowaru;
                I[i].KodGTU = hk.Pozycje[i].KodGTU;
                I[i].KodPKWiU = hk.Pozycje[i].KodPKWiU;
                I[i].KodCN = hk.Pozycje[i].KodCN;
                I[i].CenaNetto = hk.Pozycje[i].CenaNetto;
                I[i].CenaBrutto = hk.Pozycje[i].CenaBrutto;
                I[i].Ilosc = hk.Pozycje[i].Ilosc;
                I[i].VAT = hk.Pozycje[i].VAT;
                I[i].Rabat = hk.Pozycje[i].Rabat;
                I[i].Jednostka = hk.Pozycje[i].Jednostka;
            }

            // The recalculation runs after all stored rows are in place, the same as in the hint
            // loaders.
            I.PrzeliczWszystko();
        }

        /// <summary>
        /// Ustawienie waluty domyślnej programu
        /// </summary>
        private void i()
        {
            // The rate is taken for the day before today, not for the day before the sale date as
            // a(CKontrahent) does. The document, I's price calculator and the three controls all
            // receive the same code and rate.
            var rate = this.a(CCommonSettings.DomyslnaWaluta, DateTime.Today.AddDays(-1));

            hk.Dokument.WalutaSymbol = rate.Kod;
            hk.Dokument.WalutaKurs = rate.Kurs;
            hk.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(rate);

            I.Wycena.LicznikCen.UstawKursWaluty(hk.Dokument.WalutaKurs, hk.Dokument.WalutaSymbol);

            pa.Text = hk.Dokument.WalutaSymbol;
            X.Text = hk.Dokument.WalutaInfo;
            aa.Text = hk.Dokument.WalutaKurs.ToString("0.0000");
        }

        /// <summary>
        /// Odświeżanie lub ładowanie obiektu pól dodatkowych dla dokumentu
        /// </summary>
        private void j()
        {
            // The definitions for the pro forma document type come from the cache. The field set
            // built from hk.PolaDodatkowe is kept in hw, which k reads, so j must run before k.
            var definicjePolDodatkowych = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.FakturaProforma];

            // utworzenie sownika slow docelowych pol dodatkowych dokumentu
            hw = CustomFieldDictionaryFactory.Instance.CreateCustomFields(hk.PolaDodatkowe, definicjePolDodatkowych);

            // zlecenie obiektowi kontrolki
            RefreshCustomFields(definicjePolDodatkowych, hw);
        }

        /// <summary>
        /// Zapisanie pól dodatkowych z formatki do obiektu faktury
        /// </summary>
        private void k()
        {
            // Writes hw back into hk, so the field values entered on the form reach the invoice
            // object.
            DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe<CFakturaProforma>(hk, hw);
        }

        /// <summary>
        /// Otwiera formularz wyboru kontrahenta (nabywcy)
        /// </summary>
        private void tr(string nabywcaNip)
        {
            // The handler a is attached only while the dialog is open and is removed after
            // ShowDialog returns. The NIP is passed to the dialog.
            using (var wyborKontrahenta = new FWyborKontrahenta())
            {
                wyborKontrahenta.WyborKontrahenta += a;
                wyborKontrahenta.ShowDialog(this, nabywcaNip);
                wyborKontrahenta.WyborKontrahenta -= a;
            }
        }

        /// <summary>
        /// Otwiera właściwy formularz wyboru odbiorcy w zależności od ustawień programu
        /// </summary>
        private void b(string odbiorcaNip)
        {
            // When OdbiorcaJestKontrahentem is set, the recipient is chosen from contractors
            // through handler b. Otherwise it is chosen from the delivery addresses of the buyer
            // with id hk.Dokument.IDKontrahenta through handler a.
            bool odbiorcaJestKontrahentem = CCommonSettings.OdbiorcaJestKontrahentem;

            if (odbiorcaJestKontrahentem)
            {
                using (DialogsCommon.FWyborKontrahenta wyborKontrahenta = new FWyborKontrahenta())
                {
                    wyborKontrahenta.WyborKontrahenta += b;
                    wyborKontrahenta.ShowDialog(this, odbiorcaNip);
                }
            }
            else
            {
                using (DialogsCommon.FWyborAdresuDostawy wyborAdresuDostawy = new FWyborAdresuDostawy(hk.Dokument.IDKontrahenta))
                {
                    wyborAdresuDostawy.WyborAdresu += a;
                    wyborAdresuDostawy.ShowDialog(this, odbiorcaNip);
                }
            }
        }

        /// <summary>
        /// Wyznaczenie marży dokumentu
        /// </summary>
        private void l()
        {
            // With the setting off nothing happens, so Na keeps its earlier visibility. With it
            // on, users who have the named right see Na with the margin, markup and amount
            // computed by WyznaczMarze over I.Wycena, and for everyone else Na is hidden.
            if (CCommonSettings.PokazMarzeKartotekowe)
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo("Dokumenty.Sprzeda¿.Faktura VAT - wyœwietlaj mar¿e kartotekowe"))
                {
                    var wynikMarzy = WyznaczMarze(I.Wycena);

                    Na.Text = string.Format("Mar¿a na fakturze: Mar¿a: {0}%, Nerzut: {1}%, Kwota: {2}", wynikMarzy.Marza, wynikMarzy.Narzut, wynikMarzy.Kwota);
                    Na.Visible = true;
                }
                else
                    Na.Visible = false;
            }
        }
    }
}
