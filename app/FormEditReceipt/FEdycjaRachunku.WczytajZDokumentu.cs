/*
 * Fills a new bill (_rachunek) and the edit form from one source: a WZ issue document, an order, a
 * shop-order installment row, or an existing bill being copied. Header loaders set the buyer,
 * seller and recipient, numbering line, dates, payment terms and currency, and clear the five
 * option checkboxes. Line loaders size PanelWycena and copy each source position into the row with
 * the same index. The WZ loader writes into _rachunek.Dokument and then calls
 * WypelnijPolaEdycyjne, while the other header loaders keep party data in form fields and set the
 * controls directly.
 */
using System;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.Helpers;
using FormEditCommon;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

namespace FormEditReceipt
{
    public partial class FEdycjaRachunku : FCustomFieldsTabEdit, ILicenceValidableForm, IEdycjaRachunku, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Builds the header from a WZ by writing straight into _rachunek.Dokument. The buyer comes
        /// from the WZ contractor's print data and the seller from the main entity.
        /// WypelnijPolaEdycyjne runs only at the end, so every field set here must be in place
        /// before the controls are filled from the document.
        /// </summary>
        private void WczytajFIRzFirmy(DokumentWZ WZ)
        {
            // The contractor record is loaded only for its print name, address and NIP, which
            // become the buyer data below.
            var kontrahent = Kontrahent.WczytajKontrahenta(WZ.Dokument.IDKontrahenta);
            var podmiotGlowny = CDatabaseObjectProvider.PodmiotGlowny;
            _rachunek.Dokument.IDPodmiotu = podmiotGlowny.ID;
            _rachunek.Dokument.IDKontrahenta = WZ.Dokument.IDKontrahenta;
            _rachunek.Dokument.IDOdbiorcy = WZ.Dokument.IDOdbiorcy;
            // The numbering line is copied before WczytajNumeracje receives the document, the same
            // order the order and copy loaders keep.
            _rachunek.Dokument.GuidLiniiNumeracji = WZ.Dokument.GuidLiniiNumeracji;
            tortazoNumerDokumentu.WczytajNumeracje<CRachunek>(_rachunek.Dokument);
            _rachunek.Dokument.NabywcaNazwa = kontrahent.Dokument.DoDrukuNazwa;
            _rachunek.Dokument.NabywcaAdres = kontrahent.Dokument.DoDrukuAdres;
            _rachunek.Dokument.NabywcaNIP = kontrahent.Dokument.DoDrukuNip;
            _rachunek.Dokument.SprzedawcaNazwa = podmiotGlowny.DoDrukuNazwa;
            _rachunek.Dokument.SprzedawcaAdres = podmiotGlowny.DoDrukuAdres;
            _rachunek.Dokument.SprzedawcaNIP = podmiotGlowny.DoDrukuNip;

            // Recipient fields are filled only when the WZ has a recipient. With no recipient they
            // keep whatever _rachunek already held.
            if (WZ.Dokument.IDOdbiorcy != null)
            {
                var odbiorca = Kontrahent.WczytajKontrahenta(WZ.Dokument.IDOdbiorcy.Value);
                _rachunek.Dokument.OdbiorcaNazwa = odbiorca.Dokument.DoDrukuNazwa;
                _rachunek.Dokument.OdbiorcaAdres = odbiorca.Dokument.DoDrukuAdres;
                _rachunek.Dokument.OdbiorcaNIP = odbiorca.Dokument.DoDrukuNip;
            }

            _rachunek.Dokument.IDFaktury = null;
            // Issue and sale dates are both today, whatever dates the WZ carries.
            _rachunek.Dokument.DataWystawienia = DateTime.Today;
            _rachunek.Dokument.DataSprzedazy = DateTime.Today;
            _rachunek.Dokument.WalutaSymbol = WZ.Dokument.WalutaSymbol;
            _rachunek.Dokument.MiejsceWystawienia = podmiotGlowny.Miejscowosc;
            _rachunek.Dokument.Informacje = "Wystawiony do wydania " + WZ.Dokument.NumerWlasny;
            _rachunek.Dokument.MiejsceWystawienia = podmiotGlowny.Miejscowosc;

            // The template ID is read from settings with 4 as the default. ToInt falls back to 4
            // again if the stored value does not convert.
            _rachunek.Dokument.SzablonID = DataGettingHelper.ToInt(UstawieniaHelper.GetValue("RACHUNKI\\DomyślnySzablon", 4), 4);
            _rachunek.Dokument.SzablonEtykietID = CCommonSettings.DomyslnySzablonListyEtykiet;
            // When the settings are absent, the exemption title falls back to an empty string and
            // the basis to 0.
            _rachunek.Dokument.ZwolnienieTytul = UstawieniaHelper.GetString("RACHUNKI\\ZwolnieniePodstawaOpis", string.Empty);
            _rachunek.Dokument.ZwolnieniePodstawa = UstawieniaHelper.GetInt("RACHUNKI\\ZwolnieniePodatkowePodstawa", 0);

            // Each flag is on only when its setting equals exactly 1. Any other stored value, or a
            // missing one (default 0), leaves it off.
            PanelWycena.AktualizujNoweTowary = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweTowary", 0) == 1;
            PanelWycena.AktualizujNoweCeny = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweCeny", 0) == 1;

            // Pushes the fully prepared document into the edit controls. The window caption is set
            // after this, so it is the last visible change.
            WypelnijPolaEdycyjne();
            Text = "Wystawianie na podstawie " + WZ.Dokument.NumerWlasny;
        }

