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
    /// <summary>
    /// Klasa reprezentuje pojedynczy dokument noty odsetkowej
    /// </summary>
    public class NotaOdsetkowa : IDokumentPolaDodatkowe<CNotaOdsetkowa>, IAuditableDocument
    {
        /// <summary>
        /// Obiekt przechowuje dane dłużnika
        /// </summary>
        CKontrahent m_bci = null;
        /// <summary>
        /// Obiekt wystawiającego dokument
        /// </summary>
        CPracownik m_pracownik = null;
        /// <summary>
        /// Dokument notys odsetkowej
        /// </summary>
        CNotaOdsetkowa m_notaOdsetkowa = null;
        /// <summary>
        /// Lista pozycji w dokumencie
        /// </summary>
        List<PozycjaNotyOdsetkowej> m_pozycje = null;
        /// <summary>
        /// Pola dodatkowe do dokumentu
        /// </summary>
        List<CPoleDodatkowe> m_listaPolDodatkowych = null;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public NotaOdsetkowa()
        {
            // A new note gets its own Guid here, but the insert path of ZapiszNote replaces it
            // with the Guid of the newly created database row.
            Dokument = new CNotaOdsetkowa();
            Dokument.Guid = Guid.NewGuid();
            // Both lists start empty rather than null, so a note that was never loaded can still
            // be iterated and saved.
            Pozycje = new List<PozycjaNotyOdsetkowej>();
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        /// <summary>
        /// Zwraca obiekt przechowujący dane noty odsetkowej
        /// </summary>
        public CNotaOdsetkowa Dokument
        {
            get { return m_notaOdsetkowa; }
            private set { m_notaOdsetkowa = value; }
        }

        /// <summary>
        /// Zwraca dane dłużnika
        /// </summary>
        public CKontrahent Kontrahent
        {
            get
            {
                // The debtor is loaded on first access and then kept for the life of this object.
                // With no debtor ID, or an ID of 0 or less, null is returned and the lookup is
                // tried again on the next access.
                if (m_bci == null)
                {
                    if (Dokument.IDKontrahenta.HasValue)
                    {
                        if (Dokument.IDKontrahenta.Value > 0)
                            m_bci = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta.Value, false);
                    }
                }

                return m_bci;
            }
        }

        /// <summary>
        /// Zwraca pozycje dokumentu
        /// </summary>
        public List<PozycjaNotyOdsetkowej> Pozycje
        {
            get { return m_pozycje; }
            private set { m_pozycje = value; }
        }

        /// <summary>
        /// Zwraca wystawcę noty odsetkowej
        /// </summary>
        public CPracownik Pracownik
        {
            get
            {
                // This follows the same lazy rule as Kontrahent: the issuer is fetched once for an
                // ID above 0, otherwise null is returned.
                if (m_pracownik == null)
                {
                    if (Dokument.IDPracownika.HasValue)
                    {
                        if (Dokument.IDPracownika.Value > 0)
                            m_pracownik = PracownicyHelper.Pracownik(Dokument.IDPracownika.Value);
                    }
                }

                return m_pracownik;
            }
        }

        /// <summary>
        /// Zwraca pola dodatkowe dokumentu noty odsetkowej
        /// </summary>
        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get { return m_listaPolDodatkowych; }
            private set { m_listaPolDodatkowych = value; }
        }

        /// <summary>
        /// Metoda sprawdza, czy do danej faktury istnieje noty odsetkowa
        /// </summary>
        /// <param name="idFaktury">
        /// Identyfikator faktury sprzedaży
        /// </param>
        /// <returns>
        /// Jeżeli istnieje noty, to zwracana jest wartość <see cref="true"/>.
        /// </returns>
        public static bool IstniejeDoFakturySprzedazy(int idFaktury)
        {
            int idNoty = 0;

            using (NavBDNotyOdsetkowe bdNoty = new NavBDNotyOdsetkowe())
            {
                idNoty = bdNoty.DajIdNotyDoFaktury(idFaktury);
            }

            // Only an ID above 0 counts as an existing note; 0 or less means no note was found for
            // the invoice.
            return idNoty > 0;
        }

        /// <summary>
        /// Metoda służy do wczytania noty odsetkowej na podstawie podanego identyfikatora
        /// </summary>
        /// <param name="idNoty">
        /// Identyfikator noty odsetkowej
        /// </param>
        /// <returns>
        /// Wczytany dokument noty odsetkowej.
        /// </returns>
        public static NotaOdsetkowa WczytajNote(int idNoty)
        {
            NotaOdsetkowa nota = new NotaOdsetkowa();

            #region Dane ogólne noty odsetkowej

            using (NavBDNotyOdsetkowe bdNota = new NavBDNotyOdsetkowe())
            {
                DataRow row = bdNota.DajNote(idNoty);
                nota.Dokument = CNotaOdsetkowa.UtworzDokument(row);
            }

            #endregion Dane ogólne noty odsetkowej

            #region Pozycje

            using (NavBDWierszeNotyOdsetkowej bdPozycje = new NavBDWierszeNotyOdsetkowej())
            {
                nota.Pozycje = new List<PozycjaNotyOdsetkowej>();
                // Positions are selected by the note's Guid, not its ID, so the header must be
                // read before this loop.
                foreach (DataRow row in bdPozycje.DajPozycje(nota.Dokument.Guid))
                {
                    nota.Pozycje.Add(PozycjaNotyOdsetkowej.UtworzDokument(row));
                }
            }

            #endregion Pozycje

            #region Dodatkowe pola liniowe

            // This runs last, on a note whose header and positions are already filled in.
            PolaDodatkoweHelper.WczytajPolaDodatkowe(nota);

            #endregion Dodatkowe pola liniowe

            return nota;
        }

        /// <summary>
        /// Wczytuje istniejącą notę odsetkową dla podanej faktury
        /// </summary>
        /// <param name="idFaktury">
        /// Identyfikator faktury
        /// </param>
        /// <returns>
        /// Obiekt noty odsetkowej. Jeżeli nie istnieje dla podanej faktury, to zwracana jest wartość null.
        /// </returns>
        public static NotaOdsetkowa WczytajNoteDoFaktury(int idFaktury)
        {
            int idNoty = 0;

            using (NavBDNotyOdsetkowe bdNoty = new NavBDNotyOdsetkowe())
            {
                idNoty = bdNoty.DajIdNotyDoFaktury(idFaktury);
            }

            // The result is null, not an empty note, when the invoice has no note.
            if (idNoty > 0) return WczytajNote(idNoty);
            else return null;
        }

        /// <summary>
        /// Metoda zapisuje nową notę odsetkową lub istniejącą
        /// </summary>
        /// <param name="nota">
        /// Dokument noty odsetkowej
        /// </param>
        /// <returns>
        /// Dokument noty odsetkowej po zapisaniu w bazie danych
        /// </returns>
        public static NotaOdsetkowa ZapiszNote(NotaOdsetkowa nota)
        {
            NotaOdsetkowa resultNota = null;

            // An ID above 0 means the header row already exists. An ID of 0 or less takes the
            // insert path, which also assigns the document number.
            if (nota.Dokument.ID > 0) // Istniejąca w bazie
            {
                #region Zapis danych ogólnych noty

                using (NavBDNotyOdsetkowe bdNota = new NavBDNotyOdsetkowe())
                {
                    DataRow row = bdNota.DajNote(nota.Dokument.ID);
                    nota.Dokument.SaveToRow(row);
                    bdNota.UpdateData();
                }

                #endregion Zapis danych ogólnych noty

                #region Zapis pozycji noty

                using (NavBDWierszeNotyOdsetkowej bdWiersze = new NavBDWierszeNotyOdsetkowej())
                {
                    DataTable table = bdWiersze.DajTabelePozycji(nota.Dokument.Guid);
                    // Position i is written into row i, so after this call the table must hold at
                    // least Pozycje.Count rows.
                    table.WyrownajLiczbeWierszy(nota.Pozycje.Count);

                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        PozycjaNotyOdsetkowej pozycja = nota.Pozycje[i];
                        // Each position is re-stamped with the note Guid because WczytajNote finds
                        // positions by that Guid.
                        pozycja.GuidNoty = nota.Dokument.Guid;
                        pozycja.SaveToRow(table.Rows[i]);
                    }

                    bdWiersze.UpdateData();
                }

                #endregion Zapis pozycji noty

                #region Zapis pol dodatkowych

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                #endregion Zapis pol dodatkowych

                // The returned note is a fresh read from the database, not the object that was
                // passed in, although that object is changed as well.
                resultNota = WczytajNote(nota.Dokument.ID);

                #region Zapis w historii

                // History is written from the re-read note, so it records what was stored.
                AuditorHolder.Auditor.SaveHistory(resultNota, BaseClasses.Enums.HistoryOfChangesOperation.Update);

                #endregion
            }
            else
            {
                using (NavBDNotyOdsetkowe bdNota = new NavBDNotyOdsetkowe())
                {
                    // Numbers are taken before the row is created so they can be stored in the
                    // first write of the header.
                    KompletNumerowDokumentu numery = CBDBase.DajNowyKompletNumerow(nota.Dokument);

                    DataRow row = bdNota.UtworzNowaNota(nota.Dokument.IDPodmiotu);
                    nota.Dokument.ID = row["ID"].ToInt();
                    // From here on, the row's Guid is the note's key, and the Guid set in the
                    // constructor is discarded.
                    nota.Dokument.Guid = row["Guid"].ToGuid(null);

                    nota.Dokument.FormatNumeru = numery.Format;
                    nota.Dokument.NrOstatniGMR = numery.OstatniGMR;
                    // A number entered by the user is kept, and the generated number fills only an
                    // empty or blank one. Format and last counter are always taken from the new
                    // set.
                    if (string.IsNullOrWhiteSpace(nota.Dokument.NrDokumentu)) nota.Dokument.NrDokumentu = numery.NumerSformatowany;

                    // Positions must carry the new Guid before they are saved, or they would not
                    // be found when the note is re-read.
                    foreach (PozycjaNotyOdsetkowej pozycja in nota.Pozycje)
                    {
                        pozycja.GuidNoty = nota.Dokument.Guid;
                    }

                    // This is written only after ID, Guid and numbers are set, so a single
                    // UpdateData stores them all.
                    nota.Dokument.SaveToRow(row);
                    bdNota.UpdateData();
                }

                #region Zapis pozycji noty

                using (NavBDWierszeNotyOdsetkowej bdWiersze = new NavBDWierszeNotyOdsetkowej())
                {
                    DataTable table = bdWiersze.DajTabelePozycji(nota.Dokument.Guid);
                    table.WyrownajLiczbeWierszy(nota.Pozycje.Count);

                    for (int i = 0; i < nota.Pozycje.Count; i++)
                    {
                        PozycjaNotyOdsetkowej pozycja = nota.Pozycje[i];
                        pozycja.GuidNoty = nota.Dokument.Guid;
                        pozycja.SaveToRow(table.Rows[i]);
                    }

                    bdWiersze.UpdateData();
                }

                #endregion Zapis pozycji noty

                #region Zapis pol dodatkowych

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(nota.PolaDodatkowe, nota.Dokument.Guid);

                #endregion Zapis pol dodatkowych

                resultNota = WczytajNote(nota.Dokument.ID);

                #region Zapis w historii

                // A new note is logged as Create, while the edit path logs Update.
                AuditorHolder.Auditor.SaveHistory(resultNota, BaseClasses.Enums.HistoryOfChangesOperation.Create);

                #endregion
            }

            return resultNota;
        }

        #region IAuditableDocument member

        /// <summary>
        /// Identyfikatora dokumentu
        /// </summary>
        public int AuditDocumentId
        {
            get { return Dokument.ID; }
        }

        /// <summary>
        /// Nazwa dokumentu (encji)
        /// </summary>
        public string AuditDocumentName
        {
            get { return "Noty odsetkowe"; }
        }

        /// <summary>
        /// (Opcjonalnie) Wygenerowana zawartość XML do rejestru historii zmian dla danego dokumentu.
        /// </summary>
        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// (Opcjonalnie) Wygenerowana zawartość XML dla wydruków noty odsetkowej.
        /// </summary>
        public string ToModelPreviewXml()
        {
            // Only the header is serialized; positions and extra fields are not part of this XML.
            var serializer = new UniversalXmlSerializer();
            string xml = serializer.Serialize(Dokument);
            return xml;
        }

        #endregion IAuditableDocument member
    }
}
