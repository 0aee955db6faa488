/*
 * Defines a plain data holder, made of backing fields behind get/set properties, plus a public
 * nullable KontrahentID field and a Stawki list created empty in the constructor. It also defines
 * DueDateResolver, which keeps a static table that maps document-type strings to loaders.
 * GetDocumentDate returns the entry's own DataWystawienia when no document id is set. Otherwise it
 * runs the loader for the entry's DokumentTyp with that id.
 */
using BaseClasses;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using System;
using System.Collections.Generic;

public class ExportPozycjaEwidencjiVAT
{
    /// <summary>
    /// Public field rather than property, and nullable, so unlike the other value-type members it
    /// can be left without a value.
    /// </summary>
    public int? KontrahentID;
    /// <summary>
    /// Unset DateTime fields stay at DateTime.MinValue, and nothing in this class checks them.
    /// </summary>
    private DateTime _DataSprzedazy;
    private DateTime _DataWystawienia;
    private string _FormatNumeru;
    private int _IdDokumentu;
    private Guid _GuidDokumentu;
    private string _KontrahentAdres;
    private string _KontrahentNazwa;
    private string _KontrahentNIP;
    private int _NrPozycji;
    private string _NumerDokumentu;
    private string _Rodzaj;
    private List<PozycjaStawkiVAT> _Stawki;
    private DateTime _TerminPlatnosci;
    /// <summary>
    /// Defaults to 0 until set, and the setter accepts any value.
    /// </summary>
    private decimal _WalutaKurs;
    private string _WalutaSymbol;
    private DateTime _DataUjeciaWRejestrze;
    private SposobPrzeliczenia _SposobLiczenia;
    private string _JpkKodyGTU;
    private string _JpkKodyProcedur;
    private string _JpkKodDokumentu;
    private bool _MetodaKasowa;

    public ExportPozycjaEwidencjiVAT()
    {
        // Starts as an empty list so rates can be added to a fresh instance without a null check,
        // although the Stawki setter can still replace it with null.
        this.Stawki = new List<PozycjaStawkiVAT>();
    }

    public DateTime DataSprzedazy
    {
        get
        {
            return this._DataSprzedazy;
        }
        set
        {
            this._DataSprzedazy = value;
        }
    }

    public DateTime DataWystawienia
    {
        get
        {
            return this._DataWystawienia;
        }
        set
        {
            this._DataWystawienia = value;
        }
    }

    public string FormatNumeru
    {
        get
        {
            return this._FormatNumeru;
        }
        set
        {
            this._FormatNumeru = value;
        }
    }

    public int IdDokumentu
    {
        get
        {
            return this._IdDokumentu;
        }
        set
        {
            this._IdDokumentu = value;
        }
    }

    public Guid GuidDokumentu
    {
        get
        {
            return _GuidDokumentu;
        }
        set
        {
            _GuidDokumentu = value;
        }
    }

    public string KontrahentAdres
    {
        get
        {
            return this._KontrahentAdres;
        }
        set
        {
            this._KontrahentAdres = value;
        }
    }

    public string KontrahentNazwa
    {
        get
        {
            return this._KontrahentNazwa;
        }
        set
        {
            this._KontrahentNazwa = value;
        }
    }

    public string KontrahentNIP
    {
        get
        {
            return this._KontrahentNIP;
        }
        set
        {
            this._KontrahentNIP = value;
        }
    }

    public int NrPozycji
    {
        get
        {
            return this._NrPozycji;
        }
        set
        {
            this._NrPozycji = value;
        }
    }

    public string NumerDokumentu
    {
        get
        {
            return this._NumerDokumentu;
        }
        set
        {
            this._NumerDokumentu = value;
        }
    }

    public string Rodzaj
    {
        get
        {
            return this._Rodzaj;
        }
        set
        {
            this._Rodzaj = value;
        }
    }

    public List<PozycjaStawkiVAT> Stawki
    {
        get
        {
            return this._Stawki;
        }
        set
        {
            // Replaces the list reference outright and does not merge the previous entries into
            // the new list.
            this._Stawki = value;
        }
    }

    public DateTime TerminPlatnosci
    {
        get
        {
            return this._TerminPlatnosci;
        }
        set
        {
            this._TerminPlatnosci = value;
        }
    }