        /// <summary>
        /// Builds the header from an order. The buyer and seller go into the form fields
        /// (_nabywcaNazwa and the rest) and straight into the controls, without
        /// WypelnijPolaEdycyjne. The buyer comes from the order's contractor, and the seller is
        /// always the main entity.
        /// </summary>
        private void WczytajFIRzZlecenia(Zlecenie Z)
        {
            Text = "Wystawianie na podstawie " + Z.Dokument.NrDokumentu;
            _rachunek.Dokument.IDPodmiotu = Z.Dokument.IDPodmiotu;
            _rachunek.Dokument.GuidLiniiNumeracji = Z.Dokument.GuidLiniiNumeracji;
            tortazoNumerDokumentu.WczytajNumeracje<CRachunek>(_rachunek.Dokument);
            _idKontrahenta = Z.Dokument.IDKontrahenta;
            _nabywcaNazwa = Z.Kontrahent.DoDrukuNazwa;
            _nabywcaAdres = Z.Kontrahent.DoDrukuAdres;
            _nabywcaNip = Z.Kontrahent.DoDrukuNip;
            _sprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            _sprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            _sprzedawcaNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            // DajUWagi joins name, address and NIP into the single text shown in each party box.
            teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);
            memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
            _idFirmy = CDatabaseObjectProvider.PodmiotGlowny.ID;
            deDataWystawienia.DateTime = DateTime.Today;
            // The due date is today plus the contractor's payment days. For example, PlatnoscDni
            // 14 on 1 March gives 15 March.
            deTerminPlatnosciDo.DateTime = DateTime.Today.AddDays(Z.Kontrahent.PlatnoscDni);
            ceFormaPlatnosci.Text = Z.Kontrahent.PlatnoscOpis;
            memoNotes.Text = "Na podstawie WZ " + Z.Dokument.NrDokumentu;
            // Price fields use 2 decimal places, and quantity fields use the precision set in the
            // common settings.
            PanelWycena.DokladnoscPolCen = 2;
            PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            PanelWycena.Zaplacono = 0;
            // A null or unconvertible LiczOdCenBrutto becomes false, so pricing then starts from
            // net values.
            PanelWycena.SposobLiczenia = DataGettingHelper.ToBool(Z.Dokument.LiczOdCenBrutto, false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
            // The currency falls back to "PLN" when the order has no symbol.
            ceWaluta.Text = DataGettingHelper.ToString(Z.Dokument.WalutaSymbol, "PLN");
            checkOption1.Checked = false;
            checkOption2.Checked = false;
            checkOption3.Checked = false;
            checkOption4.Checked = false;
            checkOption5.Checked = false;
        }

