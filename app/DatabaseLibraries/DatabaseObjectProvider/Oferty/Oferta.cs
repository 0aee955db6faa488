/*
 * Loads, recalculates and saves an offer made of a header record, its item lines and its
 * additional fields, and reports each save to the audit history. WczytajOferte reads the header,
 * then the lines, then the additional fields, and finally recomputes the totals. ZapiszOferte
 * recomputes first and then updates or inserts depending on the header ID. It writes the lines and
 * additional fields under the resolved ID and Guid, then returns a freshly reloaded instance
 * instead of the argument. The customer and the employee are fetched lazily from the header IDs
 * and cached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static BaseClasses.AuditorHolder;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{

    public class Oferta : IPozycjePrzeliczalne<PozycjaOferty>, IDokumentPolaDodatkowe<COferta>, IDokument<COferta>, IAuditableDocument, IDokumentPolaDodatkowe
    {
        private CKontrahent kontrahent;
        private CPracownik pracownik;

        public COferta Dokument { get; private set; } /// Tylko do odczytu
        public CKontrahent Kontrahent
        {
            get
            {
                // The customer is looked up only when IDKontrahenta has a value greater than zero,
                // and is otherwise returned as null. Once fetched, the cached value is not cleared
                // if Dokument is later replaced or its ID changes.
                if (this.kontrahent == null)
                {
                    if (this.Dokument.IDKontrahenta.HasValue)
                    {
                        if (this.Dokument.IDKontrahenta.Value > 0)
                        {
                            this.kontrahent = KontrahenciHelper.Kontrahent(this.Dokument.IDKontrahenta.Value, false);
                        }
                    }
                }
                return this.kontrahent;
            }
        }
        public LicznikCen Licznik { get; private set; }
        public CPracownik Pracownik
        {
            get
            {
                // Uses the same rule as Kontrahent: a lookup only for an IDPracownika above zero,
                // and the result is cached after the first successful lookup.
                if (this.pracownik == null)
                {
	                if (Dokument.IDPracownika != null)
	                {
	                    if (this.Dokument.IDPracownika.Value > 0)
	                    {
	                        this.pracownik = PracownicyHelper.Pracownik(this.Dokument.IDPracownika.Value);
	                    }
	                }
                }
                return this.pracownik;
            }
        }
        public List<CPoleDodatkowe> PolaDodatkowe { get; private set; }

        /// <summary>
        /// A fresh Guid gives an unsaved offer an identity, and the empty lists mean Pozycje and
        /// PolaDodatkowe start as empty lists, not null.
        /// </summary>
        public Oferta()
        {
            this.Dokument = new COferta();
            this.Pozycje = new List<PozycjaOferty>();
            this.PolaDodatkowe = new List<CPoleDodatkowe>();
            Dokument.Guid = Guid.NewGuid();
        }

        public static Oferta WczytajOferte(int idOferty)
        {
            var wynik = new Oferta();

            using (NavBDOferty NOferta = new NavBDOferty(true, true))
            {
                var dane = NOferta.DajOferte(idOferty);
                wynik.Dokument = COferta.UtworzDokument(dane);
            }

            using (NavBDWierszeOferty NWierszOferty = new NavBDWierszeOferty())
            {
                wynik.Pozycje = new List<PozycjaOferty>();
                var dane = NWierszOferty.DajPozycje(idOferty);
                foreach (DataRow item in dane)
                {
                    wynik.Pozycje.Add(PozycjaOferty.UtworzDokument(item));
                }
            }

            // The additional fields are read only after the header, because they hang off the
            // loaded document.
            PolaDodatkoweHelper.WczytajPolaDodatkowe(wynik);
            // The lines come back with their derived prices zeroed, so the totals are recomputed
            // here and the header's WartoscNetto and WartoscBrutto are overwritten with them.
            wynik.PrzeliczDokument();

            return wynik;
        }

        public static Oferta ZapiszOferte(Oferta oferta)
        {
            // Recomputing before any write means the stored header totals match the lines being
            // saved.
            oferta.PrzeliczDokument();
            Oferta wynik;

            if (oferta.Dokument.ID > 0)
            {
                using (NavBDOferty nodeOferty = new NavBDOferty(true, true))
                {
                    var wiersz = nodeOferty.DajOferte(oferta.Dokument.ID);
                    COferta.WriteRow(oferta.Dokument, wiersz);
                    nodeOferty.UpdateData();
                }

                using (NavBDWierszeOferty nodeWOferty = new NavBDWierszeOferty())
                {
                    var table = nodeWOferty.DajTabelePozycji(oferta.Dokument.ID);
                    // The loop indexes table.Rows[i] for every i below Pozycje.Count, so after
                    // this call the table must hold at least that many rows. Line i is written
                    // into row i, and each line takes the header ID first.
                    DataTableHelper.WyrownajLiczbeWierszy(table, oferta.Pozycje.Count);
                    for (int i = 0; i < oferta.Pozycje.Count; i++)
                    {
                        var plik = oferta.Pozycje[i];
                        plik.IDOferty = oferta.Dokument.ID;
                        plik.SaveToRow(table.Rows[i]);
                    }
                    nodeWOferty.UpdateData();
                }

                // Additional fields are stored under the document Guid, not its numeric ID.
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(oferta.PolaDodatkowe, oferta.Dokument.Guid);
                // The returned object is reloaded from the database, so the audit entry records
                // the stored state rather than the caller's object.
                wynik = WczytajOferte(oferta.Dokument.ID);
                Auditor.SaveHistory(wynik, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (var nodeOferty = new NavBDOferty(true, true))
                {
                    // Numbering data is fetched before the row is created. Format and NrOstatniGMR
                    // are always applied, but the formatted number is used only when NrDokumentu
                    // is blank, so a number the user typed is kept.
                    var dane = CBDBase.DajNowyKompletNumerow(oferta.Dokument);

                    var wiersz = nodeOferty.UtworzNowaOferte(oferta.Dokument.IDPodmiotu);
                    // The ID and Guid come from the newly created row and replace the Guid made in
                    // the constructor. Both must be set before the lines receive IDOferty and
                    // before the additional fields are saved by Guid.
                    oferta.Dokument.ID = DataGettingHelper.ToInt(wiersz[COferta.CO.ID]);
                    oferta.Dokument.Guid = DataGettingHelper.ToGuid(wiersz[COferta.CO.Guid], null);
                    oferta.Dokument.FormatNumeru = dane.Format;
                    oferta.Dokument.NrOstatniGMR = dane.OstatniGMR;
                    if (string.IsNullOrWhiteSpace(oferta.Dokument.NrDokumentu))
                        oferta.Dokument.NrDokumentu = dane.NumerSformatowany;
                    COferta.WriteRow(oferta.Dokument, wiersz);
                    nodeOferty.UpdateData();
                }


                using (NavBDWierszeOferty nodeWOferty = new NavBDWierszeOferty())
                {
                    var table = nodeWOferty.DajTabelePozycji(oferta.Dokument.ID);
                    DataTableHelper.WyrownajLiczbeWierszy(table, oferta.Pozycje.Count);
                    for (int i = 0; i < oferta.Pozycje.Count; i++)
                    {
                        var plik = oferta.Pozycje[i];
                        plik.IDOferty = oferta.Dokument.ID;
                        plik.SaveToRow(table.Rows[i]);
                    }
                    nodeWOferty.UpdateData();
                }


                PolaDodatkoweHelper.ZapiszPolaDodatkowe(oferta.PolaDodatkowe, oferta.Dokument.Guid);
                wynik = WczytajOferte(oferta.Dokument.ID);
                Auditor.SaveHistory(wynik, HistoryOfChangesOperation.Create);
            }
            return wynik;
        }

        public LicznikCen PrzeliczDokument()
        {
            // The calculation mode follows the header's LiczOdCenBrutto flag, and the currency
            // rate and symbol are passed both here and to UstawKursWaluty.
            this.Licznik = LicznikCen.Przelicz(this.Pozycje, this.Dokument.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, 6, this.Dokument.WalutaKurs, this.Dokument.WalutaSymbol);
            this.Licznik.UstawKursWaluty(this.Dokument.WalutaKurs, this.Dokument.WalutaSymbol);
            // Zaplacono is reset to zero on every recomputation.
            this.Licznik.Zaplacono = 0m;
            this.Dokument.WartoscNetto = this.Licznik.SumaNettoPoRabacie;
            this.Dokument.WartoscBrutto = this.Licznik.SumaBruttoPoRabacie;
            return this.Licznik;
        }

        /// <summary>
        /// The value is 0 for an offer that has not been saved yet.
        /// </summary>
        public int AuditDocumentId => Dokument.ID;
        public string AuditDocumentName => "Oferty";

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        public List<PozycjaOferty> Pozycje { get; private set; }
    }
}
