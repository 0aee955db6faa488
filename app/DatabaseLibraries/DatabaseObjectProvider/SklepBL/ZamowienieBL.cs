/*
 * Loads, recalculates and saves a store order held as a header object (Dokument) and a list of
 * items (Pozycje). WczytajZamowienie builds both from database rows, runs Przelicz and then copies
 * buyer and seller print data onto the header. ZapiszZamowienie recalculates and writes the header
 * row before the item rows, because each item takes the header ID. It then reloads the order from
 * the database and records it in the audit history. Licznik stays unset until Przelicz has run.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    public class ZamowienieBL : IPozycjePrzeliczalne<CPozycjaZamowieniaBL>,IAuditableDocument
    {
        public ZamowienieBL()
        {
            Dokument = new CZamowienieBL();
            Pozycje = new List<CPozycjaZamowieniaBL>();            
        }

        public CZamowienieBL Dokument { get; private set; }
        /// <summary>
        /// Filled on the first successful lookup by Dokument.IDKontrahenta and then kept. Changing
        /// IDKontrahenta later does not refresh it, and while the lookup returns null it is retried
        /// on each access.
        /// </summary>
        private CKontrahent _kontrahent;        
        public CKontrahent Kontrahent
        {
            get
            {
                if (_kontrahent == null)
                {
                    _kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false);
                }
                return _kontrahent;
            }
        }

        public LicznikCen Licznik { get; private set; }
        /// <summary>
        /// Reads the header row, then every item row for the ID, and recalculates. It fills the
        /// Nabywca fields from the contractor and the Sprzedawca fields from the subject found by
        /// Dokument.IDPodmiotu. The result is always a new instance built from stored data.
        /// </summary>
        public static ZamowienieBL WczytajZamowienie(int idZamowienia)
        {
            ZamowienieBL zamowienie = new ZamowienieBL();

            using (var zamowienieNav = new NavBDSklepBLZamowienia())
            {
                DataRow row = zamowienieNav.DajZamowienie(idZamowienia);
                zamowienie.Dokument = CZamowienieBL.UtworzDokument(row);
            }
            
            using (var wierszeNav = new NavBDSklepBLWierszeZamowienia())
            {
                zamowienie.Pozycje = new List<CPozycjaZamowieniaBL>();
                var wierszeTab = wierszeNav.DajPozycje(idZamowienia);
                foreach (DataRow wierszRow in wierszeTab)
                {
                    CPozycjaZamowieniaBL wiersz = CPozycjaZamowieniaBL.UtworzDokument(wierszRow);
                    zamowienie.Pozycje.Add(wiersz);
                }
            }
            zamowienie.Przelicz();
            zamowienie.Dokument.WartoscBrutto = zamowienie.Licznik.SumaBruttoPoRabacie;
            zamowienie.Dokument.NabywcaNazwa = zamowienie.Kontrahent.DoDrukuNazwa;
            zamowienie.Dokument.NabywcaAdres = zamowienie.Kontrahent.DoDrukuAdres;
            zamowienie.Dokument.NabywcaNIP = zamowienie.Kontrahent.DoDrukuNip;
            IPodmiot wystawca = PodmiotyHelper.DajPodmiot(zamowienie.Dokument.IDPodmiotu);
            zamowienie.Dokument.SprzedawcaNazwa = wystawca.DoDrukuNazwa;
            zamowienie.Dokument.SprzedawcaAdres = wystawca.DoDrukuAdres;
            zamowienie.Dokument.SprzedawcaNIP = wystawca.DoDrukuNip;
            return zamowienie;
        }

        /// <summary>
        /// Returns a freshly loaded copy, not the argument, so callers should continue with the
        /// result. Dokument.ID above zero selects update and anything else selects insert, and the
        /// audit entry is Update or Create to match.
        /// </summary>
        public static ZamowienieBL ZapiszZamowienie(ZamowienieBL zamowienieBL)
        {
            zamowienieBL.Przelicz();
            ZamowienieBL result;
            if (zamowienieBL.Dokument.ID > 0)
            {
                using (var daneNav = new NavBDSklepBLZamowienia())
                {
                    DataRow row = daneNav.DajZamowienie(zamowienieBL.Dokument.ID);
                    CZamowienieBL.WriteRow(zamowienieBL.Dokument, row);
                    daneNav.UpdateData();
                }

                using (var pozycje = new NavBDSklepBLWierszeZamowienia())
                {
                    var wierszeTab = pozycje.DajTabelePozycji(zamowienieBL.Dokument.ID);

                    // The loop indexes Rows[i] for i from 0 to Pozycje.Count - 1, so the table
                    // must hold at least that many rows after this call. With an empty Pozycje no
                    // item is written.
                    DataTableHelper.WyrownajLiczbeWierszy(wierszeTab, zamowienieBL.Pozycje.Count);
                    for (int i = 0; i < zamowienieBL.Pozycje.Count; i++)
                    {
                        var wiersz = zamowienieBL.Pozycje[i];
                        wiersz.IdZamowieniaBL = zamowienieBL.Dokument.ID;
                        wiersz.SaveToRow(wierszeTab.Rows[i]);
                    }
                    pozycje.UpdateData();
                }
                result = ZamowienieBL.WczytajZamowienie(zamowienieBL.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var daneNav = new NavBDSklepBLZamowienia())
                {
                    // The new header row supplies Guid and ID. The new number set always provides
                    // FormatNumeru and NrOstatniGMR, but it fills NrDokumentu only when that is
                    // blank, so an existing number is kept.
                    KompletNumerowDokumentu nrDok = CBDBase.DajNowyKompletNumerow(zamowienieBL.Dokument);
                    DataRow row = daneNav.DajNoweZamowienie(zamowienieBL.Dokument.IDPodmiotu);
                    zamowienieBL.Dokument.Guid = row[Cols.Guid].ToGuid();
                    zamowienieBL.Dokument.ID = row[Cols.ID].ToInt();
                    zamowienieBL.Dokument.FormatNumeru = nrDok.Format;
                    zamowienieBL.Dokument.NrOstatniGMR = nrDok.OstatniGMR;
                    if (string.IsNullOrWhiteSpace(zamowienieBL.Dokument.NrDokumentu))
                    {
                        zamowienieBL.Dokument.NrDokumentu = nrDok.NumerSformatowany;
                    }
                    CZamowienieBL.WriteRow(zamowienieBL.Dokument, row);
                    daneNav.UpdateData();
                }
                // Must follow the header block, since each item's IdZamowieniaBL comes from the
                // Dokument.ID read from the new header row.
                using (var pozycje = new NavBDSklepBLWierszeZamowienia())
                {
                    var wierszeTab = pozycje.DajTabelePozycji(zamowienieBL.Dokument.ID);

                    DataTableHelper.WyrownajLiczbeWierszy(wierszeTab, zamowienieBL.Pozycje.Count);
                    for (int i = 0; i < zamowienieBL.Pozycje.Count; i++)
                    {
                        var wiersz = zamowienieBL.Pozycje[i];
                        wiersz.IdZamowieniaBL = zamowienieBL.Dokument.ID;
                        wiersz.SaveToRow(wierszeTab.Rows[i]);
                    }
                    pozycje.UpdateData();
                }
                result = ZamowienieBL.WczytajZamowienie(zamowienieBL.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Create);
            }
            return result;

        }

        /// <summary>
        /// Builds a new Licznik from the items, priced gross or net by Dokument.LiczOdCenBrutto. It
        /// then applies the paid amount and exchange rate and copies the after-discount gross and
        /// net sums onto the header. References to an earlier Licznik keep the old totals.
        /// </summary>
        public void Przelicz()
        {
            Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, 1);
            Licznik.Zaplacono = Dokument.WartoscZaplacona;
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
        }

        public int AuditDocumentId
        {
            get
            {
                return Dokument.ID;
            }
        }

        public string AuditDocumentName
        {
            get
            {
                return Constants.ZamowieniaNazwa;
            }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        public List<CPozycjaZamowieniaBL> Pozycje { get; private set; }
    }
}
