/*
 * Combines an MM header (CDokumentMM) with its list of PozycjaMM positions and the price totals
 * computed from them. WczytajDokument reads the header and the positions through their providers
 * and then recalculates. Zapisz either rewrites the existing rows or inserts a new header with a
 * freshly assigned number. It then writes the positions under the header's id, reloads the result
 * from the database and records an audit entry.
 */
using System;
using System.Collections.Generic;
using BaseClasses;
using static BaseClasses.AuditorHolder;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentMM
{
    public class DokumentMM : IPozycjePrzeliczalne<PozycjaMM>, IAuditableDocument
    {
        private CDokumentMM _Dokument;

        public CDokumentMM Dokument
        {
            get { return _Dokument; }
            private set { _Dokument = value; }
        }

        /// <summary>
        /// Null until PrzeliczDokument runs, so objects built by the constructor or by UtworzNowy
        /// have no Licznik.
        /// </summary>
        private LicznikCen _Licznik;
        public LicznikCen Licznik
        {
            get { return _Licznik; }
            private set { _Licznik = value; }
        }

        private List<PozycjaMM> _Pozycje;
        public List<PozycjaMM> Pozycje
        {
            get { return _Pozycje; }
            private set { _Pozycje = value; }
        }

        /// <summary>
        /// The CDokumentMM constructor already generates a Guid; this assigns another one, and that
        /// is the Guid Zapisz later uses to find the inserted row.
        /// </summary>
        public DokumentMM()
        {
            this.Dokument = new CDokumentMM();
            this.Pozycje = new List<PozycjaMM>();
            this.Dokument.Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Tworzy nowy pusty dokument MM.
        /// </summary>
        /// <returns></returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "<Oczekuje na weryfikację>")]
        public static DokumentMM UtworzNowy()
        {
            return new DokumentMM();
        }

        /// <summary>
        /// Tworzy obiekt dokumentu na podstawie dokumentu i pozycji.
        /// </summary>
        /// <param name="dokument"></param>
        /// <param name="pozycje"></param>
        /// <returns></returns>
        public static DokumentMM UtworzNowy(CDokumentMM dokument, IEnumerable<PozycjaMM> pozycje)
        {
            // The given header replaces the default one, so its Id decides whether Zapisz updates
            // or inserts; a null pozycje makes AddRange throw.
            DokumentMM wzc = new DokumentMM();
            wzc.Dokument = dokument;
            wzc.Pozycje.AddRange(pozycje);
            return wzc;
        }

        /// <summary>
        /// Tworzy obiekt dokumentu na podstawie numeru dokumentu mm.
        /// </summary>
        /// <param name="idMM"></param>
        /// <returns></returns>
        public static DokumentMM WczytajDokument(int idMM)
        {
            // Header and positions are read with separate providers, each disposed before the next
            // step. Recalculation comes last, so the totals reflect the loaded positions and
            // replace the values read from the header row.
            DokumentMM mm = new DokumentMM();

            using (var provider = new NavBDDokumentMM())
            {
                var row = provider.DajMM(idMM);
                mm.Dokument = CDokumentMM.UtworzDokument(row);
            }

            using (var provider = new NavBDDokumentMMWiersz())
            {
                foreach (System.Data.DataRow row in provider.DajPozycje(idMM))
                {
                    mm.Pozycje.Add(PozycjaMM.UtworzDokument(row));
                }
            }

            mm.PrzeliczDokument();

            return mm;
        }

		/// <summary>
		/// Metoda, która zapisuje dokument
		/// </summary>
		/// <param name="mm"></param>
		/// <returns></returns>
		public static DokumentMM Zapisz(DokumentMM mm)
        {
	        DokumentMM dokument;

			// An Id means the header row exists and is rewritten; otherwise a new row is inserted.
			// In both branches the header is written with the totals it holds now, because
			// PrzeliczDokument is not called here.
			if (mm.Dokument.Id.HasValue)
            {
                using (var dokumentProvider = new NavBDDokumentMM())
                {
                    var row = dokumentProvider.DajMM(mm.Dokument.Id.Value);

                    mm.Dokument.SaveToRow(row);

                    dokumentProvider.UpdateData();
                }

                using (var pozycjaProvider = new NavBDDokumentMMWiersz())
                {
                    var table = pozycjaProvider.DajTabelePozycji(mm.Dokument.Id.Value);

                    // The loop writes table.Rows[i] for every position, so the table is first
                    // brought to the position count; rows are matched to positions by index, not
                    // by any key.
                    table.WyrownajLiczbeWierszy(mm.Pozycje.Count);

                    for (int i = 0; i < mm.Pozycje.Count; i++)
                    {
                        PozycjaMM poz = mm.Pozycje[i];
                        poz.IdMM = mm.Dokument.Id;
                        poz.SaveToRow(table.Rows[i]);
                    }

                    pozycjaProvider.UpdateData();
                }

                // The method returns a freshly loaded copy rather than the argument, and the audit
                // entry is built from that copy.
                dokument = WczytajDokument(mm.Dokument.Id.Value);
                Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Update);

            }
            else
            {
                int newIdFromTable;

                using (var dokumentProvider = new NavBDDokumentMM())
                {
                    var row = dokumentProvider.GetNewEmptyMainTableRow();

                    // Only new documents get a number: the formatted number and the GMR value from
                    // CBDBase are set on the header before it is written.
                    var komplet = CBDBase.DajNowyKompletNumerow(mm.Dokument);
                    mm.Dokument.NumerWlasny = komplet.NumerSformatowany;
                    mm.Dokument.NumerGMR = komplet.OstatniGMR;

                    mm.Dokument.SaveToRow(row);

                    dokumentProvider.UpdateData();

                    // The new key is not known from the object, so the inserted row is found again
                    // by its Guid and its key column is read; the positions then receive that id.
                    var providerRow = dokumentProvider.DajMM(mm.Dokument.Guid);

                    newIdFromTable = DataGettingHelper.ToInt(providerRow[GlobalHelper.DajNazweKolumnyWId()]);
                }

                using (var pozycjaProvider = new NavBDDokumentMMWiersz())
                {
                    var table = pozycjaProvider.DajTabelePozycji(newIdFromTable);

                    table.WyrownajLiczbeWierszy(mm.Pozycje.Count);

                    for (int i = 0; i < mm.Pozycje.Count; i++)
                    {
                        PozycjaMM poz = mm.Pozycje[i];
                        poz.IdMM = newIdFromTable;
                        poz.SaveToRow(table.Rows[i]);
                    }

                    pozycjaProvider.UpdateData();
                }

                dokument = WczytajDokument(newIdFromTable);
                Auditor.SaveHistory(dokument, HistoryOfChangesOperation.Create);
            }
			return dokument;
		}

        public void PrzeliczDokument()
        {
            // Totals are computed from net prices, with CCommonSettings.MiejscPoPrzecinkuIlosc
            // passed for quantity decimals. The header's currency rate and symbol are passed to
            // the counter before its discounted sums are copied into WartoscNetto and
            // WartoscBrutto.
            this.Licznik = LicznikCen.Przelicz(this.Pozycje, SposobLiczenia.PoCenachNetto, 2, CCommonSettings.MiejscPoPrzecinkuIlosc);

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
                return "MM";
            }
        }

        public string ToAuditableXml()
        {
            // Returns an empty string, and the preview XML below serializes only the header, not
            // the positions.
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(this.Dokument);
        }
    }
}
