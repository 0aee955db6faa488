/*
 * Keeps two bindable lists of PZ documents, one for those assigned to a pricing (wycena) and one
 * for those still available, and keeps the pricing rows in step as entries move between them.
 * LoadDocuments must run first: it stores the pricing and fills both lists from NavBDDokumentPZ.
 * AssignDocument moves a document to the assigned list and adds one pricing row per document
 * position. UnassignDocument removes the rows whose IdWZ matches, moves the document back and
 * builds a new DokumentPZ from the removed rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DatabaseLibraries;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Enums;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;

/// <summary>
/// Wyceny faktur typu "PZ".
/// </summary>
internal sealed class PzDocumentCollection : PzDocumentBase
{
    #region " Declarations "

    #region " Fields "

    /// <summary>
    /// Set by LoadDocuments; AssignDocument and UnassignDocument add and remove its rows, so
    /// neither works before LoadDocuments has run.
    /// </summary>
    private CNowaWycenaFaktury wycena;
    /// <summary>
    /// AssignDocument and UnassignDocument move an entry between this list and dokumentyDostepne
    /// rather than copying it.
    /// </summary>
    private readonly BindingList<CDokumentPZWZ> dokumentyPrzypisane = new BindingList<CDokumentPZWZ>();
    private readonly BindingList<CDokumentPZWZ> dokumentyDostepne = new BindingList<BaseClasses.Database.CDokumentPZWZ>();

    #endregion

    #endregion

    #region " Methods "

    /// <summary>
    /// Returns the live list rather than a copy, so a bound view sees later Add and Remove calls.
    /// </summary>
    public BindingList<CDokumentPZWZ> GetAssignedDocuments()
    {
        return dokumentyPrzypisane;
    }

    public BindingList<CDokumentPZWZ> GetUnassignedDocuments()
    {
        return dokumentyDostepne;
    }

    /// <summary>
    /// Odświeża datę, numer i tytuł dokumentu z listy przypisanych lub dostępnych dokumentów.
    /// </summary>
    /// <param name="Id">Identyfikator dokumentu.</param>
    public void RefreshDocument(int Id)
    {
        // Searches both lists; an Id found in neither leaves Dokument null and nothing happens.
        // Only the date, own number and title are copied onto the existing object, so the same
        // instance stays in its list.
        CDokumentPZWZ Dokument = this.dokumentyPrzypisane.Union(this.dokumentyDostepne).FirstOrDefault(Element => Element.Id == Id);

        if (Dokument != null)
        {
            DokumentPZ DokumentPZPelny = DokumentPZ.WczytajDokument(Id);
            Dokument.Data = DokumentPZPelny.Dokument.Data;
            Dokument.NumerWlasny = DokumentPZPelny.Dokument.NumerWlasny;
            Dokument.Tytul = DokumentPZPelny.Dokument.Tytul;
        }
    }

    /// <summary>
    /// Pobiera z bazy dane o przypisanych dokumentach i nieprzypisanych do listy i umieszcza je w odpowiednich kolekcjach.
    /// </summary>
    /// <param name="Wycena">Wycena.</param>
    /// <param name="IdFaktura">Identyfikator faktury.</param>
    /// <param name="RodzajDokumentu">Rodzaj dokumentu faktury.</param>
    public void LoadDocuments(CNowaWycenaFaktury Wycena, int? IdFaktura, RodzajDokumentu RodzajDokumentu)
    {
        this.wycena = Wycena;

        // PageSize is int.MaxValue so paging cannot cut either list short.
        using (NavBDDokumentPZ Dokumenty = new NavBDDokumentPZ() { PageSize = int.MaxValue })
        {
            // With a null IdFaktura the assigned list is left as is and only available documents
            // are added.
            if (IdFaktura != null)
            {
                List<BaseClasses.Database.CDokumentPZWZ> DokumentyPrzypisane;
                // Only FakturaZakupu and FakturaRR are handled; any other kind throws before
                // either list is changed.
                if (RodzajDokumentu == RodzajDokumentu.FakturaZakupu)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoFakturyZakupu(IdFaktura.Value);
                }
                else if (RodzajDokumentu == RodzajDokumentu.FakturaRR)
                {
                    DokumentyPrzypisane = Dokumenty.DajDokumentyPrzypisaneDoFakturyRR(IdFaktura.Value);
                }
                else
                {
                    throw new NotImplementedException("Nieobsługiwany rodzaj dokumentu: ");
                }

                foreach (BaseClasses.Database.CDokumentPZWZ Dokument in DokumentyPrzypisane)
                {
                    this.dokumentyPrzypisane.Add(Dokument);
                }
            }

            foreach (BaseClasses.Database.CDokumentPZWZ Dokument in Dokumenty.DajDokumentyNieprzypisane())
            {
                this.dokumentyDostepne.Add(Dokument);
            }
        }
    }

    /// <summary>
    /// Przypisuje dokument do wyceny i dodaje wiersze dokumentu do wyceny.
    /// </summary>
    /// <param name="IdWZ">Identyfikator dokumentu, który trzeba przypisać.</param>
    public DokumentPZ AssignDocument( int IdWZ )
    {
        // Single throws unless exactly one available document has this Id, so an unknown or
        // already assigned Id fails before anything changes.
        CDokumentPZWZ Faktura = dokumentyDostepne.Single( Element => Element.Id == IdWZ );

        dokumentyPrzypisane.Add( Faktura );
        dokumentyDostepne.Remove( Faktura );

        // The full document is loaded to get its positions. Each position becomes one pricing row
        // marked Added, keyed by warehouse, document, position and material ids plus the position
        // Guid, with prices, quantity, codes and values copied.
        DokumentPZ Dokument =  DokumentPZ.WczytajDokument( IdWZ );

        foreach (PozycjaPZ Pozycja in Dokument.Pozycje)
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

        return Dokument;
    }

    /// <summary>
    /// Usuwa wiersze przypisanego dokumentu z wyceny i tworzy z nich nowy dokument PZ.
    /// </summary>
    /// <param name="IdWZ">Identyfikator dokumentu, którego przypisanie trzeba usunąć.</param>
    /// <returns>Dokument.</returns>
    public DokumentPZ UnassignDocument( int IdWZ )
    {
        CDokumentPZWZ Faktura = dokumentyPrzypisane.Single( Element => Element.Id == IdWZ );

        // ToList takes a snapshot before any removal, so the pricing is not enumerated while it
        // changes, and the removed rows remain available for conversion below.
        List<CWierszWycenyFaktury> WierszeWycenyDoSkasowania = wycena.Where(Wiersz => Wiersz.NumeryId.IdWZ == IdWZ).ToList();
        foreach (CWierszWycenyFaktury WierszWyceny in WierszeWycenyDoSkasowania)
        {
            // The index is looked up just before each removal because every removal shifts later
            // rows. For example, rows at 2 and 3: after 2 is removed, the other is at 2.
            int Indeks = this.wycena.DajIndeksWiersza( WierszWyceny );

            this.wycena.UsunWiersz(Indeks, true, false, true);
        }

        dokumentyDostepne.Add( Faktura );
        dokumentyPrzypisane.Remove( Faktura );

        List<PozycjaPZ> Pozycje = new List<PozycjaPZ>();
        foreach( CWierszWycenyFaktury Wiersz in WierszeWycenyDoSkasowania )
        {
            PozycjaPZ Pozycja = new PozycjaPZ();

            // Each removed row is converted back into a PZ position, and the new document is built
            // from the moved list entry and these positions.
            KonwerterPozycjiWycen.LoadFrom( Pozycja, Wiersz );

            Pozycje.Add( Pozycja );
        }

        return DokumentPZ.UtworzNowy( Faktura, Pozycje );
    }
    #endregion
}
