/*
 * Fills the edit form's position grid fPozycjeRachunku and its header controls from several
 * sources: the row tables of two store order types, a Rachunek object, and the FormDataModel that
 * Rachunek.WczytajRachunek loads. Each position loader sets LiczbaWierszy first, then writes row
 * fields through the fPozycjeRachunku indexer, and ends with PrzeliczWszystko so the totals match
 * the new rows. WczytajParagon fixes the load order: it loads FormDataModel, then WczytajDane
 * fills the controls and configures the grid, then the positions and custom fields are read. Other
 * members set currency, bank account and cash desk, open picker dialogs, reset fields, show the
 * margin and store settings in a virtual registry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.Helpers;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DialogsCommon;

using FormEditCommon;

using FO = FormEditReceipt;
using FormEditInvoice;

namespace FormEditReceipt
{
    public partial class FEdycjaRachunku
    {
        /// <summary>
        /// Replaces the grid contents with the rows of order ID from NavBDSklepPSWierszeZamowienia.
        /// The material id is not read from the row: it is resolved through the materials provider
        /// from the product name. Every row gets IdZlecenia -1 and the Indywidualny VAT rate,
        /// whatever the source row holds.
        /// </summary>
        private void WczytajPozycjeZZamowieniaSklepu(int ID)
        {
            // Only InvalidCastException is caught here; any other exception leaves the method
            // before PrzeliczWszystko runs.
            try
            {
                MaterialsDictionaryProvider materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(true, false);
                using (NavBDSklepPSWierszeZamowienia tablicaPozycjiZamowienia = new NavBDSklepPSWierszeZamowienia())
                {
                    // The table object is disposed when the using block ends, so the rows are read
                    // out completely inside it.
                    DataRowCollection rowsP = tablicaPozycjiZamowienia.DajTabelePozycji(ID).Rows;

                    int liczbaWierszy = rowsP.Count;
                    // The paid amount is saved before ZerujPozycje and written back after it, so
                    // the panel keeps the amount it showed before the reload, whatever
                    // ZerujPozycje does to it.
                    decimal Zaplacono = fPozycjeRachunku.Zaplacono;

                    fPozycjeRachunku.ZerujPozycje();
                    fPozycjeRachunku.Zaplacono = Zaplacono;
                    // LiczbaWierszy must be set before the loop, because the indexer is used for
                    // rows 0 to liczbaWierszy-1. An order with no rows leaves an empty grid.
                    fPozycjeRachunku.LiczbaWierszy = liczbaWierszy;

                    for (int w = 0; w < liczbaWierszy; w++)
                    {
                        fPozycjeRachunku[w].NumeryId.IdZlecenia = -1;

                        fPozycjeRachunku[w].NazwaTowaru = DataGettingHelper.ToString(rowsP[w][NazwaTowaruKey]);
                        fPozycjeRachunku[w].KodTowaru = DataGettingHelper.ToString(rowsP[w][KodTowaruKey]);
                        fPozycjeRachunku[w].NumeryId.IdMaterialu = materialsProvider.GetMaterialId(fPozycjeRachunku[w].NazwaTowaru, 0);

                        // The column value is unboxed straight to int, so a value stored as any
                        // other type throws InvalidCastException and ends up in the catch below. A
                        // flag of 1 puts the single price column into CenaBrutto; any other value
                        // puts it into CenaNetto. Only one of the two prices is assigned per row.
                        if ((int)rowsP[w][CenaBruttoIInnaCenaNetto] == 1) 
                            fPozycjeRachunku[w].CenaBrutto = DataGettingHelper.ToDecimalRounded(rowsP[w][CenaStaraNetto], 2);
                        else
                            fPozycjeRachunku[w].CenaNetto = DataGettingHelper.ToDecimalRounded(rowsP[w][CenaStaraNetto], 2);

                        // Quantities keep 6 decimal places, while prices are rounded to 2.
                        fPozycjeRachunku[w].Ilosc = DataGettingHelper.ToDecimalRounded(rowsP[w][Ilosc], 6);
                        fPozycjeRachunku[w].VAT = StawkiVATHelper.ToInt(StawkiVAT.Indywidualny);
                        fPozycjeRachunku[w].Rabat = DataGettingHelper.ToDecimal(rowsP[w][Rabat]);

                        fPozycjeRachunku[w].KodGTU = DataGettingHelper.ToString(rowsP[w][CWspolne.KodGTU]);
                        fPozycjeRachunku[w].KodPKWiU = DataGettingHelper.ToString(rowsP[w][KodPKWiU]);
                        fPozycjeRachunku[w].KodCN = DataGettingHelper.ToString(rowsP[w][KodCN]);

                        fPozycjeRachunku[w].Jednostka = DataGettingHelper.ToString(rowsP[w][Jednostka]);
                    }

                }
            }
            catch (InvalidCastException exception)
            {
                // Rows written before the failing row stay in the grid, and the recalculation
                // below still runs over them.
                ErrorHelper.HandleException(exception);
            }

            // Runs after the try block, so totals are recomputed even when a cast error was caught
            // part way through.
            fPozycjeRachunku.PrzeliczWszystko();
        }

        /// <summary>
        /// Same mapping as WczytajPozycjeZZamowieniaSklepu, but it reads from
        /// NavBDSklepBLWierszeZamowienia. It does not call ZerujPozycje and does not save or
        /// restore Zaplacono: it only sets LiczbaWierszy and overwrites rows 0 to count-1. KodGTU
        /// is not copied.
        /// </summary>
        private void WczytajPozycjeZZamowieniaSklepuBL(int ID)
        {
            try
            {
                MaterialsDictionaryProvider materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(true, false);
                using (NavBDSklepBLWierszeZamowienia tablicaPozycjiZamowienia = new NavBDSklepBLWierszeZamowienia())
                {
                    DataRowCollection rowsU = tablicaPozycjiZamowienia.DajTabelePozycji(ID).Rows;

                    int liczbaWierszy = rowsU.Count;

                    // Rows with an index at or above the new count are whatever LiczbaWierszy
                    // leaves in place. Rows below it are overwritten field by field, and fields
                    // this loop does not set (OpisTowaru, KodGTU, IdMagazynu) keep the values they
                    // had.
                    fPozycjeRachunku.LiczbaWierszy = liczbaWierszy;

                    for (int w = 0; w < liczbaWierszy; w++)
                    {
                        fPozycjeRachunku[w].NumeryId.IdZlecenia = -1;

                        fPozycjeRachunku[w].NazwaTowaru = DataGettingHelper.ToString(rowsU[w][NazwaTowaruKey]);
                        fPozycjeRachunku[w].KodTowaru = DataGettingHelper.ToString(rowsU[w][KodTowaruKey]);
                        fPozycjeRachunku[w].NumeryId.IdMaterialu = materialsProvider.GetMaterialId(fPozycjeRachunku[w].NazwaTowaru, 0);

                        // The same int cast and price-column choice as in the other store import,
                        // with the same exception path.
                        if ((int)rowsU[w][CenaBruttoIInnaCenaNetto] == 1)
                            fPozycjeRachunku[w].CenaBrutto = DataGettingHelper.ToDecimalRounded(rowsU[w][CenaStaraNetto], 2);
                        else
                            fPozycjeRachunku[w].CenaNetto = DataGettingHelper.ToDecimalRounded(rowsU[w][CenaStaraNetto], 2);

                        fPozycjeRachunku[w].Ilosc = DataGettingHelper.ToDecimalRounded(rowsU[w][Ilosc], 6);
                        fPozycjeRachunku[w].VAT = StawkiVATHelper.ToInt(StawkiVAT.Indywidualny);
                        fPozycjeRachunku[w].Rabat = DataGettingHelper.ToDecimal(rowsU[w][Rabat]);

                        fPozycjeRachunku[w].KodPKWiU = DataGettingHelper.ToString(rowsU[w][KodPKWiU]);
                        fPozycjeRachunku[w].KodCN = DataGettingHelper.ToString(rowsU[w][KodCN]);

                        fPozycjeRachunku[w].Jednostka = DataGettingHelper.ToString(rowsU[w][Jednostka]);
                    }

                }
            }
            catch (InvalidCastException exception)
            {
                ErrorHelper.HandleException(exception);
            }

            fPozycjeRachunku.PrzeliczWszystko();
        }

        /// <summary>
        /// Appends order rows to the end of the existing grid instead of replacing it. A row is
        /// kept only when it is confirmed or on shipment (either flag equals 1) and its ordered
        /// quantity is greater than the quantity already invoiced. For example, Ilosc 5 with
        /// ZafakturowanoIlosc 5 is skipped, while Ilosc 5 with ZafakturowanoIlosc 3 is kept.
        /// </summary>
        private void RozbijZamowienieSklepu(int idZamowienia)
        {
            using (NavBDSklepBLWierszeZamowienia tablicaPozycjiZamowienia = new NavBDSklepBLWierszeZamowienia())
            {
                // Both the flags and the two quantity columns are unboxed to int, so a column
                // holding another type throws. Nothing here catches that exception.
                IEnumerable<DataRow> tab =
                    tablicaPozycjiZamowienia.DajTabelePozycji(idZamowienia).Rows.Cast<DataRow>().Where(dataRow =>
                        ((int) dataRow[PotwierdzonoUzyskaniemStatusu] == 1 || (int) dataRow[NaWysylce] == 1) &&
                        ((int) dataRow[Ilosc] > (int) dataRow[ZafakturowanoIlosc]));

                // The filter is materialised to a list so that the count and the indexed access
                // below are taken from one evaluation.
                List<DataRow> rows = tab.ToList();

                // The old row count is the offset for new rows. With 3 existing rows and 2 kept
                // order rows, LiczbaWierszy becomes 5 and the loop writes indexes 3 and 4.
                var liczbaWierszyPPo = fPozycjeRachunku.LiczbaWierszy;
                int liczbaWierszy = rows.Count;

                fPozycjeRachunku.LiczbaWierszy += liczbaWierszy;

                for (int w = 0; w < liczbaWierszy; w++)
                {
                    // Unlike the other store imports, this one reads the warehouse, WZ, WWZ and
                    // material ids straight from the row rather than resolving the material from
                    // its name.
                    fPozycjeRachunku[w + liczbaWierszyPPo].NumeryId.IdMagazynu = DataGettingHelper.ToInt(rows[w][IdMagazynuDecl], 1);
                    fPozycjeRachunku[w + liczbaWierszyPPo].NumeryId.IdZlecenia = -1;
                    fPozycjeRachunku[w + liczbaWierszyPPo].NumeryId.IdWZ = DataGettingHelper.ToInt(rows[w][IdWZ_Decl], 0);
                    fPozycjeRachunku[w + liczbaWierszyPPo].NumeryId.IdWWZ = DataGettingHelper.ToInt(rows[w][IdWWZ_Decl], 0);
                    fPozycjeRachunku[w + liczbaWierszyPPo].NumeryId.IdMaterialu = DataGettingHelper.ToInt(rows[w][Istotne.IDMaterialu], -1);
                    fPozycjeRachunku[w + liczbaWierszyPPo].NazwaTowaru = DataGettingHelper.ToString(rows[w][NazwaTowaruKey]);
                    fPozycjeRachunku[w + liczbaWierszyPPo].KodTowaru = DataGettingHelper.ToString(rows[w][KodTowaruKey]);

                    // The price flag is read with ToBool here instead of an int comparison. As in
                    // the other imports, the one price column fills either the gross or the net
                    // price.
                    if (DataGettingHelper.ToBool(rows[w][CenaBruttoIInnaCenaNetto]))
                        fPozycjeRachunku[w + liczbaWierszyPPo].CenaBrutto = DataGettingHelper.ToDecimalRounded(rows[w][CenaStaraNetto], 2);
                    else
                        fPozycjeRachunku[w + liczbaWierszyPPo].CenaNetto = DataGettingHelper.ToDecimalRounded(rows[w][CenaStaraNetto], 2);

                    fPozycjeRachunku[w + liczbaWierszyPPo].Ilosc = DataGettingHelper.ToDecimalRounded(rows[w][Ilosc], 6);
                    // The VAT rate comes from the row's Stawka column; the other two store imports
                    // force Indywidualny instead.
                    fPozycjeRachunku[w + liczbaWierszyPPo].VAT = DataGettingHelper.ToByte(rows[w][Stawka]);
                    fPozycjeRachunku[w + liczbaWierszyPPo].Rabat = DataGettingHelper.ToDecimal(rows[w][Rabat]);

                    fPozycjeRachunku[w + liczbaWierszyPPo].KodPKWiU = DataGettingHelper.ToString(rows[w][KodPKWiU]);
                    fPozycjeRachunku[w + liczbaWierszyPPo].KodCN = DataGettingHelper.ToString(rows[w][KodCN]);
                    fPozycjeRachunku[w + liczbaWierszyPPo].Jednostka = DataGettingHelper.ToString(rows[w][Jednostka]);
                }
            }

            fPozycjeRachunku.PrzeliczWszystko();
        }

        /// <summary>
        /// Copies the positions of an existing Rachunek into the grid in the same order, replacing
        /// the row count. A missing material id becomes -1, and IdZlecenia is set to -1 here, where
        /// the parameterless overload uses 0. Net price is assigned before gross, and VAT is taken
        /// from each position.
        /// </summary>
        private void WczytajPozycjeZParagonu(Rachunek rachunek)
        {
            fPozycjeRachunku.LiczbaWierszy = rachunek.Pozycje.Count;
            for (int i = 0; i < rachunek.Pozycje.Count; i++)
            {
                fPozycjeRachunku[i].NumeryId.IdMagazynu = rachunek.Pozycje[i].IdMagazynu;
                fPozycjeRachunku[i].NumeryId.IdMaterialu = rachunek.Pozycje[i].IdMaterialu ?? -1;
                fPozycjeRachunku[i].NumeryId.IdZlecenia = -1;

                fPozycjeRachunku[i].NazwaTowaru = rachunek.Pozycje[i].NazwaTowaru;

                fPozycjeRachunku[i].OpisTowaru = rachunek.Pozycje[i].OpisTowaru;
                fPozycjeRachunku[i].KodTowaru = rachunek.Pozycje[i].KodTowaru;
                fPozycjeRachunku[i].KodGTU = rachunek.Pozycje[i].KodGTU;
                fPozycjeRachunku[i].KodPKWiU = rachunek.Pozycje[i].KodPKWiU;
                fPozycjeRachunku[i].KodCN = rachunek.Pozycje[i].KodCN;

                fPozycjeRachunku[i].CenaNetto = rachunek.Pozycje[i].CenaNetto;
                fPozycjeRachunku[i].CenaBrutto = rachunek.Pozycje[i].CenaBrutto;

                fPozycjeRachunku[i].Ilosc = rachunek.Pozycje[i].Ilosc;
                fPozycjeRachunku[i].VAT = rachunek.Pozycje[i].VAT;
                fPozycjeRachunku[i].Rabat = rachunek.Pozycje[i].Rabat;
                fPozycjeRachunku[i].Jednostka = rachunek.Pozycje[i].Jednostka;
            }

            fPozycjeRachunku.PrzeliczWszystko();
        }

        /// <summary>
        /// Enables the position panel only when the template id in ceWariantObslugi is below 9990
        /// and the current user has the panel permission. A template of 9990 or above disables it
        /// even for a user who has the permission.
        /// </summary>
        private void UstawDostepnoscPanelPozycji()
        {
            pPozycjeRachunku.Enabled = DataGettingHelper.ToInt(ceWariantObslugi.EditValue, 0) < 9990 && CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionNames.WZ_Dokumenty_WyswietlaniePanelPozycji);
        }

        private void UstawKase(int wartosc)
        {
            panelKontoKasa.UstawKase(wartosc);
        }

        private void UstawKonto(IKontoBankowe value)
        {
            panelKontoKasa.UstawKonto(value);
        }

        /// <summary>
        /// Chooses the rate for the contractor's default currency, or the global default currency
        /// when the contractor has none. The rate is taken for the day before the sale date.
        /// Nothing changes unless the combo shows a different code. When it does, the document's
        /// symbol, rate and table description are set, the controls are refreshed and an info
        /// message is added, so choosing the same currency again keeps the rate currently shown.
        /// </summary>
        private void UstawWalute(CKontrahent kontrahent)
        {
            Rate rate = string.IsNullOrEmpty(kontrahent.WalutaDomyslna)
                            ? this.GetRateSymbolAndCurrency(CCommonSettings.DomyslnaWaluta, dtpDataSprzedazy.DateTime.Date.AddDays(-1))
                            : GetRateSymbolAndCurrency(kontrahent.WalutaDomyslna, dtpDataSprzedazy.DateTime.Date.AddDays(-1));

            if (cbeWaluta.Text != rate.Kod)
            {
                FormDataModel.Dokument.WalutaSymbol = rate.Kod;
                FormDataModel.Dokument.WalutaKurs = rate.Kurs;
                FormDataModel.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(rate);
                cbeWaluta.Text = rate.Kod;
                teWalutaTabelaInfo.Text = FormDataModel.Dokument.WalutaInfo;
                teKurs.Text = FormDataModel.Dokument.WalutaKurs.ToString(CCommonSettings.FormatWalutaMin);
                InfoAdd(CommonStrings.Waluta1 + FormDataModel.Dokument.WalutaSymbol + CommonStrings.UstawionaDZT, InfoType.SetInformation, "Waluta", 5);
            }
        }

        private void pRachunki_Load()
        {
            // A negative KontoDomyslne means no default account. An id that is not in the cached
            // account list is ignored without error.
            if (CCommonSettings.KontoDomyslne >= 0)
            {
                IKontoBankowe konto = DatabaseCache.Cache.Konta.FirstOrDefault(k => k.ID == CCommonSettings.KontoDomyslne);
                if (konto != null)
                    UstawKonto(konto);
            }
        }

        /// <summary>
        /// Copies FormDataModel.Dokument into the controls and configures the grid from the
        /// document's contractor. FormDataModel must already be loaded. The grid discount, default
        /// VAT rate and price level are set here, before the positions are loaded by the caller.
        /// </summary>
        private void WczytajDane()
        {
            Text = CommonStrings.Rachunek_NazwaObiektu + FormDataModel.Dokument.NrDokumentu;

            DocumentSupplierID = FormDataModel.Dokument.IDPodmiotu;
            DocumentSupplierContractorID = FormDataModel.Dokument.IDKontrahenta;

            // Buyer and seller data are kept in _backup, and the text boxes below show them
            // formatted by PokazDaneKontrahenta. The recipient is formatted straight from the
            // document.
            _backup.NabywcaNazwa = FormDataModel.Dokument.NabywcaNazwa;
            _backup.NabywcaAdres = FormDataModel.Dokument.NabywcaAdres;
            _backup.NabywcaNIP = FormDataModel.Dokument.NabywcaNIP;
            _backup.SprzedawcaNazwa = FormDataModel.Dokument.SprzedawcaNazwa;
            _backup.SprzedawcaAdres = FormDataModel.Dokument.SprzedawcaAdres;
            _backup.SprzedawcaNIP = FormDataModel.Dokument.SprzedawcaNIP;

            CKontrahent kontrahent = KontrahenciHelper.Kontrahent(DocumentSupplierContractorID, false);

            fPozycjeRachunku.Rabat = kontrahent.Rabat;
            fPozycjeRachunku.KontekstKontrahentGUID = kontrahent.Guid;
            fPozycjeRachunku.UstawDomyslnaStawkeVAT(StawkiVATHelper.ToInt(StawkiVAT.Indywidualny));
            fPozycjeRachunku.UstawDomyslnyPoziomCen(kontrahent.CenaDomyslna);

            teNabywca.Text = PokazDaneKontrahenta(_backup.NabywcaNazwa, _backup.NabywcaAdres, _backup.NabywcaNIP);
            teSprzedawca.Text = PokazDaneKontrahenta(_backup.SprzedawcaNazwa, _backup.SprzedawcaAdres, _backup.SprzedawcaNIP);
            beOdbiorca.Text = PokazDaneKontrahenta(FormDataModel.Dokument.OdbiorcaNazwa, FormDataModel.Dokument.OdbiorcaAdres, FormDataModel.Dokument.OdbiorcaNIP);

            dtpDataWystawienia.DateTime = FormDataModel.Dokument.DataWystawienia.Date;
            dtpDataSprzedazy.DateTime = FormDataModel.Dokument.DataSprzedazy.Date;
            dtpTerminPlatnosci.DateTime = FormDataModel.Dokument.DataTerminZaplaty.Date;

            cbeSposobZaplaty.Text = FormDataModel.Dokument.SposobZaplaty;
            beSposobZwolnieniaEstonskiBT.Text = FormDataModel.Dokument.ZwolnienieTytul;
            nudPodstawaPrawnaEstonskiBT.EditValue = FormDataModel.Dokument.ZwolnieniePodstawa;

            // The checkbox is checked exactly when the issue date equals the sale date, and then
            // the sale-date picker is locked.
            chbZwolnieniePodatkowe.Checked = FormDataModel.Dokument.DataWystawienia.Date == FormDataModel.Dokument.DataSprzedazy.Date;
            dtpDataSprzedazy.Enabled = !chbZwolnieniePodatkowe.Checked;

            // Payment term in days, taken as the whole-day difference. A deadline 14 days after
            // issue gives 14, and a deadline before the issue date gives a negative value.
            nudTerminRealizacji.EditValue = (dtpTerminPlatnosci.DateTime - dtpDataWystawienia.DateTime).Days;

            teMiejscoWystawienia.Text = FormDataModel.Dokument.MiejsceWystawienia;

            teDokumentOdebral.Text = FormDataModel.Dokument.DokumentOdebral;
            teDokumentWystawil.Text = FormDataModel.Dokument.DokumentWystawil;
            teInformacje.Text = FormDataModel.Dokument.Informacje;
            teNrWyciaguBankowego.Text = FormDataModel.Dokument.NrWyciaguBankowego;

            // The document's currency symbol is added to the combo list when it is missing, so
            // that an old document with an unlisted currency still shows its own code.
            if (!cbeWaluta.Properties.Items.Contains(FormDataModel.Dokument.WalutaSymbol))
                cbeWaluta.Properties.Items.Add(FormDataModel.Dokument.WalutaSymbol);

            cbeWaluta.Text = FormDataModel.Dokument.WalutaSymbol;

            teKurs.EditValue = FormDataModel.Dokument.WalutaKurs;
            teWalutaTabelaInfo.Text = FormDataModel.Dokument.WalutaInfo;

            fPozycjeRachunku.Zaplacono = FormDataModel.Dokument.WartoscZaplacona;
            fPozycjeRachunku.DokladnoscPolCen = FormDataModel.Dokument.LiczbaMiejscPP;
            fPozycjeRachunku.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // Rounding precision and calculation mode are set on the grid before positions are
            // loaded, so PrzeliczWszystko in the loaders uses them.
            fPozycjeRachunku.SposobLiczenia = PriceComputator.SposobLiczenia.WZ;

            panelKontoKasa.Dokument = FormDataModel.Dokument;
            panelKontoKasa.WczytajKonto();
            panelKontoKasa.WczytajKase();

            nudFlagi.EditValue = FormDataModel.Dokument.IDFlagi;

            // Closed documents and documents flagged UtworzonyDokumentKSeF both open read-only. In
            // that case the add buttons are disabled and the grid, including the paid amount, is
            // locked below.
            IsDocumentReadOnly = FormDataModel.Dokument.DokumentZamkniety || FormDataModel.Dokument.UtworzonyDokumentKSeF;

            chbDokumentWydrukowany.Checked = FormDataModel.Dokument.DokumentWydrukowany;
            chbDokumentPrzeslanyMailem.Checked = FormDataModel.Dokument.DokumentWyslanyMailem;
            chbDokumentWyslanyPoczta.Checked = FormDataModel.Dokument.DokumentWyslanyPoczta;
            chbDokumentZamkniety.Checked = FormDataModel.Dokument.DokumentZamkniety;
            chbPonaglenie.Checked = FormDataModel.Dokument.PonaglenieWyslane;

            dtpDataUtworzenia.DateTime = FormDataModel.Dokument.DCDate;
            dtpDataModyfikacji.DateTime = FormDataModel.Dokument.DMDate;
            teUtworzyl.Text = FormDataModel.Dokument.DCUserName;
            teModyfikowal.Text = FormDataModel.Dokument.DMUserName;

            ceWariantObslugi.EditValue = FormDataModel.Dokument.SzablonID;
            ceSzablonEtykietDokument.EditValue = FormDataModel.Dokument.SzablonEtykietID;

            teDzieckoNaDrukuJako.Text = FormDataModel.Dokument.DrukTytul;
            chbWykonajPrzelew.Checked = FormDataModel.Dokument.DrukFormularzPrzelewu;
            chb_DrukKodQRPlatnosc.Checked = FormDataModel.Dokument.DrukKodQRPlatnosc;

            if (IsDocumentReadOnly)
            {
                nsbPrzyciskiDodawania.Enabled = false;
                fPozycjeRachunku.TylkoDoOdczytu = true;
                fPozycjeRachunku.ZaplaconoTylkoDoOdczytu = true;
            }

            panelNumeracjiIStatusu.WczytajNumeracje(FormDataModel.Dokument);

        }

        /// <summary>
        /// Loads the positions of the current FormDataModel into the grid. Every row gets the
        /// Indywidualny VAT rate instead of the position's stored rate, and IdZlecenia 0. After the
        /// totals are recomputed, PowiazPozycjeSprzedazyZWZ receives the grid's Wycena.
        /// </summary>
        private void WczytajPozycjeZParagonu()
        {
            int liczbaPozycji = FormDataModel.Pozycje.Count;
            fPozycjeRachunku.LiczbaWierszy = liczbaPozycji;
            for (int i = 0; i < liczbaPozycji; i++)
            {
                PozycjaRachunku pozycja = FormDataModel.Pozycje[i];
                fPozycjeRachunku[i].NumeryId.IdMagazynu = pozycja.IdMagazynu;
                fPozycjeRachunku[i].NumeryId.IdZlecenia = 0;
                fPozycjeRachunku[i].NumeryId.IdWZ = pozycja.IdWZ;
                fPozycjeRachunku[i].NumeryId.IdWWZ = pozycja.IdWWZ;
                fPozycjeRachunku[i].NumeryId.IdMaterialu = pozycja.IdMaterialu ?? -1;

                fPozycjeRachunku[i].NazwaTowaru = pozycja.NazwaTowaru;
                fPozycjeRachunku[i].OpisTowaru = pozycja.OpisTowaru;
                fPozycjeRachunku[i].KodTowaru = pozycja.KodTowaru;
                fPozycjeRachunku[i].KodGTU = pozycja.KodGTU;
                fPozycjeRachunku[i].KodPKWiU = pozycja.KodPKWiU;
                fPozycjeRachunku[i].KodCN = pozycja.KodCN;
                fPozycjeRachunku[i].Jednostka = pozycja.Jednostka;

                fPozycjeRachunku[i].Ilosc = pozycja.Ilosc;
                fPozycjeRachunku[i].VAT = StawkiVATHelper.ToInt(StawkiVAT.Indywidualny);
                fPozycjeRachunku[i].Rabat = pozycja.Rabat;
                fPozycjeRachunku[i].CenaNetto = pozycja.CenaNetto;
                fPozycjeRachunku[i].CenaBrutto = pozycja.CenaBrutto;
            }

            fPozycjeRachunku.PrzeliczWszystko();
            // Called after PrzeliczWszystko, so it receives the recomputed Wycena.
            PanelPozycjiHelper.PowiazPozycjeSprzedazyZWZ(fPozycjeRachunku.Wycena);
        }

        /// <summary>
        /// The order matters: every later step reads FormDataModel, so it must be loaded first.
        /// WczytajDane then sets the grid options before the positions are written.
        /// </summary>
        private void WczytajParagon()
        {
            FormDataModel = Rachunek.WczytajRachunek(DocumentID);

            WczytajDane();
            WczytajPozycjeZParagonu();

            WczytajPolaDodatkowe();
            lPonaglenie.Enabled = true;
            lbRachunekInfo.Enabled = true;
        }

        /// <summary>
        /// Sets the global default currency with yesterday's rate, unconditionally and without an
        /// info message. The contractor overload instead compares codes and uses the day before the
        /// sale date.
        /// </summary>
        private void UstawWalute()
        {
            Rate rate = this.GetRateSymbolAndCurrency(CCommonSettings.DomyslnaWaluta, DateTime.Today.AddDays(-1));
            FormDataModel.Dokument.WalutaSymbol = rate.Kod;
            FormDataModel.Dokument.WalutaKurs = rate.Kurs;
            FormDataModel.Dokument.WalutaInfo = CurrencyRateHelper.DajOpisTabeli(rate);
            cbeWaluta.Text = FormDataModel.Dokument.WalutaSymbol;
            teWalutaTabelaInfo.Text = FormDataModel.Dokument.WalutaInfo;
            teKurs.Text = FormDataModel.Dokument.WalutaKurs.ToString(CCommonSettings.FormatWalutaMin);
        }

        /// <summary>
        /// Builds _customFieldsDictionary from the document's stored values and the Rachunek
        /// definitions. ZapiszPolaDodatkowe writes this same dictionary back, so it must be built
        /// before saving.
        /// </summary>
        private void WczytajPolaDodatkowe()
        {
            CommonClasses.PolaDodatkowe.Definitions.CustomFieldsDefinition fieldsDefinition = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.Rachunek];
            _customFieldsDictionary = PolaDodatkowe.CustomFieldDictionaryFactory.Instance.CreateCustomFields(FormDataModel.PolaDodatkowe, fieldsDefinition);
            RefreshCustomFields(fieldsDefinition, _customFieldsDictionary);
        }

        private void ZapiszPolaDodatkowe()
        {
            PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper.ZapiszPolaDodatkowe(FormDataModel,_customFieldsDictionary);
        }


        /// <summary>
        /// The selection handler is attached only while the dialog is open and is detached after
        /// ShowDialog returns.
        /// </summary>
        private void bWybierzKontrahenta_Click(string TBWartosc)
        {
            using (DialogsCommon.FWyborKontrahenta wybor = new DialogsCommon.FWyborKontrahenta())
            {
                wybor.WyborKontrahenta += WybierzKontrahentaZDrzewa;
                wybor.ShowDialog(this, TBWartosc);
                wybor.WyborKontrahenta -= WybierzKontrahentaZDrzewa;
            }
        }

        /// <summary>
        /// When OdbiorcaJestKontrahentem is set, the recipient is chosen from contractors;
        /// otherwise from the delivery addresses of the document's contractor.
        /// </summary>
        private void beOdbiorca_EditValueChanged_1(string beOdbiorcaText)
        {
            if (CCommonSettings.OdbiorcaJestKontrahentem)
            {
                using (FWyborKontrahenta _wybor = new FWyborKontrahenta())
                {
                    _wybor.WyborKontrahenta += WybierzOdbiorceZDrzewa;
                    _wybor.ShowDialog(this, beOdbiorcaText);
                }
            }
            else
            {
                using (FWyborAdresuDostawy _wybor = new FWyborAdresuDostawy(FormDataModel.Dokument.IDKontrahenta))
                {
                    _wybor.WyborAdresu += WybierzAdresZDrzewa;
                    _wybor.ShowDialog(this, beOdbiorcaText);
                }
            }
        }

        private void teDokumentOdebral_TextChanged()
        {
            // The picker is limited to the contractor id set in WczytajDane.
            using (FWyborPrzedstawiciela wybor = new FWyborPrzedstawiciela(DocumentSupplierContractorID))
            {
                wybor.WyborOsoby += WybierzPrzedstawicielaZDrzewa;
                wybor.ShowDialog();
            }
        }

        /// <summary>
        /// Resets the header to new-document values. Sale and issue dates become today, and the
        /// payment deadline becomes today plus 7 days, so the term field shows 7. Text fields, the
        /// currency combo and the status checkboxes are cleared, and the creation and modification
        /// times become now.
        /// </summary>
        private void chbZwolnieniePodatkowe_CheckedChanged()
        {
            dtpDataSprzedazy.DateTime = DateTime.Today;
            dtpDataWystawienia.DateTime = DateTime.Today;
            dtpTerminPlatnosci.DateTime = DateTime.Today.AddDays(7);
            nudTerminRealizacji.EditValue = (dtpTerminPlatnosci.DateTime - dtpDataWystawienia.DateTime).Days;


            teNabywca.Text = string.Empty;
            cbeSposobZaplaty.Text = string.Empty;
            teMiejscoWystawienia.Text = string.Empty;
            teDokumentOdebral.Text = string.Empty;
            teDokumentWystawil.Text = string.Empty;
            teInformacje.Text = string.Empty;
            teNrWyciaguBankowego.Text = string.Empty;
            beSposobZwolnieniaEstonskiBT.Text = string.Empty;
            nudPodstawaPrawnaEstonskiBT.EditValue = 0;

            // Sets the checkbox this handler is named after to true.
            chbZwolnieniePodatkowe.Checked = true;

            // Issue date is set equal to the sale date, which keeps the equal-dates rule that
            // WczytajDane uses for this checkbox.
            dtpDataWystawienia.DateTime = dtpDataSprzedazy.DateTime.Date;

            cbeWaluta.Text = CommonStrings.WalutaNazwa;
            cbeWaluta.Enabled = true;

            teSprzedawca.Text = string.Empty;
            chbDokumentWydrukowany.Checked = false;
            chbDokumentWyslanyPoczta.Checked = false;

            chbDokumentPrzeslanyMailem.Checked = false;
            chbDokumentZamkniety.Checked = false;
            chbPonaglenie.Checked = false;

            teUtworzyl.Text = string.Empty;
            teModyfikowal.Text = string.Empty;

            dtpDataUtworzenia.DateTime = DateTime.Now;
            dtpDataModyfikacji.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Does nothing when PokazMarzeKartotekowe is off, leaving the label's visibility as it
        /// was. Otherwise the margin, markup and amount from the grid's Wycena are shown only to
        /// users who hold the margin-panel permission.
        /// </summary>
        private void RefreshSummary()
        {
            if (CCommonSettings.PokazMarzeKartotekowe)
            {
                if (CCommonSettings.CurrentUserProfile.HasAccessTo(PermissionNames.WZ_Dokumenty_WyswietlaniePanelMarzy))
                {
                    MarzaWyceny marza = WyznaczMarze(fPozycjeRachunku.Wycena); 
                    lbMarzaZysk.Text = string.Format(DialogsCommon.CommonStrings.MarzaZyskNarzut, marza.Marza, marza.Narzut, marza.Kwota);
                    lbMarzaZysk.Visible = true;
                }
                else
                    lbMarzaZysk.Visible = false;
            }
        }

        /// <summary>
        /// Saves form choices in the virtual registry. When chbInnyOdbiorca is checked, the flag is
        /// stored as true together with the text of teDokumentWystawil; when unchecked, only the
        /// flag is set to false and the stored text stays as it was. The place of issue is stored
        /// every time.
        /// </summary>
        private void RejestrZapamietajUstawienia()
        {
            using (var rejestr = new Registry.VirtualRegistry(Registry.RegistryLocation.String))
            {
                if (chbInnyOdbiorca.Checked == true)
                {
                    rejestr.SetBool(Key.CosTam2, true);
                    rejestr.SetString(Key.CosTam3, teDokumentWystawil.Text);
                }
                else
                    rejestr.SetBool(Key.CosTam2, false);

                rejestr.SetString(Key.MiejsceWystawienia, teMiejscoWystawienia.Text);
            }
        }
    }
}
