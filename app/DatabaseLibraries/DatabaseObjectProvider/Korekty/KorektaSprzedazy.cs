/*
 * Loads a sales correction document from the database, pairs its item rows into before and after
 * sets, recalculates the differences per VAT rate and saves everything back. The four item groups
 * (invoice items, ordered items, advance items and previous-advance items) each go through the
 * same steps: split rows by rodzajPozycjiKorekty, pair them by Guid, then write them back row by
 * row. Przelicz must run before any totals, rate tables or KSeF views are read, because it fills
 * the LicznikCen counters and the StawkiKorekty tables from the current item lists. ZapiszKorekte
 * writes the header first so its ID can stamp every item and link row, then reloads the saved
 * correction and records audit history.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.KSeF;
using BaseClasses.PriceComputator;
using System;
using DokumentyKSeF.Common;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataTableHelper = DatabaseLibraries.DatabaseObjectProvider.Helpers.DataTableHelper;

namespace DatabaseLibraries.DatabaseObjectProvider.Korekty
{
    public partial class KorektaSprzedazy : IDokumentPozycjeDoKSeF<CKorektaSprzedazy>, IAuditableDocument
    {
        /// <summary>
        /// Header record: WczytajKorekte builds it from the database row, Przelicz writes the
        /// recalculated WartoscNetto and WartoscBrutto into it, and ZapiszKorekte writes it back to
        /// the row.
        /// </summary>
        public CKorektaSprzedazy Dokument { get; private set; }

        /// <summary>
        /// Price counter over PozycjePoKorekcie. It is set only by PrzeliczFakturaKorekta, so it
        /// stays null for advance and final invoice corrections and before the first Przelicz.
        /// </summary>
        public LicznikCen LicznikKorekta { get; private set; }

        /// <summary>
        /// Price counter over PozycjePrzedKorekta, filled at the same point and under the same
        /// conditions as LicznikKorekta.
        /// </summary>
        public LicznikCen LicznikOryginal { get; private set; }

        /// <summary>
        /// Corrected invoice items. After loading, the items paired with a before row come first,
        /// in the order of the before rows, followed by after rows that had no pair.
        /// </summary>
        public List<PozycjaKorekty> PozycjePoKorekcie { get; private set; }

        /// <summary>
        /// Invoice items as they stood before the correction, in database order.
        /// </summary>
        public List<PozycjaKorekty> PozycjePrzedKorekta { get; private set; }

        public List<PozycjaKorektyZamowienia> PozycjeZamowieniaPoKorekcie { get; private set; }

        public List<PozycjaKorektyZamowienia> PozycjeZamowieniaPrzedKorekta { get; private set; }

        /// <summary>
        /// Counter over PozycjeZamowieniaPoKorekcie, filled by PrzeliczZamowioneFaktura in both the
        /// advance and the final invoice paths.
        /// </summary>
        public LicznikCen LicznikZamowieniaKorekta { get; private set; }

        public LicznikCen LicznikZamowieniaOryginal { get; private set; }

        public List<PozycjaKorektyPoprzedniejZaliczki> PozycjePoprzednichZaliczekPoKorekcie { get; private set; }

        public List<PozycjaKorektyPoprzedniejZaliczki> PozycjePoprzednichZaliczekPrzedKorekta { get; private set; }

        public List<PozycjaKorektyZaliczki> PozycjeZaliczkiPoKorekcie { get; private set; }

        public List<PozycjaKorektyZaliczki> PozycjeZaliczkiPrzedKorekta { get; private set; }

        /// <summary>
        /// One tuple per corrected invoice item holding the original, the corrected item and their
        /// difference. It is rebuilt from scratch on each PrzeliczFakturaKorekta.
        /// </summary>
        public List<PozycjaKorektyTuple> PozycjeRazem { get; private set; }

        public List<PozycjaKorektyZamowieniaTuple> PozycjeZamowieniaRazem { get; private set; }

        public List<PozycjaKorektyZaliczkiTuple> PozycjeZaliczkiRazem { get; private set; }

        public List<PozycjaKorektyPoprzedniejZaliczkiTuple> PozycjePoprzednichZaliczekRazem { get; private set; }

        /// <summary>
        /// Per-rate original, corrected and difference amounts plus running sums.
        /// PrzeliczStawkiPozycji, PrzeliczStawkiZaliczek or PrzeliczStawkiFaktura fills it,
        /// depending on the corrected document kind, and the header totals and WartoscKoncowa
        /// values read from it.
        /// </summary>
        public StawkiKorekty Stawki { get; private set; }

        /// <summary>
        /// Per-rate table for ordered items, built without subtracting advances. PobierzStawki
        /// returns it for final invoice corrections.
        /// </summary>
        public StawkiKorekty StawkiKorektaZamowienia { get; private set; }

        /// <summary>
        /// Per-rate table for previous advances, built by PrzeliczStawkiPoprzednichZaliczek in both
        /// advance and final invoice paths.
        /// </summary>
        public StawkiKorekty StawkiKorektaZaliczek { get; private set; }

        /// <summary>
        /// Starts every item and tuple list empty so the load, save and recalculation code can
        /// iterate them without null checks. The counters and rate tables stay null until Przelicz
        /// runs.
        /// </summary>
        public KorektaSprzedazy()
        {
            Dokument = new CKorektaSprzedazy();
            PozycjePrzedKorekta = new List<PozycjaKorekty>();
            PozycjePoKorekcie = new List<PozycjaKorekty>();
            PozycjeRazem = new List<PozycjaKorektyTuple>();
            PozycjeZamowieniaPrzedKorekta = new List<PozycjaKorektyZamowienia>();
            PozycjeZamowieniaPoKorekcie = new List<PozycjaKorektyZamowienia>();
            PozycjeZamowieniaRazem = new List<PozycjaKorektyZamowieniaTuple>();
            PozycjePoprzednichZaliczekPrzedKorekta = new List<PozycjaKorektyPoprzedniejZaliczki>();
            PozycjePoprzednichZaliczekPoKorekcie = new List<PozycjaKorektyPoprzedniejZaliczki>();
            PozycjeZaliczkiPrzedKorekta = new List<PozycjaKorektyZaliczki>();
            PozycjeZaliczkiPoKorekcie = new List<PozycjaKorektyZaliczki>();
            PozycjeZaliczkiRazem = new List<PozycjaKorektyZaliczkiTuple>();
            PozycjePoprzednichZaliczekRazem = new List<PozycjaKorektyPoprzedniejZaliczkiTuple>();
        }

        /// <summary>
        /// Returns only the header built from the database row, with no items and no recalculation.
        /// Totals on the result are whatever the row holds.
        /// </summary>
        public static CKorektaSprzedazy DajKorekteSprzedazy(int idKorekty)
        {
            using (NavBDKorektyFakturSprzedazy ndb = new NavBDKorektyFakturSprzedazy(string.Empty))
            {
                return CKorektaSprzedazy.UtworzDokument(ndb.DajKorekte(idKorekty));
            }
        }

        /// <summary>
        /// Same header-only lookup as the int overload, keyed by Guid instead of the numeric ID.
        /// </summary>
        public static CKorektaSprzedazy DajKorekteSprzedazy(Guid guid)
        {
            using (NavBDKorektyFakturSprzedazy ndb = new NavBDKorektyFakturSprzedazy(string.Empty))
            {
                return CKorektaSprzedazy.UtworzDokument(ndb.DajKorekte(guid));
            }
        }

        /// <summary>
        /// Resolves the Guid to a numeric ID in its own connection, then delegates to the full load
        /// by ID.
        /// </summary>
        public static KorektaSprzedazy WczytajKorekte(Guid guid)
        {
            int id;
            using (NavBDKorektyFakturSprzedazy bd = new NavBDKorektyFakturSprzedazy(string.Empty))
            {
                id = bd.DajId(guid);
            }
            return WczytajKorekte(id);
        }

        /// <summary>
        /// Builds a full correction by reading the header, then the four item groups, then the
        /// links to the corrected document, before applying the default template and recalculating.
        /// Each group opens and disposes its own database object.
        /// </summary>
        public static KorektaSprzedazy WczytajKorekte(int idKorekty)
        {
            KorektaSprzedazy korekta = new KorektaSprzedazy();
            using (NavBDKorektyFakturSprzedazy ndb = new NavBDKorektyFakturSprzedazy(string.Empty))
            {
                DataRow row = ndb.DajKorekte(idKorekty);
                // The header is read first because the link lookups below write their IDs into
                // korekta.Dokument, which would otherwise be replaced.
                korekta.Dokument = CKorektaSprzedazy.UtworzDokument(row);
            }
            using (NavBDWierszeKorektFakturSprzedazy bdw = new NavBDWierszeKorektFakturSprzedazy())
            {
                korekta.PozycjePrzedKorekta = new List<PozycjaKorekty>();
                List<DataRow> pozycje = bdw.DajPozycje(idKorekty);
                // Rows are split by the text of rodzajPozycjiKorekty. A row whose text matches
                // neither value lands in neither list and is dropped from the loaded correction.
                List<DataRow> wiersze_przed_korekta = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Przed korektą").ToList();
                List<DataRow> wiersze_po_korekcie = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Po korekcie").ToList();
                // Pairing walk. For each before row, the first after row with the same Guid is
                // taken and removed, so an after row can pair only once. Whatever after rows
                // remain are appended at the end. For example, with before rows A and B and after
                // rows B2 (same Guid as B) and C, the result is Przed=[A,B] and Po=[B2,C].
                int licznik = wiersze_przed_korekta.Count;
                for (int i = 0; i < licznik; i++)
                {
                    DataRow pozycjaDataRow = wiersze_przed_korekta[i];
                    // Guid.Parse throws a FormatException when the stored value is not a GUID, so
                    // a bad guid in any invoice item row fails the whole load. The other groups
                    // read their guids through DataGettingHelper.ToGuidOrEmpty instead.
                    Guid guid = Guid.Parse(pozycjaDataRow[DataId.guid].ToString());
                    DataRow r = wiersze_po_korekcie.FirstOrDefault(wiersz => guid == Guid.Parse(wiersz[DataId.guid].ToString()));
                    korekta.PozycjePrzedKorekta.Add(PozycjaKorekty.UtworzDokument(pozycjaDataRow));
                    if (r != null)
                    {
                        korekta.PozycjePoKorekcie.Add(PozycjaKorekty.UtworzDokument(r));
                        wiersze_po_korekcie.Remove(r);
                    }
                }
                // After rows with no matching before row are kept as new items of the correction.
                foreach (DataRow pozycjaDataRow in wiersze_po_korekcie)
                {
                    korekta.PozycjePoKorekcie.Add(PozycjaKorekty.UtworzDokument(pozycjaDataRow));
                }
            }
            using (NavBDWierszeKorektZamowienia ndb = new NavBDWierszeKorektZamowienia())
            {
                korekta.PozycjeZamowieniaPrzedKorekta = new List<PozycjaKorektyZamowienia>();
                List<DataRow> pozycje = ndb.DajPozycje(idKorekty);
                List<DataRow> wiersze_przed_korekta = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Przed korektą").ToList();
                List<DataRow> wiersze_po_korekcie = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Po korekcie").ToList();
                int licznik = wiersze_przed_korekta.Count;
                for (int i = 0; i < licznik; i++)
                {
                    // Same pairing walk as the invoice items, but for ordered items, using
                    // DataGettingHelper.ToGuidOrEmpty to read the guid.
                    DataRow d = wiersze_przed_korekta[i];
                    Guid guid = DataGettingHelper.ToGuidOrEmpty(d[DataId.guid]);
                    DataRow r = wiersze_po_korekcie.FirstOrDefault(wiersz => guid == DataGettingHelper.ToGuidOrEmpty(wiersz[DataId.guid]));
                    korekta.PozycjeZamowieniaPrzedKorekta.Add(PozycjaKorektyZamowienia.UtworzDokument(d));
                    if (r != null)
                    {
                        korekta.PozycjeZamowieniaPoKorekcie.Add(PozycjaKorektyZamowienia.UtworzDokument(r));
                        wiersze_po_korekcie.Remove(r);
                    }
                }
                foreach (DataRow pozycjaDataRow in wiersze_po_korekcie)
                {
                    korekta.PozycjeZamowieniaPoKorekcie.Add(PozycjaKorektyZamowienia.UtworzDokument(pozycjaDataRow));
                }
            }
            using (NavBDWierszeKorektZaliczki ndb = new NavBDWierszeKorektZaliczki())
            {
                korekta.PozycjeZaliczkiPrzedKorekta = new List<PozycjaKorektyZaliczki>();
                List<DataRow> pozycje = ndb.DajPozycje(idKorekty);
                List<DataRow> wiersze_przed_korekta = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Przed korektą").ToList();
                List<DataRow> wiersze_po_korekcie = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Po korekcie").ToList();
                int licznik = wiersze_przed_korekta.Count;
                for (int i = 0; i < licznik; i++)
                {
                    // Same pairing walk again for advance items, built through ReadFromRow rather
                    // than UtworzDokument.
                    DataRow d = wiersze_przed_korekta[i];
                    Guid guid = DataGettingHelper.ToGuidOrEmpty(d[DataId.guid]);
                    DataRow r = wiersze_po_korekcie.FirstOrDefault(wiersz => guid == DataGettingHelper.ToGuidOrEmpty(wiersz[DataId.guid]));
                    korekta.PozycjeZaliczkiPrzedKorekta.Add(PozycjaKorektyZaliczki.ReadFromRow(d));
                    if (r != null)
                    {
                        korekta.PozycjeZaliczkiPoKorekcie.Add(PozycjaKorektyZaliczki.ReadFromRow(r));
                        wiersze_po_korekcie.Remove(r);
                    }
                }
                foreach (DataRow pozycjaDataRow in wiersze_po_korekcie)
                {
                    korekta.PozycjeZaliczkiPoKorekcie.Add(PozycjaKorektyZaliczki.ReadFromRow(pozycjaDataRow));
                }
            }
            using (NavBDWierszeKorektPoprzedniejZaliczki ndb = new NavBDWierszeKorektPoprzedniejZaliczki())
            {
                korekta.PozycjePoprzednichZaliczekPrzedKorekta = new List<PozycjaKorektyPoprzedniejZaliczki>();
                List<DataRow> pozycje = ndb.DajPozycje(idKorekty);
                List<DataRow> wiersze_przed_korekta = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Przed korektą").ToList();
                List<DataRow> wiersze_po_korekcie = pozycje.Where(wiersz => wiersz[DataId.rodzajPozycjiKorekty].ToString() == "Po korekcie").ToList();
                int licznik = wiersze_przed_korekta.Count;
                for (int i = 0; i < licznik; i++)
                {
                    // Same pairing walk again for previous-advance items.
                    DataRow d = wiersze_przed_korekta[i];
                    Guid guid = DataGettingHelper.ToGuidOrEmpty(d[DataId.guid]);
                    DataRow r = wiersze_po_korekcie.FirstOrDefault(wiersz => guid == DataGettingHelper.ToGuidOrEmpty(wiersz[DataId.guid]));
                    korekta.PozycjePoprzednichZaliczekPrzedKorekta.Add(PozycjaKorektyPoprzedniejZaliczki.ReadFromRow(d));
                    if (r != null)
                    {
                        korekta.PozycjePoprzednichZaliczekPoKorekcie.Add(PozycjaKorektyPoprzedniejZaliczki.ReadFromRow(r));
                        wiersze_po_korekcie.Remove(r);
                    }
                }
                foreach (DataRow pozycjaDataRow in wiersze_po_korekcie)
                {
                    korekta.PozycjePoprzednichZaliczekPoKorekcie.Add(PozycjaKorektyPoprzedniejZaliczki.ReadFromRow(pozycjaDataRow));
                }
            }
            // The four link tables each set their ID only when exactly one link row exists. With
            // no row or several rows, the ID keeps the value UtworzDokument gave it.
            using (NavBDKorektaKorekta db = new NavBDKorektaKorekta())
            {
                DataTable tableDoKorekty = db.DajTabeleOryginaluDoKorekty(idKorekty);
                if (tableDoKorekty.Rows.Count == 1)
                {
                    korekta.Dokument.IDKorektyDoKorekty = DataGettingHelper.ToInt(tableDoKorekty.Rows[0][DataId.IDOriginalKorektaKorekty]);
                }
            }
            using (NavBDKorektaFakturaSprzedazy db = new NavBDKorektaFakturaSprzedazy())
            {
                DataTable tableDoKorekty = db.DajTabeleFakturyDoKorekty(idKorekty);
                if (tableDoKorekty.Rows.Count == 1)
                {
                    korekta.Dokument.IDFakturyDoKorekty = DataGettingHelper.ToInt(tableDoKorekty.Rows[0][DataId.IDOriginalFaktury]);
                }
            }
            // Advance and final invoice links are both read from the IDOriginalFaktury column of
            // their own link tables.
            using (NavBDKorektaFakturaZaliczkowa db = new NavBDKorektaFakturaZaliczkowa())
            {
                DataTable tableDoKorekty = db.DajTabeleZaliczkiDoKorekty(idKorekty);
                if (tableDoKorekty.Rows.Count == 1)
                {
                    korekta.Dokument.IDZaliczkiDoKorekty = DataGettingHelper.ToInt(tableDoKorekty.Rows[0][DataId.IDOriginalFaktury]);
                }
            }
            using (NavBDKorektaFakturaKoncowa db = new NavBDKorektaFakturaKoncowa())
            {
                DataTable tableDoKorekty = db.DajTabeleKoncowejDoKorekty(idKorekty);
                if (tableDoKorekty.Rows.Count == 1)
                {
                    korekta.Dokument.IDKoncowejDoKorekty = DataGettingHelper.ToInt(tableDoKorekty.Rows[0][DataId.IDOriginalFaktury]);
                }
            }
            // A template ID of zero or below is replaced with CCommonSettings.DomyslnySzablonKS,
            // so the loaded document always has a positive template as long as that setting is
            // positive.
            if (korekta.Dokument.SzablonID <= 0)
            {
                korekta.Dokument.SzablonID = CCommonSettings.DomyslnySzablonKS;
            }
            // Recalculating here means every loaded correction comes back with counters, tuples
            // and rate tables already filled.
            korekta.Przelicz();
            return korekta;
        }

        /// <summary>
        /// Saves a correction and returns a fresh instance reloaded from the database, not the
        /// argument. The update and create branches differ only in how the header row is obtained
        /// and in the audit operation recorded.
        /// </summary>
        public static KorektaSprzedazy ZapiszKorekte(KorektaSprzedazy korektaSprzedazy)
        {
            // Recalculation comes first so the WartoscNetto and WartoscBrutto written with the
            // header match the current items.
            korektaSprzedazy.Przelicz();
            KorektaSprzedazy wczytanaKorekta;
            // A positive ID means the header row already exists and is overwritten. Zero or a
            // negative ID takes the create branch, which asks the database for a new row and
            // number.
            if (korektaSprzedazy.Dokument.ID > 0)
            {
                using (NavBDKorektyFakturSprzedazy ndb = new NavBDKorektyFakturSprzedazy(string.Empty))
                {
                    DataRow row = ndb.DajKorekte(korektaSprzedazy.Dokument.ID);
                    CKorektaSprzedazy.WriteRow(korektaSprzedazy.Dokument, row);
                    ndb.UpdateData();
                }
                using (NavBDWierszeKorektFakturSprzedazy bdw = new NavBDWierszeKorektFakturSprzedazy())
                {
                    DataTable table = bdw.DajTabelePozycji(korektaSprzedazy.Dokument.ID);
                    // Before and after items are written to one table. Union drops items that
                    // compare equal, so an item present in both lists is saved once.
                    List<PozycjaKorekty> pozycje = korektaSprzedazy.PozycjePrzedKorekta.Union(korektaSprzedazy.PozycjePoKorekcie).ToList();
                    // Row i of the table receives item i in the loop below, so after this call the
                    // table must have at least pozycje.Count rows or the indexer throws.
                    DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);
                    int licznik = pozycje.Count;
                    for (int i = 0; i < licznik; i++)
                    {
                        // Each item is stamped with the header ID before saving, which is why the
                        // header is written first.
                        pozycje[i].IdKorekty = korektaSprzedazy.Dokument.ID;
                        pozycje[i].SaveToRow(table.Rows[i]);
                    }
                    bdw.UpdateData();
                }
                // Order matters only in that every call below needs Dokument.ID. The link methods
                // add a row only when it is missing, so saving the same correction twice does not
                // duplicate links.
                ZapiszPozycjeZamowieniaKorekty(korektaSprzedazy);
                ZapiszPozycjeZaliczekKorekty(korektaSprzedazy);
                ZapiszPozycjePoprzednichZaliczekKorekty(korektaSprzedazy);
                UstawFaktureDoKorekty(korektaSprzedazy);
                UstawFaktureMarzaDoKorekty(korektaSprzedazy);
                UstawKorekteDoKorekty(korektaSprzedazy);
                UstawRachunekDoKorekty(korektaSprzedazy);
                UstawZaliczkeDoKorekty(korektaSprzedazy);
                UstawKoncowaDoKorekty(korektaSprzedazy);
                // The saved state is reloaded so the caller and the audit record see what the
                // database now holds, including recalculated values.
                wczytanaKorekta = WczytajKorekte(korektaSprzedazy.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(wczytanaKorekta, HistoryOfChangesOperation.Update);
            }
            else
            {
                using (NavBDKorektyFakturSprzedazy ndb = new NavBDKorektyFakturSprzedazy(string.Empty))
                {
                    // The number set is requested before the new row is created, and its format
                    // and last number are stored on the header.
                    KompletNumerowDokumentu kn = CBDBase.DajNowyKompletNumerow(korektaSprzedazy.Dokument);
                    DataRow row = ndb.UtworzNowaKorekte(korektaSprzedazy.Dokument.IDPodmiotu, korektaSprzedazy.Dokument.IDFakturyDoKorekty, korektaSprzedazy.Dokument.IDKontrahenta);
                    // The new database key becomes Dokument.ID, which every later write in this
                    // branch depends on.
                    korektaSprzedazy.Dokument.ID = DataGettingHelper.ToInt(row[DataId.post_id]);
                    korektaSprzedazy.Dokument.FormatNumeru = kn.Format;
                    korektaSprzedazy.Dokument.NrOstatniGMR = kn.OstatniGMR;
                    // A number already typed on the header is kept. Only a blank or whitespace
                    // number is replaced with the generated formatted number.
                    if (string.IsNullOrWhiteSpace(korektaSprzedazy.Dokument.NrDokumentu))
                    {
                        korektaSprzedazy.Dokument.NrDokumentu = kn.NumerSformatowany;
                    }
                    CKorektaSprzedazy.WriteRow(korektaSprzedazy.Dokument, row);
                    ndb.UpdateData();
                }
                // Item saving here matches the update branch, now against the newly assigned ID.
                using (NavBDWierszeKorektFakturSprzedazy bdw = new NavBDWierszeKorektFakturSprzedazy())
                {
                    DataTable table = bdw.DajTabelePozycji(korektaSprzedazy.Dokument.ID);
                    List<PozycjaKorekty> pozycje = korektaSprzedazy.PozycjePrzedKorekta.Union(korektaSprzedazy.PozycjePoKorekcie).ToList();
                    DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);
                    int licznik = pozycje.Count;
                    for (int i = 0; i < licznik; i++)
                    {
                        pozycje[i].IdKorekty = korektaSprzedazy.Dokument.ID;
                        pozycje[i].SaveToRow(table.Rows[i]);
                    }
                    bdw.UpdateData();
                }
                ZapiszPozycjeZamowieniaKorekty(korektaSprzedazy);
                ZapiszPozycjeZaliczekKorekty(korektaSprzedazy);
                ZapiszPozycjePoprzednichZaliczekKorekty(korektaSprzedazy);
                UstawFaktureDoKorekty(korektaSprzedazy);
                UstawFaktureMarzaDoKorekty(korektaSprzedazy);
                UstawKorekteDoKorekty(korektaSprzedazy);
                UstawRachunekDoKorekty(korektaSprzedazy);
                UstawZaliczkeDoKorekty(korektaSprzedazy);
                UstawKoncowaDoKorekty(korektaSprzedazy);
                wczytanaKorekta = WczytajKorekte(korektaSprzedazy.Dokument.ID);
                AuditorHolder.Auditor.SaveHistory(wczytanaKorekta, HistoryOfChangesOperation.Create);
            }
            return wczytanaKorekta;
        }

        /// <summary>
        /// Writes ordered items, both before and after, to their table row by row, relying on
        /// WyrownajLiczbeWierszy in the same way as invoice items.
        /// </summary>
        private static void ZapiszPozycjeZamowieniaKorekty(KorektaSprzedazy korekta)
        {
            using (NavBDWierszeKorektZamowienia bdw = new NavBDWierszeKorektZamowienia())
            {
                DataTable table = bdw.DajTabelePozycji(korekta.Dokument.ID);
                List<PozycjaKorektyZamowienia> pozycje = korekta.PozycjeZamowieniaPrzedKorekta.Union(korekta.PozycjeZamowieniaPoKorekcie).ToList();
                DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);
                int licznik = pozycje.Count;
                for (int i = 0; i < licznik; i++)
                {
                    pozycje[i].IdKorekty = korekta.Dokument.ID;
                    pozycje[i].SaveToRow(table.Rows[i]);
                }
                bdw.UpdateData();
            }
        }

        private static void ZapiszPozycjeZaliczekKorekty(KorektaSprzedazy korekta)
        {
            using (NavBDWierszeKorektZaliczki bdw = new NavBDWierszeKorektZaliczki())
            {
                DataTable table = bdw.DajTabelePozycji(korekta.Dokument.ID);
                // Advance items are written in descending Id order, so the item with the highest
                // Id goes into the first table row.
                List<PozycjaKorektyZaliczki> pozycje = korekta.PozycjeZaliczkiPrzedKorekta.Union(korekta.PozycjeZaliczkiPoKorekcie).OrderByDescending(x => x.Id).ToList();
                DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);
                int licznik = pozycje.Count;
                for (int i = 0; i < licznik; i++)
                {
                    pozycje[i].IdKorekty = korekta.Dokument.ID;
                    pozycje[i].SaveToRow(table.Rows[i]);
                }
                bdw.UpdateData();
            }
        }

        private static void ZapiszPozycjePoprzednichZaliczekKorekty(KorektaSprzedazy korekta)
        {
            using (NavBDWierszeKorektPoprzedniejZaliczki bdw = new NavBDWierszeKorektPoprzedniejZaliczki())
            {
                DataTable table = bdw.DajTabelePozycji(korekta.Dokument.ID);
                // Previous-advance items are ordered by Id descending before writing, as with
                // advance items.
                List<PozycjaKorektyPoprzedniejZaliczki> pozycje = korekta.PozycjePoprzednichZaliczekPrzedKorekta.Union(korekta.PozycjePoprzednichZaliczekPoKorekcie).OrderByDescending(x => x.Id).ToList();
                DataTableHelper.WyrownajLiczbeWierszy(table, pozycje.Count);
                int licznik = pozycje.Count;
                for (int i = 0; i < licznik; i++)
                {
                    pozycje[i].IdKorekty = korekta.Dokument.ID;
                    pozycje[i].SaveToRow(table.Rows[i]);
                }
                bdw.UpdateData();
            }
        }

        /// <summary>
        /// Adds a link row between the correction and the corrected invoice only when
        /// IDFakturyDoKorekty has a value and no existing row already points at that invoice.
        /// Existing links to other invoices are left in place.
        /// </summary>
        private static void UstawFaktureDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDFakturyDoKorekty.HasValue)
            {
                using (NavBDKorektaFakturaSprzedazy bdkf = new NavBDKorektaFakturaSprzedazy())
                {
                    DataTable doKorektaTabela = bdkf.DajTabeleFakturyDoKorekty(korekta.Dokument.ID);
                    // The nullable ID is compared with the int from the row, so a null never
                    // matches; the HasValue check above already rules that case out.
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.idFaktury]) == korekta.Dokument.IDFakturyDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.idFaktury] = korekta.Dokument.IDFakturyDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkf.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Same check-then-insert as the invoice link, for the margin invoice link table, which
        /// also uses the idFaktury column.
        /// </summary>
        private static void UstawFaktureMarzaDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDFakturyMarzaDoKorekty.HasValue)
            {
                using (NavBDKorektaFakturaMarza bdkf = new NavBDKorektaFakturaMarza())
                {
                    DataTable doKorektaTabela = bdkf.DajTabeleFakturyDoKorekty(korekta.Dokument.ID);
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.idFaktury]) == korekta.Dokument.IDFakturyMarzaDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.idFaktury] = korekta.Dokument.IDFakturyMarzaDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkf.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Links this correction to the correction it corrects, keyed by IDOriginalKorektaKorekty,
        /// which is the same column WczytajKorekte reads back.
        /// </summary>
        private static void UstawKorekteDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDKorektyDoKorekty.HasValue)
            {
                using (NavBDKorektaKorekta bdkf = new NavBDKorektaKorekta())
                {
                    DataTable doKorektaTabela = bdkf.DajTabeleOryginaluDoKorekty(korekta.Dokument.ID);
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.IDOriginalKorektaKorekty]) == korekta.Dokument.IDKorektyDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.IDOriginalKorektaKorekty] = korekta.Dokument.IDKorektyDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkf.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Links the correction to a receipt through the idRachunku column. WczytajKorekte does not
        /// read this link back, so IDRachunkuDoKorekty on a reloaded document comes only from the
        /// header row.
        /// </summary>
        private static void UstawRachunekDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDRachunkuDoKorekty.HasValue)
            {
                using (NavBDKorektaRachunek bdkr = new NavBDKorektaRachunek())
                {
                    DataTable doKorektaTabela = bdkr.DajTabeleRachunkiDoKorekty(korekta.Dokument.ID);
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.idRachunku]) == korekta.Dokument.IDRachunkuDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.idRachunku] = korekta.Dokument.IDRachunkuDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkr.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Links the correction to an advance invoice. The row is written under idFaktury, while
        /// WczytajKorekte reads the same table's IDOriginalFaktury column.
        /// </summary>
        private static void UstawZaliczkeDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDZaliczkiDoKorekty.HasValue)
            {
                using (NavBDKorektaFakturaZaliczkowa bdkf = new NavBDKorektaFakturaZaliczkowa())
                {
                    DataTable doKorektaTabela = bdkf.DajTabeleZaliczkiDoKorekty(korekta.Dokument.ID);
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.idFaktury]) == korekta.Dokument.IDZaliczkiDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.idFaktury] = korekta.Dokument.IDZaliczkiDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkf.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Links the correction to a final invoice under idFaktury. WczytajKorekte reads
        /// IDOriginalFaktury from the same table.
        /// </summary>
        private static void UstawKoncowaDoKorekty(KorektaSprzedazy korekta)
        {
            if (korekta.Dokument.IDKoncowejDoKorekty.HasValue)
            {
                using (NavBDKorektaFakturaKoncowa bdkf = new NavBDKorektaFakturaKoncowa())
                {
                    DataTable doKorektaTabela = bdkf.DajTabeleKoncowejDoKorekty(korekta.Dokument.ID);
                    if (!doKorektaTabela.Rows.OfType<DataRow>().Any(d => DataGettingHelper.ToInt(d[DataId.idFaktury]) == korekta.Dokument.IDKoncowejDoKorekty))
                    {
                        DataRow r = doKorektaTabela.NewRow();
                        r[DataId.idFaktury] = korekta.Dokument.IDKoncowejDoKorekty;
                        r[DataId.idKorekty] = korekta.Dokument.ID;
                        doKorektaTabela.Rows.Add(r);
                        bdkf.UpdateData();
                    }
                }
            }
        }

        /// <summary>
        /// Updates the payment state of the correction itself, then of each document it corrects.
        /// </summary>
        public static void UstawStanZaplaty(KorektaSprzedazy korekta)
        {
            using (NavBDKorektyFakturSprzedazy bd = new NavBDKorektyFakturSprzedazy(string.Empty))
            {
                bd.UstawDoZaplaty(korekta.Dokument.ID);
            }
            UstawStanZaplatyOryginalu(korekta.Dokument);
        }

        /// <summary>
        /// Every linked ID that has a value triggers its own document type's payment update. When
        /// several IDs are set, each of those documents is updated in turn.
        /// </summary>
        public static void UstawStanZaplatyOryginalu(CKorektaSprzedazy korekta)
        {
            if (korekta.IDFakturyDoKorekty.HasValue)
            {
                DatabaseObjectProvider.FakturySprzedazy.Faktura.UstawStanZaplaty(korekta.IDFakturyDoKorekty.Value);
            }
            if (korekta.IDZaliczkiDoKorekty.HasValue)
            {
                DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa.UstawStanZaplaty(korekta.IDZaliczkiDoKorekty.Value);
            }
            if (korekta.IDKoncowejDoKorekty.HasValue)
            {
                DatabaseObjectProvider.FakturyZaliczkowe.FakturaKoncowa.UstawStanZaplaty(korekta.IDKoncowejDoKorekty.Value);
            }
            if (korekta.IDFakturyMarzaDoKorekty.HasValue)
            {
                DatabaseObjectProvider.FakturyMarza.FakturaMarza.UstawStanZaplaty(korekta.IDFakturyMarzaDoKorekty.Value);
            }
            if (korekta.IDRachunkuDoKorekty.HasValue)
            {
                DatabaseObjectProvider.Rachunki.Rachunek.UstawStanZaplaty(korekta.IDRachunkuDoKorekty.Value);
            }
        }

        /// <summary>
        /// Dispatches by the kind of corrected document. Advance and final invoices use the rate
        /// tables built from their own item groups. Every other kind, including plain and margin
        /// invoices, goes through the item-level counter path.
        /// </summary>
        public void Przelicz()
        {
            if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaZaliczkowa)
            {
                PrzeliczFakturaZaliczkaKorekta();
            }
            else if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaKoncowa)
            {
                PrzeliczFakturaKoncowaKorekta();
            }
            else
            {
                PrzeliczFakturaKorekta();
            }
        }

        /// <summary>
        /// Merges the original and corrected per-rate lists into one signed list ordered by rate.
        /// This only works if both OpisyStawek lists are sorted ascending by StawkaVat; otherwise
        /// the same rate can appear twice.
        /// </summary>
        private List<COpisStawki> PorownajStawki()
        {
            List<COpisStawki> stawki = new List<COpisStawki>();
            int k = 0;
            int m = 0;
            // Two-pointer merge. With original rates [8,23] and corrected rates [5,23], it yields
            // 5 (corrected only, positive amounts), then 8 (original only, negated), then 23
            // (corrected minus original).
            while (k < LicznikOryginal.LiczbaStawek && m < LicznikKorekta.LiczbaStawek)
            {
                int stawkaOryginal = LicznikOryginal.OpisyStawek[k].StawkaVat;
                int stawkaKorekta = LicznikKorekta.OpisyStawek[m].StawkaVat;
                if (stawkaOryginal < stawkaKorekta)
                {
                    COpisStawki staw = new COpisStawki()
                    {
                        StawkaVat = stawkaOryginal,
                        WartoscNetto = -LicznikOryginal.OpisyStawek[k].WartoscNetto,
                        WartoscBrutto = -LicznikOryginal.OpisyStawek[k].WartoscBrutto,
                    };
                    stawki.Add(staw);
                    k++;
                }
                else if (stawkaOryginal == stawkaKorekta)
                {
                    COpisStawki staw = new COpisStawki()
                    {
                        StawkaVat = stawkaOryginal,
                        WartoscNetto = (LicznikKorekta.OpisyStawek[m].WartoscNetto - LicznikOryginal.OpisyStawek[k].WartoscNetto),
                        WartoscBrutto = (LicznikKorekta.OpisyStawek[m].WartoscBrutto - LicznikOryginal.OpisyStawek[k].WartoscBrutto),
                    };
                    stawki.Add(staw);
                    k++; m++;
                }
                else
                {
                    COpisStawki staw = new COpisStawki()
                    {
                        StawkaVat = stawkaKorekta,
                        WartoscNetto = (LicznikKorekta.OpisyStawek[m].WartoscNetto),
                        WartoscBrutto = (LicznikKorekta.OpisyStawek[m].WartoscBrutto),
                    };
                    stawki.Add(staw);
                    m++;
                }
            }
            // Original rates left after the corrected list runs out are fully reversed, giving
            // negative amounts.
            while (k < LicznikOryginal.LiczbaStawek)
            {
                int stawkaOryginal = LicznikOryginal.OpisyStawek[k].StawkaVat;
                COpisStawki staw = new COpisStawki()
                {
                    StawkaVat = stawkaOryginal,
                    WartoscNetto = -LicznikOryginal.OpisyStawek[k].WartoscNetto,
                    WartoscBrutto = -LicznikOryginal.OpisyStawek[k].WartoscBrutto,
                };
                stawki.Add(staw);
                k++;
            }
            // Corrected rates left after the original list runs out are added at full positive
            // value.
            while (m < LicznikKorekta.LiczbaStawek)
            {
                int stawkaKorekta = LicznikKorekta.OpisyStawek[m].StawkaVat;
                COpisStawki staw = new COpisStawki()
                {
                    StawkaVat = stawkaKorekta,
                    WartoscNetto = (LicznikKorekta.OpisyStawek[m].WartoscNetto),
                    WartoscBrutto = (LicznikKorekta.OpisyStawek[m].WartoscBrutto),
                };
                stawki.Add(staw);
                m++;
            }
            // Every merged row uses the correction's currency and rate, with the brutto flag taken
            // from LicznikKorekta's calculation mode.
            foreach (COpisStawki opisStawki in stawki)
            {
                opisStawki.UstawKursWaluty(Dokument.WalutaSymbolKorekta, Dokument.WalutaKursKorekta, LicznikKorekta.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
            }
            return stawki;
        }

        /// <summary>
        /// Final invoice path. PrzeliczZamowioneFaktura must run first because
        /// PrzeliczStawkiFaktura and PrzeliczStawkiZamowienia read the ordered-item counters it
        /// sets. The header totals come from Stawki, which holds the ordered amounts less previous
        /// advances.
        /// </summary>
        private void PrzeliczFakturaKoncowaKorekta()
        {
            PrzeliczZamowioneFaktura();
            PrzeliczZaliczkiDoOdjeciaFaktura();
            PrzeliczStawkiFaktura();
            PrzeliczStawkiZamowienia();
            PrzeliczStawkiPoprzednichZaliczek();
            Dokument.WartoscNetto = Stawki.SumaNetto;
            Dokument.WartoscBrutto = Stawki.SumaBrutto;
        }

        /// <summary>
        /// Advance invoice path. Stawki is built from the advance items themselves, while the
        /// ordered-item and previous-advance tables are built alongside it. The header totals come
        /// from the advance differences.
        /// </summary>
        private void PrzeliczFakturaZaliczkaKorekta()
        {
            PrzeliczZamowioneFaktura();
            PrzeliczZaliczkiDoSrodkaFaktura();
            PrzeliczZaliczkiDoOdjeciaFaktura();
            PrzeliczStawkiZaliczek();
            PrzeliczStawkiZamowienia();
            PrzeliczStawkiPoprzednichZaliczek();
            Dokument.WartoscNetto = Stawki.SumaNetto;
            Dokument.WartoscBrutto = Stawki.SumaBrutto;
        }

        /// <summary>
        /// Item-level path. Both counters are built with each side's own brutto flag, currency and
        /// rate, and the header totals are corrected minus original after discounts. For example,
        /// original 100.00 and corrected 80.00 net give WartoscNetto of -20.00.
        /// </summary>
        private void PrzeliczFakturaKorekta()
        {
            LicznikOryginal = LicznikCen.Przelicz(PozycjePrzedKorekta, Dokument.LiczOdCenBruttoOryginal ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, 6, Dokument.WalutaKursOryginal, Dokument.WalutaSymbolOryginal);
            LicznikOryginal.UstawKursWaluty(Dokument.WalutaKursOryginal, Dokument.WalutaSymbolOryginal);
            LicznikKorekta = LicznikCen.Przelicz(PozycjePoKorekcie, Dokument.LiczOdCenBruttoKorekta ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto, 2, 6, Dokument.WalutaKursKorekta, Dokument.WalutaSymbolKorekta);
            LicznikKorekta.UstawKursWaluty(Dokument.WalutaKursKorekta, Dokument.WalutaSymbolKorekta);
            Dokument.WartoscNetto = LicznikKorekta.SumaNettoPoRabacie - LicznikOryginal.SumaNettoPoRabacie;
            Dokument.WartoscBrutto = LicznikKorekta.SumaBruttoPoRabacie - LicznikOryginal.SumaBruttoPoRabacie;
            // Tuples are rebuilt on every call, one per corrected item. An original item that no
            // corrected item points to through GuidDoPary gets no tuple.
            PozycjeRazem.Clear();
            foreach (PozycjaKorekty k in PozycjePoKorekcie)
            {
                PozycjaKorektyTuple pozycjaKorektyTuple = new PozycjaKorektyTuple();
                // A corrected item with no matching original is paired with an empty
                // PozycjaKorekty, so its difference is the corrected item compared against an
                // empty one.
                pozycjaKorektyTuple.Oryginal = PozycjePrzedKorekta.FirstOrDefault(w => w.Guid == k.GuidDoPary) ?? new PozycjaKorekty();
                pozycjaKorektyTuple.Korekta = k;
                pozycjaKorektyTuple.Roznica = (pozycjaKorektyTuple.Korekta - pozycjaKorektyTuple.Oryginal);
                PozycjeRazem.Add(pozycjaKorektyTuple);
            }
            // The rate table is built last because it reads both counters set above.
            PrzeliczStawkiPozycji();
        }

        /// <summary>
        /// Rebuilds the advance-item tuples from the after list, pairing by GuidDoPary with an
        /// empty advance item as fallback. Before items with no partner are not listed.
        /// </summary>
        private void PrzeliczZaliczkiDoSrodkaFaktura()
        {
            PozycjeZaliczkiRazem.Clear();
            foreach (var z in PozycjeZaliczkiPoKorekcie)
            {
                PozycjaKorektyZaliczkiTuple pkz = new PozycjaKorektyZaliczkiTuple();
                pkz.Oryginal = PozycjeZaliczkiPrzedKorekta.FirstOrDefault(w => w.Guid == z.GuidDoPary) ?? new PozycjaKorektyZaliczki();
                pkz.Korekta = z;
                pkz.Roznica = (pkz.Korekta - pkz.Oryginal);
                PozycjeZaliczkiRazem.Add(pkz);
            }
        }

        /// <summary>
        /// Same tuple rebuild for previous-advance items.
        /// </summary>
        private void PrzeliczZaliczkiDoOdjeciaFaktura()
        {
            PozycjePoprzednichZaliczekRazem.Clear();
            foreach (var z in PozycjePoprzednichZaliczekPoKorekcie)
            {
                PozycjaKorektyPoprzedniejZaliczkiTuple pkpz = new PozycjaKorektyPoprzedniejZaliczkiTuple();
                pkpz.Oryginal = PozycjePoprzednichZaliczekPrzedKorekta.FirstOrDefault(w => w.Guid == z.GuidDoPary) ?? new PozycjaKorektyPoprzedniejZaliczki();
                pkpz.Korekta = z;
                pkpz.Roznica = (pkpz.Korekta - pkpz.Oryginal);
                PozycjePoprzednichZaliczekRazem.Add(pkpz);
            }
        }

        /// <summary>
        /// Builds both ordered-item counters, each with its own brutto flag and its own side's
        /// currency and rate, then the ordered-item tuples paired by GuidDoPary.
        /// </summary>
        private void PrzeliczZamowioneFaktura()
        {
            SposobLiczenia skz = Dokument.LiczOdCenBruttoOryginalZamowienia ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
            LicznikZamowieniaOryginal = LicznikCen.Przelicz(PozycjeZamowieniaPrzedKorekta, skz, 2, 6, Dokument.WalutaKursOryginal, Dokument.WalutaSymbolOryginal);
            LicznikZamowieniaOryginal.UstawKursWaluty(Dokument.WalutaKursOryginal, Dokument.WalutaSymbolOryginal);
            SposobLiczenia ss = Dokument.LiczOdCenBruttoKorektaZamowienia ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
            LicznikZamowieniaKorekta = LicznikCen.Przelicz(PozycjeZamowieniaPoKorekcie, ss, 2, 6, Dokument.WalutaKursKorekta, Dokument.WalutaSymbolKorekta);
            LicznikZamowieniaKorekta.UstawKursWaluty(Dokument.WalutaKursKorekta, Dokument.WalutaSymbolKorekta);
            PozycjeZamowieniaRazem.Clear();
            foreach (PozycjaKorektyZamowienia k in PozycjeZamowieniaPoKorekcie)
            {
                PozycjaKorektyZamowieniaTuple pkzt = new PozycjaKorektyZamowieniaTuple();
                pkzt.Oryginal = PozycjeZamowieniaPrzedKorekta.FirstOrDefault(w => w.Guid == k.GuidDoPary) ?? new PozycjaKorektyZamowienia();
                pkzt.Korekta = k;
                pkzt.Roznica = (pkzt.Korekta - pkzt.Oryginal);
                PozycjeZamowieniaRazem.Add(pkzt);
            }
        }

        /// <summary>
        /// Uses PorownajStawki only for the set and order of rates. The amounts for each rate are
        /// read again from each counter's Stawka(rate). Since those results are dereferenced
        /// without a null check, Stawka must return an object even for a rate present on only one
        /// side.
        /// </summary>
        private void PrzeliczStawkiPozycji()
        {
            List<COpisStawki> koszyki = PorownajStawki();
            Stawki = new StawkiKorekty();
            Stawki.Pozycje = new PozycjeStawekKorekty();
            Stawki.SumaNetto = 0.0M;
            Stawki.SumaBrutto = 0.0M;
            Stawki.SumaPodatek = 0.0M;
            Stawki.SumaNettoPLN = 0.0M;
            Stawki.SumaBruttoPLN = 0.0M;
            Stawki.SumaPodatekPLN = 0.0M;
            int k = 0;
            // Each rate adds its difference to all six running sums, so the sums equal corrected
            // totals minus original totals across every rate listed.
            while (k < koszyki.Count)
            {
                int stawkaVat = koszyki[k].StawkaVat;
                COpisStawki zs = LicznikOryginal.Stawka(stawkaVat);
                COpisStawki ks = LicznikKorekta.Stawka(stawkaVat);
                PozycjaStawkiTuple pozycja = new PozycjaStawkiTuple();
                pozycja.Faktura.StopaProcentowa = stawkaVat;
                pozycja.Faktura.KwotaNetto = zs.WartoscNetto;
                pozycja.Faktura.KwotaBrutto = zs.WartoscBrutto;
                pozycja.Faktura.KwotaVAT = zs.KwotaVat;
                pozycja.Faktura.StawkaVAT = zs.StawkaVatActualString;
                pozycja.Faktura.KwotaNettoPLN = zs.KwotaNettoPLN;
                pozycja.Faktura.KwotaVATPLN = zs.KwotaVATPLN;
                pozycja.Faktura.KwotaBruttoPLN = zs.KwotaBruttoPLN;
                pozycja.Korekta.StopaProcentowa = stawkaVat;
                pozycja.Korekta.KwotaNetto = ks.WartoscNetto;
                pozycja.Korekta.KwotaBrutto = ks.WartoscBrutto;
                pozycja.Korekta.KwotaVAT = ks.KwotaVat;
                pozycja.Korekta.StawkaVAT = ks.StawkaVatActualString;
                pozycja.Korekta.KwotaNettoPLN = ks.KwotaNettoPLN;
                pozycja.Korekta.KwotaVATPLN = ks.KwotaVATPLN;
                pozycja.Korekta.KwotaBruttoPLN = ks.KwotaBruttoPLN;
                pozycja.Roznica = ObliczRoznice(stawkaVat, pozycja.Korekta, pozycja.Faktura);
                Stawki.Pozycje.Add(pozycja);
                k++;
                Stawki.SumaNetto = (Stawki.SumaNetto + pozycja.Roznica.KwotaNetto);
                Stawki.SumaBrutto = (Stawki.SumaBrutto + pozycja.Roznica.KwotaBrutto);
                Stawki.SumaPodatek = (Stawki.SumaPodatek + pozycja.Roznica.KwotaVAT);
                Stawki.SumaNettoPLN = (Stawki.SumaNettoPLN + pozycja.Roznica.KwotaNettoPLN);
                Stawki.SumaBruttoPLN = (Stawki.SumaBruttoPLN + pozycja.Roznica.KwotaBruttoPLN);
                Stawki.SumaPodatekPLN = (Stawki.SumaPodatekPLN + pozycja.Roznica.KwotaVATPLN);
            }
        }

        /// <summary>
        /// Builds the previous-advance rate table by grouping each side's items by StawkaVAT and
        /// summing net and gross. Currency, rate and brutto flag are taken from the first item in
        /// each group, so items of one rate are expected to share them.
        /// </summary>
        private void PrzeliczStawkiPoprzednichZaliczek()
        {
            StawkiKorektaZaliczek = new StawkiKorekty();
            StawkiKorektaZaliczek.Pozycje = new PozycjeStawekKorekty();
            StawkiKorektaZaliczek.SumaNetto = 0.0M;
            StawkiKorektaZaliczek.SumaBrutto = 0.0M;
            StawkiKorektaZaliczek.SumaPodatek = 0.0M;
            StawkiKorektaZaliczek.SumaNettoPLN = 0.0M;
            StawkiKorektaZaliczek.SumaBruttoPLN = 0.0M;
            StawkiKorektaZaliczek.SumaPodatekPLN = 0.0M;
            Dictionary<int, COpisStawki> koszykFaktura = new Dictionary<int, COpisStawki>();
            foreach (var p in PozycjePoprzednichZaliczekPrzedKorekta.GroupBy(z => z.StawkaVAT))
            {
                string symbol = p.First().WalutaSymbol;
                decimal kurs = p.First().WalutaKurs;
                bool liczenieOdBrutto = p.First().SposobLiczenia == SposobLiczeniaVAT.Brutto;
                COpisStawki os = new COpisStawki();
                os.StawkaVat = p.Key;
                os.WartoscNetto = p.Sum(z => z.WartoscNetto);
                os.WartoscBrutto = p.Sum(z => z.WartoscBrutto);
                os.UstawKursWaluty(symbol, kurs, liczenieOdBrutto);
                // GroupBy yields each rate once, so Add cannot hit a duplicate key.
                koszykFaktura.Add(os.StawkaVat, os);
            }
            Dictionary<int, COpisStawki> koszykKorekta = new Dictionary<int, COpisStawki>();
            foreach (var p in PozycjePoprzednichZaliczekPoKorekcie.GroupBy(z => z.StawkaVAT))
            {
                string symbol = p.First().WalutaSymbol;
                decimal kurs = p.First().WalutaKurs;
                bool liczenieOdBrutto = p.First().SposobLiczenia == SposobLiczeniaVAT.Brutto;
                COpisStawki os = new COpisStawki();
                os.StawkaVat = p.Key;
                os.WartoscNetto = p.Sum(z => z.WartoscNetto);
                os.WartoscBrutto = p.Sum(z => z.WartoscBrutto);
                os.UstawKursWaluty(symbol, kurs, liczenieOdBrutto);
                koszykKorekta.Add(os.StawkaVat, os);
            }
            // All rates from both sides are visited in ascending order. A rate on only one side
            // gets zero amounts for the other side from ZwrocKwoty's null case. For example,
            // before 23% net 100.00 and after 23% net 80.00 gives a net difference of -20.00.
            foreach (int vat in koszykFaktura.Select(k => k.Key).Union(koszykKorekta.Select(k => k.Key)).OrderBy(k => k).ToList())
            {
                koszykFaktura.TryGetValue(vat, out COpisStawki opisyFaktura);
                koszykKorekta.TryGetValue(vat, out COpisStawki opisyKorekta);
                PozycjaStawkiTuple pozycja = new PozycjaStawkiTuple();
                pozycja.Faktura = ZwrocKwoty(vat, opisyFaktura);
                pozycja.Korekta = ZwrocKwoty(vat, opisyKorekta);
                pozycja.Roznica = ObliczRoznice(vat, pozycja.Korekta, pozycja.Faktura);
                StawkiKorektaZaliczek.Pozycje.Add(pozycja);
                StawkiKorektaZaliczek.SumaNetto = (StawkiKorektaZaliczek.SumaNetto + pozycja.Roznica.KwotaNetto);
                StawkiKorektaZaliczek.SumaBrutto = (StawkiKorektaZaliczek.SumaBrutto + pozycja.Roznica.KwotaBrutto);
                StawkiKorektaZaliczek.SumaPodatek = (StawkiKorektaZaliczek.SumaPodatek + pozycja.Roznica.KwotaVAT);
                StawkiKorektaZaliczek.SumaNettoPLN = (StawkiKorektaZaliczek.SumaNettoPLN + pozycja.Roznica.KwotaNettoPLN);
                StawkiKorektaZaliczek.SumaBruttoPLN = (StawkiKorektaZaliczek.SumaBruttoPLN + pozycja.Roznica.KwotaBruttoPLN);
                StawkiKorektaZaliczek.SumaPodatekPLN = (StawkiKorektaZaliczek.SumaPodatekPLN + pozycja.Roznica.KwotaVATPLN);
            }
        }

        /// <summary>
        /// Same grouping and per-rate difference as for previous advances, but over the advance
        /// items and written into Stawki, which then feeds the header totals for advance
        /// corrections.
        /// </summary>
        private void PrzeliczStawkiZaliczek()
        {
            Stawki = new StawkiKorekty();
            Stawki.Pozycje = new PozycjeStawekKorekty();
            Stawki.SumaNetto = 0.0M;
            Stawki.SumaBrutto = 0.0M;
            Stawki.SumaPodatek = 0.0M;
            Stawki.SumaNettoPLN = 0.0M;
            Stawki.SumaBruttoPLN = 0.0M;
            Stawki.SumaPodatekPLN = 0.0M;
            Dictionary<int, COpisStawki> koszykFaktura = new Dictionary<int, COpisStawki>();
            foreach (var p in PozycjeZaliczkiPrzedKorekta.GroupBy(z => z.StawkaVAT))
            {
                string symbol = p.First().WalutaSymbol;
                decimal kurs = p.First().WalutaKurs;
                bool liczenieOdBrutto = p.First().SposobLiczenia == SposobLiczeniaVAT.Brutto;
                COpisStawki os = new COpisStawki();
                os.StawkaVat = p.Key;
                os.WartoscNetto = p.Sum(z => z.WartoscNetto);
                os.WartoscBrutto = p.Sum(z => z.WartoscBrutto);
                os.UstawKursWaluty(symbol, kurs, liczenieOdBrutto);
                koszykFaktura.Add(os.StawkaVat, os);
            }
            Dictionary<int, COpisStawki> koszykKorekta = new Dictionary<int, COpisStawki>();
            foreach (var p in PozycjeZaliczkiPoKorekcie.GroupBy(z => z.StawkaVAT))
            {
                string symbol = p.First().WalutaSymbol;
                decimal kurs = p.First().WalutaKurs;
                bool liczenieOdBrutto = p.First().SposobLiczenia == SposobLiczeniaVAT.Brutto;
                COpisStawki os = new COpisStawki();
                os.StawkaVat = p.Key;
                os.WartoscNetto = p.Sum(z => z.WartoscNetto);
                os.WartoscBrutto = p.Sum(z => z.WartoscBrutto);
                os.UstawKursWaluty(symbol, kurs, liczenieOdBrutto);
                koszykKorekta.Add(os.StawkaVat, os);
            }
            foreach (int vat in koszykFaktura.Select(k => k.Key).Union(koszykKorekta.Select(k => k.Key)).OrderBy(k => k).ToList())
            {
                koszykFaktura.TryGetValue(vat, out COpisStawki opisyFaktura);
                koszykKorekta.TryGetValue(vat, out COpisStawki opisyKorekta);
                PozycjaStawkiTuple pozycja = new PozycjaStawkiTuple();
                pozycja.Faktura = ZwrocKwoty(vat, opisyFaktura);
                pozycja.Korekta = ZwrocKwoty(vat, opisyKorekta);
                pozycja.Roznica = ObliczRoznice(vat, pozycja.Korekta, pozycja.Faktura);
                Stawki.Pozycje.Add(pozycja);
                Stawki.SumaNetto = (Stawki.SumaNetto + pozycja.Roznica.KwotaNetto);
                Stawki.SumaBrutto = (Stawki.SumaBrutto + pozycja.Roznica.KwotaBrutto);
                Stawki.SumaPodatek = (Stawki.SumaPodatek + pozycja.Roznica.KwotaVAT);
                Stawki.SumaNettoPLN = (Stawki.SumaNettoPLN + pozycja.Roznica.KwotaNettoPLN);
                Stawki.SumaBruttoPLN = (Stawki.SumaBruttoPLN + pozycja.Roznica.KwotaBruttoPLN);
                Stawki.SumaPodatekPLN = (Stawki.SumaPodatekPLN + pozycja.Roznica.KwotaVATPLN);
            }
        }

        /// <summary>
        /// Final invoice rate table. For each rate of the ordered items, previous advances at that
        /// rate are subtracted as gross and VAT, and net is rebuilt as gross minus VAT. Rates that
        /// appear only among advances are not visited, so they are left out.
        /// </summary>
        private void PrzeliczStawkiFaktura()
        {
            Stawki = new StawkiKorekty();
            Stawki.Pozycje = new PozycjeStawekKorekty();
            Stawki.SumaNetto = 0.0M;
            Stawki.SumaBrutto = 0.0M;
            Stawki.SumaPodatek = 0.0M;
            Stawki.SumaNettoPLN = 0.0M;
            Stawki.SumaBruttoPLN = 0.0M;
            Stawki.SumaPodatekPLN = 0.0M;
            Dictionary<int, COpisStawki> koszykFaktura = new Dictionary<int, COpisStawki>();
            for (int i = 0; i < LicznikZamowieniaOryginal.LiczbaStawek; i++)
            {
                COpisStawki os = new COpisStawki();
                COpisStawki sz = LicznikZamowieniaOryginal.OpisyStawek[i];
                int vat = sz.StawkaVat;
                // Worked case with two-decimal values: ordered net 1000.00 and gross 1230.00 give
                // VAT 230.00. Advances of gross 615.00 and VAT 115.00 leave gross 615.00, VAT
                // 115.00 and net 500.00.
                decimal netto = Zaokraglanie.DecimalRound(sz.WartoscNetto, 2);
                decimal brutto = Zaokraglanie.DecimalRound(sz.WartoscBrutto, 2);
                decimal vata = Zaokraglanie.DecimalRound(brutto - netto, 2);
                var zaliczki = PozycjePoprzednichZaliczekPrzedKorekta.Where(a => a.StawkaVAT == vat).ToList();
                decimal bruttoZaliczki = zaliczki.Sum(x => x.WartoscBrutto);
                decimal vatZaliczki = zaliczki.Sum(x => x.KwotaVAT);
                brutto = Zaokraglanie.DecimalRound(brutto - Zaokraglanie.DecimalRound(bruttoZaliczki, 2), 2);
                vata = Zaokraglanie.DecimalRound(vata - Zaokraglanie.DecimalRound(vatZaliczki, 2), 2);
                os.StawkaVat = vat;
                os.WartoscBrutto = Zaokraglanie.DecimalRound(brutto, 2);
                os.WartoscNetto = Zaokraglanie.DecimalRound(brutto - vata, 2);
                // The brutto flag is passed as true here regardless of the document's own
                // calculation setting.
                os.UstawKursWaluty(Dokument.WalutaSymbolOryginal, Dokument.WalutaKursOryginal, true);
                koszykFaktura.Add(vat, os);
            }
            Dictionary<int, COpisStawki> koszykKorekta = new Dictionary<int, COpisStawki>();
            // Same reduction for the corrected side, using the corrected previous-advance items
            // and the correction's currency.
            for (int i = 0; i < LicznikZamowieniaKorekta.LiczbaStawek; i++)
            {
                COpisStawki os = new COpisStawki();
                COpisStawki sz = LicznikZamowieniaKorekta.OpisyStawek[i];
                int vat = sz.StawkaVat;
                decimal netto = Zaokraglanie.DecimalRound(sz.WartoscNetto, 2);
                decimal brutto = Zaokraglanie.DecimalRound(sz.WartoscBrutto, 2);
                decimal vata = Zaokraglanie.DecimalRound(brutto - netto, 2);
                var zaliczki = PozycjePoprzednichZaliczekPoKorekcie.Where(a => a.StawkaVAT == vat).ToList();
                decimal bruttoZaliczki = zaliczki.Sum(x => x.WartoscBrutto);
                decimal vatZaliczki = zaliczki.Sum(x => x.KwotaVAT);
                brutto = Zaokraglanie.DecimalRound(brutto - Zaokraglanie.DecimalRound(bruttoZaliczki,2), 2);
                vata = Zaokraglanie.DecimalRound(vata - Zaokraglanie.DecimalRound(vatZaliczki, 2), 2);
                os.StawkaVat = vat;
                os.WartoscBrutto = Zaokraglanie.DecimalRound(brutto, 2);
                os.WartoscNetto = Zaokraglanie.DecimalRound(brutto - vata, 2);
                os.UstawKursWaluty(Dokument.WalutaSymbolKorekta, Dokument.WalutaKursKorekta, true);
                koszykKorekta.Add(vat, os);
            }
            // Rates present on either side are compared in ascending order, with the missing side
            // reading as zero amounts.
            foreach (int vat in koszykFaktura.Select(k => k.Key).Union(koszykKorekta.Select(k => k.Key)).OrderBy(k => k).ToList())
            {
                koszykFaktura.TryGetValue(vat, out COpisStawki noz);
                koszykKorekta.TryGetValue(vat, out COpisStawki noz2);
                PozycjaStawkiTuple pozycja = new PozycjaStawkiTuple();
                pozycja.Faktura = ZwrocKwoty(vat, noz);
                pozycja.Korekta = ZwrocKwoty(vat, noz2);
                pozycja.Roznica = ObliczRoznice(vat, pozycja.Korekta, pozycja.Faktura);
                Stawki.Pozycje.Add(pozycja);
                Stawki.SumaNetto += pozycja.Roznica.KwotaNetto;
                Stawki.SumaBrutto += pozycja.Roznica.KwotaBrutto;
                Stawki.SumaPodatek += pozycja.Roznica.KwotaVAT;
                Stawki.SumaNettoPLN += pozycja.Roznica.KwotaNettoPLN;
                Stawki.SumaBruttoPLN += pozycja.Roznica.KwotaBruttoPLN;
                Stawki.SumaPodatekPLN += pozycja.Roznica.KwotaVATPLN;
            }
        }

        /// <summary>
        /// Ordered-item rate table without any advance subtraction. Net is rebuilt as gross minus
        /// the derived VAT; for gross 123.00 and net 100.00 that gives VAT 23.00 and net 100.00
        /// again.
        /// </summary>
        private void PrzeliczStawkiZamowienia()
        {
            StawkiKorektaZamowienia = new StawkiKorekty();
            StawkiKorektaZamowienia.Pozycje = new PozycjeStawekKorekty();
            StawkiKorektaZamowienia.SumaNetto = 0.0M;
            StawkiKorektaZamowienia.SumaBrutto = 0.0M;
            StawkiKorektaZamowienia.SumaPodatek = 0.0M;
            StawkiKorektaZamowienia.SumaNettoPLN = 0.0M;
            StawkiKorektaZamowienia.SumaBruttoPLN = 0.0M;
            StawkiKorektaZamowienia.SumaPodatekPLN = 0.0M;
            Dictionary<int, COpisStawki> koszykFaktura = new Dictionary<int, COpisStawki>();
            Dictionary<int, COpisStawki> koszykKorekta = new Dictionary<int, COpisStawki>();
            for (int i = 0; i < LicznikZamowieniaOryginal.LiczbaStawek; i++)
            {
                COpisStawki os = new COpisStawki();
                COpisStawki sz = LicznikZamowieniaOryginal.OpisyStawek[i];
                int vat = sz.StawkaVat;
                decimal netto = Zaokraglanie.DecimalRound(sz.WartoscNetto, 2);
                decimal brutto = Zaokraglanie.DecimalRound(sz.WartoscBrutto, 2);
                decimal vata = Zaokraglanie.DecimalRound(brutto - netto, 2);
                os.StawkaVat = vat;
                os.WartoscBrutto = Zaokraglanie.DecimalRound(brutto, 2);
                os.WartoscNetto = Zaokraglanie.DecimalRound(brutto - vata, 2);
                os.UstawKursWaluty(Dokument.WalutaSymbolOryginal, Dokument.WalutaKursOryginal, true);
                koszykFaktura.Add(vat, os);
            }
            for (int i = 0; i < LicznikZamowieniaKorekta.LiczbaStawek; i++)
            {
                COpisStawki os = new COpisStawki();
                COpisStawki sz = LicznikZamowieniaKorekta.OpisyStawek[i];
                int vat = sz.StawkaVat;
                decimal netto = Zaokraglanie.DecimalRound(sz.WartoscNetto, 2);
                decimal brutto = Zaokraglanie.DecimalRound(sz.WartoscBrutto, 2);
                decimal vata = Zaokraglanie.DecimalRound(brutto - netto, 2);
                os.StawkaVat = vat;
                os.WartoscBrutto = Zaokraglanie.DecimalRound(brutto, 2);
                os.WartoscNetto = Zaokraglanie.DecimalRound(brutto - vata, 2);
                // The corrected side uses the correction's currency and rate, again with the
                // brutto flag fixed to true.
                os.UstawKursWaluty(Dokument.WalutaSymbolKorekta, Dokument.WalutaKursKorekta, true);
                koszykKorekta.Add(vat, os);
            }
            foreach (int vat in koszykFaktura.Select(k => k.Key).Union(koszykKorekta.Select(k => k.Key)).OrderBy(k => k).ToList())
            {
                koszykFaktura.TryGetValue(vat, out COpisStawki noz);
                koszykKorekta.TryGetValue(vat, out COpisStawki noz2);
                PozycjaStawkiTuple pozycja = new PozycjaStawkiTuple();
                pozycja.Faktura = ZwrocKwoty(vat, noz);
                pozycja.Korekta = ZwrocKwoty(vat, noz2);
                pozycja.Roznica = ObliczRoznice(vat, pozycja.Korekta, pozycja.Faktura);
                StawkiKorektaZamowienia.Pozycje.Add(pozycja);
                StawkiKorektaZamowienia.SumaNetto += pozycja.Roznica.KwotaNetto;
                StawkiKorektaZamowienia.SumaBrutto += pozycja.Roznica.KwotaBrutto;
                StawkiKorektaZamowienia.SumaPodatek += pozycja.Roznica.KwotaVAT;
                StawkiKorektaZamowienia.SumaNettoPLN += pozycja.Roznica.KwotaNettoPLN;
                StawkiKorektaZamowienia.SumaBruttoPLN += pozycja.Roznica.KwotaBruttoPLN;
                StawkiKorektaZamowienia.SumaPodatekPLN += pozycja.Roznica.KwotaVATPLN;
            }
        }

        /// <summary>
        /// Turns a per-rate description into a VAT row. With a null description only the rate
        /// fields are set, and the amounts keep whatever a new PozycjaStawkiVAT holds. This is how
        /// a rate missing from one side compares as empty.
        /// </summary>
        private PozycjaStawkiVAT ZwrocKwoty(int stawkaVat, COpisStawki opis)
        {
            PozycjaStawkiVAT o = new PozycjaStawkiVAT();
            o.StopaProcentowa = stawkaVat;
            o.StawkaVAT = StawkiVATHelper.ToActualString(stawkaVat);
            if (opis != null)
            {
                o.KwotaNetto = opis.WartoscNetto;
                o.KwotaVAT = opis.KwotaVat;
                o.KwotaBrutto = opis.WartoscBrutto;
                o.KwotaNettoPLN = opis.KwotaNettoPLN;
                o.KwotaVATPLN = opis.KwotaVATPLN;
                o.KwotaBruttoPLN = opis.KwotaBruttoPLN;
            }
            return o;
        }

        /// <summary>
        /// Subtracts the original row from the corrected row field by field for net, VAT, gross and
        /// their PLN values, so positive results mean the correction raises the amount.
        /// </summary>
        private PozycjaStawkiVAT ObliczRoznice(int stawkaVat, PozycjaStawkiVAT korekta, PozycjaStawkiVAT faktura)
        {
            PozycjaStawkiVAT o = new PozycjaStawkiVAT();
            o.StopaProcentowa = stawkaVat;
            o.StawkaVAT = StawkiVATHelper.ToActualString(stawkaVat);
            o.KwotaNetto = (korekta.KwotaNetto - faktura.KwotaNetto);
            o.KwotaVAT = (korekta.KwotaVAT - faktura.KwotaVAT);
            o.KwotaBrutto = (korekta.KwotaBrutto - faktura.KwotaBrutto);
            o.KwotaNettoPLN = (korekta.KwotaNettoPLN - faktura.KwotaNettoPLN);
            o.KwotaVATPLN = (korekta.KwotaVATPLN - faktura.KwotaVATPLN);
            o.KwotaBruttoPLN = (korekta.KwotaBruttoPLN - faktura.KwotaBruttoPLN);
            return o;
        }

        /// <summary>
        /// The audit record is keyed by the header ID. After a save this is the ID of the reloaded
        /// document.
        /// </summary>
        public int AuditDocumentId
        {
            get
            {
                return Dokument.ID;
            }
        }

        public string AuditDocumentName
        {
            get
            {
                return "faktury do korekty";
            }
        }

        public string ToAuditableXml()
        {
            return string.Empty;
        }

        /// <summary>
        /// Only the header is serialized. Item lists and rate tables are not part of the preview.
        /// </summary>
        public string ToModelPreviewXml()
        {
            return new UniversalXmlSerializer().Serialize(Dokument);
        }

        /// <summary>
        /// Reports the calculation mode by document kind: the advance correction setting, the
        /// ordered-item correction flag, or otherwise LicznikKorekta's mode. The last case needs
        /// Przelicz to have run on the item-level path, or LicznikKorekta is null.
        /// </summary>
        public SposobLiczenia SposobLiczenia
        {
            get
            {
                if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaZaliczkowa)
                {
                    return Dokument.SposobLiczeniaKorektaZaliczki == SposobLiczeniaVAT.Brutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
                }
                else if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaKoncowa)
                {
                    return Dokument.LiczOdCenBruttoKorektaZamowienia ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto;
                }
                else
                {
                    return LicznikKorekta.SposobLiczenia;
                }
            }
        }

        /// <summary>
        /// Returns the per-rate differences sorted by StawkaVAT. Final invoice corrections return
        /// the ordered-item table without advance subtraction. All other kinds return Stawki.
        /// </summary>
        public IEnumerable<PozycjaStawkiVAT> PobierzStawki()
        {
            switch (Dokument.RodzajKorygowanegoDokumentu)
            {
                case RodzajKorygowanegoDokumentu.FakturaZaliczkowa:
                    return Stawki.Pozycje.Select(t => t.Roznica).OrderBy(t => t.StawkaVAT);
                case RodzajKorygowanegoDokumentu.FakturaKoncowa:
                    return StawkiKorektaZamowienia.Pozycje.Select(t => t.Roznica).OrderBy(t => t.StawkaVAT);
                default:
                    return Stawki.Pozycje.Select(t => t.Roznica).OrderBy(t => t.StawkaVAT);
            }
        }

        /// <summary>
        /// These read the Stawki sums, so they reflect whichever table the last Przelicz built for
        /// this document kind.
        /// </summary>
        public decimal WartoscKoncowaNetto => Stawki.SumaNetto;

        public decimal WartoscKoncowaBrutto => Stawki.SumaBrutto;

        public decimal WartoscKoncowaNettoPLN => Stawki.SumaNettoPLN;

        public decimal WartoscKoncowaBruttoPLN => Stawki.SumaBruttoPLN;

        public decimal WalutaKurs => Dokument.WalutaKursKorekta;

        public string WalutaSymbol => Dokument.WalutaSymbolKorekta;

        /// <summary>
        /// Margin invoice corrections always get one fixed mapping with StawkiVAT.Pusta and
        /// RodzajTransakcjiKSeF.Marza, whatever is stored. Other kinds read the stored mapping text
        /// back into a list.
        /// </summary>
        public List<MapowanieTransakcjiKSeF> MapowanieTransakcji
        {
            get
            {
                if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaMarza)
                {
                    return new List<MapowanieTransakcjiKSeF>()
                {
                    new MapowanieTransakcjiKSeF((int)StawkiVAT.Pusta)
                    {
                        RodzajTransakcji = RodzajTransakcjiKSeF.Marza,
                    }
                };
                }
                else
                {
                    return Dokument.MapowaniaTransakcjiKSeF.AsMapowaniaTransakcjiKSeF();
                }
            }
            // Stores the list as JSON on the header. For margin invoices the stored value is still
            // written but the getter ignores it.
            set
            {
                Dokument.MapowaniaTransakcjiKSeF = Newtonsoft.Json.JsonConvert.SerializeObject(value);
            }
        }

        /// <summary>
        /// Builds the KSeF rate list from the Stawki differences, using the correction's currency,
        /// rate and brutto flag. An advance correction whose differences are all zero, or whose
        /// table is empty, returns an empty list.
        /// </summary>
        public List<COpisStawki> StawkiDoKSeF
        {
            get
            {
                if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaZaliczkowa &&
                    Stawki.Pozycje.All(p => p.Roznica.KwotaBrutto == 0 && p.Roznica.KwotaNetto == 0 && p.Roznica.KwotaVAT == 0))
                {
                    return new List<COpisStawki>();
                }
                return Stawki.Pozycje.Select(a =>
                {
                    COpisStawki opis = new COpisStawki(a.Roznica.StopaProcentowa, a.Roznica.KwotaNetto, a.Roznica.KwotaBrutto);
                    opis.UstawKursWaluty(Dokument.WalutaSymbolKorekta, Dokument.WalutaKursKorekta, Dokument.LiczOdCenBruttoKorekta);
                    return opis;
                }).ToList();
            }
        }

        /// <summary>
        /// Builds the item list for KSeF from the paired tuples. Each tuple gives two entries with
        /// the same row number, the original first and then the corrected one. For example, three
        /// tuples give six entries numbered 1,1,2,2,3,3. Kinds other than those handled below get
        /// an empty list.
        /// </summary>
        public List<PozycjaDoKSeF> PozycjeDoKSeF
        {
            get
            {
                List<PozycjaDoKSeF> pozycjeDoKSeF = new List<PozycjaDoKSeF>();
                if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.Faktura || Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaMarza)
                {
                    // When no tuple changes gross after discount, which includes having no tuples
                    // at all, no items are sent for plain and margin invoice corrections.
                    if (PozycjeRazem.All(p => p.Roznica.WartoscBruttoPoRabacie == 0))
                    {
                        return pozycjeDoKSeF;
                    }
                    for (var i = 0; i < PozycjeRazem.Count; i++)
                    {
                        PozycjaKorektyTuple pozycja = PozycjeRazem[i];
                        pozycjeDoKSeF.Add(new PozycjaDoKSeF()
                        {
                            NrWiersza = i + 1,
                            LiczOdCenBrutto = pozycja.Oryginal.LiczOdCenBrutto,
                            Wiersz = pozycja.Oryginal,
                            RodzajPozycjiKorekty = RodzajPozycjiKorekty.Oryginal,
                            WalutaSymbol = Dokument.WalutaSymbolOryginal,
                            WalutaKurs = Dokument.WalutaKursOryginal
                        });
                        pozycjeDoKSeF.Add(new PozycjaDoKSeF()
                        {
                            NrWiersza = i + 1,
                            LiczOdCenBrutto = pozycja.Korekta.LiczOdCenBrutto,
                            Wiersz = pozycja.Korekta,
                            RodzajPozycjiKorekty = RodzajPozycjiKorekty.Korekta,
                            WalutaSymbol = Dokument.WalutaSymbolKorekta,
                            WalutaKurs = Dokument.WalutaKursKorekta
                        });
                    }
                }
                else if (Dokument.RodzajKorygowanegoDokumentu == RodzajKorygowanegoDokumentu.FakturaKoncowa)
                {
                    // Final invoice corrections use the ordered-item tuples with no all-zero
                    // check, so unchanged pairs are still listed.
                    for (var i = 0; i < PozycjeZamowieniaRazem.Count; i++)
                    {
                        PozycjaKorektyZamowieniaTuple pozycja = PozycjeZamowieniaRazem[i];
                        pozycjeDoKSeF.Add(new PozycjaDoKSeF()
                        {
                            NrWiersza = i + 1,
                            LiczOdCenBrutto = pozycja.Oryginal.LiczOdCenBrutto,
                            Wiersz = pozycja.Oryginal,
                            RodzajPozycjiKorekty = RodzajPozycjiKorekty.Oryginal,
                            WalutaSymbol = Dokument.WalutaSymbolOryginal,
                            WalutaKurs = Dokument.WalutaKursOryginal
                        });
                        pozycjeDoKSeF.Add(new PozycjaDoKSeF()
                        {
                            NrWiersza = i + 1,
                            LiczOdCenBrutto = pozycja.Korekta.LiczOdCenBrutto,
                            Wiersz = pozycja.Korekta,
                            RodzajPozycjiKorekty = RodzajPozycjiKorekty.Korekta,
                            WalutaSymbol = Dokument.WalutaSymbolKorekta,
                            WalutaKurs = Dokument.WalutaKursKorekta
                        });
                    }
                }
                return pozycjeDoKSeF;
            }
        }
    }
}