        /// <summary>
        /// Builds the header from one installment row, read by IDRaty from the shop-order data
        /// source. An ID with no matching row makes Rows[0] throw, and the finally block still
        /// disposes the source. Buyer data comes from columns stored on the row itself, not from
        /// the contractor record.
        /// </summary>
        private void WczytajFIRzRatyAllegro(int IDRaty)
        {
            var ratyAllegro = new NavBDSklepPSZamowienia();
            try
            {
                var drRata = ratyAllegro.GetRow(IDRaty).Tables[0].Rows[0];
                Text = string.Format("Wystawienie rachunku za ratę Allegro Pay nr {0}", drRata["NrPayU"]);
                // ToGuid falls back to null when the column is empty. WczytajNumeracje is not
                // called here, so no number is loaded at this point.
                _rachunek.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(drRata["LinieNumeracjiGuid"], null);
                // This is a direct cast, so a null IDKontrahenta column throws here instead of
                // falling back.
                _idKontrahenta = (int)drRata["IDKontrahenta"];
                // The contractor is loaded only for its payment days and payment description.
                var kontrahent = KontrahenciHelper.Kontrahent(_idKontrahenta, false);
                _nabywcaNazwa = DataGettingHelper.ToString(drRata["NabywcaNazwa"]);
                _nabywcaAdres = DataGettingHelper.ToString(drRata["NabywcaAdres"]);
                _nabywcaNip = DataGettingHelper.ToString(drRata["NabywcaNip"]);
                _sprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
                _sprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
                _sprzedawcaNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
                teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);
                memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
                _idFirmy = CDatabaseObjectProvider.PodmiotGlowny.ID;
                deDataWystawienia.DateTime = DateTime.Today;
                deTerminPlatnosciDo.DateTime = DateTime.Today.AddDays(kontrahent.PlatnoscDni);
                ceFormaPlatnosci.Text = kontrahent.PlatnoscOpis;
                memoNotes.Text = string.Format("Rata nr {0}", drRata["NrPayU"]);
                PanelWycena.DokladnoscPolCen = 2;
                PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
                // The already-paid amount comes from the row, with 0 as the fallback when the
                // column is empty.
                PanelWycena.Zaplacono = DataGettingHelper.ToDecimal(drRata["WartoscZaplacona"], 0m, 2);
                PanelWycena.SposobLiczenia = DataGettingHelper.ToBool(drRata["LiczOdCenBrutto"], false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
                ceWaluta.Text = DataGettingHelper.ToString(drRata["SymbolWaluty"], "PLN");
                checkOption1.Checked = false;
                checkOption2.Checked = false;
                checkOption3.Checked = false;
                checkOption4.Checked = false;
                checkOption5.Checked = false;
            }
            finally
            {
                ratyAllegro.Dispose();
            }
        }