    public decimal WalutaKurs
    {
        get
        {
            return this._WalutaKurs;
        }
        set
        {
            this._WalutaKurs = value;
        }
    }

    public string WalutaSymbol
    {
        get
        {
            return this._WalutaSymbol;
        }
        set
        {
            this._WalutaSymbol = value;
        }
    }

    public DateTime DataUjeciaWRejestrze
    {
        get
        {
            return _DataUjeciaWRejestrze;
        }
        set
        {
            _DataUjeciaWRejestrze = value;
        }
    }

    public SposobPrzeliczenia SposobLiczenia
    {
        get
        {
            return _SposobLiczenia;
        }
        set
        {
            _SposobLiczenia = value;
        }
    }

    public string JpkKodyGTU
    {
        get
        {
            return _JpkKodyGTU;
        }
        set
        {
            _JpkKodyGTU = value;
        }
    }

    public string JpkKodyProcedur
    {
        get
        {
            return _JpkKodyProcedur;
        }
        set
        {
            _JpkKodyProcedur = value;
        }
    }

    public string JpkKodDokumentu
    {
        get
        {
            return _JpkKodDokumentu;
        }
        set
        {
            _JpkKodDokumentu = value;
        }
    }

    public bool MetodaKasowa
    {
        get
        {
            return _MetodaKasowa;
        }
        set
        {
            _MetodaKasowa = value;
        }
    }
}

/// <summary>
/// Resolves a date for a register entry, either from the entry itself or by loading the linked
/// document through a per-type loader.
/// </summary>
class DueDateResolver
{

    #region delegates

    /// <summary>
    /// Seven loaders, keyed by the ToString form of a DokumentEwidencjiVATTyp member, each take a
    /// document id. Each returns the due date, except Paragon, which returns DataWystawienia. The
    /// table is built once per type, and a repeated key would make the initializer's Add throw and
    /// fail type initialization. Keys use the default string comparer, so case matters.
    /// </summary>
    private static readonly Dictionary<string, Func<int, DateTime>> pobieraczJednostkiUmowyCiaglej = new Dictionary<string, Func<int, DateTime>>
    {
        {DokumentEwidencjiVATTyp.FakturaSprzedazy.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura.WczytajFakture(id).Dokument.DataTerminZaplaty},
        {DokumentEwidencjiVATTyp.FakturaZakupu.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu.FakturaZakupu.WczytajFakture(id).Dokument.DataTerminZaplaty},
        {DokumentEwidencjiVATTyp.FakturaZaliczkowa.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaZaliczkowa.DajFaktureZaliczkowa(id).DataTerminZaplaty},
        {DokumentEwidencjiVATTyp.FakturaKoncowa.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.FakturaKoncowa.DajFaktureKoncowa(id).DataTerminZaplaty},
        {DokumentEwidencjiVATTyp.KorektaSprzedazy.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.WczytajKorekte(id).Dokument.DataTerminZaplaty},
        {DokumentEwidencjiVATTyp.Paragon.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon.WczytajParagon(id).Dokument.DataWystawienia},
        {DokumentEwidencjiVATTyp.KorektaZakupu.ToString(), id => DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaZakupu.WczytajKorekte(id).Dokument.DataTerminZaplaty}
    }; 

    #endregion

    /// <summary>
    /// A null argument fails on the DokumentId read. Nothing is cached, so every call that has an
    /// id runs its loader again.
    /// </summary>
    public DateTime GetDocumentDate(IDokumentRejestruVAT pozycjaRejestruVat)
    {
        // With no linked id, the entry's own DataWystawienia is returned, and DokumentTyp is never
        // read.
        if (!pozycjaRejestruVat.DokumentId.HasValue)
        {
            return pozycjaRejestruVat.DataWystawienia;
        }

        // Example: DokumentTyp equal to FakturaZakupu.ToString() with DokumentId 42 runs
        // FakturaZakupu.WczytajFakture(42) and returns its Dokument.DataTerminZaplaty. A
        // DokumentTyp that is not in the table throws KeyNotFoundException.
        return pobieraczJednostkiUmowyCiaglej[pozycjaRejestruVat.DokumentTyp](pozycjaRejestruVat.DokumentId.Value);
    }
}
