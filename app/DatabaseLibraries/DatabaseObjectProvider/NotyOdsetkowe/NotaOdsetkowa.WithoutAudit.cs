/*
 * Loads, holds and saves an interest note made of a header record, its line items and its
 * additional fields. WczytajNote reads the header row by id, then the line rows keyed by the
 * header's Guid, then the additional fields, so the header must be loaded before its lines can be
 * found. ZapiszNote updates an existing header when ID is above zero, or creates a new numbered
 * row otherwise. It then rewrites the line rows and additional fields under the same Guid and
 * reloads the whole note before recording audit history. Contractor and employee objects are
 * fetched lazily from the header's ids and cached.
 */
using System;
using System.Collections.Generic;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe
{
    public class NotaOdsetkowa : IDokumentPolaDodatkowe<CNotaOdsetkowa>
    {
        /// <summary>
        /// Lazily loaded caches; once filled they are not refreshed, so changing the id on Dokument
        /// afterwards still returns the previously loaded object.
        /// </summary>
        private CKontrahent _kontrahent;
        private CPracownik _pracownik;
        private CNotaOdsetkowa _dokument;
        private List<PozycjaNotyOdsetkowej> _pozycje;
        private List<CPoleDodatkowe> _polaDodatkowe;
        /// <summary>
        /// A new note gets a fresh Guid and empty lists so that Pozycje and PolaDodatkowe are never
        /// null; WczytajNote later replaces the whole header, including this Guid, with the stored
        /// one.
        /// </summary>
        public NotaOdsetkowa()
        {
            this.UstawDokument(new CNotaOdsetkowa());
            Dokument.Guid = Guid.NewGuid();
            this.UstawPozycje(new List<PozycjaNotyOdsetkowej>());
            this.UstawPolaDodatkowe(new List<CPoleDodatkowe>());
        }

        public CNotaOdsetkowa Dokument
        {
            get
            {
                return this._dokument;
            }
        }
        private void UstawDokument(CNotaOdsetkowa dokument)
        {
            this._dokument = dokument;
        }
        public CKontrahent Kontrahent
        {
            get
            {
                // Loads only when nothing is cached and the id is set and positive; with no id, or
                // an id of 0 or less, the property returns null and tries again on the next read.
                if (_kontrahent == null)
                {
                    if (Dokument.IDKontrahenta != null)
                    {
                        if (Dokument.IDKontrahenta.Value > 0)
                        {
                            _kontrahent = KontrahenciHelper.Kontrahent((int)Dokument.IDKontrahenta, false);
                        }
                    }
                }
                return _kontrahent;
            }
        }
        public List<PozycjaNotyOdsetkowej> Pozycje
        {
            get
            {
                return this._pozycje;
            }
        }
        private void UstawPozycje(List<PozycjaNotyOdsetkowej> pozycje)
        {
            this._pozycje = pozycje;
        }
        public CPracownik Pracownik
        {
            get
            {
                // Same lazy rule as Kontrahent: a missing or non-positive IDPracownika yields
                // null, and a loaded employee stays cached.
                if (_pracownik == null)
                {
                    if (Dokument.IDPracownika != null)
                    {
                        if (Dokument.IDPracownika.Value > 0)
                        {
                            _pracownik = PracownicyHelper.Pracownik((int)Dokument.IDPracownika);
                        }
                    }
                }
                return _pracownik;
            }
        }
        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get
            {
                return this._polaDodatkowe;
            }
        }
        private void UstawPolaDodatkowe(List<CPoleDodatkowe> polaDodatkowe)
        {
            this._polaDodatkowe = polaDodatkowe;
        }
        /// <summary>
        /// True when a note is linked to the given sales invoice; a returned note id of 0 or less
        /// counts as no note.
        /// </summary>
        public static bool IstniejeDoFakturySprzedazy(int idFaktury)
        {
            int idNoty = 0;
            using (NavBDNotyOdsetkowe navBdNotyOdsetkowe = new NavBDNotyOdsetkowe())
            {
                idNoty = navBdNotyOdsetkowe.DajIdNotyDoFaktury(idFaktury);
            }
            return idNoty > 0;
        }
        public static NotaOdsetkowa WczytajNote(int idNoty)
        {
            var nota = new NotaOdsetkowa();
            using (NavBDNotyOdsetkowe navBdNoty = new NavBDNotyOdsetkowe())
            {
                // The header is loaded first because its Guid is the key used to fetch the line
                // rows below.
                var wiersz = navBdNoty.DajNote(idNoty);
                nota.UstawDokument(CNotaOdsetkowa.UtworzDokument(wiersz));
            }
            using (NavBDWierszeNotyOdsetkowej navBdWierszeNoty = new NavBDWierszeNotyOdsetkowej())
            {
                // Starts from an empty list so the loaded lines replace the ones created by the
                // constructor instead of being appended to them.
                nota.UstawPozycje(new List<PozycjaNotyOdsetkowej>());
                foreach (DataRow item in navBdWierszeNoty.DajPozycje(nota.Dokument.Guid))
                {
                    nota.Pozycje.Add(PozycjaNotyOdsetkowej.UtworzDokument(item));
                }
            }
            PolaDodatkoweHelper.WczytajPolaDodatkowe(nota);
            return nota;
        }

        /// <summary>
        /// Returns null when the invoice has no note; otherwise it costs a second lookup, since
        /// WczytajNote fetches the note again by id.
        /// </summary>
        public static NotaOdsetkowa WczytajNoteDoFaktury(int idFaktury)
        {
            int idNoty = 0;
            using (NavBDNotyOdsetkowe navBdNotyOdsetkowe = new NavBDNotyOdsetkowe())
            {
                idNoty = navBdNotyOdsetkowe.DajIdNotyDoFaktury(idFaktury);
            }
            if (idNoty > 0)
            {
                return WczytajNote(idNoty);
            }
            return null;
        }
        public static NotaOdsetkowa ZapiszNote(NotaOdsetkowa nota)
        {
            NotaOdsetkowa result;
            // A positive ID means the note already has a database row; 0 or less takes the insert
            // branch, which assigns the ID and Guid from the new row.
            if (nota.Dokument.ID > 0)
            {
                using (NavBDNotyOdsetkowe navBdNoty = new NavBDNotyOdsetkowe())
                {
                    var wiersz = navBdNoty.DajNote(nota.Dokument.ID);
                    nota.Dokument.SaveToRow(wiersz);
                    navBdNoty.UpdateData();
                }
                using (NavBDWierszeNotyOdsetkowej navBdWierszeNoty = new NavBDWierszeNotyOdsetkowej())
                {
                    var table = navBdWierszeNoty.DajTabelePozycji(nota.Dokument.Guid);

                    // The loop below writes each item into table.Rows[i], so after this call the
                    // table must hold at least as many rows as Pozycje.
                    DataTableHelper.WyrownajLiczbeWierszy(table, nota.Pozycje.Count);
                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        PozycjaNotyOdsetkowej pozycja = nota.Pozycje[i];
                        pozycja.GuidNoty = nota.Dokument.Guid;
                        pozycja.SaveToRow(table.Rows[i]);
                    }
                    navBdWierszeNoty.UpdateData();
                }
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                // Reloading returns what was actually stored, and the audit entry is written from
                // that reloaded copy rather than from the caller's object.
                result = NotaOdsetkowa.WczytajNote(nota.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDNotyOdsetkowe navBdNoty = new NavBDNotyOdsetkowe())
                {
                    // The number set is taken before the row is created; its format and last
                    // number are written to the header so the row records the numbering that was
                    // used.
                    var kompletNumerow = CBDBase.DajNowyKompletNumerow(nota.Dokument);

                    var data = navBdNoty.UtworzNowaNota(nota.Dokument.IDPodmiotu);
                    // The new ID and Guid come from the freshly created row, replacing the Guid
                    // set by the constructor, so every later key (lines, additional fields,
                    // reload) uses the stored values.
                    nota.Dokument.ID = DataGettingHelper.ToInt(data[m.a(1087649225)]);
                    nota.Dokument.Guid = (Guid)DataGettingHelper.ToGuid(data[m.a(1087649278)], null);

                    nota.Dokument.FormatNumeru = kompletNumerow.Format;
                    nota.Dokument.NrOstatniGMR = kompletNumerow.OstatniGMR;
                    // A number the user already typed is kept; only a blank or whitespace number
                    // gets the generated one.
                    if (string.IsNullOrWhiteSpace(nota.Dokument.NrDokumentu))
                    {
                        nota.Dokument.NrDokumentu = kompletNumerow.NumerSformatowany;
                    }

                    foreach (PozycjaNotyOdsetkowej pozycja in nota.Pozycje)
                    {
                        pozycja.GuidNoty = nota.Dokument.Guid;
                    }

                    nota.Dokument.SaveToRow(data);
                    navBdNoty.UpdateData();
                }
                using (NavBDWierszeNotyOdsetkowej navBdWierszeNoty = new NavBDWierszeNotyOdsetkowej())
                {
                    var table = navBdWierszeNoty.DajTabelePozycji(nota.Dokument.Guid);

                    DataTableHelper.WyrownajLiczbeWierszy(table, nota.Pozycje.Count);
                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        PozycjaNotyOdsetkowej pozycja = nota.Pozycje[i];
                        pozycja.GuidNoty = nota.Dokument.Guid;
                        pozycja.SaveToRow(table.Rows[i]);
                    }
                    navBdWierszeNoty.UpdateData();
                }
                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                // Reloads by the ID assigned above, so the returned note has a positive ID and a
                // later save takes the update branch.
                result = NotaOdsetkowa.WczytajNote(nota.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(result, HistoryOfChangesOperation.Create);
            }
            return result;
        }
        #region Members of IDokument

        public int AuditDocumentId
        {
            // Returns 0 for a note that has not been saved yet.
            get { return this.Dokument.ID; }
        }
        public string AuditDocumentName
        {
            get { return m.a(1087697622); }
        }
        public string ToAuditableXml()
        {
            return string.Empty;
        }
        public string ToModelPreviewXml()
        {
            // Serializes only the header; line items and additional fields are not part of the
            // preview.
            var serializer = new UniversalXmlSerializer();
            return serializer.Serialize<CNotaOdsetkowa>(this.Dokument);
        }

        #endregion
    }
}