        /// <summary>
        /// Same sequence as the other installment loader, with three differences. The buyer comes
        /// from the contractor record. The note comes from an order object built from the row. The
        /// payment form shown is the row's own FORMA_PLATNOSCI. The data source is disposed in
        /// finally even when the row lookup throws.
        /// </summary>
        private void WczytajFIRzRatyBL(int IDRaty)
        {
            var zestawienie = new NavBDSklepBLZamowienia();
            try
            {
                var drRata = zestawienie.GetRow(IDRaty).Tables[0].Rows[0];
                Text = string.Format("Wystawienie rachunku za ratę Billingo nr {0}", drRata["NrPayU"]);
                _rachunek.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(drRata["LinieNumeracjiGuid"], null);
                _idKontrahenta = (int)drRata["IDKontrahenta"];
                var kontrahent = KontrahenciHelper.Kontrahent(_idKontrahenta, false);
                _nabywcaNazwa = kontrahent.DoDrukuNazwa;
                _nabywcaAdres = kontrahent.DoDrukuAdres;
                _nabywcaNip = kontrahent.DoDrukuNip;
                _sprzedawcaNazwa = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
                _sprzedawcaAdres = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
                _sprzedawcaNip = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
                teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);
                memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
                _idFirmy = CDatabaseObjectProvider.PodmiotGlowny.ID;
                deDataWystawienia.DateTime = DateTime.Today;
                deTerminPlatnosciDo.DateTime = DateTime.Today.AddDays(kontrahent.PlatnoscDni);
                ceFormaPlatnosci.Text = kontrahent.PlatnoscOpis;
                // The order object is built from the same row and used only for its Uwagi text.
                var zamowienie = CZamowienieBL.UtworzDokument(drRata);
                memoNotes.Text = zamowienie.Uwagi;
                // Overwrites the contractor's payment description set a few lines above. A DBNull
                // value becomes an empty string through ToString.
                ceFormaPlatnosci.Text = drRata["FORMA_PLATNOSCI"].ToString();
                PanelWycena.DokladnoscPolCen = 2;
                PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
                PanelWycena.Zaplacono = DataGettingHelper.ToDecimal(drRata["WartoscZaplacona"], 0m, 2);
                PanelWycena.SposobLiczenia = DataGettingHelper.ToBool(drRata["LiczOdCenBrutto"], false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
                ceWaluta.Text = DataGettingHelper.ToString(drRata["SymbolWaluty"], "PLN");
                checkOption1.Checked = false;
                checkOption2.Checked = false;
                checkOption3.Checked = false;
                checkOption4.Checked = false;
                checkOption5.Checked = false;
            }
            finally
            {
                zestawienie.Dispose();
            }
        }

