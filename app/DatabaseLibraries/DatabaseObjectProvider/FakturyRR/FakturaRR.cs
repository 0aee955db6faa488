/*
 * Loads, recalculates and saves a purchase invoice made of a header (CFakturaRR) and a list of
 * line items (PozycjaFakturyRR). Reading goes header first, then lines, then Przelicz; saving runs
 * Przelicz, writes the header, writes the lines under the header's ID, then reloads everything
 * from the database and records an audit entry. The totals in Licznik and the net and gross values
 * on the header exist only after Przelicz has run. Edits and new documents follow the same
 * line-writing steps; they differ in how the header row is obtained and numbered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyRR
{
    public class FakturaRR : IPozycjePrzeliczalne<PozycjaFakturyRR>, IAuditableDocument
    {
        #region Konstruktory

        public FakturaRR()
        {
            Dokument = new CFakturaRR();
            Pozycje = new List<PozycjaFakturyRR>();
        }

        #endregion Konstruktory


        #region Właściwości publiczne


        public CFakturaRR Dokument { get; private set; }

        /// <summary>
        /// Loaded from the database on first access and cached in _kontrahent; later changes to
        /// Dokument.IDKontrahenta do not reload it for this instance.
        /// </summary>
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

        /// <summary>
        /// Null on an instance from the constructor until Przelicz is called; WczytajFakture and
        /// ZapiszFakture both call it.
        /// </summary>
        public LicznikCen Licznik { get; private set; }

        #endregion Właściwości publiczne

        #region Metody publiczne

        /// <summary>
        /// Recalculates after loading so Licznik and the header totals match the lines just read.
        /// </summary>
        public static FakturaRR WczytajFakture(int idFaktury)
        {
            FakturaRR faktura = new FakturaRR();
            using (NavBDFakturyRR bdSprzedaz = new NavBDFakturyRR())
            {
                DataRow dokument = bdSprzedaz.DajFakture(idFaktury);
                faktura.Dokument = CFakturaRR.UtworzDokument(dokument);
            }
            using (NavBDWierszeFakturyRR bdWiersze = new NavBDWierszeFakturyRR())
            {
                faktura.Pozycje = new List<PozycjaFakturyRR>();
                foreach (DataRow row in bdWiersze.DajPozycje(idFaktury))
                {
                    faktura.Pozycje.Add(PozycjaFakturyRR.UtworzDokument(row));
                }
            }

            faktura.Przelicz();

            return faktura;
        }

        /// <summary>
        /// Returns a freshly reloaded instance, not the one passed in, so callers should use the
        /// result (with its assigned ID and number) from here on.
        /// </summary>
        public static FakturaRR ZapiszFakture(FakturaRR faktura)
        {
            // Must run before the header row is written so WartoscNetto and WartoscBrutto on the
            // header reflect the current lines.
            faktura.Przelicz();

            FakturaRR savedFaktura;

            // A positive ID means the header already exists in the database; zero or negative
            // means a new invoice.
            if (faktura.Dokument.ID > 0)
            {
                //przypadek: edycja
                using (NavBDFakturyRR bdSprzedaz = new NavBDFakturyRR())
                {
                    DataRow dokument = bdSprzedaz.DajFakture(faktura.Dokument.ID);
                    CFakturaRR.WriteRow(faktura.Dokument, dokument);
                    bdSprzedaz.UpdateData();
                }
                using (NavBDWierszeFakturyRR bdWiersze = new NavBDWierszeFakturyRR())
                {
                    DataTable dtWiersze = bdWiersze.DajTabelePozycji(faktura.Dokument.ID);
                    // The loop below indexes Rows[i] for every position, so the table must hold at
                    // least Pozycje.Count rows after this call.
                    DataTableHelper.WyrownajLiczbeWierszy(dtWiersze, faktura.Pozycje.Count);
                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        PozycjaFakturyRR item = faktura.Pozycje[i];
                        // Each line is re-pointed at the header's ID before saving, whatever value
                        // it held before.
                        item.IdFaktury = faktura.Dokument.ID;
                        item.SaveToRow(dtWiersze.Rows[i]);
                    }
                    bdWiersze.UpdateData();
                }

                savedFaktura = WczytajFakture(faktura.Dokument.ID);

                // Audit uses the reloaded copy, so the history reflects what was actually stored.
                AuditorHolder.Auditor.SaveHistory(savedFaktura, HistoryOfChangesOperation.Update);
                return savedFaktura;
            }
            else
            {
                //przypadek: nowy dokument
                using (NavBDFakturyRR bdSprzedaz = new NavBDFakturyRR())
                {
                    // Numbering data is taken before the header row is created and is copied onto
                    // the document below.
                    KompletNumerowDokumentu ofertaNumery = CBDBase.DajNowyKompletNumerow(faktura.Dokument);
                    DataRow dokument = bdSprzedaz.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
                    // The new header's key is read from the created row and is needed before
                    // any line item can reference it.
                    faktura.Dokument.ID = DataGettingHelper.ToInt(dokument[FakturyTableDescription.ID]);
                    faktura.Dokument.FormatNumeru = ofertaNumery.Format;
                    faktura.Dokument.NrOstatniGMR = ofertaNumery.OstatniGMR;
                    // A number already entered by the user is kept; the generated one is used only
                    // when the field is blank or whitespace.
                    if (string.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu))
                        faktura.Dokument.NrDokumentu = ofertaNumery.NumerSformatowany;
                    CFakturaRR.WriteRow(faktura.Dokument, dokument);
                    bdSprzedaz.UpdateData();
                }
                using (NavBDWierszeFakturyRR bdWiersze = new NavBDWierszeFakturyRR())
                {
                    DataTable dtWiersze = bdWiersze.DajTabelePozycji(faktura.Dokument.ID);
                    DataTableHelper.WyrownajLiczbeWierszy(dtWiersze, faktura.Pozycje.Count);
                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        PozycjaFakturyRR item = faktura.Pozycje[i];
                        item.IdFaktury = faktura.Dokument.ID;
                        item.SaveToRow(dtWiersze.Rows[i]);
                    }
                    bdWiersze.UpdateData();
                }

                savedFaktura = WczytajFakture(faktura.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(savedFaktura, HistoryOfChangesOperation.Create);
                return savedFaktura;
            }
        }

        /// <summary>
        /// Prices are interpreted as gross or net according to the header's LiczOdCenBrutto flag;
        /// the quantity precision comes from CCommonSettings.
        /// </summary>
        public void Przelicz()
        {
            this.Licznik = LicznikCen.Przelicz(Pozycje.Cast<IWierszPrzeliczalny>(),
                Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto,
                2, CCommonSettings.MiejscPoPrzecinkuIlosc, decimal.One, "PLN");
            // The paid amount and currency settings come from the header, so they must be set on
            // Dokument before recalculating.
            Licznik.Zaplacono = this.Dokument.WartoscZaplacona;
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            // Only the discounted sums are copied back to the header, which is what gets
            // persisted.
            this.Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            this.Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        #endregion Metody publiczne

        #region Właściwości Audytu
        public int AuditDocumentId => Dokument.ID;

        public string AuditDocumentName => "Faktura RR";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Serializes only the header; the line items are not part of this XML.
        /// </summary>
        public string ToModelPreviewXml()
        {
            var xmls = new UniversalXmlSerializer();
            return xmls.Serialize(this.Dokument);
        }


        #endregion

        #region Właściwości prywatne

        private CKontrahent _kontrahent;

        /// <summary>
        /// Publicly readable and mutable as a list, but only this class can replace the list
        /// itself.
        /// </summary>
        public List<PozycjaFakturyRR> Pozycje { get; private set; }

        #endregion Właściwości prywatne

    }
}
