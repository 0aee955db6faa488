/*
 * Loads, recalculates and saves a margin invoice that has a header record and a list of line
 * items. NavBDFakturyMarza handles the header and NavBDWierszeFakturyMarza handles the lines.
 * WczytajFakture reads the header, then the lines, then calls Przelicz, which runs LicznikCen over
 * the lines and copies the net and gross totals onto the header. ZapiszFakture recalculates,
 * writes the header before the lines so the header ID is available, writes each line under that
 * ID, then reloads the invoice and passes it to the auditor. The KSeF members at the end read the
 * same Licznik that Przelicz produced.
 */
using BaseClasses.Enums;
using BaseClasses.PriceComputator;
using BaseClasses;
using BaseClasses.Models.KSeF;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.Type;
using DokumentyKSeF.Common;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
    public class FakturaMarza : IPozycjePrzeliczalne<PozycjaFakturyMarza>, IDokumentPozycjeDoKSeF<CFakturaMarza>
    {
        /// <summary>
        /// Cache behind Kontrahent, filled on the first read and never reset, so a later change of
        /// Dokument.IDKontrahenta is not reflected here.
        /// </summary>
        private BaseClasses.Database.CKontrahent kontrahent;

        /// <summary>
        /// A new instance has an empty line list, a fresh Guid and no Licznik; ZapiszFakture treats
        /// it as new as long as Dokument.ID is not above zero.
        /// </summary>
        public FakturaMarza()
        {
            this.Dokument = new CFakturaMarza();
            this.Pozycje = new List<PozycjaFakturyMarza>();
            Dokument.Guid = System.Guid.NewGuid();
        }

        public CFakturaMarza Dokument { get; private set; }

        public BaseClasses.Database.CKontrahent Kontrahent
        {
            get
            {
                this.kontrahent ??= Dokument.IDKontrahenta.Kontrahent();
                return this.kontrahent;
            }
        }

        /// <summary>
        /// Set only by Przelicz; StawkiDoKSeF and PozycjeDoKSeF read it, so Przelicz must have run
        /// before they are used.
        /// </summary>
        public BaseClasses.PriceComputator.LicznikCen Licznik { get; private set; }

        /// <summary>
        /// Opens a header manager for this call only and passes the invoice ID to UstawDoZaplaty;
        /// the using block disposes the manager afterwards.
        /// </summary>
        public static void UstawStanZaplaty(int idFaktury)
        {
            using (NavBDFakturyMarza dbManager = new NavBDFakturyMarza())
            {
                dbManager.UstawDoZaplaty(idFaktury);
            }
        }

        public static FakturaMarza WczytajFakture(int idFaktury)
        {
            var dokument = new FakturaMarza();
            using (NavBDFakturyMarza dbManagerFV = new NavBDFakturyMarza())
            {
                var row = dbManagerFV.DajFakture(idFaktury);
                dokument.Dokument = CFakturaMarza.UtworzDokument(row);
            }

            using (NavBDWierszeFakturyMarza dbManagerWERFV = new NavBDWierszeFakturyMarza())
            {
                // Pozycje is replaced with this invoice's lines, in table order.
                dokument.Pozycje = new List<PozycjaFakturyMarza>();
                var table = dbManagerWERFV.DajPozycje(idFaktury);
                foreach (DataRow row in table)
                {
                    dokument.Pozycje.Add(PozycjaFakturyMarza.UtworzDokument(row));
                }
            }

            // LoadFromRow zeroes each line's after-discount prices and values, and Licznik is not
            // stored, so the invoice must be recalculated before totals or KSeF members are used.
            dokument.Przelicz();
            return dokument;
        }

        /// <summary>
        /// Returns a new instance reloaded from the database, not the object passed in, so callers
        /// should continue with the result.
        /// </summary>
        public static FakturaMarza ZapiszFakture(FakturaMarza faktura)
        {
            // Recalculates first so that the WartoscNetto and WartoscBrutto written with the
            // header match the current lines.
            faktura.Przelicz();
            FakturaMarza historiaDocelowa;
            // An ID above zero means the header row already exists and is updated in place;
            // otherwise a new header row is created.
            if (faktura.Dokument.ID > 0)
            {
                using (NavBDFakturyMarza dbManagerFV = new NavBDFakturyMarza())
                {
                    var NavBDFakturyMarza = dbManagerFV.DajFakture(faktura.Dokument.ID);
                    CFakturaMarza.WriteRow(faktura.Dokument, NavBDFakturyMarza);
                    dbManagerFV.UpdateData();
                }

                using (NavBDWierszeFakturyMarza dbManagerPozycje = new NavBDWierszeFakturyMarza())
                {
                    var table = dbManagerPozycje.DajTabelePozycji(faktura.Dokument.ID);
                    // The loop below indexes table.Rows from 0 to Pozycje.Count - 1, so the table
                    // must hold at least that many rows after this call; for example, 3 lines need
                    // Rows[0] to Rows[2].
                    table.WyrownajLiczbeWierszy(faktura.Pozycje.Count);

                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        var NavBDWierszeFakturyMarza = faktura.Pozycje[i];
                        // Each line is tied to the header ID before it is written, including lines
                        // added only in memory.
                        NavBDWierszeFakturyMarza.IdFaktury = faktura.Dokument.ID;
                        NavBDWierszeFakturyMarza.SaveToRow(table.Rows[i]);
                    }

                    dbManagerPozycje.UpdateData();
                }
                // The invoice is reloaded so the history entry reflects what was actually saved,
                // with totals recalculated by WczytajFakture.
                historiaDocelowa = WczytajFakture(faktura.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(historiaDocelowa, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDFakturyMarza dbManagerFV = new NavBDFakturyMarza())
                {
                    // The numbering is fetched before the row is created, and its format and last
                    // number are stored on the header.
                    var numerek = CBDBase.DajNowyKompletNumerow(faktura.Dokument);
                    var NavBDFakturyMarza = dbManagerFV.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
                    // The ID and Guid come from the newly created row and replace the Guid set in
                    // the constructor; the lines written below use this ID.
                    faktura.Dokument.ID = NavBDFakturyMarza["ID"].ToInt();
                    faktura.Dokument.Guid = NavBDFakturyMarza["Guid"].ToGuid(null);
                    faktura.Dokument.FormatNumeru = numerek.Format;
                    faktura.Dokument.NrOstatniGMR = numerek.OstatniGMR;
                    // A document number already filled in is kept; only a blank or whitespace
                    // number gets the generated one.
                    if (string.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu)) faktura.Dokument.NrDokumentu = numerek.NumerSformatowany;
                    CFakturaMarza.WriteRow(faktura.Dokument, NavBDFakturyMarza);
                    dbManagerFV.UpdateData();
                }

                using (NavBDWierszeFakturyMarza dbManagerPozycje = new NavBDWierszeFakturyMarza())
                {
                    var table = dbManagerPozycje.DajTabelePozycji(faktura.Dokument.ID);
                    table.WyrownajLiczbeWierszy(faktura.Pozycje.Count);

                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        var NavBDWierszeFakturyMarza = faktura.Pozycje[i];
                        NavBDWierszeFakturyMarza.IdFaktury = faktura.Dokument.ID;
                        NavBDWierszeFakturyMarza.SaveToRow(table.Rows[i]);
                    }

                    dbManagerPozycje.UpdateData();
                }
                historiaDocelowa = WczytajFakture(faktura.Dokument.ID);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(historiaDocelowa, HistoryOfChangesOperation.Create);
            }

            return historiaDocelowa;
        }

        public void Przelicz()
        {
            // Lines are computed from gross prices, which matches LoadFromRow: it sets
            // LiczOdCenBrutto and copies the stored price into both CenaNetto and CenaBrutto.
            this.Licznik = BaseClasses.PriceComputator.LicznikCen.Przelicz(Pozycje, SposobLiczenia.LiczOdBrutto, 2, BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc, Dokument.WalutaKurs, "Licznik_FM");
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);
            // The paid amount comes from the header, not from the lines.
            Licznik.Zaplacono = Dokument.WartoscZaplacona;

            // The header takes the after-discount sums, so after each call the header totals agree
            // with the lines.
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        #region IAuditableDocument

        public int AuditDocumentId => this.Dokument.ID;

        public string AuditDocumentName => "fakturze marży";

        public string ToAuditableXml() => string.Empty;

        /// <summary>
        /// Only the header is serialized; the lines are not part of the preview.
        /// </summary>
        public string ToModelPreviewXml() => new BaseClasses.Helpers.UniversalXmlSerializer().Serialize(this.Dokument);
        #endregion IAuditableDocument
        public List<PozycjaFakturyMarza> Pozycje { get; private set; }

        #region IDokumentPozycjeDoKSeF

        /// <summary>
        /// The getter builds a new single-entry list with the margin VAT rate on every read, and
        /// the setter discards whatever is assigned, so the mapping cannot be changed from outside.
        /// </summary>
        public List<MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            get
            {
                return new List<MapowanieTransakcjiKSeF>() { new MapowanieTransakcjiKSeF((int)StawkiVAT.marza) };
            }
            set { }
        }
        public List<COpisStawki> StawkiDoKSeF => Licznik.StawkiVAT.ToList();

        /// <summary>
        /// Line numbers follow list order starting at 1, so the third line gets NrWiersza 3; each
        /// entry carries the header's currency symbol and rate.
        /// </summary>
        public List<PozycjaDoKSeF> PozycjeDoKSeF => Pozycje.Select((w, i) => new PozycjaDoKSeF()
                                                                                        {
                                                                                            NrWiersza = i + 1,
                                                                                            LiczOdCenBrutto = Licznik.SposobLiczenia == SposobLiczenia.LiczOdBrutto,
                                                                                            Wiersz = w,
                                                                                            WalutaSymbol = Dokument.WalutaSymbol,
                                                                                            WalutaKurs = Dokument.WalutaKurs
                                                                                        }).ToList();
        #endregion
    }
}
