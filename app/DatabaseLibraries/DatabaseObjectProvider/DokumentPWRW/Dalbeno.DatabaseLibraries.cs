/*
 * Wraps an RW and a PZ warehouse document as objects that hold a header record, its line items and
 * its extra fields. Each can be created empty, created from a given header and lines, loaded from
 * the database by id, or saved. Saving copies the header's gross/net flag onto every line and
 * recomputes totals through LicznikCen. It then writes the header, the line rows and the extra
 * fields. Finally it reloads the document and records an audit entry, Update for a document that
 * already had an Id and Create for a new one. New documents get their numbers from
 * CBDBase.DajNowyKompletNumerow, and their database id is found again by looking up the header by
 * its Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Database;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW {
    /// <summary>
    /// Dokument RW wraz z tabelą zbioczną cen.
    /// </summary>
    public class DokumentRW
        : DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.IDokumentPolaDodatkowe<BaseClasses.Database.CDokumentPWRW>
        , BaseClasses.Interfaces.Entities.IDokument<CDokumentPWRW>
        , BaseClasses.Interfaces.Entities.IPozycjePrzeliczalne<BaseClasses.Database.PozycjaRW>
        , BaseClasses.Interfaces.Entities.IAuditableDocument
        , DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.IDokumentPolaDodatkowe {
        /// <summary>
        /// Every factory method goes through this constructor, so Pozycje and PolaDodatkowe are
        /// never null and the header always starts with its own Guid.
        /// </summary>
        public DokumentRW() {
            Dokument = BaseClasses.Database.CDokumentPWRW.NowyDokumentRW();
            Pozycje = new List<BaseClasses.Database.PozycjaRW>();
            PolaDodatkowe = new List<DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe>();
            Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
        }

        /// <summary>
        /// The header record. UtworzNowy(dokument, pozycje) and WczytajDokument replace it as a
        /// whole, Guid included.
        /// </summary>
        public BaseClasses.Database.CDokumentPWRW Dokument { get; private set; }

        /// <summary>
        /// Obliczenia na pozycjach tego dokumentu.
        /// </summary>
        public BaseClasses.PriceComputator.LicznikCen Licznik { get; private set; }

        /// <summary>
        /// Pola dodatkowe dla danego dokumentu.
        /// </summary>
        public List<DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe> PolaDodatkowe { get; private set; }

        /// <summary>
        /// Tworzenie nowego obiektu.
        /// </summary>
        /// <returns>nowy dokument RW do edycji</returns>
        public static DokumentRW UtworzNowy() {
            var dokument = new DokumentRW();
            // Replaces the Guid the constructor just assigned with another fresh one. The Guid
            // later keys the extra fields and the lookup of a newly inserted header.
            dokument.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
            return dokument;
        }

        /// <summary>
        /// Tworzenie nowego dokumentu RW z istniejących danych.
        /// </summary>
        /// <param name="dokument">nowy dokument RW</param>
        /// <param name="pozycje">pozycje dodawane do tego dokumentu</param>
        /// <returns>nowy dokument RW do edycji</returns>
        public static DokumentRW UtworzNowy(CDokumentPWRW dokument, IEnumerable<BaseClasses.Database.PozycjaRW> pozycje) {
            var nowyDokumentRW = new DokumentRW();
            // The passed header replaces the constructor's one, so the document keeps that
            // header's Guid and Id. The lines are appended as given, and their IdRW is only set
            // when Zapisz writes them.
            nowyDokumentRW.Dokument = dokument;
            nowyDokumentRW.Pozycje.AddRange(pozycje);
            return nowyDokumentRW;
        }

        /// <summary>
        /// Wczytywanie dokumentu RW z bazy danych.
        /// </summary>
        /// <param name="idRW">id wczytywanego dokumentu RW</param>
        /// <returns>obiekt całego wczytanego dokumentu RW</returns>
        public static DokumentRW WczytajDokument(int idRW) {
			var dokument = new DokumentRW();
            // The header is read in its own database scope, and the lines are read in a second
            // scope afterwards.
            using (var bd = new NavBDDokumentRW()) {
                var headerRow = bd.DajRW(idRW);
                dokument.Dokument = BaseClasses.Database.CDokumentPWRW.UtworzDokumentRW(headerRow);
            }
            using (var bd = new NavBDDokumentRWWiersz()) {
                foreach (DataRow row in bd.DajPozycje(idRW)) {
                    dokument.Pozycje.Add(BaseClasses.Database.PozycjaRW.UtworzDokument(row));
                }
            }

            DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.WczytajPolaDodatkowe(dokument);
            // The gross/net flag is not read from the header row. It is taken from the first line,
            // so a document with no lines is treated as net. For example, lines whose first entry
            // has LiczOdCenBrutto = true make the header true.
            dokument.Dokument.LiczOdCenBrutto = dokument.Pozycje.Any() && dokument.Pozycje.First().LiczOdCenBrutto;
            // Recomputes on load so that Licznik, WartoscNetto and WartoscBrutto match the lines
            // just read.
            dokument.PrzeliczDokument();

            return dokument;
        }

        /// <summary>
        /// Zapisuje dokument RW do bazy danych.
        /// </summary>
        /// <param name="rw">dane dokumentu do zapisania</param>
        /// <returns>zapisany dokument RW</returns>
        public static DokumentRW Zapisz(DokumentRW rw) {
            // Pushing the header flag down to each line makes all lines compute the same way. It
            // is also what lets WczytajDokument read the flag back from the first line.
            foreach (var pozycja in rw.Pozycje) {
                pozycja.LiczOdCenBrutto = rw.Dokument.LiczOdCenBrutto;
            }

			rw.PrzeliczDokument();

            // A null Id means the header has never been stored, so the else branch inserts it.
            // Otherwise the existing row is updated in place.
            if (rw.Dokument.Id != null) {
                using (var bd = new NavBDDokumentRW()) {
                    var zrodelko = bd.DajRW(rw.Dokument.Id.Value);
                    rw.Dokument.SaveToRow(zrodelko);
                    bd.UpdateData();
                }
                using (var bd = new NavBDDokumentRWWiersz()) {
                    var zrodelkoPozycji = bd.DajTabelePozycji(rw.Dokument.Id.Value);
                    // The loop below writes line i into row i, so after this call the table must
                    // hold at least Pozycje.Count rows.
                    DatabaseLibraries.DatabaseObjectProvider.Helpers.DataTableHelper.WyrownajLiczbeWierszy(zrodelkoPozycji, rw.Pozycje.Count);
                    for (int i = 0; i < rw.Pozycje.Count; i++) {
                        var pozycja = rw.Pozycje[i];
                        pozycja.IdRW = rw.Dokument.Id;
                        pozycja.SaveToRow(zrodelkoPozycji.Rows[i]);
                    }
                    bd.UpdateData();
                }

                // Extra fields are stored under the header's Guid. Guid.Parse throws
                // FormatException if that string is not a valid Guid.
                DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.ZapiszPolaDodatkowe(rw.PolaDodatkowe, Guid.Parse(rw.Dokument.Guid));

                // The returned object is a fresh reload, not the rw passed in. Callers should
                // continue with the return value, and the audit entry describes the reloaded
                // state.
                var wynik = WczytajDokument(rw.Dokument.Id.Value);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wynik, BaseClasses.Enums.HistoryOfChangesOperation.Update);
                return wynik;
            } else {
                int idNowy;
                using (var bd = new NavBDDokumentRW())
                {
                    var zrodelko = bd.GetNewEmptyMainTableRow();
                    var dokumentWraz = rw.Dokument;
                    // NumerWlasny is always overwritten with the newly formatted number here,
                    // while NumerGMR takes the last GMR value from the same number set.
                    var komNumerow = CBDBase.DajNowyKompletNumerow(dokumentWraz);
                    dokumentWraz.NumerWlasny = komNumerow.NumerSformatowany;
                    dokumentWraz.NumerGMR = komNumerow.OstatniGMR;
                    rw.Dokument.SaveToRow(zrodelko);
                    bd.UpdateData();

                    // The new Id is not returned by the insert. It is found by reading the header
                    // back by its Guid, so that Guid must be unique among RW headers.
                    idNowy = BaseClasses.Helpers.DataGettingHelper.ToInt(bd.DajRW(rw.Dokument.Guid)["Id"]);
                }

                using (var bd = new NavBDDokumentRWWiersz())
                {
                    var zrodelkoPozycji = bd.DajTabelePozycji(idNowy);
                    DatabaseLibraries.DatabaseObjectProvider.Helpers.DataTableHelper.WyrownajLiczbeWierszy(zrodelkoPozycji, rw.Pozycje.Count);
                    for (int i = 0; i < rw.Pozycje.Count; i++)
                    {
                        PozycjaRW pozycja = rw.Pozycje[i];
                        // The lines are linked to the freshly obtained Id before being written.
                        pozycja.IdRW = idNowy;
                        pozycja.SaveToRow(zrodelkoPozycji.Rows[i]);
                    }
                    bd.UpdateData();
                }

                // Extra fields are saved only after the header and lines exist in the database.
                DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.ZapiszPolaDodatkowe(rw.PolaDodatkowe, Guid.Parse(rw.Dokument.Guid));

                var wynik = WczytajDokument(idNowy);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wynik, BaseClasses.Enums.HistoryOfChangesOperation.Create);
                return wynik;
            }
        }

        /// <summary>
        /// Na podstawie listy pozycji dokonuje przeliczenia dokumentu.
        /// </summary>
        public void PrzeliczDokument() {
            // The calculation mode follows LiczOdCenBrutto, so true gives PoCenachBrutto and false
            // gives PoCenachNetto. The quantity precision comes from
            // CCommonSettings.MiejscPoPrzecinkuIlosc. Licznik is replaced on every call, so it
            // always reflects the current Pozycje.
            Licznik = BaseClasses.PriceComputator.LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto, 2, BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc, Decimal.One, "Mag.DocumentPZ.PrzeliczDokument");
            // The currency rate and symbol are applied to the counter after the lines are
            // computed.
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

            // The header totals are the post-discount sums from the counter, so any change to the
            // lines needs another PrzeliczDokument before the header values are current.
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        public int AuditDocumentId {
            get {
                // An unsaved document, whose Id is null, reports -1 to the auditor.
                return Dokument.Id ?? -1;
            }
        }

        public string AuditDocumentName {
            get {
                return "DokumentRW";
            }
        }

        public string ToAuditableXml() {
            // Returns an empty string, so no document content goes into this audit text.
            return string.Empty;
        }

        public string ToModelPreviewXml() {
            BaseClasses.Helpers.UniversalXmlSerializer json = new BaseClasses.Helpers.UniversalXmlSerializer();
            // Only the header is serialized; lines and extra fields are not part of the preview.
            return json.Serialize(Dokument);
        }
        /// <summary>
        /// lista pozycji w tym dokumencie
        /// </summary>
        public List<BaseClasses.Database.PozycjaRW> Pozycje { get; private set; }
    }
}

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ {
    /// <summary>
    /// The PZ counterpart of DokumentRW, with the same load, recompute and save flow. It differs
    /// only in how the insert path assigns the own number and the print template.
    /// </summary>
    public class DokumentPZ
        : BaseClasses.Interfaces.Entities.IPozycjePrzeliczalne<BaseClasses.Database.PozycjaPZ>
        , DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.IDokumentPolaDodatkowe<BaseClasses.Database.CDokumentPZWZ>
        , BaseClasses.Interfaces.Entities.IDokument<CDokumentPZWZ>
        , BaseClasses.Interfaces.Entities.IAuditableDocument
        , DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.IDokumentPolaDodatkowe {
        public DokumentPZ() {
            Dokument = BaseClasses.Database.CDokumentPZWZ.NowyDokumentPZ();
            Pozycje = new List<BaseClasses.Database.PozycjaPZ>();
            PolaDodatkowe = new List<DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe>();
            Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
        }

        public BaseClasses.Database.CDokumentPZWZ Dokument { get; private set; }

        /// <summary>
        /// Obliczenia na pozycjach tego dokumentu.
        /// </summary>
        public BaseClasses.PriceComputator.LicznikCen Licznik { get; private set; }

        /// <summary>
        /// Pola dodatkowe dla danego dokumentu.
        /// </summary>
        public List<DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe> PolaDodatkowe { get; private set; }

        /// <summary>
        /// Tworzenie nowego obiektu.
        /// </summary>
        /// <returns>nowy dokument PZ do edycji</returns>
        public static DokumentPZ UtworzNowy() {
            var dokument = new DokumentPZ();
            dokument.Dokument.Guid = BaseClasses.Helpers.GlobalHelper.GetNewGuidAsString();
            return dokument;
        }

        /// <summary>
        /// Tworzenie nowego dokumentu PZ z istniejących danych.
        /// </summary>
        /// <param name="dokument">nowy dokument PZ</param>
        /// <param name="pozycje">pozycje dodawane do tego dokumentu</param>
        /// <returns>nowy dokument PZ do edycji</returns>
        public static DokumentPZ UtworzNowy(CDokumentPZWZ dokument, IEnumerable<BaseClasses.Database.PozycjaPZ> pozycje) {
            var nowyDokumentPZ = new DokumentPZ();
            // The passed header replaces the constructor's one, including its Guid and Id, and the
            // lines are added without setting IdPZ.
            nowyDokumentPZ.Dokument = dokument;
            nowyDokumentPZ.Pozycje.AddRange(pozycje);
            return nowyDokumentPZ;
        }

        /// <summary>
        /// Wczytywanie dokumentu PZ z bazy danych.
        /// </summary>
        /// <param name="idPZ">id wczytywanego dokumentu PZ</param>
        /// <returns>obiekt całego wczytanego dokumentu PZ</returns>
        public static DokumentPZ WczytajDokument(int idPZ) {
			var dokument = new DokumentPZ();
            using (var bd = new NavBDDokumentPZ()) {
                var headerRow = bd.DajPZ(idPZ);
                dokument.Dokument = BaseClasses.Database.CDokumentPZWZ.UtworzDokumentPZ(headerRow);
            }
            using (var bd = new NavBDDokumentPZWiersz()) {
                foreach (DataRow row in bd.DajPozycje(idPZ)) {
                    dokument.Pozycje.Add(BaseClasses.Database.PozycjaPZ.UtworzDokument(row));
                }
            }

            DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.WczytajPolaDodatkowe(dokument);
            // As for RW, the gross flag comes from the first line, and an empty document counts as
            // net.
            dokument.Dokument.LiczOdCenBrutto = dokument.Pozycje.Any() && dokument.Pozycje.First().LiczOdCenBrutto;
            dokument.PrzeliczDokument();

            return dokument;
        }

        /// <summary>
        /// Zapisuje dokument PZ do bazy danych.
        /// </summary>
        /// <param name="pz">dane dokumentu do zapisania</param>
        /// <returns>zapisany dokument PZ</returns>
        public static DokumentPZ Zapisz(DokumentPZ pz) {
            foreach (var pozycja in pz.Pozycje) {
                // The header flag is copied onto each line before recomputing, so a later load
                // reads the same flag back from the first line.
                pozycja.LiczOdCenBrutto = pz.Dokument.LiczOdCenBrutto;
            }

            pz.PrzeliczDokument();

            // A non-null Id means update: the header row is fetched by Id and overwritten, and
            // then the lines are rewritten by index.
            if (pz.Dokument.Id != null) {
                using (var bd = new NavBDDokumentPZ()) {
                    var zrodelko = bd.DajPZ(pz.Dokument.Id.Value);
                    pz.Dokument.SaveToRow(zrodelko);
                    bd.UpdateData();
                }
                using (var bd = new NavBDDokumentPZWiersz()) {
                    var zrodelkoPozycji = bd.DajTabelePozycji(pz.Dokument.Id.Value);
                    // Line i is written into row i, so the table must offer at least Pozycje.Count
                    // rows after this call.
                    DatabaseLibraries.DatabaseObjectProvider.Helpers.DataTableHelper.WyrownajLiczbeWierszy(zrodelkoPozycji, pz.Pozycje.Count);
                    for (int i = 0; i < pz.Pozycje.Count; i++) {
                        var pozycja = pz.Pozycje[i];
                        pozycja.IdPZ = pz.Dokument.Id;
                        pozycja.SaveToRow(zrodelkoPozycji.Rows[i]);
                    }
                    bd.UpdateData();
                }

                DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.ZapiszPolaDodatkowe(pz.PolaDodatkowe, Guid.Parse(pz.Dokument.Guid));

                // The caller gets a reloaded document, and the Update audit entry is taken from
                // that reloaded object.
                var wynik = WczytajDokument(pz.Dokument.Id.Value);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wynik, BaseClasses.Enums.HistoryOfChangesOperation.Update);
                return wynik;
            } else {
                int idNowy;
                using (var bd = new NavBDDokumentPZ())
                {
                    var zrodelko = bd.GetNewEmptyMainTableRow();
                    // The number set is fetched on every insert. NumerGMR is always taken from it,
                    // but the formatted number is used only when no own number was supplied.
                    var komNumerow = CBDBase.DajNowyKompletNumerow(pz.Dokument);
                    var numerSformatowany = komNumerow.NumerSformatowany;
                    pz.Dokument.NumerGMR = komNumerow.OstatniGMR;
                    // A caller-set NumerWlasny is kept, and only an empty or whitespace value is
                    // replaced by the generated one.
                    if (string.IsNullOrWhiteSpace(pz.Dokument.NumerWlasny)) {
                        pz.Dokument.NumerWlasny = numerSformatowany;
                    }
                    // A template value of zero or less counts as not chosen and falls back to
                    // CCommonSettings.DomyslnySzablonPZ.
                    if (pz.Dokument.SzablonWydruku <= 0) {
                        pz.Dokument.SzablonWydruku = BaseClasses.CCommonSettings.DomyslnySzablonPZ;
                    }

                    pz.Dokument.SaveToRow(zrodelko);
                    bd.UpdateData();

                    // As for RW, the new Id is recovered by reading the header back by its Guid
                    // after UpdateData.
                    idNowy = BaseClasses.Helpers.DataGettingHelper.ToInt(bd.DajPZ(pz.Dokument.Guid)["Id"]);
                }

                using (var bd = new NavBDDokumentPZWiersz())
                {
                    var zrodelkoPozycji = bd.DajTabelePozycji(idNowy);
                    DatabaseLibraries.DatabaseObjectProvider.Helpers.DataTableHelper.WyrownajLiczbeWierszy(zrodelkoPozycji, pz.Pozycje.Count);
                    for (int i = 0; i < pz.Pozycje.Count; i++)
                    {
                        PozycjaPZ pozycja = pz.Pozycje[i];
                        // The lines receive the new Id before being saved, linking them to the
                        // inserted header.
                        pozycja.IdPZ = idNowy;
                        pozycja.SaveToRow(zrodelkoPozycji.Rows[i]);
                    }
                    bd.UpdateData();
                }

                // Extra fields are keyed by the header Guid, which must parse as a Guid or the
                // save stops with an exception after header and lines are already written.
                DatabaseLibraries.DatabaseObjectProvider.Helpers.PolaDodatkoweHelper.ZapiszPolaDodatkowe(pz.PolaDodatkowe, Guid.Parse(pz.Dokument.Guid));

                var wynik = WczytajDokument(idNowy);
                BaseClasses.AuditorHolder.Auditor.SaveHistory(wynik, BaseClasses.Enums.HistoryOfChangesOperation.Create);
                return wynik;
            }
        }

        /// <summary>
        /// Na podstawie listy pozycji dokonuje przeliczenia dokumentu.
        /// </summary>
        public void PrzeliczDokument() {
            // The mode follows the header flag, and totals are recomputed from the current Pozycje
            // each call.
            Licznik = BaseClasses.PriceComputator.LicznikCen.Przelicz(Pozycje, Dokument.LiczOdCenBrutto ? BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto : BaseClasses.PriceComputator.SposobLiczenia.PoCenachNetto, 2, BaseClasses.CCommonSettings.MiejscPoPrzecinkuIlosc, Decimal.One, "Mag.DocumentPZ.PrzeliczDokument");
            Licznik.UstawKursWaluty(Dokument.WalutaKurs, Dokument.WalutaSymbol);

            // The header totals are the counter's post-discount sums.
            Dokument.WartoscNetto = Licznik.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = Licznik.SumaBruttoPoRabacie;
        }

        public int AuditDocumentId {
            get {
                // Reports -1 for a header that has not been stored yet.
                return Dokument.Id ?? -1;
            }
        }

        public string AuditDocumentName {
            get {
                return "DokumentPZ";
            }
        }

        public string ToAuditableXml() {
            // Always an empty string, so no document content goes into this audit text.
            return string.Empty;
        }

        public string ToModelPreviewXml() {
            BaseClasses.Helpers.UniversalXmlSerializer json = new BaseClasses.Helpers.UniversalXmlSerializer();

            // Serializes the header only; the lines and extra fields are not included.
            return json.Serialize(Dokument);
        }
        /// <summary>
        /// lista pozycji w tym dokumencie
        /// </summary>
        public List<BaseClasses.Database.PozycjaPZ> Pozycje { get; private set; }
    }
}