        /// <summary>
        /// Prepares a copy of an existing bill. Buyer, seller and recipient data, the company, the
        /// numbering line, payment, currency, cash desk and bank data are taken from the source
        /// bill. The dates are moved forward so their spacing is kept.
        /// </summary>
        private void WczytajFIRzFIR(Rachunek rachunek)
        {
            Text = "Kopiowanie rachunku " + rachunek.Dokument.NrDokumentu;
            _idKontrahenta = rachunek.Dokument.IDKontrahenta;
            _nabywcaNazwa = rachunek.Dokument.NabywcaNazwa;
            _nabywcaAdres = rachunek.Dokument.NabywcaAdres;
            _nabywcaNip = rachunek.Dokument.NabywcaNIP;
            _sprzedawcaNazwa = rachunek.Dokument.SprzedawcaNazwa;
            _sprzedawcaAdres = rachunek.Dokument.SprzedawcaAdres;
            _sprzedawcaNip = rachunek.Dokument.SprzedawcaNIP;
            // Recipient data is kept in locals because it is written both to teOdbiorca and
            // directly into _rachunek.Dokument.
            var odbiorcaNazwa = rachunek.Dokument.OdbiorcaNazwa;
            var odbiorcaAdres = rachunek.Dokument.OdbiorcaAdres;
            var odbiorcaNip = rachunek.Dokument.OdbiorcaNIP;
            var odbiorcaId = rachunek.Dokument.IDOdbiorcy;

            teDaneNabywcyLBOTE.Text = DajUWagi(_nabywcaNazwa, _nabywcaAdres, _nabywcaNip);
            memoPayer.Text = DajUWagi(_sprzedawcaNazwa, _sprzedawcaAdres, _sprzedawcaNip);
            teOdbiorca.Text = DajUWagi(odbiorcaNazwa, odbiorcaAdres, odbiorcaNip);

            // The company ID comes from the source bill, not from the main entity as in the other
            // loaders.
            _idFirmy = rachunek.Dokument.IDPodmiotu;
            _rachunek.Dokument.IDPodmiotu = _idFirmy;
            _rachunek.Dokument.GuidLiniiNumeracji = rachunek.Dokument.GuidLiniiNumeracji;
            tortazoNumerDokumentu.WczytajNumeracje<CRachunek>(_rachunek.Dokument);
            _rachunek.Dokument.SprzedawcaNazwa = _sprzedawcaNazwa;
            _rachunek.Dokument.SprzedawcaAdres = _sprzedawcaAdres;
            _rachunek.Dokument.SprzedawcaNIP = _sprzedawcaNip;
            _rachunek.Dokument.OdbiorcaNazwa = odbiorcaNazwa;
            _rachunek.Dokument.OdbiorcaAdres = odbiorcaAdres;
            _rachunek.Dokument.OdbiorcaNIP = odbiorcaNip;
            _rachunek.Dokument.IDOdbiorcy = odbiorcaId;
            var teraz = DateTime.Today;
            // dr is the time between the source's sale date and today, and the issue and due dates
            // shift by that amount. Example: sale and issue on 10 Jan with payment due 24 Jan,
            // copied on 1 Feb, gives dr = 22 days, issue 1 Feb and due 15 Feb.
            var dr = teraz - rachunek.Dokument.DataSprzedazy.Date;
            deDataSprzedazy.DateTime = DateTime.Today;
            deTerminPlatnosciDo.DateTime = rachunek.Dokument.DataTerminZaplaty.Date.AddDays(dr.TotalDays);
            deDataWystawienia.DateTime = rachunek.Dokument.DataWystawienia.Date.AddDays(dr.TotalDays);
            _rachunek.Dokument.WartoscZaplacona = rachunek.Dokument.WartoscZaplacona;
            ceFormaPlatnosci.Text = rachunek.Dokument.SposobZaplaty;
            // Checked only when the source's issue and sale values are exactly equal, time
            // included. When checked, the sale date follows the issue date and is locked.
            cbUzyjDATwPlatnosciLBOTE.Checked = rachunek.Dokument.DataWystawienia == rachunek.Dokument.DataSprzedazy;
            if (cbUzyjDATwPlatnosciLBOTE.Checked)
            {
                deDataSprzedazy.DateTime = deDataWystawienia.DateTime.Date;
                deDataSprzedazy.Enabled = false;
            }
            else
            {
                deDataSprzedazy.Enabled = true;
            }
            // The payment-days spinner is the whole-day difference. With the example above, 15 Feb
            // minus 1 Feb gives 14.
            speLbZwDni.EditValue = (deTerminPlatnosciDo.DateTime - deDataWystawienia.DateTime).Days;
            textIssuePlace.Text = rachunek.Dokument.MiejsceWystawienia;
            buttonEditReceivedBy.Text = rachunek.Dokument.DokumentOdebral;
            buttonEditIssuedBy.Text = rachunek.Dokument.DokumentWystawil;
            memoNotes.Text = rachunek.Dokument.Informacje;
            // Adds the source's currency symbol to the combo's items when it is not already
            // listed, before it is selected.
            if (!ceWaluta.Properties.Items.Contains(rachunek.Dokument.WalutaSymbol))
            {
                ceWaluta.Properties.Items.Add(rachunek.Dokument.WalutaSymbol);
            }
            ceWaluta.Text = rachunek.Dokument.WalutaSymbol;
            spePrzelicznikKursuLBOTU.EditValue = rachunek.Dokument.WalutaKurs;
            memoRateDescription.Text = rachunek.Dokument.WalutaInfo;
            PanelWycena.DokladnoscPolCen = 2;
            PanelWycena.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // Reads the paid amount already copied into _rachunek, so it matches the source bill.
            PanelWycena.Zaplacono = _rachunek.Dokument.WartoscZaplacona;
            PrzypiszKaseDoFormularza(rachunek.Dokument.IDKasy);
            // NumerKonta and RachunekNumerKonta both take the source's RachunekNumerKonta.
            _rachunek.Dokument.NumerKonta = rachunek.Dokument.RachunekNumerKonta;
            _rachunek.Dokument.RachunekNazwaBanku = rachunek.Dokument.RachunekNazwaBanku;
            _rachunek.Dokument.RachunekNumerKonta = rachunek.Dokument.RachunekNumerKonta;
            _rachunek.Dokument.RachunekNumerKontaVAT = rachunek.Dokument.RachunekNumerKontaVAT;
            _rachunek.Dokument.RachunekSWIFT = rachunek.Dokument.RachunekSWIFT;

            // The account/cash panel gets the document after the bank fields are copied, so it
            // sees them.
            ePanelKontoKasa.Dokument = _rachunek.Dokument;

            checkOption1.Checked = false;
            checkOption2.Checked = false;
            checkOption3.Checked = false;
            checkOption4.Checked = false;
            checkOption5.Checked = false;
            // Created and modified are both set to now, and both the workstation and operator
            // boxes show the current user profile name.
            dateCreated.DateTime = DateTime.Now;
            dateModified.DateTime = DateTime.Now;
            textWorkstation.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            textOperator.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            ceSzablonRO.EditValue = rachunek.Dokument.SzablonID;
            ceSzablonListyEtykiet.EditValue = rachunek.Dokument.SzablonEtykietID;
            teWystawiajacyRachunek.Text = rachunek.Dokument.DrukTytul;
            checkPrintOption1.Checked = rachunek.Dokument.DrukFormularzPrzelewu;
            // For a read-only document the main panel is disabled and the pricing panel, including
            // its paid amount, becomes read-only.
            if (IsDocumentReadOnly)
            {
                panel1.Enabled = false;
                PanelWycena.TylkoDoOdczytu = true;
                PanelWycena.ZaplaconoTylkoDoOdczytu = true;
            }
        }

