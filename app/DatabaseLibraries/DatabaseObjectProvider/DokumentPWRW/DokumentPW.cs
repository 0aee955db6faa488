/*
 * Combines a PW header (CDokumentPWRW) with its PozycjaPW positions, the extra fields in
 * PolaDodatkowe and the price totals from LicznikCen. Loading reads the header, the positions and
 * the extra fields, takes the gross-price flag from the first position and recalculates. Saving
 * first copies the header's flag onto every position and recalculates. It then updates or inserts
 * the header, writes the positions under its id and stores the extra fields by the header Guid.
 * Finally it records an audit entry for a copy reloaded from the database and returns that copy.
 */
using System.Collections.Generic;
using BaseClasses;
using static BaseClasses.AuditorHolder;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Linq;
using System;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW
{
    public class DokumentPW : IPozycjePrzeliczalne<PozycjaPW>, IDokumentPolaDodatkowe<CDokumentPWRW>, IDokument<CDokumentPWRW>, IAuditableDocument, IDokumentPolaDodatkowe
    {
        private CDokumentPWRW _Dokument;

        public CDokumentPWRW Dokument
        {
            get { return _Dokument; }
            private set { _Dokument = value; }
        }

        private LicznikCen _Licznik;
        public LicznikCen Licznik
        {
            get { return _Licznik; }
            private set { _Licznik = value; }
        }

        /// <summary>
        /// Filled by PolaDodatkoweHelper on load and written back by Guid on save; a new document
        /// starts with an empty list.
        /// </summary>
        private List<CPoleDodatkowe> _PolaDodatkowe;
        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get { return _PolaDodatkowe; }
            private set { _PolaDodatkowe = value; }
        }

        private List<PozycjaPW> _Pozycje;
        public List<PozycjaPW> Pozycje
        {
            get { return _Pozycje; }
            private set { _Pozycje = value; }
        }

        public DokumentPW()
        {
            // The header is created as a PW through CDokumentPWRW.NowyDokumentPW. Its Guid is a
            // string, which Zapisz parses to store the extra fields and also uses to find an
            // inserted row.
            this.Dokument = CDokumentPWRW.NowyDokumentPW();
            this.Pozycje = new List<PozycjaPW>();
            this.PolaDodatkowe = new List<CPoleDodatkowe>();
            this.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
        }

        /// <summary>
        /// Tworzy nowy pusty dokument PW.
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "False-positive, weryfikacja zrobiona")]
        public static DokumentPW UtworzNowy()
        {
            DokumentPW wzc = new DokumentPW();
            // The constructor has already set a Guid; this replaces it with another new one.
            wzc.Dokument.Guid = GlobalHelper.GetNewGuidAsString();
            return wzc;
        }

        /// <summary>
        /// Tworzy obiekt dokumentu na podstawie dokumentu i pozycji.
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="pozycje"></param>
        /// <returns></returns>
        public static DokumentPW UtworzNowy(CDokumentPWRW dokument, IEnumerable<PozycjaPW> pozycje)
        {
            DokumentPW wzc = new DokumentPW();
            // Replacing the header also brings in the given header's Id, Guid and LiczOdCenBrutto
            // flag, while PolaDodatkowe stays empty.
            wzc.Dokument = dokument;
            wzc.Pozycje.AddRange(pozycje);
            return wzc;
        }

        /// <summary>
        /// Tworzy obiekt dokumentu na podstawie numeru dokumentu pw.
        /// </summary>
        /// <param name="idPW"></param>
        /// <returns></returns>
        public static DokumentPW WczytajDokument(int idPW)
        {
            DokumentPW wzc = new DokumentPW();

            using (var provider = new NavBDDokumentPW())
            {
                var row = provider.DajPW(idPW);
                wzc.Dokument = CDokumentPWRW.UtworzDokumentPW(row);
            }

            using (var provider = new NavBDDokumentPWWiersz())
            {
                foreach (System.Data.DataRow row in provider.DajPozycje(idPW))
                {
                    wzc.Pozycje.Add(PozycjaPW.UtworzDokument(row));
                }
            }

            // Extra fields are loaded after the header has been set, and the helper receives the
            // whole document.
            PolaDodatkoweHelper.WczytajPolaDodatkowe<CDokumentPWRW>(wzc);

            // The header flag is not read from the header row but from the first position, and it
            // is false when there are no positions. For example, a document saved with the flag
            // true reads back as true because every position carries it.
            wzc.Dokument.LiczOdCenBrutto = wzc.Pozycje.Any() && wzc.Pozycje.First().LiczOdCenBrutto;

            wzc.PrzeliczDokument();

            return wzc;
        }

        /// <summary>
        /// Metoda, która zapisuje dokument
        /// </summary>
        /// <param name="pw"></param>
        /// <returns></returns>
        public static DokumentPW Zapisz(DokumentPW pw)
        {
            DokumentPW dokument;

            // Every position gets the header's flag before recalculation, so the positions and the
            // counter use the same net or gross basis; this is also what lets the load path read
            // the flag back from the first position.
            foreach (PozycjaPW pozycjaPw in pw.Pozycje)
            {
                pozycjaPw.LiczOdCenBrutto = pw.Dokument.LiczOdCenBrutto;
            }

            // Recalculating here puts current totals into the header before it is written.
            pw.PrzeliczDokument();

            if (pw.Dokument.Id.HasValue)
            {
                using (var dokumentProvider = new NavBDDokumentPW())
                {
                    var row = dokumentProvider.DajPW(pw.Dokument.Id.Value);

                    pw.Dokument.SaveToRow(row);

                    dokumentProvider.UpdateData();
                }

                using (var pozycjaProvider = new NavBDDokumentPWWiersz())
                {
                    var table = pozycjaProvider.DajTabelePozycji(pw.Dokument.Id.Value);

                    // Rows are matched to positions by index, so the table is first sized to the
                    // position count.
                    table.WyrownajLiczbeWierszy(pw.Pozycje.Count);

                    for (int i = 0; i < pw.Pozycje.Count; i++)
                    {
                        PozycjaPW poz = pw.Pozycje[i];
                        poz.IdPW = pw.Dokument.Id;
                        poz.SaveToRow(table.Rows[i]);
                    }

                    pozycjaProvider.UpdateData();
                }

                // Extra fields are stored under the header Guid; Guid.Parse throws if the string
                // is not a valid GUID.
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(pw.PolaDodatkowe, Guid.Parse(pw.Dokument.Guid));

                dokument = WczytajDokument(pw.Dokument.Id.Value);
                Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Update);
            }
            else
            {
                int newIdFromTable;

                using (var dokumentProvider = new NavBDDokumentPW())
                {
                    var row = dokumentProvider.GetNewEmptyMainTableRow();

                    // A new document gets its formatted number and GMR value from CBDBase just
                    // before its first write.
                    var komplet = CBDBase.DajNowyKompletNumerow(pw.Dokument);
                    pw.Dokument.NumerWlasny = komplet.NumerSformatowany;
                    pw.Dokument.NumerGMR = komplet.OstatniGMR;

                    pw.Dokument.SaveToRow(row);

                    dokumentProvider.UpdateData();

                    // The inserted row is found again by the string Guid to read the key assigned
                    // to it.
                    var providerRow = dokumentProvider.DajPW(pw.Dokument.Guid);

                    newIdFromTable = DataGettingHelper.ToInt(providerRow[GlobalHelper.DajNazweKolumnyWId()]);
                }

                using (var pozycjaProvider = new NavBDDokumentPWWiersz())
                {
                    var table = pozycjaProvider.DajTabelePozycji(newIdFromTable);

                    table.WyrownajLiczbeWierszy(pw.Pozycje.Count);

                    for (int i = 0; i < pw.Pozycje.Count; i++)
                    {
                        PozycjaPW poz = pw.Pozycje[i];
                        poz.IdPW = newIdFromTable;

                        poz.SaveToRow(table.Rows[i]);
                    }

                    pozycjaProvider.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(pw.PolaDodatkowe, Guid.Parse(pw.Dokument.Guid));

                // Reloading yields a fresh object with recalculated totals and extra fields, and
                // the audit entry is recorded for that object.
                dokument = WczytajDokument(newIdFromTable);
                Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Create);
            }
			return dokument;
		}

        public void PrzeliczDokument()
        {
            // The header flag chooses the pricing basis: LiczOdCenBrutto true gives
            // SposobLiczenia.PoCenachBrutto, false gives PoCenachNetto. The discounted sums are
            // copied into the header after the currency is set.
            this.Licznik = LicznikCen.Przelicz(this.Pozycje, this.Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);

            this.Licznik.UstawKursWaluty(this.Dokument.WalutaKurs, this.Dokument.WalutaSymbol);

            this.Dokument.WartoscNetto = this.Licznik.SumaNettoPoRabacie;
            this.Dokument.WartoscBrutto = this.Licznik.SumaBruttoPoRabacie;
        }

        public int AuditDocumentId
        {
            get
            {
                // An unsaved document reports -1.
                return this.Dokument.Id ?? -1;
            }
        }

        public string AuditDocumentName
        {
            get
            {
                return "PW";
            }
        }

        public string ToAuditableXml()
        {
            // Returns an empty string, and the preview XML serializes only the header.
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(this.Dokument);
        }
    }
}
