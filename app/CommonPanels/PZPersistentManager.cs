/*
 * Keeps the PZ documents tied to an invoice in step with that invoice's pricing rows.
 * LoadPzForInvoice must run first: it fills the shared listaPowiazanychPZ with the PZ documents
 * linked to the invoice, and SynchronizePzWithInvoice then compares those documents against the
 * pricing. Links for documents no longer referenced are dropped and new references are linked.
 * Each document that is still linked has its positions removed, updated or added by Guid and is
 * saved, and goods rows with no document are gathered into one new PZ document. Saved IDs are
 * written back onto the pricing rows, and warehouse stock is recalculated at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.Helpers;

namespace CommonPanels
{
    sealed class PZPersistentManager : ManagerBase
    {
        /// <summary>
        /// Filled by LoadPzForInvoice and read by SynchronizePzWithInvoice; it is never cleared, so
        /// a further load appends, and a document loaded twice makes the Single lookup during
        /// synchronization throw.
        /// </summary>
        private readonly List<DokumentPZ> listaPowiazanychPZ = new List<DokumentPZ>();

        public PZPersistentManager() : base()
        {

        }

        public void LoadPzForInvoice(Int32? idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // A null ID loads nothing and leaves the list as it was.
            if (idDokumentu.HasValue)
            {
                using (NavBDDokumentPZ nav = new NavBDDokumentPZ {PageSize = Int32.MaxValue})
                {
                    System.Data.DataTable dt;
                    // The query used depends on the invoice kind, FakturaZakupu or FakturaRR.
                    if (rodzajDokumentu == RodzajDokumentu.FakturaZakupu)
                    {
                        dt = nav.DajPZDoFakturyZakupu(idDokumentu.Value);
                    }
                    else if (rodzajDokumentu == RodzajDokumentu.FakturaRR)
                    {
                        dt = nav.DajPZDoFakturyRR(idDokumentu.Value);
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }

                    // Each returned row names one PZ document by its ID column, and the full
                    // document with its positions is loaded separately for each row.
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        // The .Value below requires every row to carry an ID that ToInt can
                        // convert.
                        Int32? idPZ = DataGettingHelper.ToInt(row["ID"]);
                        DokumentPZ dokumentPZ = DokumentPZ.WczytajDokument(idPZ.Value);
                        this.listaPowiazanychPZ.Add(dokumentPZ);
                    }
                }
            }
        }

        /// <summary>
        /// idDokumentu is the invoice ID used for new links, and dokumentKS supplies the invoice
        /// kind, numbering line, date, contractor and currency for a new document; IdWZ, IdWWZ and
        /// GuidWWZ on rows of currentWycena are updated in place.
        /// </summary>
        public void SynchronizePzWithInvoice(Int32 idDokumentu, CNowaWycenaFaktury currentWycena, DokumentKupnaSprzedazyBase dokumentKS)
        {
            // IDs of the documents loaded earlier, that is, the links as they are stored.
            List<Int32>
                listaPowiazanychWz = this.listaPowiazanychPZ.Select(x => x.Dokument.Id.Value).Distinct().ToList();
            // Documents the current rows point at; an IdWZ of 0 or less means the row has no
            // document yet, and such goods rows are handled at the end.
            List<Int32> listaWzZWierszy = currentWycena
                .Where(x => x.NumeryId.IdWZ > 0)
                .Select(x => x.NumeryId.IdWZ).Distinct().ToList();

            // Szukam. PZ, które były odczytane z LoadPzForInvoice, a nie ma ich w przekazanej wycenie. W rezultacie dostanę listę do usunięcia powiązania.
            for (Int32 i = 0; i < currentWycena.DeletedRows.Count; i++)
            {
                // A deleted row that was linked keeps its document in the referenced set, so that
                // document goes down the update path rather than being unlinked.
                if (currentWycena.DeletedRows[i].PowiazanyZPZWZ)
                {
                    Int32 powiazaniePZ = currentWycena.DeletedRows[i].NumeryId.IdWZ;
                    if (!listaWzZWierszy.Contains(powiazaniePZ))
                    {
                        listaWzZWierszy.Add(powiazaniePZ);
                    }
                }
            }

            // Example: loaded {5, 7} and referenced {7, 9} give remove {5}, add {9} and update
            // {7}.
            List<Int32> listaUsuwanychPowiazan = listaPowiazanychWz.Except(listaWzZWierszy).ToList();
            List<Int32> listaDodawanychPowiazan = listaWzZWierszy.Except(listaPowiazanychWz).ToList();
            List<Int32> listaAktualizowanych = listaPowiazanychWz.Intersect(listaWzZWierszy).ToList();

            // The stored links are touched only when some link is added or removed.
            if (listaDodawanychPowiazan.Count > 0 || listaUsuwanychPowiazan.Count > 0)
            {
                using (NavBDDokumentPZ nav = new NavBDDokumentPZ {PageSize = Int32.MaxValue})
                {
                    if (dokumentKS.RodzajDokumentu == RodzajDokumentu.FakturaZakupu)
                    {
                        nav.PowiazanieZFakturaZakupuUsun(listaUsuwanychPowiazan);
                        nav.PowiazanieZFakturaZakupuDodaj(listaDodawanychPowiazan, idDokumentu);
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }
                }
            }

            // Only documents that were both loaded and are still referenced are rewritten here; a
            // newly linked document is not loaded, so its positions are not changed.
            foreach (Int32 powiazanyIDPZ in listaAktualizowanych)
            {
                // Single requires the loaded list to hold this document exactly once.
                DokumentPZ dokument = this.listaPowiazanychPZ.Single(x => x.Dokument.Id == powiazanyIDPZ);
                // Only goods rows (ZawieraMaterial) that point at this document count, and their
                // GuidWWZ values name the positions the document should end up with.
                List<CWierszWycenyFaktury> towaryDlaDokumentu = currentWycena.Where(x => x.ZawieraMaterial && x.NumeryId.IdWZ == powiazanyIDPZ).ToList();
                // Lista GUIDów dla starych pozycji w PZ
                List<string> staryZbiorGUID = dokument.Pozycje.Select(x => x.Guid).ToList();
                // Lista GUIDów dla nowych pozycji w PZ
                List<string> nowyZbiorGUID = towaryDlaDokumentu.Select(x => x.NumeryId.GuidWWZ).ToList();

                // Stare minus nowe = Usunąć
                List<string> doUsuniecia = staryZbiorGUID.Except(nowyZbiorGUID).ToList();

                // Stare i nowe = Zaktualizować
                List<string> doAktualizacji = staryZbiorGUID.Intersect(nowyZbiorGUID).ToList();

                // Nowe minus stare = Dodać
                List<string> doDodania = nowyZbiorGUID.Except(staryZbiorGUID).ToList();

                // Usuwam towary.
                foreach (String poz in doUsuniecia)
                {
                    // Example: old Guids {a, b} and new {b, c} remove a, update b and add c;
                    // Single requires each Guid to occur once among the positions.
                    dokument.Pozycje.Remove(dokument.Pozycje.Single(x=> x.Guid == poz));
                }

                // Aktualizacja.
                foreach (String poz in doAktualizacji)
                {
                    PozycjaPZ pastaPZ = dokument.Pozycje.Single(x => x.Guid == poz);
                    CWierszWycenyFaktury towarWWycenie = towaryDlaDokumentu.Single(x => x.NumeryId.GuidWWZ == poz);

                    // Values are copied from the pricing row onto the existing position, and the
                    // gross/net flag is then set from SposobLiczenia, true only for
                    // PoCenachBrutto.
                    KonwerterPozycjiWycen.LoadFrom(pastaPZ, towarWWycenie);
                    pastaPZ.LiczOdCenBrutto = (currentWycena.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                }

                // Dodaje nowe.
                foreach (String poz in doDodania)
                {
                    CWierszWycenyFaktury towarDoPrzyjecia = towaryDlaDokumentu.Single(x => x.NumeryId.GuidWWZ == poz);
                    PozycjaPZ pozPZ = new PozycjaPZ();
                    KonwerterPozycjiWycen.LoadFrom(pozPZ, towarDoPrzyjecia);
                    // The new position is tied to its parent document through the row's IdWZ.
                    pozPZ.IdPZ = towarDoPrzyjecia.NumeryId.IdWZ;
                    pozPZ.LiczOdCenBrutto = (currentWycena.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                    pozPZ.DataUtworzenia = DateTime.Now;
                    dokument.Pozycje.Add(pozPZ);
                }

                // The header gets the same gross/net flag and a modification stamp of now and the
                // current user.
                dokument.Dokument.LiczOdCenBrutto = (currentWycena.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                dokument.Dokument.DMDate = DateTime.Now;
                dokument.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                dokument.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                // IDs are read from the document that Zapisz returns, not from the one passed in.
                DokumentPZ afterSaveDokument = DokumentPZ.Zapisz(dokument);

                // Aktualizuję ID powiązanego dokumentu w wycenie.
                IEnumerable<CWierszWycenyFaktury> wierszeDoAktualizacjiPowiazania =
                    currentWycena.Where(x => x.ZawieraMaterial && x.NumeryId.IdWZ == powiazanyIDPZ);
                foreach (CWierszWycenyFaktury wierszWycenyFaktury in wierszeDoAktualizacjiPowiazania)
                {
                    PozycjaPZ pozycja
                        = afterSaveDokument.Pozycje.FirstOrDefault(x => x.Guid == wierszWycenyFaktury.NumeryId.GuidWWZ);

                    // A row whose Guid matches no saved position keeps its old IDs.
                    if (pozycja != null)
                    {
                        wierszWycenyFaktury.NumeryId.IdWZ = pozycja.IdPZ.Value;
                        wierszWycenyFaktury.NumeryId.IdWWZ = pozycja.Id.Value;
                    }
                }
            }

            // Przygotowanie PZ dla nowych wycen
            List<CWierszWycenyFaktury> wycenyBezPZ = currentWycena
                .Where(x => x.ZawieraMaterial && !(x.NumeryId.IdWZ > 0)).ToList();

            // Goods rows with IdWZ 0 or less are collected after the updates, and one new document
            // is built only when the helper reports that list as populated.
            if (DataGettingHelper.IsPopulatedList(wycenyBezPZ))
            {
                DokumentPZ noweDokumentPZ = DokumentPZ.UtworzNowy();
                // Numbering line, contractor and currency come from the invoice, and the document
                // date is the invoice's DataSprzedazy with the time cut off.
                noweDokumentPZ.Dokument.GuidLiniiNumeracji = dokumentKS.GuidLiniiNumeracji;
                noweDokumentPZ.Dokument.Data = dokumentKS.DataSprzedazy.Date;
                noweDokumentPZ.Dokument.DataUtworzenia = DateTime.Now;
                // The warehouse comes from the first goods row without a receipt, so all new lines
                // land in that one warehouse.
                noweDokumentPZ.Dokument.IDMagazynu = wycenyBezPZ.First().NumeryId.IdMagazynu;
                noweDokumentPZ.Dokument.Typ = 0;
                noweDokumentPZ.Dokument.IDKontrahenta = dokumentKS.IDKontrahenta;
                noweDokumentPZ.Dokument.KtoUtworzyl = CCommonSettings.CurrentUserProfile.Id;
                noweDokumentPZ.Dokument.WalutaSymbol = dokumentKS.WalutaSymbol;
                noweDokumentPZ.Dokument.WalutaKurs = dokumentKS.WalutaKurs;
                noweDokumentPZ.Dokument.LiczOdCenBrutto =
                    (currentWycena.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                // Creation and modification stamps are both set to now and the current user.
                noweDokumentPZ.Dokument.DCDate = DateTime.Now;
                noweDokumentPZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
                noweDokumentPZ.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                noweDokumentPZ.Dokument.DMDate = DateTime.Now;
                noweDokumentPZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
                noweDokumentPZ.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

                // The new document is attached to the invoice through DoFakturyZakupu or
                // DoFakturyRR, depending on the invoice kind, and gets a matching title holding
                // the invoice number.
                if (dokumentKS.RodzajDokumentu == RodzajDokumentu.FakturaZakupu)
                {
                    noweDokumentPZ.Dokument.DoFakturyZakupu = idDokumentu;
                    noweDokumentPZ.Dokument.Tytul =
                        $"Zadysponowano na Fakturę Zakupu {dokumentKS.NrDokumentu}";
                }
                else if (dokumentKS.RodzajDokumentu == RodzajDokumentu.FakturaRR)
                {
                    noweDokumentPZ.Dokument.DoFakturyRR = idDokumentu;
                    noweDokumentPZ.Dokument.Tytul =
                        $"Zadysponowano na Fakturę RR {dokumentKS.NrDokumentu}";
                }
                else
                {
                    throw new NotImplementedException();
                }

                foreach (CWierszWycenyFaktury cWierszWycenyFaktury in wycenyBezPZ)
                {
                    PozycjaPZ pozycjaMagazynowa = new PozycjaPZ();
                    KonwerterPozycjiWycen.LoadFrom(pozycjaMagazynowa, cWierszWycenyFaktury);
                    pozycjaMagazynowa.LiczOdCenBrutto = (currentWycena.SposobLiczenia == SposobLiczenia.PoCenachBrutto);
                    pozycjaMagazynowa.DataUtworzenia = DateTime.Now;
                    noweDokumentPZ.Pozycje.Add(pozycjaMagazynowa);
                    // The row takes the position's Guid before the save, so that afterwards each
                    // row can find its own saved position by Guid.
                    cWierszWycenyFaktury.NumeryId.GuidWWZ = pozycjaMagazynowa.Guid;
                }

                // The saved document replaces the local one, and the lookup below expects each
                // Guid exactly once in it.
                noweDokumentPZ = DokumentPZ.Zapisz(noweDokumentPZ);

                foreach (CWierszWycenyFaktury cWierszWycenyFaktury in wycenyBezPZ)
                {
                    PozycjaPZ pozycjaMagazynowa
                        = noweDokumentPZ.Pozycje.Single(x => x.Guid == cWierszWycenyFaktury.NumeryId.GuidWWZ);
                    // Zapis powiazania magazynowego.
                    cWierszWycenyFaktury.NumeryId.IdWZ = pozycjaMagazynowa.IdPZ.Value;
                    cWierszWycenyFaktury.NumeryId.IdWWZ = pozycjaMagazynowa.Id.Value;
                }
            }

            // Po zmianach na przyjęciu wewnętrznym:
            // Przeliczamy stany magazynowe
            StanyMagazynu.AktualizacjaStanow();
        }
    }
}
