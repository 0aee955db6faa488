/*
 * Combines one CWezwanie header with its PozycjaWezwania positions and its extra fields, and loads
 * or saves them as a unit. Loading reads the header by ID, then the positions by the header's
 * Guid, then the extra fields. Saving writes the header, then the positions, then the extra
 * fields, and then reloads everything from the database and records an audit entry. The contractor
 * and the employee are fetched from their IDs on first access and kept. The header Guid links the
 * three parts, so it must be final before the positions and extra fields are written.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;

namespace DatabaseLibraries.DatabaseObjectProvider.Wezwania
{
    /// <summary>Klasa reprezentuje wezwanie do zapłaty</summary>
    public class Wezwanie : IDokumentPolaDodatkowe<CWezwanie>, IAuditableDocument
    {
        #region Private fields

        /// <summary>
        /// Caches for the Kontrahent and Pracownik getters. Nothing clears them, so once a value is
        /// cached, a later change to the header's IDs does not change what these properties return.
        /// </summary>
        private CKontrahent _kontrahent;
        private CPracownik _pracownik;
        private CWezwanie _wezwanie;
        private List<PozycjaWezwania> _pozycje;
        private List<CPoleDodatkowe> _poladodatkowe;

        #endregion

        #region Construction

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public Wezwanie()
        {
            // A new document gets a new Guid here. For a document saved for the first time,
            // ZapiszWezwanie replaces it with the GUID of the row it creates.
            Dokument = new CWezwanie();
            Dokument.Guid = Guid.NewGuid();

            // Both lists start empty rather than null, so ZapiszWezwanie and callers can use Count
            // and foreach without checking for null.
            Pozycje = new List<PozycjaWezwania>();
            PolaDodatkowe = new List<CPoleDodatkowe>();
        }

        #endregion

       
        public CWezwanie Dokument
        {
            get
            {
                return _wezwanie;
            }

            private set
            {
                _wezwanie = value;
            }
        }

        public CKontrahent Kontrahent
        {
            get
            {
                // A lookup runs only when the ID is present and positive. If the helper returns
                // null, the cache stays null and the lookup runs again on the next access.
                if (_kontrahent == null && Dokument.IDKontrahenta.HasValue && Dokument.IDKontrahenta.Value > 0)
                {
                    _kontrahent = KontrahenciHelper.Kontrahent(Dokument.IDKontrahenta.Value, false);
                }

                return _kontrahent;
            }
        }

        public List<PozycjaWezwania> Pozycje
        {
            get
            {
                return _pozycje;
            }

            private set
            {
                _pozycje = value;
            }
        }

        public CPracownik Pracownik
        {
            get
            {
                // Same rule as Kontrahent: an ID of zero or below, or no ID at all, returns null
                // without a lookup.
                if (_pracownik == null && Dokument.IDPracownika.HasValue && Dokument.IDPracownika.Value > 0)
                {
                    _pracownik = PracownicyHelper.Pracownik(Dokument.IDPracownika.Value);
                }

                return _pracownik;
            }
        }

        public List<CPoleDodatkowe> PolaDodatkowe
        {
            get
            {
                return _poladodatkowe;
            }

            private set
            {
                _poladodatkowe = value;
            }
        }

        #region Database methods

        /// <summary>Wczytaj wezwanie</summary>
        /// <param name="idWezwania">Identyfikator wezwania</param>
        /// <returns>Wezwanie</returns>
        public static Wezwanie WczytajWezwanie(int idWezwania)
        {
            Wezwanie wezwanie = new Wezwanie();

            // The header has to be read first, because the positions are found by the Guid of the
            // loaded header, not by idWezwania.
            using (NavBDWezwania navigator = new NavBDWezwania())
            {
                DataRow dokument = navigator.DajWezwanie(idWezwania);
                wezwanie.Dokument = CWezwanie.UtworzDokument(dokument);
            }

            using (NavBDWierszeWezwania navigator = new NavBDWierszeWezwania())
            {
                // Replaces the list made by the constructor. Positions are added in the order the
                // navigator returns their rows, and that order later decides which table row each
                // one is saved over.
                wezwanie.Pozycje = new List<PozycjaWezwania>();

                foreach (DataRow wiersz in navigator.DajPozycje(wezwanie.Dokument.Guid))
                {
                    wezwanie.Pozycje.Add(PozycjaWezwania.UtworzDokument(wiersz));
                }
            }

            // The extra fields are filled last, on the object that already holds its header and
            // positions.
            PolaDodatkoweHelper.WczytajPolaDodatkowe(wezwanie);

            return wezwanie;
        }

        public static Wezwanie WczytajWezwanieDoFaktury(int idFaktury)
        {
            int idWezwania = 0;

            using (NavBDWierszeWezwania n = new NavBDWierszeWezwania())
            {
                idWezwania = n.DajIdWezwaniaDoFaktury(idFaktury);
            }

            // When the lookup gives 0 or below, nothing is loaded and null is returned, so callers
            // must handle a null result.
            if (idWezwania > 0)
            {
                return WczytajWezwanie(idWezwania);
            }
            else
            {
                return null;
            }
        }

        public static Wezwanie WczytajWezwanieDoProformy(int idProformy)
        {
            int idWezwania = 0;

            using (NavBDWierszeWezwania n = new NavBDWierszeWezwania())
            {
                idWezwania = n.DajIdWezwaniaDoProformy(idProformy);
            }

            // Same rule as for invoices: an identifier of 0 or below gives null instead of a
            // loaded object.
            if (idWezwania > 0)
            {
                return WczytajWezwanie(idWezwania);
            }
            else
            {
                return null;
            }
        }

        /// <summary>Zapisz wezwanie</summary>
        /// <param name="wezwanie">Wezwanie do zapisania</param>
        /// <returns>Zapisane wezwanie</returns>
        public static Wezwanie ZapiszWezwanie(Wezwanie wezwanie)
        {
            Wezwanie wezwanieZapisane;

            // A positive ID selects the update path. Zero or below means the header has no row
            // yet, and the else branch creates one.
            if(wezwanie.Dokument.ID > 0)
            {
                using (NavBDWezwania navigator = new NavBDWezwania())
                {
                    DataRow wezwanieWiersz = navigator.DajWezwanie(wezwanie.Dokument.ID);
                    wezwanie.Dokument.SaveToRow(wezwanieWiersz);
                    navigator.UpdateData();
                }

                using (NavBDWierszeWezwania navigator = new NavBDWierszeWezwania())
                {
                    DataTable wierszeTabela = navigator.DajTabelePozycji(wezwanie.Dokument.Guid);
                    // The loop below indexes Rows[i] for every position, so this call must leave
                    // the table with at least Pozycje.Count rows. Positions match rows purely by
                    // index; for example, the third position is written over the third row.
                    DataTableHelper.WyrownajLiczbeWierszy(wierszeTabela, wezwanie.Pozycje.Count);

                    for (int i = 0; i < wezwanie.Pozycje.Count; i++)
                    {
                        PozycjaWezwania pozycja = wezwanie.Pozycje[i];
                        // Setting the parent Guid before SaveToRow keeps each written row pointing
                        // at this header.
                        pozycja.GuidWezwania = wezwanie.Dokument.Guid;

                        pozycja.SaveToRow(wierszeTabela.Rows[i]);
                    }

                    navigator.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(wezwanie.PolaDodatkowe, wezwanie.Dokument.Guid);

                // The returned object is a fresh instance reloaded by ID, not the argument, so the
                // caller and the audit entry both see what was read back from the database.
                wezwanieZapisane = WczytajWezwanie(wezwanie.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(wezwanieZapisane, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDWezwania n = new NavBDWezwania())
                {
                    // The number set is fetched before the row is created; its format and its last
                    // number are copied into the header below.
                    KompletNumerowDokumentu komplet = CBDBase.DajNowyKompletNumerow(wezwanie.Dokument);
                    DataRow wezRow = n.UtworzNoweWezwanie(wezwanie.Dokument.IDPodmiotu);

                    // ID and GUID come from the new row and replace the Guid set in the
                    // constructor. The positions, the extra fields and the reload that follow all
                    // use these values.
                    wezwanie.Dokument.ID = DataGettingHelper.ToInt(wezRow["ID"]);
                    wezwanie.Dokument.Guid = DataGettingHelper.ToGuid(wezRow["GUID"]);

                    wezwanie.Dokument.FormatNumeru = komplet.Format;
                    wezwanie.Dokument.NrOstatniGMR = komplet.OstatniGMR;

                    // A number set by the caller is kept. Only a null, empty or whitespace number
                    // is replaced by the formatted number from the set.
                    if (string.IsNullOrWhiteSpace(wezwanie.Dokument.NrDokumentu))
                    {
                        wezwanie.Dokument.NrDokumentu = komplet.NumerSformatowany;
                    }

                    foreach (PozycjaWezwania pozycja in wezwanie.Pozycje)
                    {
                        pozycja.GuidWezwania = wezwanie.Dokument.Guid;
                    }

                    wezwanie.Dokument.SaveToRow(wezRow);

                    n.UpdateData();
                }

                // Positions are written only after the header row is saved, because their
                // GUIDWezwan must hold the GUID taken from the new row above.
                using (NavBDWierszeWezwania n = new NavBDWierszeWezwania())
                {
                    DataTable dtzapisz = n.DajTabelePozycji(wezwanie.Dokument.Guid);
                    DataTableHelper.WyrownajLiczbeWierszy(dtzapisz, wezwanie.Pozycje.Count);

                    for (int i = 0; i < wezwanie.Pozycje.Count; i++)
                    {
                        PozycjaWezwania pozycja = wezwanie.Pozycje[i];
                        pozycja.GuidWezwania = wezwanie.Dokument.Guid;

                        pozycja.SaveToRow(dtzapisz.Rows[i]);
                    }

                    n.UpdateData();
                }

                PolaDodatkoweHelper.ZapiszPolaDodatkowe(wezwanie.PolaDodatkowe, wezwanie.Dokument.Guid);

                wezwanieZapisane = WczytajWezwanie(wezwanie.Dokument.ID);
                // Same reload as the update path, but the audit entry is marked as Create.
                AuditorHolder.Auditor.SaveHistory(wezwanieZapisane, HistoryOfChangesOperation.Create);
            }

            return wezwanieZapisane;
        }

        #endregion

        #region IAuditableDocument Implementation
        /// <summary>
        /// The audit members use the header only. The preview XML serializes Dokument alone,
        /// without positions or extra fields.
        /// </summary>
        public int AuditDocumentId => Dokument.ID;
        public string AuditDocumentName => "Wezwanie";
        public string ToAuditableXml() => String.Empty;
        public string ToModelPreviewXml() => new UniversalXmlSerializer().Serialize(Dokument);
        #endregion
    }
}
