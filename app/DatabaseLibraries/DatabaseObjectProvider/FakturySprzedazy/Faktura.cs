/*
 * Loads, recalculates and saves a sales invoice made of a header record (Dokument), a list of line
 * items and additional fields, and exposes it for auditing and KSeF export. Each load reads the
 * header row, then the item rows by invoice ID, then the additional fields, and ends with Przelicz
 * so Licznik and the header totals are filled. Saving recalculates first and then writes the
 * header, the items (matched to table rows by position) and the additional fields. It then reloads
 * the invoice from the database and records that reloaded copy in history, as an update for a
 * positive ID and as a create otherwise. Licznik is set only by Przelicz, so StawkiDoKSeF needs
 * Przelicz to have run on the object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DokumentyKSeF.Common;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy
{
    public partial class Faktura : IPozycjePrzeliczalne<PozycjaFaktury>, IDokumentPolaDodatkowe<CFakturaSprzedazy>, IAuditableDocument, IDokumentPozycjeDoKSeF<CFakturaSprzedazy>
    {
        /// <summary>
        /// Contractor cache, filled on first read of Kontrahent from Dokument.IDKontrahenta. Once
        /// filled it is kept even if Dokument.IDKontrahenta changes later.
        /// </summary>
        private CKontrahent _kontrahent;
        public CKontrahent Kontrahent
        {
            get
            {
                if (_kontrahent == null)
                {
                    _kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta);
                }

                return _kontrahent;
            }
        }

        public CFakturaSprzedazy Dokument { get; private set; }
        public LicznikCen Licznik { get; private set; }
        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        public static void UstawNumerWyciaguBankowego(int idFaktury, string nrWyciagu)
        {
            // A null, empty or whitespace number is ignored without touching the database.
            if (string.IsNullOrWhiteSpace(nrWyciagu))
            {
                return;
            }

            using (var bdFaktura = new NavBDFakturySprzedazy(string.Empty))
            {
                bdFaktura.UstawNrWyciaguBankowego(idFaktury, nrWyciagu);
            }
        }

        public static void UstawStanZaplaty(int idFaktury)
        {
            using (var bdFaktura = new NavBDFakturySprzedazy(string.Empty))
            {
                bdFaktura.UstawDoZaplaty(idFaktury);
            }
        }

        /// <summary>
        /// The lists start empty, so Przelicz and ZapiszFakture can run on a freshly built invoice.
        /// </summary>
        public Faktura()
        {
            Dokument = new CFakturaSprzedazy();
            Pozycje = new List<PozycjaFaktury>();
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        public static Faktura WczytajFakture(int idFaktury)
        {
            Faktura faktura = new Faktura();
            using (NavBDFakturySprzedazy bdFakturaSprzedazy = new NavBDFakturySprzedazy(string.Empty))
            {
                DataRow row = bdFakturaSprzedazy.DajFakture(idFaktury);
                faktura.Dokument = CFakturaSprzedazy.UtworzDokument(row);
            }

            using (NavBDWierszeFakturySprzedazy fs = new NavBDWierszeFakturySprzedazy())
            {
                // Replaces any list left by the constructor, so only the database rows remain.
                faktura.Pozycje = new List<PozycjaFaktury>();
                foreach (DataRow row in fs.DajPozycje(idFaktury))
                {
                    faktura.Pozycje.Add(PozycjaFaktury.UtworzDokument(row));
                }
            }
            PolaDodatkoweHelper.WczytajPolaDodatkowe(faktura);

            // Overwrites the header's WartoscNetto and WartoscBrutto with totals recomputed from
            // the loaded items.
            faktura.Przelicz();

            return faktura;
        }

        public static Faktura WczytajFakture(Guid guid)
        {
            Faktura faktura = new Faktura();
            using (NavBDFakturySprzedazy bdFakturaSprzedazy = new NavBDFakturySprzedazy(string.Empty))
            {
                DataRow row = bdFakturaSprzedazy.DajFakture(guid);
                faktura.Dokument = CFakturaSprzedazy.UtworzDokument(row);
            }

            using (NavBDWierszeFakturySprzedazy fs = new NavBDWierszeFakturySprzedazy())
            {
                faktura.Pozycje = new List<PozycjaFaktury>();
                // The items are found through the numeric ID read from the header row, not through
                // the Guid.
                foreach (DataRow row in fs.DajPozycje(faktura.Dokument.ID))
                {
                    faktura.Pozycje.Add(PozycjaFaktury.UtworzDokument(row));
                }
            }
            PolaDodatkoweHelper.WczytajPolaDodatkowe(faktura);

            faktura.Przelicz();

            return faktura;
        }

        public static Faktura WczytajFakture(DataRow row)
        {
            // Only the ID column of the row is used; the whole invoice is read again from the
            // database.
            return WczytajFakture(row[CFakturaSprzedazy.ColumnIdDokumentu].ToInt());
        }

        public static Faktura ZapiszFakture(Faktura faktura)
        {
            // Recalculating first keeps the header totals written below consistent with the
            // current items.
            faktura.Przelicz();
            Faktura nowyBackupFaktury;
            // A positive ID means the header row already exists and is updated; otherwise a new
            // row is created.
            if (faktura.Dokument.ID > 0)
            {
                using (NavBDFakturySprzedazy bdFakturaSprzedazy = new NavBDFakturySprzedazy(string.Empty))
                {
                    var row = bdFakturaSprzedazy.DajFakture(faktura.Dokument.ID);
                    CFakturaSprzedazy.WriteRow(faktura.Dokument, row);
                    bdFakturaSprzedazy.UpdateData();
                }

                using (NavBDWierszeFakturySprzedazy fs = new NavBDWierszeFakturySprzedazy())
                {
                    var data = fs.DajTabelePozycji(faktura.Dokument.ID);

                    // The loop writes item i into row i by position, so after this call the table
                    // must hold at least Pozycje.Count rows. Item Id values are not matched
                    // against rows, because SaveToRow never writes Id.
                    data.WyrownajLiczbeWierszy(faktura.Pozycje.Count);
                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        var poz = faktura.Pozycje[i];
                        // Stamping the header ID onto each item links its row to this invoice.
                        poz.IdFaktury = faktura.Dokument.ID;
                        poz.SaveToRow(data.Rows[i]);
                    }

                    fs.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);

                // The result is the invoice as stored and recalculated, so callers should use the
                // returned object rather than the argument. The same copy is saved as the history
                // snapshot.
                nowyBackupFaktury = WczytajFakture(faktura.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(nowyBackupFaktury, BaseClasses.Enums.HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDFakturySprzedazy bdFakturaSprzedazy = new NavBDFakturySprzedazy(string.Empty))
                {
                    // The numbering set is fetched before the row is created. Its formatted number
                    // is used only if the caller left NrDokumentu blank.
                    var doc = CBDBase.DajNowyKompletNumerow(faktura.Dokument);
                    var row = bdFakturaSprzedazy.UtworzNowaFakture(faktura.Dokument.IDKontrahenta, faktura.Dokument.IDPodmiotu);
                    // The new ID is copied back before WriteRow, so the header row, the item links
                    // and the reload all use it.
                    faktura.Dokument.ID = row[CFakturaSprzedazy.ColumnIdDokumentu].ToInt();
                    faktura.Dokument.FormatNumeru = doc.Format;
                    faktura.Dokument.NrOstatniGMR = doc.OstatniGMR;
                    if (string.IsNullOrWhiteSpace(faktura.Dokument.NrDokumentu))
                    {
                        faktura.Dokument.NrDokumentu = doc.NumerSformatowany;
                    }
                    CFakturaSprzedazy.WriteRow(faktura.Dokument, row);
                    bdFakturaSprzedazy.UpdateData();

                }

                using (NavBDWierszeFakturySprzedazy fs = new NavBDWierszeFakturySprzedazy())
                {
                    var data = fs.DajTabelePozycji(faktura.Dokument.ID);

                    data.WyrownajLiczbeWierszy(faktura.Pozycje.Count);
                    for (int i = 0; i < faktura.Pozycje.Count; i++)
                    {
                        var poz = faktura.Pozycje[i];
                        poz.IdFaktury = faktura.Dokument.ID;
                        poz.SaveToRow(data.Rows[i]);
                    }

                    fs.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(faktura.PolaDodatkowe, faktura.Dokument.Guid);
                
                nowyBackupFaktury = WczytajFakture(faktura.Dokument.ID);
                
                AuditorHolder.Auditor.SaveHistory(nowyBackupFaktury, BaseClasses.Enums.HistoryOfChangesOperation.Create);
            }

            return nowyBackupFaktury;
        }

        public void Przelicz()
        {
            // A new counter is built on every call. The price mode follows
            // Dokument.LiczOdCenBrutto, and the paid amount and the currency rate are applied to
            // the fresh counter afterwards.
            Licznik = LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc, 1m, "faktura");
            Licznik.Zaplacono = Dokument.WartoscZaplacona;
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

            // The header totals are the after-discount sums.
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        //IAuditableDocument
        public int AuditDocumentId => Dokument.ID;
        public string AuditDocumentName
        {
            get { return "Faktura Sprzedaży"; }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            // The preview serializes only the header, without items or additional fields.
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        //Interface IPozycjePrzeliczalne<PozycjaFaktury>
        public List<PozycjaFaktury> Pozycje { get; private set; }

        //IDokumentPozycjeDoKSeF
        public List<MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            get { return Dokument.MapowaniaTransakcjiKSeF.AsMapowaniaTransakcjiKSeF(); }
            // The mappings are kept as one JSON string on the header. Assigning a list replaces
            // that whole string.
            set { Dokument.MapowaniaTransakcjiKSeF = Newtonsoft.Json.JsonConvert.SerializeObject(value); }
        }

        /// <summary>
        /// Reflects the VAT rates of the last Przelicz call.
        /// </summary>
        public List<COpisStawki> StawkiDoKSeF => Licznik.StawkiVAT.ToList();
        /// <summary>
        /// Rows are numbered from 1 in list order, so the third item gets NrWiersza 3. The currency
        /// and the gross flag come from the header, not from the item's own LiczOdCenBrutto.
        /// </summary>
        public List<PozycjaDoKSeF> PozycjeDoKSeF => Pozycje.Select((p, i) => new PozycjaDoKSeF
        {
            NrWiersza = i + 1,
            LiczOdCenBrutto = Dokument.LiczOdCenBrutto,
            Wiersz = p,
            WalutaSymbol = Dokument.WalutaSymbol,
            WalutaKurs = Dokument.WalutaKurs
        }).ToList();
    }
}
