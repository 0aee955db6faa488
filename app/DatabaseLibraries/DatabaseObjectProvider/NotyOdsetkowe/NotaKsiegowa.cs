/*
 * Holds an accounting note's header, its lines and its extra fields as one unit that is loaded and
 * saved together. WczytajNote reads the header by ID, then the lines by the header's Guid, then
 * the extra fields. ZapiszNote writes the header first, then the lines and extra fields keyed by
 * that Guid, and finally reloads the note and records an audit entry. The counterparty and
 * employee are fetched lazily from the header's IDs and cached on the instance.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    public class NotaKsiegowa : IDokumentPolaDodatkowe<CNotaKsiegowa>, IAuditableDocument
    {
        private CKontrahent _kontrahent;
        private CPracownik _pracownik;

        /// <summary>
        /// A new note gets its own Guid so that lines and extra fields have a key before saving. On
        /// insert, ZapiszNote replaces it with the Guid of the created row.
        /// </summary>
        public NotaKsiegowa()
        {
            Dokument = new CNotaKsiegowa();
            Dokument.Guid = Guid.NewGuid();
            Pozycje = new List<PozycjaNotyKsiegowej>();
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        /// <summary>
        /// Nagłówek noty księgowej.
        /// </summary>
        public CNotaKsiegowa Dokument { get; private set; }
        /// <summary>
        /// Kontrahent noty. Nie zawiera id kontrahenta tak jak klas śledzącą zmiany
        /// </summary>
        public CKontrahent Kontrahent
        {
            get
            {
                // Only a successful lookup is cached. With no ID, or an ID of zero or below, the
                // getter returns null and checks again on the next access. Once set, the cached
                // value stays even if Dokument.IDKontrahenta changes afterwards.
                if (_kontrahent == null)
                {
                    if (Dokument.IDKontrahenta != null && Dokument.IDKontrahenta.Value > 0)
                    {
                        _kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta.Value);
                    }
                }

                return _kontrahent;
            }
        }
        public List<PozycjaNotyKsiegowej> Pozycje { get; }
        public CPracownik Pracownik
        {
            get
            {
                // Uses the same lazy caching as Kontrahent, keyed by Dokument.IDPracownika.
                if (_pracownik == null)
                {
                    if (Dokument.IDPracownika != null && Dokument.IDPracownika.Value > 0)
                    {
                        _pracownik = PracownicyHelper.Pracownik(Dokument.IDPracownika.Value);
                    }
                }

                return _pracownik;
            }
        }

        /// <summary>
        /// Dane z pól dodatkowych dokumentu.
        /// </summary>
        public List<CPoleDodatkowe> PolaDodatkowe { get; }

        public static NotaKsiegowa WczytajNote(int idNoty)
        {
            NotaKsiegowa result = new NotaKsiegowa();
            using (NavBDNotyKsiegowe db = new NavBDNotyKsiegowe())
            {
                var row = db.DajNote(idNoty);
                // Replaces the header built by the constructor, so the lines below are loaded by
                // the stored Guid.
                result.Dokument = CNotaKsiegowa.UtworzDokument(row);
            }
            using (NavBDNotaKsiegowaWiersz db = new NavBDNotaKsiegowaWiersz())
            {
                result.Pozycje.Clear();
                foreach (DataRow row in db.DajPozycje(result.Dokument.Guid))
                {
                    result.Pozycje.Add(PozycjaNotyKsiegowej.UtworzDokument(row));
                }
            }

            PolaDodatkoweHelper.WczytajPolaDodatkowe(result);

            return result;
        }

        public static NotaKsiegowa ZapiszNote(NotaKsiegowa nota)
        {
            NotaKsiegowa result;
            // A positive ID means the header row already exists and is updated. Otherwise a new
            // row is created.
            if (nota.Dokument.ID > 0)
            {
                using (NavBDNotyKsiegowe db = new NavBDNotyKsiegowe())
                {
                    var row = db.DajNote(nota.Dokument.ID);
                    nota.Dokument.SaveToRow(row);
                    db.UpdateData();
                }
                using (NavBDNotaKsiegowaWiersz db = new NavBDNotaKsiegowaWiersz())
                {
                    var table = db.DajTabelePozycji(nota.Dokument.Guid);
                    // The loop below writes line i into table.Rows[i], so it relies on this call
                    // leaving at least Pozycje.Count rows.
                    table.WyrownajLiczbeWierszy(nota.Pozycje.Count);
                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        var p = nota.Pozycje[i];
                        p.GuidNoty = nota.Dokument.Guid;
                        p.SaveToRow(table.Rows[i]);
                    }
                    db.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                // Returns a freshly loaded instance rather than the one passed in, so callers must
                // use the return value. The audit entry records this reloaded state.
                result = WczytajNote(nota.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(result, BaseClasses.Enums.HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDNotyKsiegowe db = new NavBDNotyKsiegowe())
                {
                    // The number set is taken before the row is created. It supplies the format,
                    // the last number and the formatted number used below.
                    var kpn = CBDBase.DajNowyKompletNumerow(nota.Dokument);
                    var row = db.UtworzNowaNota(nota.Dokument.IDPodmiotu);
                    // The ID and Guid come from the newly created row and overwrite the Guid set
                    // in the constructor. The lines and extra fields below are therefore keyed by
                    // the stored Guid.
                    nota.Dokument.ID = DataGettingHelper.ToInt(row[NaglowekNotyKsiegowej.ID]);
                    nota.Dokument.Guid = DataGettingHelper.ToGuid(row[NaglowekNotyKsiegowej.Guid]);
                    nota.Dokument.FormatNumeru = kpn.Format;
                    nota.Dokument.NrOstatniGMR = kpn.OstatniGMR;
                    // An existing number is kept. Only a null, empty or whitespace number is
                    // replaced by the generated one.
                    if (string.IsNullOrWhiteSpace(nota.Dokument.NrDokumentu))
                        nota.Dokument.NrDokumentu = kpn.NumerSformatowany;
                    foreach (var poz in nota.Pozycje)
                    {
                        poz.GuidNoty = nota.Dokument.Guid;
                    }
                    nota.Dokument.SaveToRow(row);
                    db.UpdateData();
                }
                using (NavBDNotaKsiegowaWiersz db = new NavBDNotaKsiegowaWiersz())
                {
                    var table = db.DajTabelePozycji(nota.Dokument.Guid);
                    table.WyrownajLiczbeWierszy(nota.Pozycje.Count);
                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        var p = nota.Pozycje[i];
                        p.GuidNoty = nota.Dokument.Guid;
                        p.SaveToRow(table.Rows[i]);
                    }
                    db.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                result = WczytajNote(nota.Dokument.ID);

                AuditorHolder.Auditor.SaveHistory(result, BaseClasses.Enums.HistoryOfChangesOperation.Create);
            }

            return result;
        }

        public int AuditDocumentId => Dokument.ID;
        public string AuditDocumentName => "Nota Księgowa";
        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Serializes only the header; the lines and extra fields are not included.
        /// </summary>
        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
            
        }
    }
}