        /// <summary>
        /// Copies the source bill's custom fields into _rachunek, then rebuilds _polaDodatkowe from
        /// the result so the custom-fields tab shows the copied values.
        /// </summary>
        private void KopiujPolaDodatkowezFIR(Rachunek rachunek)
        {
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<CRachunek>(_rachunek, rachunek);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CRachunek>(_rachunek, _polaDodatkowe);
        }

        /// <summary>
        /// Brings the source document's custom fields over to the bill and shows them.
        /// </summary>
        private void KopiujPolaDodatkowe<T>(DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.IDokumentPolaDodatkowe<T> zrodlo) where T : BaseClasses.Interfaces.Entities.IIdentifiableDocument
        {
            // The source is identified by its document type, derived from the object, and its
            // Guid. The dictionary is refilled afterwards so the tab shows the imported values.
            DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(_rachunek, DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.FromDocument(zrodlo), zrodlo.Dokument.Guid);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CRachunek>(_rachunek, _polaDodatkowe);
        }

        /// <summary>
        /// The copied bill's lines go to the pricing panel as they were saved
        /// (PrzepiszPozycjeDoDokumentu writes them the other way).
        /// </summary>
        private void WczytajPozycjezFIR(Rachunek rachunek)
        {
            // The panel is sized to the source's position count before the loop, so each index i
            // addresses one row.
            PanelWycena.LiczbaWierszy = rachunek.Pozycje.Count;
            for (int i = 0; i < rachunek.Pozycje.Count; i++)
            {
                var pozycja = rachunek.Pozycje[i];
                var wiersz = PanelWycena[i];
                wiersz.NumeryId.IdWZ = pozycja.IdWZ;
                wiersz.NumeryId.IdWWZ = pozycja.IdWWZ;
                wiersz.NumeryId.IdMagazynu = pozycja.IdMagazynu;
                // A position with no material ID gets 0 here, where the order loader uses -1. No
                // PrzeliczWszystko follows, so the stored net and gross prices stay as they were
                // saved.
                wiersz.NumeryId.IdMaterialu = pozycja.IdMaterialu ?? 0;
                wiersz.NazwaTowaru = pozycja.NazwaTowaru;
                wiersz.OpisTowaru = pozycja.OpisTowaru;
                wiersz.KodTowaru = pozycja.KodTowaru;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.Jednostka = pozycja.Jednostka;
                wiersz.Ilosc = pozycja.Ilosc;
                wiersz.Rabat = pozycja.Rabat;
                wiersz.VAT = pozycja.VAT;
                wiersz.CenaNetto = pozycja.CenaNetto;
                wiersz.CenaBrutto = pozycja.CenaBrutto;
            }
        }

