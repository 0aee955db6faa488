/*
 * Keeps the warehouse issue (WZ) documents tied to one sales document in step with that document's
 * goods rows. LoadDocuments must run first: it fills the private list with the WZ documents
 * already linked to the given document id, with the query chosen by document kind.
 * SynchronizeWzLinks compares those ids with the ids named by the current and deleted rows, adds
 * and removes link records, and rewrites the positions of documents found on both sides. Goods
 * rows with no WZ yet are gathered into one new document. After each save the database ids are
 * written back into the rows' NumeryId, and stock levels are refreshed last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Models;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.Helpers;

namespace CommonPanels
{
    /// <summary>
    /// Klasa zarządza dokumentami WZ start + modyfikacja.
    /// </summary>
    internal sealed class WZPersistentManager : INavBDOTransaction
    {
        /// <summary>
        /// dokumenty WZ powiązane z obecną wyceną.
        /// </summary>
        readonly List<DokumentWZ> DokumentyWZ = new List<DokumentWZ>();

        /// <summary>
        /// The list starts empty, so without a LoadDocuments call every WZ id named by the rows
        /// counts as newly added.
        /// </summary>
        public WZPersistentManager()
        {
        }

        /// <summary>
        /// Appends to the list without clearing it. Call it once per instance: a second load of the
        /// same document would duplicate entries and make the Single lookup in SynchronizeWzLinks
        /// throw.
        /// </summary>
        public void LoadDocuments(int? idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // A new, unsaved document has no id, so the list stays empty.
            if (idDokumentu.HasValue == false)
                return;
            using (NavBDDokumentWZ navBDDokumentWZ = new NavBDDokumentWZ
            {
                PageSize = int.MaxValue,
            })
            {
                // Each supported kind has its own query. Any other kind throws
                // NotImplementedException before any document is read.
                var dataTable = rodzajDokumentu == RodzajDokumentu.FakturaSprzedazy ? navBDDokumentWZ.DajWZDoFaktury(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.Paragon ? navBDDokumentWZ.DajWZDoParagonu(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.Rachunek ? navBDDokumentWZ.DajWZDoRachunku(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.Zlecenie ? navBDDokumentWZ.DajWZDoZlecenia(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.FakturaMarza ? navBDDokumentWZ.DajWZDoFakturyMarza(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.FakturaKoncowa ? navBDDokumentWZ.DajWZDoFakturyKoncowej(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.SklepPSZamowienie ? navBDDokumentWZ.DajWZDoZamowieniaPrestaShop(idDokumentu.Value) :
                               rodzajDokumentu == RodzajDokumentu.SklepBLZamowienie ? navBDDokumentWZ.DajWZDoZamowieniaBaseLinker(idDokumentu.Value) :
                               throw new NotImplementedException();
                foreach (DataRow row in dataTable.Rows)
                {
                    // Only the "iddm" column is used, and each WZ is loaded in full, positions
                    // included, for the later comparison.
                    DokumentWZ dokument =  DokumentWZ.WczytajDokument(DataGettingHelper.ToInt(row["iddm"]));
                    DokumentyWZ.Add(dokument);
                }
            }
        }

        /// <summary>
        /// Zapisuje dokumenty WZ związane z obecną wyceną.
        /// </summary>
        public void SynchronizeWzLinks(int idWyceny, CNowaWycenaFaktury wycenaFaktury, DokumentKupnaSprzedazyBase wyceny)
        {
            // pobieram id dokumentów już zapisanych w bazie.
            List<int> oldIdDM = DokumentyWZ.Select(x => x.Dokument.Id.Value).Distinct().ToList();
            // pobieram id dokumentów odwołujących się do towaru z wyceny.
            List<int> newIdDM = wycenaFaktury.Where(x => x.NumeryId.IdWZ > 0).Select(x => x.NumeryId.IdWZ).Distinct().ToList();

            // A deleted row that was linked to a WZ keeps that document id in the new set. As a
            // result the document is not unlinked, and the id falls into the shared set below,
            // where the deleted row's position is dropped.
            for (int i = 0; i < wycenaFaktury.DeletedRows.Count; i++)
            {
                if (wycenaFaktury.DeletedRows[i].PowiazanyZPZWZ == true)
                {
                    int idDokumentu = wycenaFaktury.DeletedRows[i].NumeryId.IdWZ;
                    if (newIdDM.Contains(idDokumentu) == false)
                        newIdDM.Add(idDokumentu);
                }
            }

            // Example: loaded {5, 7} and rows naming {7, 9} give removed {5}, added {9} and shared
            // {7}.
            var usunieteDM = oldIdDM.Except(newIdDM).ToList(); // id dokumentów które usunięto.
            // Documents in the added set only get a link record from the calls below. This method
            // does not edit their positions.
            var dodaneDM = newIdDM.Except(oldIdDM).ToList(); // id dokumentów które dodano.
            var wspolneDM = oldIdDM.Intersect(newIdDM).ToList(); // id wspólne pozycji.
            // Link tables are touched only when the set of documents changed. Position edits below
            // run either way.
            if (dodaneDM.Count > 0 || usunieteDM.Count > 0)
            {
                using (NavBDDokumentWZ navBDDokumentWZ = new NavBDDokumentWZ
                {
                    PageSize = int.MaxValue,
                })
                {
                    // For each kind, links of removed documents are deleted before links of added
                    // documents are created, both through the same provider instance. An
                    // unsupported kind throws here, but only when some link changed.
                    if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
                    {                                     
                        navBDDokumentWZ.PowiazanieZFakturaUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZFakturaDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.Paragon)
                    {                        
                        navBDDokumentWZ.PowiazanieZParagonemUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZParagonemDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.Rachunek)
                    {                        
                        navBDDokumentWZ.PowiazanieZRachunkiemUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZRachunkiemDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.Zlecenie)
                    {                        
                        navBDDokumentWZ.PowiazanieZeZleceniemUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZeZleceniemDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaMarza)
                    {
                        navBDDokumentWZ.PowiazanieZFakturaMarzaUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZFakturaMarzaDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
                    {
                        navBDDokumentWZ.PowiazanieZFakturaKoncowaUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZFakturaKoncowaDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.SklepPSZamowienie)
                    {
                        navBDDokumentWZ.PowiazanieZZamowieniemPrestaShopUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZZamowieniemPrestaShopDodaj(dodaneDM, idWyceny);
                    }
                    else if (wyceny.RodzajDokumentu == RodzajDokumentu.SklepBLZamowienie)
                    {
                        navBDDokumentWZ.PowiazanieZZamowieniemBaseLinkerUsun(usunieteDM);
                        navBDDokumentWZ.PowiazanieZZamowieniemBaseLinkerDodaj(dodaneDM, idWyceny);
                    }
                    else
                        throw new NotImplementedException();
                }
            }
            // POPRAWKA powiązanych wierszy.
            foreach (var idDokumentu in wspolneDM)
            {
                // Shared ids come from the loaded list, so the document is present. Single throws
                // if it was loaded twice.
                DokumentWZ dokumentWZ = DokumentyWZ.Single(x => x.Dokument.Id.Value == idDokumentu);
                // Only rows with material take part, matched to this document by IdWZ.
                List<CWierszWycenyFaktury> wiersze = wycenaFaktury.Where(x => x.ZawieraMaterial && x.NumeryId.IdWZ == idDokumentu).ToList();

                // Positions are paired with rows by GUID. Example: WZ GUIDs {a, b} and row GUIDs
                // {b, c} remove a, update b from its row and add c.
                List<string> guidWZ = dokumentWZ.Pozycje.Select(x => x.Guid).ToList();
                List<string> guidWWF = wiersze.Select(x => x.NumeryId.GuidWWZ).ToList();

                // pozycje usunięte (usuwa).
                List<string> guidZmienionych = guidWZ.Except(guidWWF).ToList();                
                // pzoycje wspólne (aktualizuje).
                List<string> guidWspolnych = guidWZ.Intersect(guidWWF).ToList();                
                // pzoycje do dodania (dodaje).
                List<string> guidDodanych = guidWWF.Except(guidWZ).ToList();

                // Single throws if two positions share a GUID.
                foreach (var guid in guidZmienionych)
                    dokumentWZ.Pozycje.Remove(dokumentWZ.Pozycje.Single(x => x.Guid == guid));

                foreach (var guid in guidWspolnych)
                {
                    PozycjaWZ pozycjaWZ = dokumentWZ.Pozycje.Single(x => x.Guid == guid);
                    // Single throws if two rows of this document carry the same GUID.
                    CWierszWycenyFaktury wiersz = wiersze.Single(x => x.NumeryId.GuidWWZ == guid);
                    KonwerterPozycjiWycen.LoadFrom(pozycjaWZ, wiersz);
                    // The price basis follows the calculation mode of the whole valuation, so it
                    // is set again on every updated position.
                    pozycjaWZ.LiczOdCenBrutto = wycenaFaktury.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                }

                foreach (var guid in guidDodanych)
                {
                    CWierszWycenyFaktury wiersz = wiersze.Single(x => x.NumeryId.GuidWWZ == guid);
                    PozycjaWZ pozycjaWZ = new PozycjaWZ();
                    KonwerterPozycjiWycen.LoadFrom(pozycjaWZ, wiersz);
                    pozycjaWZ.LiczOdCenBrutto = wycenaFaktury.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                    pozycjaWZ.DataUtworzenia = DateTime.Now;
                    // A new position on an existing document needs its owner id set explicitly.
                    // New documents further down do not set it.
                    pozycjaWZ.IdWZ = wiersz.NumeryId.IdWZ;
                    dokumentWZ.Pozycje.Add(pozycjaWZ);
                }

                // Modification stamps are written for the current user just before saving.
                dokumentWZ.Dokument.LiczOdCenBrutto = wycenaFaktury.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                dokumentWZ.Dokument.DMDate = DateTime.Now;
                dokumentWZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokumentWZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                // Zapisz returns the saved document, and its positions are read for database ids
                // rather than the in-memory copy.
                DokumentWZ wz = DokumentWZ.Zapisz(dokumentWZ);
                foreach(var w in wycenaFaktury.Where(x=>x.ZawieraMaterial && x.NumeryId.IdWZ==idDokumentu))
                {
                    // FirstOrDefault lets a row without a matching saved position keep its old
                    // ids.
                    var pozycja = wz.Pozycje.FirstOrDefault(x => x.Guid == w.NumeryId.GuidWWZ);
                    if(pozycja!=null)
                    {
                        w.NumeryId.IdWZ = pozycja.IdWZ.Value;
                        w.NumeryId.IdWWZ = pozycja.Id.Value;
                    }
                }
            }
            // tworzy nowe wz 
            var wierszeKopiowane = wycenaFaktury.Where(x=>x.ZawieraMaterial && !(x.NumeryId.IdWZ > 0)).ToList(); // kopiowany
            // Rows with material whose IdWZ is zero or negative have no document yet. All of them
            // go into one new WZ, and nothing is created when there are none.
            if (DataGettingHelper.IsPopulatedList(wierszeKopiowane))
            {
                // The new WZ takes its numbering line, customer, recipient and currency from the
                // sales document.
                DokumentWZ nowydokumentWZ = DokumentWZ.UtworzNowy();

                nowydokumentWZ.Dokument.GuidLiniiNumeracji = wyceny.GuidLiniiNumeracji;
                // Only the calendar date of the sale is kept. The creation and modification stamps
                // keep the full current time.
                nowydokumentWZ.Dokument.Data = wyceny.DataSprzedazy.Date;
                nowydokumentWZ.Dokument.DataUtworzenia = DateTime.Now;
                // The warehouse comes from the first goods row without a note only; all new lines
                // go to that one warehouse even if other rows name a different one.
                nowydokumentWZ.Dokument.IDMagazynu = wierszeKopiowane.First().NumeryId.IdMagazynu;
                nowydokumentWZ.Dokument.Typ = TypDokumentuPrzyjeciaWydania.WydanieZMagazynu;
                nowydokumentWZ.Dokument.IDKontrahenta = wyceny.IDKontrahenta;
                nowydokumentWZ.Dokument.IDOdbiorcy = wyceny.IDOdbiorcy;
                nowydokumentWZ.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
                nowydokumentWZ.Dokument.WalutaSymbol = wyceny.WalutaSymbol; 
                nowydokumentWZ.Dokument.WalutaKurs = wyceny.WalutaKurs;
                nowydokumentWZ.Dokument.LiczOdCenBrutto = wycenaFaktury.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;

                nowydokumentWZ.Dokument.DCDate = DateTime.Now;
                nowydokumentWZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                nowydokumentWZ.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                nowydokumentWZ.Dokument.DMDate = DateTime.Now;
                nowydokumentWZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                nowydokumentWZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                // Sets the back-reference and title for the kind of sales document. An unsupported
                // kind throws here, after the shared documents above are already saved, and before
                // the new WZ is written.
                if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaMarza)
                {
                    nowydokumentWZ.Dokument.DoFakturyMarza = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do faktury VAT MARŻA nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
                {
                    nowydokumentWZ.Dokument.DoFaktury = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do faktury VAT nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.Paragon)
                {
                    nowydokumentWZ.Dokument.DoParagonu = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do paragonu nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.Rachunek)
                {
                    nowydokumentWZ.Dokument.DoRachunku = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do rachunku nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.Zlecenie)
                {
                    nowydokumentWZ.Dokument.DoZlecenia = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do zlecenia nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
                {
                    nowydokumentWZ.Dokument.DoFakturyKoncowej = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = string.Format("WZ do faktury sprzedaży końcowej nr: {0}", wyceny.NrDokumentu);
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.SklepPSZamowienie)
                {
                    nowydokumentWZ.Dokument.DoZamowieniaPS = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = $"WZ do zamówienia PS nr: {wyceny.NrDokumentu}";
                }
                else if (wyceny.RodzajDokumentu == RodzajDokumentu.SklepBLZamowienie)
                {
                    nowydokumentWZ.Dokument.DoZamowieniaPS = idWyceny;
                    nowydokumentWZ.Dokument.Tytul = $"WZ do zamówienia BaseLiner nr: {wyceny.NrDokumentu}";
                }
                else throw new NotImplementedException("nie obsługiwany dokument");

                // Each row gets a fresh position.
                foreach (var wiersz in wierszeKopiowane)
                {
                    PozycjaWZ pozycjaWZ = new PozycjaWZ();
                    KonwerterPozycjiWycen.LoadFrom(pozycjaWZ, wiersz);
                    pozycjaWZ.LiczOdCenBrutto = wycenaFaktury.SposobLiczenia == BaseClasses.PriceComputator.SposobLiczenia.PoCenachBrutto;
                    pozycjaWZ.DataUtworzenia = DateTime.Now;
                    nowydokumentWZ.Pozycje.Add(pozycjaWZ);
                    // Copying the position GUID into the row is what lets the loop after saving
                    // find the saved position for this row.
                    wiersz.NumeryId.GuidWWZ = pozycjaWZ.Guid;
                }

                // Reassigned so the loop below reads positions carrying database ids.
                nowydokumentWZ = DokumentWZ.Zapisz(nowydokumentWZ);

                foreach (var wiersz in wierszeKopiowane)
                {
                    // Single throws if the saved document has no position with the row's GUID.
                    PozycjaWZ p = nowydokumentWZ.Pozycje.Single(x => x.Guid == wiersz.NumeryId.GuidWWZ);
                    // From here on the row counts as linked, so a later synchronization treats its
                    // document as existing rather than creating another one.
                    wiersz.NumeryId.IdWZ = p.IdWZ.Value;
                    wiersz.NumeryId.IdWWZ = p.Id.Value;
                }
            }

            // Runs on every call, even when nothing was linked, updated or created.
            StanyMagazynu.AktualizacjaStanow();
        }
    }
}
