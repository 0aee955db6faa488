/*
 * Holds an invoice header (CFakturaMarza) with its item list, reading and writing both through the
 * NavBD table classes and keeping header totals in step with the items through Przelicz.
 * WczytajFakture reads the header row, then the item rows, and recalculates. ZapiszFakture
 * recalculates, updates or inserts the header, rewrites the item rows and returns a freshly
 * reloaded copy for audit history. Licznik is null until Przelicz has run, so StawkiDoKSeF and
 * PozycjeDoKSeF depend on a prior load, save or explicit Przelicz.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DokumentyKSeF.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
    public class FakturaMarza : IPozycjePrzeliczalne<PozycjaFakturyMarza>, IDokumentPozycjeDoKSeF<CFakturaMarza>, IAuditableDocument, IDokumentDoKSeF
    {
        /// <summary>
        /// Filled on the first read of Kontrahent and kept after that, so a later change to
        /// Dokument.IDKontrahenta does not reload it.
        /// </summary>
        private CKontrahent _kontrahent;

        public FakturaMarza()
        {
            // ZapiszFakture takes the insert path unless Dokument.ID is set above zero before
            // saving.
            Dokument = new CFakturaMarza();
            Pozycje = new List<PozycjaFakturyMarza>();
            Dokument.Guid = Guid.NewGuid();
        }

        public CFakturaMarza Dokument { get; private set; }

        public CKontrahent Kontrahent
        {
            get { return _kontrahent ?? (_kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta, false)); }
        }

        public LicznikCen Licznik { get; private set; }

        public List<PozycjaFakturyMarza> Pozycje { get; private set; }

        public static void UstawStanZaplaty(int idFaktury)
        {
            using (var bd = new NavBDFakturyMarza(string.Empty)) bd.UstawDoZaplaty(idFaktury);
        }

        public static FakturaMarza WczytajFakture(int idFaktury)
        {
            var fakturaMarza = new FakturaMarza();

            using (NavBDFakturyMarza baza = new NavBDFakturyMarza(string.Empty))
            {
                var dataRaw = baza.DajFakture(idFaktury);
                // Replaces the header built by the constructor, so its generated Guid is dropped
                // in favour of the stored one.
                fakturaMarza.Dokument = CFakturaMarza.UtworzDokument(dataRaw);
            }

            using (NavBDWierszeFakturyMarza baza = new NavBDWierszeFakturyMarza())
            {
                fakturaMarza.Pozycje = new List<PozycjaFakturyMarza>();
                DataTable daneWierszy = baza.DajTabelePozycji(idFaktury);

                foreach (DataRow row in daneWierszy.Rows)
                {
                    fakturaMarza.Pozycje.Add(PozycjaFakturyMarza.UtworzDokument(row));
                }
            }

            // Fills Licznik and overwrites the header net and gross totals from the loaded items.
            fakturaMarza.Przelicz();
            return fakturaMarza;
        }

        public static FakturaMarza ZapiszFakture(FakturaMarza faktura)
        {
            // Recalculating first makes the totals written to the header row match the current
            // items.
            faktura.Przelicz();
            var zapisywanyDokument = null as FakturaMarza;

            if (faktura.Dokument.ID > 0)
            {
                using (NavBDFakturyMarza baza = new NavBDFakturyMarza(string.Empty))
                {
                    DataRow rowWZ = baza.DajFakture(faktura.Dokument.ID);
                    CFakturaMarza.WriteRow(faktura.Dokument, rowWZ);
                    baza.UpdateData();
                }

                using (NavBDWierszeFakturyMarza baza = new NavBDWierszeFakturyMarza())
                {
                    DataTable tabelaPozycji = baza.DajTabelePozycji(faktura.Dokument.ID);
                    // The loop below indexes Rows[idx] for every item, so the table must have at
                    // least Pozycje.Count rows after this call.
                    DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, faktura.Pozycje.Count);

                    for (int idx = 0; idx < faktura.Pozycje.Count; idx++)
                    {
                        var pozycja = faktura.Pozycje[idx];
                        // Ties each item to the header so the rows are found again by
                        // DajTabelePozycji.
                        pozycja.IdFaktury = faktura.Dokument.ID;

                        pozycja.SaveToRow(tabelaPozycji.Rows[idx]);
                    }

                    baza.UpdateData();
                }

                // Reloads from the database, so the audit entry and the returned object reflect
                // what was stored; callers should keep the return value rather than the argument.
                zapisywanyDokument = WczytajFakture(faktura.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zapisywanyDokument,
                    BaseClasses.Enums.HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDFakturyMarza baza = new NavBDFakturyMarza(string.Empty))
                {
                    // Numbering data is fetched before the row is created and is stored on the
                    // header either way.
                    var numerKompletny = CBDBase.DajNowyKompletNumerow(faktura.Dokument);
                    DataRow rowNowyWZ = baza.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
                    // The database-assigned ID and guid replace the in-memory values, so the item
                    // rows below can reference the new ID.
                    faktura.Dokument.ID = DataGettingHelper.ToInt(rowNowyWZ["ID"]);
                    faktura.Dokument.Guid = DataGettingHelper.ToGuid(rowNowyWZ["guid"], null);
                    faktura.Dokument.FormatNumeru = numerKompletny.Format;
                    faktura.Dokument.NrOstatniGMR = numerKompletny.OstatniGMR;

                    // A number already typed on the header is kept; only a blank or whitespace
                    // number gets the generated one.
                    if (string.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu))
                        faktura.Dokument.NrDokumentu = numerKompletny.NumerSformatowany;

                    CFakturaMarza.WriteRow(faktura.Dokument, rowNowyWZ);
                    baza.UpdateData();
                }

                using (NavBDWierszeFakturyMarza baza = new NavBDWierszeFakturyMarza())
                {
                    DataTable tabelaPozycji = baza.DajTabelePozycji(faktura.Dokument.ID);
                    DataTableHelper.WyrownajLiczbeWierszy(tabelaPozycji, faktura.Pozycje.Count);

                    for (int idx = 0; idx < faktura.Pozycje.Count; idx++)
                    {
                        var pozycja = faktura.Pozycje[idx];
                        pozycja.IdFaktury = faktura.Dokument.ID;

                        pozycja.SaveToRow(tabelaPozycji.Rows[idx]);
                    }

                    baza.UpdateData();
                }

                zapisywanyDokument = WczytajFakture(faktura.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(zapisywanyDokument,
                    BaseClasses.Enums.HistoryOfChangesOperation.Create);
            }

            return zapisywanyDokument;
        }

        public void Przelicz()
        {
            // Totals are computed from gross prices, with quantity precision from CCommonSettings
            // and the header exchange rate.
            Licznik = LicznikCen.Przelicz(Pozycje, SposobLiczenia.PoCenachBrutto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc,
                Dokument.WalutaKurs);

            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            // The paid amount comes from the header, not from the items.
            Licznik.Zaplacono = Dokument.WartoscZaplacona;

            // Header totals are always overwritten here, so values set on Dokument by hand do not
            // survive a recalculation.
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "FakturaMarza";

        public string ToAuditableXml()
        {
            // Returns an empty string; the readable snapshot comes from ToModelPreviewXml, which
            // serializes only the header.
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        public List<MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            get
            {
                // A new single-entry list with the fixed code 252 is built on every read, and the
                // setter discards assigned values.
                return new List<MapowanieTransakcjiKSeF> { new MapowanieTransakcjiKSeF(252) };
            }

            set
            {
            }
        }

        /// <summary>
        /// Throws NullReferenceException if Przelicz has not run, since Licznik is still null.
        /// </summary>
        public List<COpisStawki> StawkiDoKSeF => Licznik.StawkiVAT.ToList();

        /// <summary>
        /// Row numbers are 1-based positions in Pozycje, so the third item gets NrWiersza 3.
        /// </summary>
        public List<PozycjaDoKSeF> PozycjeDoKSeF => Pozycje
            .Select((pozycja, idx) => new PozycjaDoKSeF
            {
                NrWiersza = idx + 1,
                LiczOdCenBrutto = Licznik.SposobLiczenia == SposobLiczenia.PoCenachBrutto,
                Wiersz = pozycja,
                WalutaSymbol = Dokument.WalutaSymbol,
                WalutaKurs = Dokument.WalutaKurs
            }).ToList();
    }
}