        /// <summary>
        /// Copies WZ positions into the pricing panel. Every row is tied to this WZ, its warehouse
        /// and its own position ID, and totals are recalculated once after all rows are filled.
        /// </summary>
        private void WczytajPozycjezWZ(DokumentWZ WZ)
        {
            PanelWycena.LiczbaWierszy = WZ.Pozycje.Count;
            for (int i = 0; i < WZ.Pozycje.Count; i++)
            {
                var pozycja = WZ.Pozycje[i];
                var wiersz = PanelWycena[i];
                // The order ID is -1 here, the same value the order loader uses when a position
                // has no order.
                wiersz.NumeryId.IdZlecenia = -1;
                // These .Value reads throw if the WZ or position ID, or the material ID, is null.
                wiersz.NumeryId.IdWZ = WZ.Dokument.Id.Value;
                wiersz.NumeryId.IdMagazynu = WZ.Dokument.IDMagazynu;
                wiersz.NumeryId.IdMaterialu = pozycja.IdMaterialu.Value;
                wiersz.NumeryId.IdWWZ = pozycja.Id.Value;
                wiersz.NazwaTowaru = pozycja.NazwaTowaru;
                wiersz.KodTowaru = pozycja.KodTowaru;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.CenaNetto = pozycja.CenaNetto;
                wiersz.CenaBrutto = pozycja.CenaBrutto;
                wiersz.Ilosc = pozycja.Ilosc;
                // Every row gets the ZW rate, whatever VAT the WZ position carries.
                wiersz.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
                wiersz.Rabat = pozycja.Rabat;
                wiersz.Jednostka = pozycja.Jednostka;
            }
            // Recomputes all rows and totals once, after every row holds its prices, quantity and
            // rate.
            PanelWycena.PrzeliczWszystko();
        }

        /// <summary>
        /// Copies order positions into the pricing panel, keeping the VAT rate of each position.
        /// Totals are recalculated, and then the sale positions are linked to WZ documents.
        /// </summary>
        private void WczytajPozycjezZlecenia(Zlecenie Z)
        {
            PanelWycena.LiczbaWierszy = Z.Pozycje.Count;
            for (int i = 0; i < Z.Pozycje.Count; i++)
            {
                var pozycja = Z.Pozycje[i];
                var wiersz = PanelWycena[i];
                wiersz.NumeryId.IdMagazynu = pozycja.IdMagazynu;
                // Missing material or order IDs become -1.
                wiersz.NumeryId.IdMaterialu = pozycja.IdMaterialu ?? -1;
                wiersz.NumeryId.IdZlecenia = pozycja.IdZlecenia ?? -1;
                wiersz.NumeryId.IdWZ = pozycja.IdWZ;
                wiersz.NumeryId.IdWWZ = pozycja.IdWWZ;
                wiersz.NazwaTowaru = pozycja.NazwaTowaru;
                wiersz.OpisTowaru = pozycja.OpisTowaru;
                wiersz.KodTowaru = pozycja.KodTowaru;
                wiersz.KodGTU = pozycja.KodGTU;
                wiersz.KodPKWiU = pozycja.KodPKWiU;
                wiersz.KodCN = pozycja.KodCN;
                wiersz.CenaNetto = pozycja.CenaNetto;
                wiersz.CenaBrutto = pozycja.CenaBrutto;
                wiersz.Ilosc = pozycja.Ilosc;
                wiersz.VAT = pozycja.VAT;
                wiersz.Rabat = pozycja.Rabat;
                wiersz.Jednostka = pozycja.Jednostka;
            }
            PanelWycena.PrzeliczWszystko();
            // Runs after the recalculation and works on the whole pricing data set (Wycena).
            PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(PanelWycena.Wycena);
        }
    }
}
