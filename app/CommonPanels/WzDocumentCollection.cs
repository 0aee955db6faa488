/*
 * Keeps two bindable lists of WZ documents, one for those assigned to a pricing and one for those
 * still available, and moves entries between them while adding or removing the matching pricing
 * rows. LoadDocuments stores the pricing and fills both lists for any of eight document kinds;
 * AssignDocument and UnassignDocument rely on that stored pricing. LoadWzForOrder and
 * LoadWzForPrestaShopOrder mark the documents of a service order or PrestaShop order as assigned
 * without touching the pricing. SetCounterpartyId stores a filter that GetUnassignedDocuments
 * applies to the available list on each call.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;

using DatabaseLibraries;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

/// <summary>
/// Wyceny faktur typu "WZ".
/// </summary>
internal sealed class WzDocumentCollection : WzDocumentBase
{
    #region " Declarations "

    #region " Fields "

    /// <summary>
    /// Wycena, do której przypisywane są dokumenty.
    /// </summary>
    private CNowaWycenaFaktury wycena;

    /// <summary>
    /// Identyfikator kontrahenta.
    /// </summary>
    private int? idKontrahenta;

    /// <summary>
    /// Lista dokumentów dostępnych do przypisania.
    /// </summary>
    private readonly BindingList<CDokumentPZWZ> dokumentyDostepne = new BindingList<BaseClasses.Database.CDokumentPZWZ>();

    /// <summary>
    /// Lista dokumentów już przypisanych.
    /// </summary>
    private readonly BindingList<CDokumentPZWZ> dokumentyPrzypisane = new BindingList<CDokumentPZWZ>();

    #endregion

    #endregion

    #region " Methods "

    /// <summary>
    /// Returns the live list, not a copy, so a bound view sees later Add and Remove calls.
    /// </summary>
    public BindingList<CDokumentPZWZ> GetAssignedDocuments()
    {
        return dokumentyPrzypisane;
    }

    public BindingList<CDokumentPZWZ> GetUnassignedDocuments()
    {

        BindingList<CDokumentPZWZ> DokumentyDostepneRetval;

        // With idKontrahenta 5, only documents whose IDKontrahenta is 5 are returned, in a new
        // BindingList over a filtered copy. Adding to or removing from that result does not change
        // dokumentyDostepne. Without a counterparty, the live field itself is returned.
        if (idKontrahenta.HasValue)
        {
            List<CDokumentPZWZ> Dokumenty = this.dokumentyDostepne.ToList()
                .Where(Dokument => Dokument.IDKontrahenta == idKontrahenta.Value).ToList();

            DokumentyDostepneRetval = new BindingList<CDokumentPZWZ>(Dokumenty);
        }
        else
        {
            DokumentyDostepneRetval = this.dokumentyDostepne;
        }

        return DokumentyDostepneRetval;
    }

    /// <summary>
    /// Odświeża datę, numer i tytuł dokumentu z listy przypisanych lub dostępnych dokumentów.
    /// </summary>
    /// <param name="Id">Identyfikator dokumentu.</param>
    public void RefreshDocument( int Id )
    {
        // Searches both lists; an Id in neither does nothing. Only the date, own number and title
        // are overwritten, and the existing instance stays in its list.
        CDokumentPZWZ Dokument = this.dokumentyPrzypisane.Union( this.dokumentyDostepne ).FirstOrDefault( Element => Element.Id == Id );

        if (Dokument != null)
        {
            DokumentWZ DokumentWZPelny = DokumentWZ.WczytajDokument(Id);

            Dokument.Data = DokumentWZPelny.Dokument.Data;
            Dokument.NumerWlasny = DokumentWZPelny.Dokument.NumerWlasny;
            Dokument.Tytul = DokumentWZPelny.Dokument.Tytul;
        }
    }

    /// <summary>
    /// Pobiera informacje o wszystkich dokumentach, które zostały wygenerowane ze zlecenia serwisowego.
    /// </summary>
    /// <param name="IDZlecenia">Identyfikator zlecenia serwisowego.</param>
    public void LoadWzForOrder(int IDZlecenia)
    {

        // PageSize is int.MaxValue so paging cannot limit the result. Every row for the order
        // becomes a document on the assigned list; no pricing rows are added, so wycena does not
        // need to be set.
        using (NavBDDokumentWZ Dokumenty = new NavBDDokumentWZ() { PageSize = int.MaxValue })
        {
            // Pobieramy dokumenty WZ do zlecenia.
            foreach (DataRow row in Dokumenty.DajWZDoZlecenia(IDZlecenia).Rows)
            {
                // Tworzymy nowy dokument i dodajemy go do listy przypisanych dokumentów.
                CDokumentPZWZ Dokument = CDokumentPZWZ.UtworzDokumentWZ(row);

                this.dokumentyPrzypisane.Add(Dokument);
                // The available entry is matched by Id, not by reference. When none matches,
                // FirstOrDefault gives null and BindingList.Remove returns false without change.
                // If this runs before LoadDocuments, the available list is still empty, so nothing
                // is removed.
                this.dokumentyDostepne.Remove(this.dokumentyDostepne.FirstOrDefault(Element => Element.Id == Dokument.Id));
            }
        }
    }


    /// <summary>
    /// Pobiera informacje o wszystkich dokumentach, które zostały wygenerowane ze zamówienia z PrestaShop.
    /// </summary>
    /// <param name="IdZamowieniaBaza">Identyfikator zamówienia w bazie.</param>
    public void LoadWzForPrestaShopOrder(int IdZamowieniaBaza)
    {
        // Takes the same steps as LoadWzForOrder, with rows from the PrestaShop order, and has the
        // same dependence on whether LoadDocuments has already filled the available list.
        using (NavBDDokumentWZ Dokumenty = new NavBDDokumentWZ() { PageSize = int.MaxValue })
        {
            // Pobieramy dokumenty do zamówienia.
            foreach (DataRow row in Dokumenty.DajWZDoZamowieniaPrestaShop(IdZamowieniaBaza).Rows)
            {
                // Tworzymy nowy dokument i dodajemy go do listy przypisanych dokumentów.
                CDokumentPZWZ Dokument = CDokumentPZWZ.UtworzDokumentWZ(row);

                this.dokumentyPrzypisane.Add(Dokument);
                this.dokumentyDostepne.Remove(this.dokumentyDostepne.FirstOrDefault(Element => Element.Id == Dokument.Id));
            }
        }
    }

    /// <summary>
    /// Pobiera z bazy dane o przypisanych dokumentach i nieprzypisanych do listy i umieszcza je w odpowiednich kolekcjach.
    /// </summary>
    /// <param name="Wycena">Wycena.</param>
    /// <param name="IdFaktura">Identyfikator faktury.</param>
    /// <param name="RodzajDokumentu">Rodzaj dokumentu.</param>
    public void LoadDocuments(CNowaWycenaFaktury Wycena, int? IdFaktura, RodzajDokumentu RodzajDokumentu )
    {

        // Stored for AssignDocument and UnassignDocument, which fail on a null pricing.
        this.wycena = Wycena;

        // PageSize is int.MaxValue so paging cannot cut either list short.
        using (NavBDDokumentWZ Dokumenty = new NavBDDokumentWZ() { PageSize = int.MaxValue })
        {
            // With a null IdFaktura the assigned list is left as is and only available documents
            // are added.
            if (IdFaktura != null)
            {
                List<BaseClasses.Database.CDokumentPZWZ> DokumentyPrzypisane;

                // Each of the eight supported kinds has its own query, and IdFaktura is the id of
                // that kind's record, for example a Paragon or Zlecenie record rather than an
                // invoice.
                if (RodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoFaktury(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.Paragon)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoParagonu(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.Rachunek)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoRachunku(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.Zlecenie)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoZlecenia(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.FakturaMarza)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoFakturyMarza(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.FakturaKoncowa)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoFakturyKoncowej(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.SklepPSZamowienie)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoZamowieniaPrestaShop(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.SklepBLZamowienie)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoZamowieniaBaseLinker(IdFaktura.Value);
                }
                else
                {
                    // Any other kind throws here, before either list has been changed in this
                    // call.
                    throw new NotImplementedException("Nieobsługiwany rodzaj dokumentu: ");
                }

                foreach (BaseClasses.Database.CDokumentPZWZ Dokument in DokumentyPrzypisane)
                {
                    this.dokumentyPrzypisane.Add(Dokument);
                }
            }

            // Available documents are appended whether or not IdFaktura was given.
            foreach (BaseClasses.Database.CDokumentPZWZ Dokument in Dokumenty.DajDokumentyNieprzypisane())
            {
                this.dokumentyDostepne.Add(Dokument);
            }
        }
    }

    /// <summary>
    /// Przypisuje dokument do wyceny i dodaje wiersze dokumentu do wyceny.
    /// </summary>
    /// <param name="IdWZ">Identyfikator WZ, na które trzeba zrobić fakturę.</param>
    public DokumentWZ AssignDocument( int IdWZ )
    {
        // Single throws unless exactly one available document has this Id, so an unknown or
        // already assigned Id fails before either list or the pricing changes.
        CDokumentPZWZ Faktura = dokumentyDostepne.Single( Element => Element.Id == IdWZ );

        dokumentyPrzypisane.Add( Faktura );
        dokumentyDostepne.Remove( Faktura );

        // The full WZ is loaded to get its positions. Each position becomes one pricing row marked
        // Added, keyed by warehouse, document, position and material ids plus the position Guid,
        // with prices, quantity, codes and values copied over.
        DokumentWZ Dokument = DokumentWZ.WczytajDokument( IdWZ );

        foreach( PozycjaWZ Pozycja in Dokument.Pozycje )
        {
            CWierszWycenyFaktury Wiersz = new CWierszWycenyFaktury();

            Wiersz.Status = StatusWiersza.Added;
            Wiersz.NumeryId.IdMagazynu = Dokument.Dokument.IDMagazynu;
            Wiersz.NumeryId.IdWZ = IdWZ;
            Wiersz.NumeryId.IdWWZ = Pozycja.Id.Value;
            Wiersz.NumeryId.IdMaterialu = Pozycja.IdMaterialu.Value;
            Wiersz.NumeryId.GuidWWZ = Pozycja.Guid;

            Wiersz.CenaNetto = Pozycja.CenaNetto.ToDecimal();
            Wiersz.CenaNettoPoRabacie = Pozycja.CenaNettoPoRabacie.ToDecimal();
            Wiersz.CenaBrutto = Pozycja.CenaBrutto.ToDecimal();
            Wiersz.CenaBruttoPoRabacie = Pozycja.CenaBruttoPoRabacie.ToDecimal();
            Wiersz.Ilosc = Pozycja.Ilosc.ToDecimal();
            Wiersz.Jednostka = Pozycja.Jednostka;
            Wiersz.KodTowaru = Pozycja.KodTowaru;
            Wiersz.NazwaTowaru = Pozycja.NazwaTowaru;
            Wiersz.KodGTU = Pozycja.KodGTU;
            Wiersz.KodPKWiU = Pozycja.KodPKWiU;
            Wiersz.KodCN = Pozycja.KodCN;
            Wiersz.Rabat = Pozycja.Rabat;
            Wiersz.VAT = Pozycja.VAT;
            Wiersz.WartoscBrutto = Pozycja.WartoscBrutto.ToDecimal();
            Wiersz.WartoscBruttoPoRabacie = Pozycja.WartoscBruttoPoRabacie.ToDecimal();
            Wiersz.WartoscNetto = Pozycja.WartoscNetto.ToDecimal();
            Wiersz.WartoscNettoPoRabacie = Pozycja.WartoscNettoPoRabacie.ToDecimal();

            this.wycena.DodajWiersz( Wiersz );
        }

        // Returns the loaded document so the caller has its full data, not only the list entry.
        return Dokument;
    }

    /// <summary>
    /// Usuwa wiersze przypisanego dokumentu z wyceny i tworzy z nich nowy dokument WZ.
    /// </summary>
    /// <param name="IdWZ">Identyfikator WZ, którego przypisanie trzeba usunąć.</param>
    /// <returns>Dokument.</returns>
    public DokumentWZ UnassignDocument( int IdWZ )
    {
        CDokumentPZWZ Faktura = dokumentyPrzypisane.Single( Element => Element.Id == IdWZ );

        // ToList snapshots the matching rows before removal starts, so the pricing is not
        // enumerated while it shrinks, and the removed rows can still be converted below.
        List<CWierszWycenyFaktury> WierszeWycenyDoSkasowania = wycena.Where( Wiersz => Wiersz.NumeryId.IdWZ == IdWZ ).ToList();
        foreach( CWierszWycenyFaktury WierszWyceny in WierszeWycenyDoSkasowania )
        {
            // The index is fetched again for every row because each removal shifts the rows after
            // it. For example, rows at 4 and 5: once 4 is gone, the other is at 4.
            int Indeks = this.wycena.DajIndeksWiersza( WierszWyceny );

            this.wycena.UsunWiersz( Indeks, true, false, true );
        }

        // The list entry moves back to the available list before the new document is built from
        // it.
        dokumentyDostepne.Add( Faktura );
        dokumentyPrzypisane.Remove( Faktura );

        List<PozycjaWZ> Pozycje = new List<PozycjaWZ>();
        foreach( CWierszWycenyFaktury Wiersz in WierszeWycenyDoSkasowania )
        {
            PozycjaWZ Pozycja = new PozycjaWZ();

            // Each removed pricing row is converted back into a WZ position, in the order the rows
            // had in the pricing.
            KonwerterPozycjiWycen.LoadFrom( Pozycja, Wiersz );

            Pozycje.Add( Pozycja );
        }

        // The returned DokumentWZ is built from the moved list entry and the rebuilt positions.
        return DokumentWZ.UtworzNowy( Faktura, Pozycje );
    }

    /// <summary>
    /// Null turns the filter off. The value only affects later GetUnassignedDocuments calls; no
    /// list is reloaded or changed.
    /// </summary>
    public void SetCounterpartyId(int? IdKontrahenta)
    {
        this.idKontrahenta = IdKontrahenta;
    }

    #endregion
}
#pragma warning restore
