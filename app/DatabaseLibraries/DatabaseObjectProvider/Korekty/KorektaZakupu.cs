/*
 * Loads, recalculates and saves a purchase correction, which is a header plus one list of item
 * rows before the correction and one after it. WczytajKorekte reads the header and the item rows,
 * splitting the rows by status and pairing each corrected row with its original by the pair id. It
 * then reads the links to the corrected invoice or corrected correction and ends with Przelicz.
 * Przelicz runs one price counter per list, stores corrected-minus-original totals on the header
 * and builds paired item tuples and per-VAT-rate differences in Stawki. ZapiszKorekte
 * recalculates, writes the header, the items and any missing link rows, then reloads the document
 * from the database and records audit history. The summary and VAT-provider members read what
 * Przelicz leaves behind, so it must have run before they are used.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public partial class KorektaZakupu : IAuditableDocument, IDocumentSummary, IStawkiVATProvider
    {
        /// <summary>
        /// Id column of the purchase correction lists (NavBDKorektyZakupuID).
        /// </summary>
        public const string COL_ID = "dokument_id";

        /// <summary>
        /// Header of the correction; its ID decides whether ZapiszKorekte inserts or updates.
        /// </summary>
        private CKorektaZakupu _dokument;

        /// <summary>
        /// Price counter over PozycjePoKorekcie, replaced on each Przelicz call and null until the
        /// first one.
        /// </summary>
        private LicznikCen _licznikKorekta;

        /// <summary>
        /// Price counter over PozycjePrzedKorekta, replaced on each Przelicz call and null until
        /// the first one.
        /// </summary>
        private LicznikCen _licznikOryginal;

        /// <summary>
        /// Item rows as they stand after the correction, including rows that have no original to
        /// pair with.
        /// </summary>
        private List<PozycjaKorekty> _pozycjePoKorekcie;

        /// <summary>
        /// Item rows as they stood on the corrected document.
        /// </summary>
        private List<PozycjaKorekty> _pozycjePrzedKorekta;

        /// <summary>
        /// One entry per corrected row, holding the original, the corrected row and their
        /// difference, rebuilt by Przelicz.
        /// </summary>
        private List<PozycjaKorektyTuple> _pozycjeRazem;

        /// <summary>
        /// Per-rate breakdown and difference totals, null until PrzeliczStawki has run.
        /// </summary>
        private StawkiKorekty _stawki;

        /// <summary>
        /// Starts with empty lists so a new document can be filled and passed to ZapiszKorekte. The
        /// counters and Stawki stay null until Przelicz runs.
        /// </summary>
        public KorektaZakupu()
        {
            Dokument = new CKorektaZakupu();
            PozycjePrzedKorekta = new List<PozycjaKorekty>();
            PozycjePoKorekcie = new List<PozycjaKorekty>();
            PozycjeRazem = new List<PozycjaKorektyTuple>();
        }

        public CKorektaZakupu Dokument
        {
            get { return _dokument; }
            private set { _dokument = value; }
        }

        public LicznikCen LicznikKorekta
        {
            get { return _licznikKorekta; }
            private set { _licznikKorekta = value; }
        }

        public LicznikCen LicznikOryginal
        {
            get { return _licznikOryginal; }
            private set { _licznikOryginal = value; }
        }

        public List<PozycjaKorekty> PozycjePoKorekcie
        {
            get { return _pozycjePoKorekcie; }
            private set { _pozycjePoKorekcie = value; }
        }

        public List<PozycjaKorekty> PozycjePrzedKorekta
        {
            get { return _pozycjePrzedKorekta; }
            private set { _pozycjePrzedKorekta = value; }
        }

        public List<PozycjaKorektyTuple> PozycjeRazem
        {
            get { return _pozycjeRazem; }
            private set { _pozycjeRazem = value; }
        }

        public StawkiKorekty Stawki
        {
            get { return _stawki; }
            private set { _stawki = value; }
        }

        /// <summary>
        /// Builds a correction from the database by id, with all computed values filled in by
        /// Przelicz before it is returned.
        /// </summary>
        public static KorektaZakupu WczytajKorekte(int idKorekty)
        {
            var korekta = new KorektaZakupu();

            using (var bd = new NavBDKorektyFakturZakupu())
            {
                var wiersz = bd.DajKorekte(idKorekty);

                korekta.Dokument = CKorektaZakupu.UtworzDokument(wiersz);
            }

            using (var bd = new NavBDWierszeKorektFakturZakupu())
            {
                // Only the original list is reset here, since the corrected list is still empty
                // from the constructor.
                korekta.PozycjePrzedKorekta = new List<PozycjaKorekty>();

                var wiersze = bd.DajPozycje(idKorekty);

                // Rows are split on the status column; a row whose status is neither the original
                // nor the correction marker is left out of both lists.
                var wierszeOryginal = wiersze.Where(x => x[DBConstants.FieldNames.Status_WierszeKorektFakturDtb].ToString() == PozycjaKorekty.StatusOryginal).ToList();

                var wierszeKorekta = wiersze.Where(x => x[DBConstants.FieldNames.Status_WierszeKorektFakturDtb].ToString() == PozycjaKorekty.StatusKorekta).ToList();

                int ileWOryginale = wierszeOryginal.Count;

                for (int i = 0; i < ileWOryginale; i++)
                {
                    var woryginale = wierszeOryginal[i];

                    var guid = Guid.Parse(woryginale[DBConstants.FieldNames.ID_Pozycji].ToString());

                    // Finds the corrected row whose pair id points at this original. Guid.Parse
                    // throws on text that is not a GUID, so every corrected row scanned must hold
                    // a readable pair id.
                    var wkorekcie = wierszeKorekta.FirstOrDefault(x => guid == Guid.Parse(x[DBConstants.FieldNames.ID_Pozycji_Pary].ToString()));

                    // Originals keep their row order, and each matched corrected row is appended
                    // in the same order, so paired rows line up at the front of PozycjePoKorekcie.
                    korekta.PozycjePrzedKorekta.Add(PozycjaKorekty.UtworzDokument(woryginale));

                    if (wkorekcie != null)
                    {
                        korekta.PozycjePoKorekcie.Add(PozycjaKorekty.UtworzDokument(wkorekcie));
                        // Removing the match stops it from pairing with a second original and from
                        // being added again by the loop below.
                        wierszeKorekta.Remove(wkorekcie);
                    }
                }

                // Corrected rows left unmatched, for example items added by the correction, go
                // after all paired rows.
                foreach (var rowKorekta in wierszeKorekta)
                {
                    korekta.PozycjePoKorekcie.Add(PozycjaKorekty.UtworzDokument(rowKorekta));
                }
            }

            using (var bd = new NavBDKorektaKorektaZakupu())
            {
                var tablicaInne = bd.DajTabeleOryginaluDoKorekty(idKorekty);

                // The link is taken only when exactly one row exists; zero or several rows leave
                // IDKorektyDoKorekty as loaded with the header.
                if (tablicaInne.Rows.Count == 1)
                {
                    korekta.Dokument.IDKorektyDoKorekty = tablicaInne.Rows[0][DBConstants.FieldNames.ID_Korekty_Do_Korekty_Korekty_Faktur_ZakDtb].ToInt();
                }
            }

            using (var bd = new NavBDKorektaFakturaZakupu())
            {
                var tablicaInne = bd.DajTabeleFakturyDoKorekty(idKorekty);

                // Same rule as above: the invoice link is read only from a single matching row.
                if (tablicaInne.Rows.Count == 1)
                {
                    korekta.Dokument.IDFakturyDoKorekty = tablicaInne.Rows[0][DBConstants.FieldNames.ID_Faktury_Do_Korekty_Korekty_Faktur_ZakDtb].ToInt();
                }
            }

            // A missing or non-positive template id falls back to the common default correction
            // template.
            if (korekta.Dokument.SzablonID <= 0)
            {
                korekta.Dokument.SzablonID = CCommonSettings.DomyslnySzablonKZ;
            }

            // Fills the counters, header values, PozycjeRazem and Stawki so callers get a complete
            // object.
            korekta.Przelicz();

            return korekta;
        }

        /// <summary>
        /// Saves the correction and returns a freshly loaded copy, not the instance passed in, so
        /// callers should continue with the return value.
        /// </summary>
        public static KorektaZakupu ZapiszKorekte(KorektaZakupu korektaZakupu)
        {
            // Recalculates first so the header values written below match the current items.
            korektaZakupu.Przelicz();

            KorektaZakupu result;

            // A positive ID means the header row already exists and is updated in place; otherwise
            // a new row and document number are created.
            if (korektaZakupu.Dokument.ID > 0)
            {
                using (var bd = new NavBDKorektyFakturZakupu())
                {
                    var row = bd.DajKorekte(korektaZakupu.Dokument.ID);

                    CKorektaZakupu.WriteRow(korektaZakupu.Dokument, row);

                    bd.UpdateData();
                }

                using (var bd = new NavBDWierszeKorektFakturZakupu())
                {
                    var table = bd.DajTabelePozycji(korektaZakupu.Dokument.ID);

                    // Item rows are stored as originals followed by corrected rows. Union also
                    // drops any item that compares equal to one already listed.
                    var pozycje = korektaZakupu.PozycjePrzedKorekta.Union(korektaZakupu.PozycjePoKorekcie).ToList();

                    // The loop below writes item i into table row i, so rows are reused by
                    // position rather than matched by id. The table must hold at least
                    // pozycje.Count rows after this call.
                    DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);

                    for (int i = 0; i < pozycje.Count; i++)
                    {
                        // Ties each item to the header before it is written.
                        pozycje[i].IdKorekty = korektaZakupu.Dokument.ID;
                        pozycje[i].SaveToRow(table.Rows[i]);
                    }

                    bd.UpdateData();
                }

                // Link rows are written after the header so Dokument.ID is known.
                ZapiszPowiazaniaFaktura(korektaZakupu);

                ZapiszPowiazaniaKorekta(korektaZakupu);

                // Reloading puts back database-generated values and re-pairs the items the same
                // way WczytajKorekte always does.
                result = WczytajKorekte(korektaZakupu.Dokument.ID);

                // Existing documents are audited as an update, new ones as a save below.
                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var bd = new NavBDKorektyFakturZakupu())
                {
                    // The number set is taken before the header row is created, and its format and
                    // last-number fields are copied onto the document.
                    var numerCalkowity = CBDBase.DajNowyKompletNumerow(korektaZakupu.Dokument);

                    // Creates the header row and reads back its generated id, which every item and
                    // link row then uses.
                    var row = bd.UtworzNowaKorekte(korektaZakupu.Dokument.IDPodmiotu, korektaZakupu.Dokument.IDFakturyDoKorekty, korektaZakupu.Dokument.IDKontrahenta);

                    korektaZakupu.Dokument.ID = row[DBConstants.FieldNames.ID_Korekty_Faktur_Zakupu_Dtb].ToInt();
                    korektaZakupu.Dokument.FormatNumeru = numerCalkowity.Format;
                    korektaZakupu.Dokument.NrOstatniGMR = numerCalkowity.OstatniGMR;

                    // A number typed in by the user is kept; only a blank one is replaced by the
                    // generated formatted number.
                    if (string.IsNullOrWhiteSpace(korektaZakupu.Dokument.NrDokumentu))
                    {
                        korektaZakupu.Dokument.NrDokumentu = numerCalkowity.NumerSformatowany;
                    }

                    CKorektaZakupu.WriteRow(korektaZakupu.Dokument, row);

                    bd.UpdateData();
                }

                using (var bd = new NavBDWierszeKorektFakturZakupu())
                {
                    var table = bd.DajTabelePozycji(korektaZakupu.Dokument.ID);

                    var pozycje = korektaZakupu.PozycjePrzedKorekta.Union(korektaZakupu.PozycjePoKorekcie).ToList();

                    DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);

                    for (int i = 0; i < pozycje.Count; i++)
                    {
                        pozycje[i].IdKorekty = korektaZakupu.Dokument.ID;
                        pozycje[i].SaveToRow(table.Rows[i]);
                    }

                    bd.UpdateData();
                }

                ZapiszPowiazaniaFaktura(korektaZakupu);

                ZapiszPowiazaniaKorekta(korektaZakupu);

                result = WczytajKorekte(korektaZakupu.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Save);
            }

            return result;
        }

        /// <summary>
        /// Recomputes every derived value from the two item lists. Each list is priced on its own,
        /// by gross or by net prices as set on the header, and converted with its own exchange
        /// rate. Header values are corrected minus original: corrected net 80 and original net 100
        /// give WartoscNetto -20.
        /// </summary>
        public void Przelicz()
        {
            LicznikOryginal = LicznikCen.Przelicz(PozycjePrzedKorekta, Dokument.LiczOdCenBruttoOryginal ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, 6, Decimal.One, "document");

            LicznikOryginal.UstawKursWaluty(Dokument.WalutaKursOryginal, Dokument.WalutaSymbolOryginal);

            LicznikKorekta = LicznikCen.Przelicz(PozycjePoKorekcie, Dokument.LiczOdCenBruttoKorekta ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, 6, Decimal.One, "document");

            LicznikKorekta.UstawKursWaluty(Dokument.WalutaKursKorekta, Dokument.WalutaSymbolKorekta);

            Dokument.WartoscNetto = LicznikKorekta.SumaNettoPoRabacie - LicznikOryginal.SumaNettoPoRabacie;

            Dokument.WartoscBrutto = LicznikKorekta.SumaBruttoPoRabacie - LicznikOryginal.SumaBruttoPoRabacie;

            // Cleared first so repeated calls do not pile up tuples.
            PozycjeRazem.Clear();

            foreach (var pk in PozycjePoKorekcie)
            {
                var p = new PozycjaKorektyTuple();

                // A corrected row with no original gets an empty item as its partner, so the
                // subtraction below always has two operands. Originals with no corrected row get
                // no tuple.
                p.Oryginal = PozycjePrzedKorekta.FirstOrDefault(x => x.Guid == pk.GuidDoPary) ?? new PozycjaKorekty();

                p.Korekta = pk;

                p.Roznica = p.Korekta - p.Oryginal;

                PozycjeRazem.Add(p);
            }

            // Runs last because it reads the two counters set above.
            PrzeliczStawki();
        }

        /// <summary>
        /// Adds the link row between this correction and the corrected invoice when it is missing.
        /// Links that already exist are never changed or removed.
        /// </summary>
        private static void ZapiszPowiazaniaFaktura(KorektaZakupu korektaZakupu)
        {
            if (korektaZakupu.Dokument.IDFakturyDoKorekty.HasValue)
            {
                using (var bd = new NavBDKorektaFakturaZakupu())
                {
                    var wiersze = bd.DajTabeleFakturyDoKorekty(korektaZakupu.Dokument.ID);

                    // Checks the current links so that saving twice does not add a duplicate row.
                    var istniejWiersze = wiersze.Rows.OfType<DataRow>().Any(x => x[DBConstants.FieldNames.ID_Faktury_Do_Korekty_Korekty_Faktur_ZakDtb].ToInt() == korektaZakupu.Dokument.IDFakturyDoKorekty);
                    if (!istniejWiersze)
                    {
                        var wiersz = wiersze.NewRow();

                        wiersz[DBConstants.FieldNames.ID_Faktury_Do_Korekty_Korekty_Faktur_ZakDtb] = korektaZakupu.Dokument.IDFakturyDoKorekty;
                        wiersz[DBConstants.FieldNames.ID_Korekty_Faktur_Zakupu_Dtb] = korektaZakupu.Dokument.ID;

                        wiersze.Rows.Add(wiersz);

                        bd.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Adds the link row to the corrected correction when it is missing, following the same
        /// rule as the invoice link.
        /// </summary>
        private static void ZapiszPowiazaniaKorekta(KorektaZakupu korektaZakupu)
        {
            if (korektaZakupu.Dokument.IDKorektyDoKorekty.HasValue)
            {
                using (var bd = new NavBDKorektaKorektaZakupu())
                {
                    var wiersze = bd.DajTabeleOryginaluDoKorekty(korektaZakupu.Dokument.ID);

                    var istniejWiersze = wiersze.Rows.OfType<DataRow>().Any(x => x[DBConstants.FieldNames.ID_Korekty_Do_Korekty_Korekty_Faktur_ZakDtb].ToInt() == korektaZakupu.Dokument.IDKorektyDoKorekty);
                    if (!istniejWiersze)
                    {
                        var wiersz = wiersze.NewRow();

                        wiersz[DBConstants.FieldNames.ID_Korekty_Do_Korekty_Korekty_Faktur_ZakDtb] = korektaZakupu.Dokument.IDKorektyDoKorekty;
                        wiersz[DBConstants.FieldNames.ID_Korekty_Faktur_Zakupu_Dtb] = korektaZakupu.Dokument.ID;

                        wiersze.Rows.Add(wiersz);

                        bd.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Merges the rate lists of both counters into one list of differences per VAT rate. The
        /// pairing is right only when both lists are ordered ascending by rate. A rate only on the
        /// original is negated, a rate only on the correction is kept as is, and a rate on both
        /// gives corrected minus original. For example, original rates 8 and 23 against corrected
        /// rates 5 and 23 give 5 (corrected), then 8 (negated), then 23 (difference).
        /// </summary>
        private List<COpisStawki> PrzeliczOpisyStawek()
        {
            var opisyStawek = new List<COpisStawki>();

            var decOry = 0;
            var decKor = 0;

            while (decOry < LicznikOryginal.LiczbaStawek && decKor < LicznikKorekta.LiczbaStawek)
            {
                var original = LicznikOryginal.OpisyStawek[decOry].StawkaVat;
                var korekta = LicznikKorekta.OpisyStawek[decKor].StawkaVat;

                if (original < korekta)
                {
                    var tempOpis = new COpisStawki
                    {
                        StawkaVat = original,
                        WartoscNetto = -LicznikOryginal.OpisyStawek[decOry].WartoscNetto,
                        WartoscBrutto = -LicznikOryginal.OpisyStawek[decOry].WartoscBrutto
                    };
                    opisyStawek.Add(tempOpis);
                    decOry++;
                }
                else if (original == korekta)
                {
                    var tempOpis = new COpisStawki
                    {
                        StawkaVat = original,
                        WartoscNetto = LicznikKorekta.OpisyStawek[decKor].WartoscNetto - LicznikOryginal.OpisyStawek[decOry].WartoscNetto,
                        WartoscBrutto = LicznikKorekta.OpisyStawek[decKor].WartoscBrutto - LicznikOryginal.OpisyStawek[decOry].WartoscBrutto
                    };
                    opisyStawek.Add(tempOpis);
                    decOry++; decKor++;
                }
                else
                {
                    var tempOpis = new COpisStawki
                    {
                        StawkaVat = korekta,
                        WartoscNetto = LicznikKorekta.OpisyStawek[decKor].WartoscNetto,
                        WartoscBrutto = LicznikKorekta.OpisyStawek[decKor].WartoscBrutto
                    };
                    opisyStawek.Add(tempOpis);
                    decKor++;
                }
            }

            // Rates left only on the original side are wholly removed by the correction, so they
            // are negated.
            while (decOry < LicznikOryginal.LiczbaStawek)
            {
                var original = LicznikOryginal.OpisyStawek[decOry].StawkaVat;
                var tempOpis = new COpisStawki
                {
                    StawkaVat = original,
                    WartoscNetto = -LicznikOryginal.OpisyStawek[decOry].WartoscNetto,
                    WartoscBrutto = -LicznikOryginal.OpisyStawek[decOry].WartoscBrutto
                };
                opisyStawek.Add(tempOpis);
                decOry++;
            }

            // Rates left only on the corrected side are wholly new, so they keep their own values.
            for (; decKor < LicznikKorekta.LiczbaStawek; decKor++)
            {
                var korekta = LicznikKorekta.OpisyStawek[decKor].StawkaVat;
                var tempOpis = new COpisStawki
                {
                    StawkaVat = korekta,
                    WartoscNetto = LicznikKorekta.OpisyStawek[decKor].WartoscNetto,
                    WartoscBrutto = LicznikKorekta.OpisyStawek[decKor].WartoscBrutto
                };
                opisyStawek.Add(tempOpis);
            }

            foreach (var item in opisyStawek)
            {
                // Every difference is converted with the correction's currency and rate, and by
                // gross or net as the correction counter calculates.
                item.UstawKursWaluty(Dokument.WalutaSymbolKorekta, Dokument.WalutaKursKorekta, LicznikKorekta.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
            }

            return opisyStawek;
        }

        /// <summary>
        /// Builds Stawki, one entry per rate from the merged list, with original, corrected and
        /// difference amounts side by side.
        /// </summary>
        private void PrzeliczStawki()
        {
            var stawkiPuste = PrzeliczOpisyStawek();

            var kursOryginalu = Dokument.WalutaKursOryginal;

            var kursKorekty = Dokument.WalutaKursKorekta;

            // A new object each call, so all totals start from zero.
            Stawki = new StawkiKorekty();
            Stawki.Pozycje = new PozycjeStawekKorekty();
            Stawki.SumaNetto = decimal.Zero;
            Stawki.SumaBrutto = decimal.Zero;
            Stawki.SumaPodatek = decimal.Zero;
            Stawki.SumaNettoPLN = decimal.Zero;
            Stawki.SumaBruttoPLN = decimal.Zero;
            Stawki.SumaPodatekPLN = decimal.Zero;

            for (int i = 0; i < stawkiPuste.Count; i++)
            {
                var stawkaProcent = stawkiPuste[i].StawkaVat;

                var ofd = LicznikOryginal.Stawka(stawkaProcent);

                var ofk = LicznikKorekta.Stawka(stawkaProcent);

                var poz = new PozycjaStawkiTuple();
                poz.Faktura.StopaProcentowa = stawkaProcent;
                poz.Faktura.KwotaNetto = ofd.WartoscNetto;
                poz.Faktura.KwotaBrutto = ofd.WartoscBrutto;
                poz.Faktura.KwotaVAT = ofd.KwotaVat;
                poz.Faktura.StawkaVAT = ofd.StawkaVatActualString;
                poz.Faktura.KwotaNettoPLN = ofd.KwotaNettoPLN;
                poz.Faktura.KwotaVATPLN = ofd.KwotaVATPLN;
                poz.Faktura.KwotaBruttoPLN = ofd.KwotaBruttoPLN;
                poz.Korekta.StopaProcentowa = stawkaProcent;
                poz.Korekta.KwotaNetto = ofk.WartoscNetto;
                poz.Korekta.KwotaBrutto = ofk.WartoscBrutto;
                poz.Korekta.KwotaVAT = ofk.KwotaVat;
                poz.Korekta.StawkaVAT = ofk.StawkaVatActualString;
                poz.Korekta.KwotaNettoPLN = ofk.KwotaNettoPLN;
                poz.Korekta.KwotaVATPLN = ofk.KwotaVATPLN;
                poz.Korekta.KwotaBruttoPLN = ofk.KwotaBruttoPLN;
                poz.Roznica.StopaProcentowa = stawkaProcent;
                // Amounts in the document currency come from the merged differences, while the PLN
                // differences below are computed from each side's own PLN amounts.
                poz.Roznica.StawkaVAT = stawkiPuste[i].StawkaVatActualString;
                poz.Roznica.KwotaNetto = stawkiPuste[i].WartoscNetto;
                poz.Roznica.KwotaBrutto = stawkiPuste[i].WartoscBrutto;
                poz.Roznica.KwotaVAT = stawkiPuste[i].KwotaVat;
                poz.Roznica.KwotaNettoPLN = poz.Korekta.KwotaNettoPLN - poz.Faktura.KwotaNettoPLN;
                poz.Roznica.KwotaBruttoPLN = poz.Korekta.KwotaBruttoPLN - poz.Faktura.KwotaBruttoPLN;
                poz.Roznica.KwotaVATPLN = poz.Korekta.KwotaVATPLN - poz.Faktura.KwotaVATPLN;

                Stawki.Pozycje.Add(poz);

                // Document-currency totals add up corrected minus original for each rate, taken
                // directly from the counters.
                Stawki.SumaNetto += (ofk.WartoscNetto - ofd.WartoscNetto);
                Stawki.SumaBrutto += (ofk.WartoscBrutto - ofd.WartoscBrutto);
                Stawki.SumaPodatek += (ofk.KwotaVat - ofd.KwotaVat);

                Stawki.SumaNettoPLN += poz.Roznica.KwotaNettoPLN;
                Stawki.SumaBruttoPLN += poz.Roznica.KwotaBruttoPLN;
                Stawki.SumaPodatekPLN += poz.Roznica.KwotaVATPLN;
            }
        }

        #region IAuditableDocument

        /// <summary>
        /// The header ID, which is not positive until the first save.
        /// </summary>
        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        public string AuditDocumentName
        {
            get { return "KorektaZakupu"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        #endregion IAuditableDocument

        #region IDocumentSummary

        public string ToModelPreviewXml()
        {
            // The preview holds only the header; item rows are not serialized.
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        #endregion IDocumentSummary

        #region IStawkiVATProvider

        /// <summary>
        /// Read from the correction counter, which Przelicz sets, so Przelicz must have run first.
        /// </summary>
        public SposobLiczenia SposobLiczenia
        {
            get { return LicznikKorekta.SposobLiczenia; }
        }

        /// <summary>
        /// Rebuilds Stawki when enumeration starts, then yields only the difference part of each
        /// rate, in the order of the merged rate list.
        /// </summary>
        public IEnumerable<PozycjaStawkiVAT> PobierzStawki()
        {
            this.PrzeliczStawki();
            foreach (var stawka in this.Stawki.Pozycje)
            {
                var wiersz = new PozycjaStawkiVAT();
                wiersz.StopaProcentowa = stawka.Roznica.StopaProcentowa;
                wiersz.StawkaVAT = stawka.Roznica.StawkaVAT;
                wiersz.KwotaNetto = stawka.Roznica.KwotaNetto;
                wiersz.KwotaVAT = stawka.Roznica.KwotaVAT;
                wiersz.KwotaBrutto = stawka.Roznica.KwotaBrutto;
                wiersz.KwotaNettoPLN = stawka.Roznica.KwotaNettoPLN;
                wiersz.KwotaVATPLN = stawka.Roznica.KwotaVATPLN;
                wiersz.KwotaBruttoPLN = stawka.Roznica.KwotaBruttoPLN;
                yield return wiersz;
            }
        }

        #endregion IStawkiVATProvider

        /// <summary>
        /// Document-currency and PLN totals of the per-rate differences, valid as of the last
        /// PrzeliczStawki call.
        /// </summary>
        public decimal WartoscKoncowaNetto
        {
            get { return Stawki.SumaNetto; }
        }

        public decimal WartoscKoncowaBrutto
        {
            get { return Stawki.SumaBrutto; }
        }

        public decimal WartoscKoncowaNettoPLN
        {
            get { return Stawki.SumaNettoPLN; }
        }

        public decimal WartoscKoncowaBruttoPLN
        {
            get { return Stawki.SumaBruttoPLN; }
        }

        /// <summary>
        /// Currency data come from the correction side, the same side used to convert the rate
        /// differences.
        /// </summary>
        public decimal WalutaKurs
        {
            get { return Dokument.WalutaKursKorekta; }
        }

        public string WalutaSymbol
        {
            get { return Dokument.WalutaSymbolKorekta; }
        }
    }
}
