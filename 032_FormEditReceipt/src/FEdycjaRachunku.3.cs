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
        private void WczytajFIRzFirmy(DokumentWZ WZ)
        {
            var kontrahent = Kontrahent.WczytajKontrahenta(WZ.Dokument.IDKontrahenta);
            var podmiotGlowny = CDatabaseObjectProvider.PodmiotGlowny;
            df.Dokument.IDPodmiotu = podmiotGlowny.ID;
            df.Dokument.IDKontrahenta = WZ.Dokument.IDKontrahenta;
            df.Dokument.IDOdbiorcy = WZ.Dokument.IDOdbiorcy;
            df.Dokument.GuidLiniiNumeracji = WZ.Dokument.GuidLiniiNumeracji;
            // Entity and numbering line are set before the document is handed over, so the call
            // sees them.
            ob.WczytajNumeracje<CRachunek>(df.Dokument);
            df.Dokument.NabywcaNazwa = kontrahent.Dokument.DoDrukuNazwa;
            df.Dokument.NabywcaAdres = kontrahent.Dokument.DoDrukuAdres;
            df.Dokument.NabywcaNIP = kontrahent.Dokument.DoDrukuNip;
            df.Dokument.SprzedawcaNazwa = podmiotGlowny.DoDrukuNazwa;
            df.Dokument.SprzedawcaAdres = podmiotGlowny.DoDrukuAdres;
            df.Dokument.SprzedawcaNIP = podmiotGlowny.DoDrukuNip;

            // Recipient fields are filled only when the note names a recipient; otherwise they
            // stay as they are.
            if (WZ.Dokument.IDOdbiorcy != null)
            {
                var odbiorca = Kontrahent.WczytajKontrahenta(WZ.Dokument.IDOdbiorcy.Value);
                df.Dokument.OdbiorcaNazwa = odbiorca.Dokument.DoDrukuNazwa;
                df.Dokument.OdbiorcaAdres = odbiorca.Dokument.DoDrukuAdres;
                df.Dokument.OdbiorcaNIP = odbiorca.Dokument.DoDrukuNip;
            }

            // A bill issued from a goods-issue note is not linked to an invoice.
            df.Dokument.IDFaktury = null;
            df.Dokument.DataWystawienia = DateTime.Today;
            df.Dokument.DataSprzedazy = DateTime.Today;
            df.Dokument.WalutaSymbol = WZ.Dokument.WalutaSymbol;
            df.Dokument.MiejsceWystawienia = podmiotGlowny.Miejscowosc;
            df.Dokument.Informacje = "Wystawiony do wydania " + WZ.Dokument.NumerWlasny;
            df.Dokument.MiejsceWystawienia = podmiotGlowny.Miejscowosc;

            // Falls back to 4 both when the setting is missing and when it is not an integer.
            df.Dokument.SzablonID = DataGettingHelper.ToInt(UstawieniaHelper.GetValue("RACHUNKI\\DomyślnySzablon", 4), 4);
            df.Dokument.SzablonEtykietID = CCommonSettings.DomyslnySzablonListyEtykiet;
            df.Dokument.ZwolnienieTytul = UstawieniaHelper.GetString("RACHUNKI\\ZwolnieniePodstawaOpis", string.Empty);
            df.Dokument.ZwolnieniePodstawa = UstawieniaHelper.GetInt("RACHUNKI\\ZwolnieniePodatkowePodstawa", 0);

            // True only when the setting is exactly 1; missing or any other value gives false.
            I.AktualizujNoweTowary = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweTowary", 0) == 1;
            I.AktualizujNoweCeny = UstawieniaHelper.GetInt("RACHUNKI\\AktualizujNoweCeny", 0) == 1;

            VypelnSlownik();
            Text = "Wystawianie na podstawie " + WZ.Dokument.NumerWlasny;
        }

        private void WczytajFIRzZlecenia(Zlecenie Z)
        {
            Text = "Wystawianie na podstawie " + Z.Dokument.NrDokumentu;
            df.Dokument.IDPodmiotu = Z.Dokument.IDPodmiotu;
            df.Dokument.GuidLiniiNumeracji = Z.Dokument.GuidLiniiNumeracji;
            ob.WczytajNumeracje<CRachunek>(df.Dokument);
            ct = Z.Dokument.IDKontrahenta;
            dc = Z.Kontrahent.DoDrukuNazwa;
            cz = Z.Kontrahent.DoDrukuAdres;
            dd = Z.Kontrahent.DoDrukuNip;
            dl = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
            dk = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
            dm = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
            ma.Text = ZlozPodmiot(dc, cz, dd);
            na.Text = ZlozPodmiot(dl, dk, dm);
            cu = CDatabaseObjectProvider.PodmiotGlowny.ID;
            pa.DateTime = DateTime.Today;
            // Due date is today plus the contractor's payment days, e.g. 14 days from 2 March
            // gives 16 March.
            oa.DateTime = DateTime.Today.AddDays(Z.Kontrahent.PlatnoscDni);
            lb.Text = Z.Kontrahent.PlatnoscOpis;
            la.Text = "Na podstawie WZ " + Z.Dokument.NrDokumentu;
            I.DokladnoscPolCen = 2;
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // Nothing counts as paid when issuing from an order.
            I.Zaplacono = 0;
            // A null or false flag computes from net values.
            I.SposobLiczenia = DataGettingHelper.ToBool(Z.Dokument.LiczOdCenBrutto, false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
            // A null currency symbol falls back to PLN.
            Ea.Text = DataGettingHelper.ToString(Z.Dokument.WalutaSymbol, "PLN");
            ha.Checked = false;
            ga.Checked = false;
            cb.Checked = false;
            ea.Checked = false;
            fa.Checked = false;
        }

        private void WczytajFIRzRatyAllegro(int IDRaty)
        {
            var ratyAllegro = new NavBDSklepPSZamowienia();
            try
            {
                // Throws if the instalment has no row. The finally block still disposes the
                // provider.
                var drRata = ratyAllegro.GetRow(IDRaty).Tables[0].Rows[0];
                Text = string.Format("Wystawienie rachunku za ratę Allegro Pay nr {0}", drRata["NrPayU"]);
                df.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(drRata["LinieNumeracjiGuid"], null);
                // A direct cast, so an empty contractor column throws instead of defaulting.
                ct = (int)drRata["IDKontrahenta"];
                var kontrahent = KontrahenciHelper.Kontrahent(ct, false);
                // Buyer data comes from the instalment row, while payment days and description
                // come from the contractor record.
                dc = DataGettingHelper.ToString(drRata["NabywcaNazwa"]);
                cz = DataGettingHelper.ToString(drRata["NabywcaAdres"]);
                dd = DataGettingHelper.ToString(drRata["NabywcaNip"]);
                dl = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
                dk = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
                dm = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
                ma.Text = ZlozPodmiot(dc, cz, dd);
                na.Text = ZlozPodmiot(dl, dk, dm);
                cu = CDatabaseObjectProvider.PodmiotGlowny.ID;
                pa.DateTime = DateTime.Today;
                oa.DateTime = DateTime.Today.AddDays(kontrahent.PlatnoscDni);
                lb.Text = kontrahent.PlatnoscOpis;
                la.Text = string.Format("Rata nr {0}", drRata["NrPayU"]);
                I.DokladnoscPolCen = 2;
                I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
                // Amount already paid from the row, 0 when empty, so the bill can start part or
                // fully paid.
                I.Zaplacono = DataGettingHelper.ToDecimal(drRata["WartoscZaplacona"], 0m, 2);
                I.SposobLiczenia = DataGettingHelper.ToBool(drRata["LiczOdCenBrutto"], false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
                Ea.Text = DataGettingHelper.ToString(drRata["SymbolWaluty"], "PLN");
                ha.Checked = false;
                ga.Checked = false;
                cb.Checked = false;
                ea.Checked = false;
                fa.Checked = false;
            }
            finally
            {
                ratyAllegro.Dispose();
            }
        }

        private void WczytajFIRzRatyBL(int IDRaty)
        {
            var zestawienie = new NavBDSklepBLZamowienia();
            try
            {
                var drRata = zestawienie.GetRow(IDRaty).Tables[0].Rows[0];
                Text = string.Format("Wystawienie rachunku za ratę Billingo nr {0}", drRata["NrPayU"]);
                df.Dokument.GuidLiniiNumeracji = DataGettingHelper.ToGuid(drRata["LinieNumeracjiGuid"], null);
                ct = (int)drRata["IDKontrahenta"];
                var kontrahent = KontrahenciHelper.Kontrahent(ct, false);
                dc = kontrahent.DoDrukuNazwa;
                cz = kontrahent.DoDrukuAdres;
                dd = kontrahent.DoDrukuNip;
                dl = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNazwa;
                dk = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuAdres;
                dm = CDatabaseObjectProvider.PodmiotGlowny.DoDrukuNip;
                ma.Text = ZlozPodmiot(dc, cz, dd);
                na.Text = ZlozPodmiot(dl, dk, dm);
                cu = CDatabaseObjectProvider.PodmiotGlowny.ID;
                pa.DateTime = DateTime.Today;
                oa.DateTime = DateTime.Today.AddDays(kontrahent.PlatnoscDni);
                lb.Text = kontrahent.PlatnoscOpis;
                var zamowienie = CZamowienieBL.UtworzDokument(drRata);
                la.Text = zamowienie.Uwagi;
                // Overrides the contractor's payment description set a few lines up; the row's
                // payment form wins. DBNull gives an empty string here.
                lb.Text = drRata["FORMA_PLATNOSCI"].ToString();
                I.DokladnoscPolCen = 2;
                I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
                I.Zaplacono = DataGettingHelper.ToDecimal(drRata["WartoscZaplacona"], 0m, 2);
                I.SposobLiczenia = DataGettingHelper.ToBool(drRata["LiczOdCenBrutto"], false) ? SposobLiczenia.OdWartosciBrutto : SposobLiczenia.OdWartosciNetto;
                Ea.Text = DataGettingHelper.ToString(drRata["SymbolWaluty"], "PLN");
                ha.Checked = false;
                ga.Checked = false;
                cb.Checked = false;
                ea.Checked = false;
                fa.Checked = false;
            }
            finally
            {
                zestawienie.Dispose();
            }
        }

        private void WczytajFIRzFIR(Rachunek rachunek)
        {
            Text = "Kopiowanie rachunku " + rachunek.Dokument.NrDokumentu;
            ct = rachunek.Dokument.IDKontrahenta;
            dc = rachunek.Dokument.NabywcaNazwa;
            cz = rachunek.Dokument.NabywcaAdres;
            dd = rachunek.Dokument.NabywcaNIP;
            dl = rachunek.Dokument.SprzedawcaNazwa;
            dk = rachunek.Dokument.SprzedawcaAdres;
            dm = rachunek.Dokument.SprzedawcaNIP;
            var odbiorcaNazwa = rachunek.Dokument.OdbiorcaNazwa;
            var odbiorcaAdres = rachunek.Dokument.OdbiorcaAdres;
            var odbiorcaNip = rachunek.Dokument.OdbiorcaNIP;
            var odbiorcaId = rachunek.Dokument.IDOdbiorcy;

            ma.Text = ZlozPodmiot(dc, cz, dd);
            na.Text = ZlozPodmiot(dl, dk, dm);
            Za.Text = ZlozPodmiot(odbiorcaNazwa, odbiorcaAdres, odbiorcaNip);

            cu = rachunek.Dokument.IDPodmiotu;
            df.Dokument.IDPodmiotu = cu;
            df.Dokument.GuidLiniiNumeracji = rachunek.Dokument.GuidLiniiNumeracji;
            ob.WczytajNumeracje<CRachunek>(df.Dokument);
            df.Dokument.SprzedawcaNazwa = dl;
            df.Dokument.SprzedawcaAdres = dk;
            df.Dokument.SprzedawcaNIP = dm;
            df.Dokument.OdbiorcaNazwa = odbiorcaNazwa;
            df.Dokument.OdbiorcaAdres = odbiorcaAdres;
            df.Dokument.OdbiorcaNIP = odbiorcaNip;
            df.Dokument.IDOdbiorcy = odbiorcaId;
            var teraz = DateTime.Today;
            // Shift is whole days from the source sale date to today. For example, sale on 1
            // March, issued 3 March and due 17 March, copied on 10 March: shift 9, issued 12
            // March, due 26 March.
            var dr = teraz - rachunek.Dokument.DataSprzedazy.Date;
            qa.DateTime = DateTime.Today;
            // Issue and due dates move by the same shift, so the gap between them stays as on the
            // source bill.
            oa.DateTime = rachunek.Dokument.DataTerminZaplaty.Date.AddDays(dr.TotalDays);
            pa.DateTime = rachunek.Dokument.DataWystawienia.Date.AddDays(dr.TotalDays);
            df.Dokument.WartoscZaplacona = rachunek.Dokument.WartoscZaplacona;
            lb.Text = rachunek.Dokument.SposobZaplaty;
            // Compares full DateTime values, so a differing time of day leaves the box unchecked.
            ka.Checked = rachunek.Dokument.DataWystawienia == rachunek.Dokument.DataSprzedazy;
            if (ka.Checked)
            {
                // When checked, the sale date follows the issue date and cannot be edited.
                qa.DateTime = pa.DateTime.Date;
                qa.Enabled = false;
            }
            else
            {
                qa.Enabled = true;
            }
            // Payment days from the shifted dates; 14 in the example above.
            ra.EditValue = (oa.DateTime - pa.DateTime).Days;
            ja.Text = rachunek.Dokument.MiejsceWystawienia;
            Ma.Text = rachunek.Dokument.DokumentOdebral;
            La.Text = rachunek.Dokument.DokumentWystawil;
            la.Text = rachunek.Dokument.Informacje;
            // Adding an unlisted symbol first keeps an uncommon currency of the source bill
            // selectable.
            if (!Ea.Properties.Items.Contains(rachunek.Dokument.WalutaSymbol))
            {
                Ea.Properties.Items.Add(rachunek.Dokument.WalutaSymbol);
            }
            Ea.Text = rachunek.Dokument.WalutaSymbol;
            Aa.EditValue = rachunek.Dokument.WalutaKurs;
            Ca.Text = rachunek.Dokument.WalutaInfo;
            I.DokladnoscPolCen = 2;
            I.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            I.Zaplacono = df.Dokument.WartoscZaplacona;
            // Loaded before the account fields below, so the copied bank details win over whatever
            // this call sets.
            WczytajDaneRachunkuBankowego(rachunek.Dokument.IDKasy);
            df.Dokument.NumerKonta = rachunek.Dokument.RachunekNumerKonta;
            df.Dokument.RachunekNazwaBanku = rachunek.Dokument.RachunekNazwaBanku;
            df.Dokument.RachunekNumerKonta = rachunek.Dokument.RachunekNumerKonta;
            df.Dokument.RachunekNumerKontaVAT = rachunek.Dokument.RachunekNumerKontaVAT;
            df.Dokument.RachunekSWIFT = rachunek.Dokument.RachunekSWIFT;

            // Assigned only after the numbering, parties and payment values above are on the
            // document.
            pb.Dokument = df.Dokument;

            ha.Checked = false;
            ga.Checked = false;
            cb.Checked = false;
            ea.Checked = false;
            fa.Checked = false;
            // Creation stamps and user names belong to the new copy, not the source bill.
            F.DateTime = DateTime.Now;
            E.DateTime = DateTime.Now;
            da.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            ca.Text = CCommonSettings.CurrentUserProfile.Nazwa;
            ba.EditValue = rachunek.Dokument.SzablonID;
            Ua.EditValue = rachunek.Dokument.SzablonEtykietID;
            va.Text = rachunek.Dokument.DrukTytul;
            ua.Checked = rachunek.Dokument.DrukFormularzPrzelewu;
            // In read-only mode the line items and the paid amount are locked as well.
            if (IsDocumentReadOnly)
            {
                v.Enabled = false;
                I.TylkoDoOdczytu = true;
                I.ZaplaconoTylkoDoOdczytu = true;
            }
        }

        /// <summary>
        /// Custom fields are copied before the dictionary is filled, so the dictionary reflects the
        /// copied values.
        /// </summary>
        private void KopiujPolaDodatkowezFIR(Rachunek rachunek)
        {
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<CRachunek>(df, rachunek);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CRachunek>(df, dp);
        }

        private void WczytajPozycjezWZ(DokumentWZ WZ)
        {
            // Row count is set first so I[i] exists for every index; an empty note leaves no rows.
            I.LiczbaWierszy = WZ.Pozycje.Count;
            for (int i = 0; i < WZ.Pozycje.Count; i++)
            {
                var pozycja = WZ.Pozycje[i];
                var wiersz = I[i];
                // -1 marks a row with no order behind it.
                wiersz.NumeryId.IdZlecenia = -1;
                wiersz.NumeryId.IdWZ = WZ.Dokument.Id.Value;
                wiersz.NumeryId.IdMagazynu = WZ.Dokument.IDMagazynu;
                // Value throws if the line has no material or id.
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
                // Every row is exempt whatever rate the goods-issue line had; order rows below
                // keep their own rate.
                wiersz.VAT = StawkiVATHelper.ToInt(StawkiVAT.ZW);
                wiersz.Rabat = pozycja.Rabat;
                wiersz.Jednostka = pozycja.Jednostka;
            }
            // Totals are recalculated once, after every row is filled.
            I.PrzeliczWszystko();
        }

        private void WczytajPozycjezZlecenia(Zlecenie Z)
        {
            I.LiczbaWierszy = Z.Pozycje.Count;
            for (int i = 0; i < Z.Pozycje.Count; i++)
            {
                var pozycja = Z.Pozycje[i];
                var wiersz = I[i];
                wiersz.NumeryId.IdMagazynu = pozycja.IdMagazynu;
                // Missing material or order ids are stored as -1 rather than null.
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
            I.PrzeliczWszystko();
            // Linking runs after the recalculation so it works on the final pricing.
            PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(I.Wycena);
        }
    }
}
