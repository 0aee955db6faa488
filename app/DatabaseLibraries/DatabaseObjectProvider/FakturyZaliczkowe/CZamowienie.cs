/*
 * Holds one order, tagged RodzajDokumentu.ZamowienieDoZaliczki with the short code ZKL, as an
 * in-memory record that mirrors a single database row. ReadRow builds an instance from a DataRow
 * and WriteRow copies an instance back into one; both use the column names in the nested
 * CDBColumns constants, and most properties are plain get/set storage between those two steps.
 * Order lines are not loaded by ReadRow: a caller adds them afterwards with DodajPozycje, which
 * parses line rows and recomputes every line through a lazily created LicznikCen counter. That
 * counter takes its net or gross mode from LiczOdCenBrutto when it is first read, so the flag has
 * to be set, as ReadRow does, before any line work starts. The remaining members feed numbering,
 * auditing and XML preview through the implemented interfaces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe
{
  /// <summary>
  /// Of the twelve interfaces listed here, only INrDokumentu.NrDokumentu is implemented explicitly,
  /// as an alias for NrZamowienia at the bottom of the class. Every other interface member is met
  /// by a public property or method of the same name, so renaming a public member here can break an
  /// interface contract as well as callers.
  /// </summary>
  public class CZamowienie : IPozycjePrzeliczalne<CZamowieniePozycja>, IAuditableDocument, IdentifiableEntity, IDokument, IDokumentNumerowany, INrDokumentu, IOznaczeniaJPK, ISzablonEtykiet, IDokumentKasa, IDokumentKontoNowe, IDokumentKontoStare, IDokumentRachunekBankowy
  {
    /// <summary>
    /// Stays null until the Licznik getter first runs, and is then reused for the rest of the
    /// object's life. No setter or reset replaces it; DodajPozycje clears its sums with Wyzeruj
    /// instead of creating a new counter.
    /// </summary>
    private LicznikCen o_Licznik;
    private DateTime m_DataWystawienia;
    private DateTime m_DCDate;
    private int m_DCUserID;
    private string m_DCUserName;
    private DateTime m_DMDate;
    private int m_DMUserID;
    private string m_DMUserName;
    private string m_FormatNumeru;
    private int m_ID;
    private int? m_IDAutoKP;
    private int? m_IDFlagi;
    private int m_IDKasy;
    private int m_IDKontrahenta;
    private int? m_IDOdbiorcy;
    private int m_IDPodmiotu;
    private int? m_IDZlecenia;
    private int m_LiczbaMiejscPP;
    private bool m_LiczOdCenBrutto;
    private bool m_MaKorekte;
    private string m_NabywcaAdres;
    private string m_NabywcaNazwa;
    private string m_NabywcaNIP;
    private string m_NazwaBanku;
    private long m_NrOstatniGMR;
    private string m_NrWyciaguBankowego;
    private string m_NrZamowienia;
    private string m_NumerKonta;
    private string m_OdbiorcaAdres;
    private string m_OdbiorcaNazwa;
    private string m_OdbiorcaNIP;
    private decimal m_PozostaloDoZaplaty;
    private string m_RachunekNazwaBanku;
    private string m_RachunekNumerKonta;
    private string m_RachunekNumerKontaVAT;
    private string m_RachunekSWIFT;
    private bool m_SplitPayment;
    private string m_SposobZaplaty;
    private string m_SprzedawcaAdres;
    private string m_SprzedawcaNazwa;
    private string m_SprzedawcaNIP;
    private int m_StanZaplaty;
    private int m_SzablonId;
    private DateTime m_TerminZaplaty;
    private bool m_Usuniety;
    private string m_Uwagi;
    private string m_WalutaInfo;
    private decimal m_WalutaKurs;
    private string m_WalutaSymbol;
    private decimal m_WartoscBrutto;
    private decimal m_WartoscNetto;
    private decimal m_WartoscZaplacona;
    private bool m_Wydrukowane;
    private bool m_WyslaneMailem;
    private bool m_WyslanePoczta;
    private bool m_Zamkniete;
    private string m_ZamowienieOdebral;
    private string m_ZamowienieWystawil;
    private bool m_Zaplacone;
    private string m_JpkKodyGTU;
    private string m_JpkKodyProcedur;
    private Guid m_GuidLiniiNumeracji;
    /// <summary>
    /// Filled with a fresh Guid.NewGuid() by the constructor. ReadRow then overwrites it with the
    /// stored value, so only orders built in code keep the generated one.
    /// </summary>
    private Guid o_Guid;
    private RodzajDokumentu m_RodzajDokumentu;
    private string m_RodzajDokumentuSkrot;
    /// <summary>
    /// Starts as an empty list in the constructor and again in ReadRow. DodajPozycje appends to it
    /// and walks it without a null check, so assigning null through the Pozycje setter makes that
    /// method throw.
    /// </summary>
    private List<CZamowieniePozycja> o_Pozycje;
    private int m_SzablonEtykietId;

    /// <summary>
    /// ReadRow also goes through this constructor, because its object initializer runs after the
    /// constructor body. A loaded order therefore keeps the kind ZamowienieDoZaliczki and the code
    /// ZKL, since neither is read from or written to the row, while the Guid and the line list set
    /// here are replaced by the initializer.
    /// </summary>
    public CZamowienie()
    {
      this.Guid = System.Guid.NewGuid();
      this.RodzajDokumentu = RodzajDokumentu.ZamowienieDoZaliczki;
      this.RodzajDokumentuSkrot = "ZKL";
      this.Pozycje = new List<CZamowieniePozycja>();
    }

    public DateTime DataWystawienia
    {
      get
      {
        return this.m_DataWystawienia;
      }
      set
      {
        this.m_DataWystawienia = value;
      }
    }

    public DateTime DCDate
    {
      get
      {
        return this.m_DCDate;
      }
      set
      {
        this.m_DCDate = value;
      }
    }

    public int DCUserID
    {
      get
      {
        return this.m_DCUserID;
      }
      set
      {
        this.m_DCUserID = value;
      }
    }

    public string DCUserName
    {
      get
      {
        return this.m_DCUserName;
      }
      set
      {
        this.m_DCUserName = value;
      }
    }

    public DateTime DMDate
    {
      get
      {
        return this.m_DMDate;
      }
      set
      {
        this.m_DMDate = value;
      }
    }

    public int DMUserID
    {
      get
      {
        return this.m_DMUserID;
      }
      set
      {
        this.m_DMUserID = value;
      }
    }

    public string DMUserName
    {
      get
      {
        return this.m_DMUserName;
      }
      set
      {
        this.m_DMUserName = value;
      }
    }

    public string FormatNumeru
    {
      get
      {
        return this.m_FormatNumeru;
      }
      set
      {
        this.m_FormatNumeru = value;
      }
    }

    /// <summary>
    /// WriteRow turns any value of zero or below into DBNull, so a new order with the default ID of
    /// 0 is written with an empty ID column rather than the number 0.
    /// </summary>
    public int ID
    {
      get
      {
        return this.m_ID;
      }
      set
      {
        this.m_ID = value;
      }
    }

    /// <summary>
    /// Nullable: WriteRow maps null to DBNull with an explicit HasValue check, and ReadRow reads it
    /// back with ToNullableInt, so a missing link round-trips as null rather than 0.
    /// </summary>
    public int? IDAutoKP
    {
      get
      {
        return this.m_IDAutoKP;
      }
      set
      {
        this.m_IDAutoKP = value;
      }
    }

    public int? IDFlagi
    {
      get
      {
        return this.m_IDFlagi;
      }
      set
      {
        this.m_IDFlagi = value;
      }
    }

    public int IDKasy
    {
      get
      {
        return this.m_IDKasy;
      }
      set
      {
        this.m_IDKasy = value;
      }
    }

    public int IDKontrahenta
    {
      get
      {
        return this.m_IDKontrahenta;
      }
      set
      {
        this.m_IDKontrahenta = value;
      }
    }

    /// <summary>
    /// Written through DataGettingHelper.ToNullableDatabase and read back with ToNullableInt, so
    /// null is kept as null in both directions instead of turning into 0.
    /// </summary>
    public int? IDOdbiorcy
    {
      get
      {
        return this.m_IDOdbiorcy;
      }
      set
      {
        this.m_IDOdbiorcy = value;
      }
    }

    public int IDPodmiotu
    {
      get
      {
        return this.m_IDPodmiotu;
      }
      set
      {
        this.m_IDPodmiotu = value;
      }
    }

    public int? IDZlecenia
    {
      get
      {
        return this.m_IDZlecenia;
      }
      set
      {
        this.m_IDZlecenia = value;
      }
    }

    /// <summary>
    /// ReadRow falls back to Rows.LICZBA_MIEJSC_PP, which is 2, when the column cannot be read as
    /// an int. This value is not passed to LicznikCen, whose constructor gets the literal 2 and
    /// CCommonSettings.MiejscPoPrzecinkuIlosc instead.
    /// </summary>
    public int LiczbaMiejscPP
    {
      get
      {
        return this.m_LiczbaMiejscPP;
      }
      set
      {
        this.m_LiczbaMiejscPP = value;
      }
    }

    /// <summary>
    /// Creates the counter on first read with the literal 2, the shared quantity setting
    /// CCommonSettings.MiejscPoPrzecinkuIlosc and a mode chosen from LiczOdCenBrutto, then returns
    /// that same instance on every later read.
    /// </summary>
    public LicznikCen Licznik
    {
      get
      {
        // The mode is fixed here, at first access. For example, reading Licznik while
        // LiczOdCenBrutto is false builds a PoCenachNetto counter, and setting the flag to true
        // afterwards leaves that counter in net mode.
        if (this.o_Licznik == null)
          this.o_Licznik = new LicznikCen(2, CCommonSettings.MiejscPoPrzecinkuIlosc, this.LiczOdCenBrutto ? SposobLiczenia.PoCenachBrutto : SposobLiczenia.PoCenachNetto);
        return this.o_Licznik;
      }
    }

    /// <summary>
    /// Stored in the database as the int 1 or 0, not as a bool column. It only steers Licznik if it
    /// is set before the counter's first read, because the counter is built once and never rebuilt.
    /// </summary>
    public bool LiczOdCenBrutto
    {
      get
      {
        return this.m_LiczOdCenBrutto;
      }
      set
      {
        this.m_LiczOdCenBrutto = value;
      }
    }

    public bool MaKorekte
    {
      get
      {
        return this.m_MaKorekte;
      }
      set
      {
        this.m_MaKorekte = value;
      }
    }

    public string NabywcaAdres
    {
      get
      {
        return this.m_NabywcaAdres;
      }
      set
      {
        this.m_NabywcaAdres = value;
      }
    }

    public string NabywcaNazwa
    {
      get
      {
        return this.m_NabywcaNazwa;
      }
      set
      {
        this.m_NabywcaNazwa = value;
      }
    }

    public string NabywcaNIP
    {
      get
      {
        return this.m_NabywcaNIP;
      }
      set
      {
        this.m_NabywcaNIP = value;
      }
    }

    public string NazwaBanku
    {
      get
      {
        return this.m_NazwaBanku;
      }
      set
      {
        this.m_NazwaBanku = value;
      }
    }

    public long NrOstatniGMR
    {
      get
      {
        return this.m_NrOstatniGMR;
      }
      set
      {
        this.m_NrOstatniGMR = value;
      }
    }

    public string NrWyciaguBankowego
    {
      get
      {
        return this.m_NrWyciaguBankowego;
      }
      set
      {
        this.m_NrWyciaguBankowego = value;
      }
    }

    /// <summary>
    /// Also reached as INrDokumentu.NrDokumentu, so numbering code that works through that
    /// interface reads and writes this same field.
    /// </summary>
    public string NrZamowienia
    {
      get
      {
        return this.m_NrZamowienia;
      }
      set
      {
        this.m_NrZamowienia = value;
      }
    }

    public string NumerKonta
    {
      get
      {
        return this.m_NumerKonta;
      }
      set
      {
        this.m_NumerKonta = value;
      }
    }

    public string OdbiorcaAdres
    {
      get
      {
        return this.m_OdbiorcaAdres;
      }
      set
      {
        this.m_OdbiorcaAdres = value;
      }
    }

    public string OdbiorcaNazwa
    {
      get
      {
        return this.m_OdbiorcaNazwa;
      }
      set
      {
        this.m_OdbiorcaNazwa = value;
      }
    }

    public string OdbiorcaNIP
    {
      get
      {
        return this.m_OdbiorcaNIP;
      }
      set
      {
        this.m_OdbiorcaNIP = value;
      }
    }

    /// <summary>
    /// Stored and loaded as its own column. Nothing in this class derives it from WartoscBrutto and
    /// WartoscZaplacona, so the three amounts stay consistent only if callers set them together.
    /// </summary>
    public decimal PozostaloDoZaplaty
    {
      get
      {
        return this.m_PozostaloDoZaplaty;
      }
      set
      {
        this.m_PozostaloDoZaplaty = value;
      }
    }

    public string RachunekNazwaBanku
    {
      get
      {
        return this.m_RachunekNazwaBanku;
      }
      set
      {
        this.m_RachunekNazwaBanku = value;
      }
    }

    public string RachunekNumerKonta
    {
      get
      {
        return this.m_RachunekNumerKonta;
      }
      set
      {
        this.m_RachunekNumerKonta = value;
      }
    }

    public string RachunekNumerKontaVAT
    {
      get
      {
        return this.m_RachunekNumerKontaVAT;
      }
      set
      {
        this.m_RachunekNumerKontaVAT = value;
      }
    }

    public string RachunekSWIFT
    {
      get
      {
        return this.m_RachunekSWIFT;
      }
      set
      {
        this.m_RachunekSWIFT = value;
      }
    }

    public bool SplitPayment
    {
      get
      {
        return this.m_SplitPayment;
      }
      set
      {
        this.m_SplitPayment = value;
      }
    }

    public string SposobZaplaty
    {
      get
      {
        return this.m_SposobZaplaty;
      }
      set
      {
        this.m_SposobZaplaty = value;
      }
    }

    public string SprzedawcaAdres
    {
      get
      {
        return this.m_SprzedawcaAdres;
      }
      set
      {
        this.m_SprzedawcaAdres = value;
      }
    }

    public string SprzedawcaNazwa
    {
      get
      {
        return this.m_SprzedawcaNazwa;
      }
      set
      {
        this.m_SprzedawcaNazwa = value;
      }
    }

    public string SprzedawcaNIP
    {
      get
      {
        return this.m_SprzedawcaNIP;
      }
      set
      {
        this.m_SprzedawcaNIP = value;
      }
    }

    public int StanZaplaty
    {
      get
      {
        return this.m_StanZaplaty;
      }
      set
      {
        this.m_StanZaplaty = value;
      }
    }

    public int SzablonID
    {
      get
      {
        return this.m_SzablonId;
      }
      set
      {
        this.m_SzablonId = value;
      }
    }

    public DateTime TerminZaplaty
    {
      get
      {
        return this.m_TerminZaplaty;
      }
      set
      {
        this.m_TerminZaplaty = value;
      }
    }

    public bool Usuniety
    {
      get
      {
        return this.m_Usuniety;
      }
      set
      {
        this.m_Usuniety = value;
      }
    }

    public string Uwagi
    {
      get
      {
        return this.m_Uwagi;
      }
      set
      {
        this.m_Uwagi = value;
      }
    }

    public string WalutaInfo
    {
      get
      {
        return this.m_WalutaInfo;
      }
      set
      {
        this.m_WalutaInfo = value;
      }
    }

    /// <summary>
    /// When the column is empty or cannot be converted, ReadRow uses 1 as the fallback rate and
    /// passes 6 as the last argument, against 2 for the money amounts.
    /// </summary>
    public decimal WalutaKurs
    {
      get
      {
        return this.m_WalutaKurs;
      }
      set
      {
        this.m_WalutaKurs = value;
      }
    }

    public string WalutaSymbol
    {
      get
      {
        return this.m_WalutaSymbol;
      }
      set
      {
        this.m_WalutaSymbol = value;
      }
    }

    /// <summary>
    /// Like WartoscNetto, this total is only copied to and from its column; DodajPozycje updates
    /// the counter's sums but does not assign this property.
    /// </summary>
    public decimal WartoscBrutto
    {
      get
      {
        return this.m_WartoscBrutto;
      }
      set
      {
        this.m_WartoscBrutto = value;
      }
    }

    public decimal WartoscNetto
    {
      get
      {
        return this.m_WartoscNetto;
      }
      set
      {
        this.m_WartoscNetto = value;
      }
    }

    public decimal WartoscZaplacona
    {
      get
      {
        return this.m_WartoscZaplacona;
      }
      set
      {
        this.m_WartoscZaplacona = value;
      }
    }

    public bool Wydrukowane
    {
      get
      {
        return this.m_Wydrukowane;
      }
      set
      {
        this.m_Wydrukowane = value;
      }
    }

    public bool WyslaneMailem
    {
      get
      {
        return this.m_WyslaneMailem;
      }
      set
      {
        this.m_WyslaneMailem = value;
      }
    }

    public bool WyslanePoczta
    {
      get
      {
        return this.m_WyslanePoczta;
      }
      set
      {
        this.m_WyslanePoczta = value;
      }
    }

    public bool Zamkniete
    {
      get
      {
        return this.m_Zamkniete;
      }
      set
      {
        this.m_Zamkniete = value;
      }
    }

    public string ZamowienieOdebral
    {
      get
      {
        return this.m_ZamowienieOdebral;
      }
      set
      {
        this.m_ZamowienieOdebral = value;
      }
    }

    public string ZamowienieWystawil
    {
      get
      {
        return this.m_ZamowienieWystawil;
      }
      set
      {
        this.m_ZamowienieWystawil = value;
      }
    }

    public bool Zaplacone
    {
      get
      {
        return this.m_Zaplacone;
      }
      set
      {
        this.m_Zaplacone = value;
      }
    }

    public string JpkKodyGTU
    {
      get
      {
        return this.m_JpkKodyGTU;
      }
      set
      {
        this.m_JpkKodyGTU = value;
      }
    }

    public string JpkKodyProcedur
    {
      get
      {
        return this.m_JpkKodyProcedur;
      }
      set
      {
        this.m_JpkKodyProcedur = value;
      }
    }

    /// <summary>
    /// Read by DajOpcjeNumeracji straight from its backing field. It is written to the row as a
    /// Guid object, while the order's own Guid goes out as a string.
    /// </summary>
    public Guid GuidLiniiNumeracji
    {
      get
      {
        return this.m_GuidLiniiNumeracji;
      }
      set
      {
        this.m_GuidLiniiNumeracji = value;
      }
    }

    /// <summary>
    /// Builds a fully populated header from one DataRow, with every property taken from the column
    /// named in CDBColumns. Order lines are not part of the row, and the returned object carries an
    /// empty Pozycje list that DodajPozycje fills later. Any failure inside the initializer, for
    /// example a missing column or a value the helpers cannot convert, is caught and rethrown as
    /// the exception that RowConversionException.GetException builds from the row and the original
    /// error.
    /// </summary>
    public static CZamowienie ReadRow(DataRow row)
    {
      try
      {
        // The constructor runs before these assignments, so its Guid and Pozycje are replaced
        // here. LiczOdCenBrutto is true only when the column converts to exactly 1; null or a
        // failed conversion gives the fallback 0 and therefore false. Guid columns pass an empty
        // Guid? as their fallback, and the money amounts fall back to 0.
        return new CZamowienie()
        {
          ID = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.ID]),
          Guid = DataGettingHelper.ToGuid(row[CZamowienie.CDBColumns.GUID], new Guid?()),
          NrZamowienia = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NR_ZAMOWIENIA]),
          NrOstatniGMR = DataGettingHelper.ToLong(row[CZamowienie.CDBColumns.NR_OSTATNI_GMR]),
          FormatNumeru = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.FORMAT_NUMERU]),
          IDPodmiotu = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.ID_PODMIOTU]),
          IDKontrahenta = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.ID_KONTRAHENTA]),
          IDOdbiorcy = DataGettingHelper.ToNullableInt(row[CZamowienie.CDBColumns.ID_ODBIORCY]),
          IDKasy = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.ID_KASY]),
          IDFlagi = DataGettingHelper.ToNullableInt(row[CZamowienie.CDBColumns.ID_FLAGI]),
          IDZlecenia = DataGettingHelper.ToNullableInt(row[CZamowienie.CDBColumns.ID_ZLECENIE]),
          DataWystawienia = DataGettingHelper.ToDateTime(row[CZamowienie.CDBColumns.DATA_WYSTAWIENIA]),
          TerminZaplaty = DataGettingHelper.ToDateTime(row[CZamowienie.CDBColumns.TERMIN_ZAPLATY]),
          SposobZaplaty = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.SPOSOB_ZAPLATY]),
          NazwaBanku = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NAZWA_BANKU]),
          NumerKonta = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NR_KONTA]),
          WartoscNetto = DataGettingHelper.ToDecimal(row[CZamowienie.CDBColumns.WARTOSC_NETTO], new Decimal(0), 2),
          WartoscBrutto = DataGettingHelper.ToDecimal(row[CZamowienie.CDBColumns.WARTOSC_BRUTTO], new Decimal(0), 2),
          WartoscZaplacona = DataGettingHelper.ToDecimal(row[CZamowienie.CDBColumns.WARTOSC_ZAPLACONA], new Decimal(0), 2),
          PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row[CZamowienie.CDBColumns.POZOSTALO_DO_ZAPLATY], new Decimal(0), 2),
          IDAutoKP = DataGettingHelper.ToNullableInt(row[CZamowienie.CDBColumns.ID_AUTO_KP]),
          ZamowienieWystawil = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.ZAMOWIENIE_WYSTAWIL]),
          ZamowienieOdebral = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.ZAMOWIENIE_ODEBRAL]),
          LiczOdCenBrutto = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.LICZ_OD_CEN_BRUTTO], 0) == 1,
          Wydrukowane = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.WYDRUKOWANE]),
          Zamkniete = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.ZAMKNIETE]),
          Zaplacone = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.ZAPLACONE]),
          WyslaneMailem = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.WYSLANE_MAILEM]),
          WyslanePoczta = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.WYSLANE_POCZTA], false),
          MaKorekte = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.MA_KOREKTE]),
          Usuniety = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.USUNIETY]),
          Uwagi = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.UWAGI]),
          NrWyciaguBankowego = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NUMER_WYCIAGU_BANKOWEGO]),
          WalutaSymbol = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.WALUTA_SYMBOL]),
          WalutaKurs = DataGettingHelper.ToDecimal(row[CZamowienie.CDBColumns.WALUTA_KURS], new Decimal(1), 6),
          WalutaInfo = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.WALUTA_INFO]),
          StanZaplaty = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.STAN_ZAPLATY]),
          SprzedawcaNazwa = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.SPRZEDAWCA_NAZWA]),
          SprzedawcaAdres = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.SPRZEDAWCA_ADRES]),
          SprzedawcaNIP = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.SPRZEDAWCA_NIP]),
          NabywcaNazwa = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NABYWCA_NAZWA]),
          NabywcaAdres = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NABYWCA_ADRES]),
          NabywcaNIP = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.NABYWCA_NIP]),
          OdbiorcaNazwa = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.ODBIORCA_NAZWA]),
          OdbiorcaAdres = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.ODBIORCA_ADRES]),
          OdbiorcaNIP = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.ODBIORCA_NIP]),
          LiczbaMiejscPP = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.LICZBA_MIEJSC_PP], CZamowienie.Rows.LICZBA_MIEJSC_PP),
          DCUserID = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.DC_USER_ID]),
          DCUserName = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.DC_USER_NAME]),
          DCDate = DataGettingHelper.ToDateTime(row[CZamowienie.CDBColumns.DC_DATE]),
          DMUserID = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.DM_USER_ID]),
          DMUserName = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.DM_USER_NAME]),
          DMDate = DataGettingHelper.ToDateTime(row[CZamowienie.CDBColumns.DM_DATE]),
          SzablonID = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.SZABLON_ID]),
          SzablonEtykietID = DataGettingHelper.ToInt(row[CZamowienie.CDBColumns.SZABLON_ETYKIET_ID], 0),
          Pozycje = new List<CZamowieniePozycja>(),
          SplitPayment = DataGettingHelper.ToBool(row[CZamowienie.CDBColumns.SPLIT_PAYMENT], false),
          RachunekNazwaBanku = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.RACHUNEK_NAZWA_BANKU]),
          RachunekNumerKonta = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.RACHUNEK_NR_KONTA]),
          RachunekNumerKontaVAT = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.RACHUNEK_NR_KONTA_VAT]),
          RachunekSWIFT = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.RACHUNEK_SWIFT]),
          JpkKodyGTU = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.JPK_KODY_GTU]),
          JpkKodyProcedur = DataGettingHelper.ToString(row[CZamowienie.CDBColumns.JPK_KODY_PROCEDUR]),
          GuidLiniiNumeracji = DataGettingHelper.ToGuid(row[CZamowienie.CDBColumns.GUID_LINII_NUMeracji], new Guid?())
        };
      }
      catch (Exception ex)
      {
        // Passes the row along with the original exception, so the rethrown error can point at the
        // row that failed instead of a bare cast error with no context.
        throw RowConversionException.GetException(row, ex);
      }
    }

    /// <summary>
    /// Copies every header property into the given row under the names in CDBColumns. It writes no
    /// order lines and does not touch the counter, and the row must already hold every listed
    /// column, since the DataRow indexer throws for an unknown name. RodzajDokumentu and
    /// RodzajDokumentuSkrot are not written.
    /// </summary>
    public static void WriteRow(CZamowienie z, DataRow row)
    {
      // An ID of 0 or less is written as DBNull. The casts to object are needed because both
      // branches of the conditional must share one type.
      row[CZamowienie.CDBColumns.ID] = z.ID <= 0 ? (object) DBNull.Value : (object) z.ID;
      // Writes the Guid as text in the hyphenated "D" layout, forced to upper case, for example
      // 0F8FAD5B-D9CB-469F-A165-70867728950E. ReadRow turns that text back into a Guid through
      // DataGettingHelper.ToGuid.
      row[CZamowienie.CDBColumns.GUID] = z.Guid.ToString("D").ToUpperInvariant();
      row[CZamowienie.CDBColumns.NR_ZAMOWIENIA] = z.NrZamowienia;
      row[CZamowienie.CDBColumns.NR_OSTATNI_GMR] = z.NrOstatniGMR;
      row[CZamowienie.CDBColumns.FORMAT_NUMERU] = z.FormatNumeru;
      row[CZamowienie.CDBColumns.ID_PODMIOTU] = z.IDPodmiotu;
      row[CZamowienie.CDBColumns.ID_KONTRAHENTA] = z.IDKontrahenta;
      // Uses the shared helper for the nullable value, while ID_FLAGI and ID_AUTO_KP below spell
      // out the same HasValue-or-DBNull check inline; both forms write DBNull for null.
      row[CZamowienie.CDBColumns.ID_ODBIORCY] = DataGettingHelper.ToNullableDatabase(z.IDOdbiorcy);
      row[CZamowienie.CDBColumns.ID_KASY] = z.IDKasy;
      row[CZamowienie.CDBColumns.ID_FLAGI] = z.IDFlagi.HasValue ? (object) z.IDFlagi.Value : (object) DBNull.Value;
      row[CZamowienie.CDBColumns.DATA_WYSTAWIENIA] = z.DataWystawienia;
      row[CZamowienie.CDBColumns.TERMIN_ZAPLATY] = z.TerminZaplaty;
      row[CZamowienie.CDBColumns.SPOSOB_ZAPLATY] = z.SposobZaplaty;
      row[CZamowienie.CDBColumns.NAZWA_BANKU] = z.NazwaBanku;
      row[CZamowienie.CDBColumns.NR_KONTA] = z.NumerKonta;
      row[CZamowienie.CDBColumns.WARTOSC_NETTO] = z.WartoscNetto;
      row[CZamowienie.CDBColumns.WARTOSC_BRUTTO] = z.WartoscBrutto;
      row[CZamowienie.CDBColumns.WARTOSC_ZAPLACONA] = z.WartoscZaplacona;
      row[CZamowienie.CDBColumns.POZOSTALO_DO_ZAPLATY] = z.PozostaloDoZaplaty;
      row[CZamowienie.CDBColumns.ID_AUTO_KP] = z.IDAutoKP.HasValue ? (object) z.IDAutoKP.Value : (object) DBNull.Value;
      row[CZamowienie.CDBColumns.ID_ZLECENIE] = DataGettingHelper.ToNullableDatabase(z.IDZlecenia);
      row[CZamowienie.CDBColumns.ZAMOWIENIE_WYSTAWIL] = z.ZamowienieWystawil;
      row[CZamowienie.CDBColumns.ZAMOWIENIE_ODEBRAL] = z.ZamowienieOdebral;
      // Mirrors the read in ReadRow: true is stored as 1 and false as 0, and only a stored 1 reads
      // back as true.
      row[CZamowienie.CDBColumns.LICZ_OD_CEN_BRUTTO] = (object) (z.LiczOdCenBrutto ? 1 : 0);
      row[CZamowienie.CDBColumns.WYDRUKOWANE] = z.Wydrukowane;
      row[CZamowienie.CDBColumns.ZAMKNIETE] = z.Zamkniete;
      row[CZamowienie.CDBColumns.ZAPLACONE] = z.Zaplacone;
      row[CZamowienie.CDBColumns.WYSLANE_MAILEM] = z.WyslaneMailem;
      row[CZamowienie.CDBColumns.WYSLANE_POCZTA] = z.WyslanePoczta;
      row[CZamowienie.CDBColumns.MA_KOREKTE] = z.MaKorekte;
      row[CZamowienie.CDBColumns.USUNIETY] = z.Usuniety;
      row[CZamowienie.CDBColumns.UWAGI] = z.Uwagi;
      row[CZamowienie.CDBColumns.NUMER_WYCIAGU_BANKOWEGO] = z.NrWyciaguBankowego;
      row[CZamowienie.CDBColumns.WALUTA_SYMBOL] = z.WalutaSymbol;
      row[CZamowienie.CDBColumns.WALUTA_KURS] = z.WalutaKurs;
      row[CZamowienie.CDBColumns.WALUTA_INFO] = z.WalutaInfo;
      row[CZamowienie.CDBColumns.STAN_ZAPLATY] = z.StanZaplaty;
      row[CZamowienie.CDBColumns.SPRZEDAWCA_NAZWA] = z.SprzedawcaNazwa;
      row[CZamowienie.CDBColumns.SPRZEDAWCA_ADRES] = z.SprzedawcaAdres;
      row[CZamowienie.CDBColumns.SPRZEDAWCA_NIP] = z.SprzedawcaNIP;
      row[CZamowienie.CDBColumns.NABYWCA_NAZWA] = z.NabywcaNazwa;
      row[CZamowienie.CDBColumns.NABYWCA_ADRES] = z.NabywcaAdres;
      row[CZamowienie.CDBColumns.NABYWCA_NIP] = z.NabywcaNIP;
      row[CZamowienie.CDBColumns.ODBIORCA_NAZWA] = z.OdbiorcaNazwa;
      row[CZamowienie.CDBColumns.ODBIORCA_ADRES] = z.OdbiorcaAdres;
      row[CZamowienie.CDBColumns.ODBIORCA_NIP] = z.OdbiorcaNIP;
      row[CZamowienie.CDBColumns.LICZBA_MIEJSC_PP] = z.LiczbaMiejscPP;
      row[CZamowienie.CDBColumns.DC_USER_ID] = z.DCUserID;
      row[CZamowienie.CDBColumns.DC_USER_NAME] = z.DCUserName;
      row[CZamowienie.CDBColumns.DC_DATE] = z.DCDate;
      row[CZamowienie.CDBColumns.DM_USER_ID] = z.DMUserID;
      row[CZamowienie.CDBColumns.DM_USER_NAME] = z.DMUserName;
      row[CZamowienie.CDBColumns.DM_DATE] = z.DMDate;
      row[CZamowienie.CDBColumns.SZABLON_ID] = z.SzablonID;
      row[CZamowienie.CDBColumns.SZABLON_ETYKIET_ID] = z.SzablonEtykietID;
      row[CZamowienie.CDBColumns.SPLIT_PAYMENT] = z.SplitPayment;
      row[CZamowienie.CDBColumns.RACHUNEK_NAZWA_BANKU] = z.RachunekNazwaBanku;
      row[CZamowienie.CDBColumns.RACHUNEK_NR_KONTA] = z.RachunekNumerKonta;
      row[CZamowienie.CDBColumns.RACHUNEK_NR_KONTA_VAT] = z.RachunekNumerKontaVAT;
      row[CZamowienie.CDBColumns.RACHUNEK_SWIFT] = z.RachunekSWIFT;
      row[CZamowienie.CDBColumns.JPK_KODY_GTU] = z.JpkKodyGTU;
      row[CZamowienie.CDBColumns.JPK_KODY_PROCEDUR] = z.JpkKodyProcedur;
      // Unlike the GUID column above, this one receives the Guid object itself rather than a
      // formatted string.
      row[CZamowienie.CDBColumns.GUID_LINII_NUMeracji] = z.GuidLiniiNumeracji;
    }

    /// <summary>
    /// Turns each given row into a line with CZamowieniePozycja.ReadRow, appends it to Pozycje,
    /// then recomputes every line in the list through Licznik and finally runs the VAT rate step
    /// once. An empty list adds nothing but still clears and recomputes the lines that are already
    /// there. If a row fails to convert, the exception propagates and the rows before it stay
    /// appended without having been recomputed.
    /// </summary>
    public void DodajPozycje(List<DataRow> dataRows)
    {
      foreach (DataRow dataRow in dataRows)
      {
        // Lines are appended in the order of dataRows. Nothing checks for repeats, so passing the
        // same row twice adds two lines.
        CZamowieniePozycja zamowieniePozycja = CZamowieniePozycja.ReadRow(dataRow);
        this.Pozycje.Add(zamowieniePozycja);
      }
      // This loop walks the whole Pozycje list, not only the rows just added. Items already
      // present before the call are passed to PrzeliczPozycjeIDodajDoSumy again on each call, so
      // the counter's sums are cleared first.
      this.Licznik.Wyzeruj();
      foreach (CZamowieniePozycja pozycja in this.Pozycje)
      {
        // Both prices are set from CenaDetaliczna, which overwrites whatever prices ReadRow gave
        // the line. Whichever mode the counter runs in, it therefore starts from the same figure:
        // a CenaDetaliczna of 123.00 counts as a gross 123.00 in PoCenachBrutto mode and as a net
        // 123.00 in PoCenachNetto mode.
        pozycja.CenaNetto = pozycja.CenaDetaliczna;
        pozycja.CenaBrutto = pozycja.CenaDetaliczna;
        this.Licznik.PrzeliczPozycjeIDodajDoSumy(pozycja);
      }
      // Called once, after the loop has added every line to the sums, so it works on the totals of
      // the whole list rather than on a partial sum.
      this.Licznik.ObliczStawkiVAT();
    }

    /// <summary>
    /// Set to a new value by the constructor and replaced by ReadRow with the stored one; WriteRow
    /// saves it under the GUID column.
    /// </summary>
    public Guid Guid
    {
      get
      {
        return this.o_Guid;
      }
      set
      {
        this.o_Guid = value;
      }
    }

    public RodzajDokumentu RodzajDokumentu
    {
      get
      {
        return this.m_RodzajDokumentu;
      }
      set
      {
        this.m_RodzajDokumentu = value;
      }
    }

    public string RodzajDokumentuSkrot
    {
      get
      {
        return this.m_RodzajDokumentuSkrot;
      }
      set
      {
        this.m_RodzajDokumentuSkrot = value;
      }
    }

    /// <summary>
    /// Returns the database ID, so an order that has not been saved yet reports 0 here.
    /// </summary>
    public int AuditDocumentId
    {
      get
      {
        return this.ID;
      }
    }

    /// <summary>
    /// Returns a fixed label that is the same for every instance, whatever the order's data.
    /// </summary>
    public string AuditDocumentName
    {
      get
      {
        return "Zamówienie klienta";
      }
    }

    public string ToAuditableXml()
    {
      return string.Empty;
    }

    /// <summary>
    /// Passes the whole object to UniversalXmlSerializer.Serialize, so the preview covers whatever
    /// that serializer reads from this type, which includes the Pozycje list as it stands at the
    /// time of the call.
    /// </summary>
    public string ToModelPreviewXml()
    {
      return new UniversalXmlSerializer().Serialize(this);
    }

    /// <summary>
    /// Holds the column names that ReadRow and WriteRow share. Renaming a constant's value changes
    /// both directions at once, and each value must match a column in the rows passed to them. The
    /// constants are protected, so only this class and classes derived from it can use them.
    /// </summary>
    protected class CDBColumns
    {
      public const string ID = "ID";
      public const string GUID = "Guid";
      public const string NR_ZAMOWIENIA = "Nr_Zamowienia";
      public const string NR_OSTATNI_GMR = "Nr_OstatniGMR";
      public const string FORMAT_NUMERU = "FormatNumeru";
      public const string ID_PODMIOTU = "ID_Podmiotu";
      public const string ID_KONTRAHENTA = "ID_Kontrahenta";
      public const string ID_ODBIORCY = "ID_Odbiorcy";
      public const string ID_KASY = "ID_Kasy";
      public const string ID_FLAGI = "ID_Flagi";
      public const string ID_ZLECENIE = "ID_Zlecenia";
      public const string DATA_WYSTAWIENIA = "D_DataWystawienia";
      public const string TERMIN_ZAPLATY = "D_TerminZaplaty";
      public const string SPOSOB_ZAPLATY = "S_SposobZaplaty";
      public const string NAZWA_BANKU = "S_NazwaBanku";
      public const string NR_KONTA = "S_NrKonta";
      public const string WARTOSC_NETTO = "N_Wn";
      public const string WARTOSC_BRUTTO = "N_Wb";
      public const string WARTOSC_ZAPLACONA = "N_WartoscZaplacona";
      public const string POZOSTALO_DO_ZAPLATY = "N_PozostaloDoZaplaty";
      public const string ID_AUTO_KP = "ID_AutoKP";
      public const string ZAMOWIENIE_WYSTAWIL = "B_ZamowienieWystawil";
      public const string ZAMOWIENIE_ODEBRAL = "B_ZamowienieOdebral";
      public const string LICZ_OD_CEN_BRUTTO = "I_LiczOdCenBrutto";
      public const string WYDRUKOWANE = "B_Wydrukowane";
      public const string ZAMKNIETE = "B_Zamkniete";
      public const string ZAPLACONE = "B_Zaplacone";
      public const string WYSLANE_MAILEM = "B_WyslaneMailem";
      public const string WYSLANE_POCZTA = "B_WyslanePoczta";
      public const string MA_KOREKTE = "B_MaKorekte";
      public const string USUNIETY = "B_Usuniety";
      public const string UWAGI = "S_Uwagi";
      public const string NUMER_WYCIAGU_BANKOWEGO = "S_NrWyciaguBankowego";
      public const string WALUTA_SYMBOL = "S_WalutaSymbol";
      public const string WALUTA_KURS = "N_WalutaKurs";
      public const string WALUTA_INFO = "S_WalutaInfo";
      public const string STAN_ZAPLATY = "I_StanZaplaty";
      public const string SPRZEDAWCA_NAZWA = "B_SprzedawcaNazwa";
      public const string SPRZEDAWCA_ADRES = "B_SprzedawcaAdres";
      public const string SPRZEDAWCA_NIP = "B_SprzedawcaNIP";
      public const string NABYWCA_NAZWA = "B_NabywcaNazwa";
      public const string NABYWCA_ADRES = "B_NabywcaAdres";
      public const string NABYWCA_NIP = "B_NabywcaNIP";
      public const string ODBIORCA_NAZWA = "B_OdbiorcaNazwa";
      public const string ODBIORCA_ADRES = "B_OdbiorcaAdres";
      public const string ODBIORCA_NIP = "B_OdbiorcaNIP";
      public const string LICZBA_MIEJSC_PP = "B_LiczbaMiejscPP";
      public const string DC_USER_ID = "DC_UserID";
      public const string DC_USER_NAME = "DC_UserName";
      public const string DC_DATE = "DC_Data";
      public const string DM_USER_ID = "DM_UserID";
      public const string DM_USER_NAME = "DM_UserName";
      public const string DM_DATE = "DM_Data";
      public const string SZABLON_ID = "ID_Szablon";
      public const string SZABLON_ETYKIET_ID = "ID_SzablonEtykiet";
      public const string SPLIT_PAYMENT = "B_SplitPayment";
      public const string RACHUNEK_NAZWA_BANKU = "B_RachunekNazwaBanku";
      public const string RACHUNEK_NR_KONTA = "B_RachunekNumerKonta";
      public const string RACHUNEK_NR_KONTA_VAT = "B_RachunekNumerKontaVAT";
      public const string RACHUNEK_SWIFT = "B_RachunekSWIFT";
      public const string JPK_KODY_GTU = "B_JpkKodyGTU";
      public const string JPK_KODY_PROCEDUR = "B_JpkKodyProcedur";
      public const string GUID_LINII_NUMeracji = "Guid_LiniiNumeracji";
    }

    /// <summary>
    /// Holds the fallback that ReadRow passes for LICZBA_MIEJSC_PP when that column cannot be read
    /// as an int.
    /// </summary>
    protected class Rows
    {
      public const int LICZBA_MIEJSC_PP = 2;
    }

    /// <summary>
    /// Replaced by an empty list in ReadRow and filled only by DodajPozycje or by callers working
    /// on the list directly. WriteRow ignores it.
    /// </summary>
    public List<CZamowieniePozycja> Pozycje
    {
      get
      {
        return this.o_Pozycje;
      }
      set
      {
        this.o_Pozycje = value;
      }
    }

    /// <summary>
    /// ReadRow passes 0 as the fallback, so an empty column loads as 0; WriteRow stores the value
    /// as it is.
    /// </summary>
    public int SzablonEtykietID
    {
      get
      {
        return this.m_SzablonEtykietId;
      }
      set
      {
        this.m_SzablonEtykietId = value;
      }
    }

    /// <summary>
    /// Builds numbering options for the document type DokumentNumerowany.FAKTURA_ZAL_ZAM from the
    /// subject ID, the numbering line Guid and the caller's settings. It reads the backing fields
    /// directly, so the values it uses are whatever the properties last set.
    /// </summary>
    public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
    {
      return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.FAKTURA_ZAL_ZAM, this.m_IDPodmiotu, this.m_GuidLiniiNumeracji, ustawienia);
    }

    /// <summary>
    /// Explicit interface member, so it is visible only through an INrDokumentu reference. Reading
    /// or writing it goes straight to NrZamowienia, which is the field that WriteRow saves as
    /// NR_ZAMOWIENIA.
    /// </summary>
    string INrDokumentu.NrDokumentu
    {
      get
      {
        return this.NrZamowienia;
      }
      set
      {
        this.NrZamowienia = value;
      }
    }
  }
}
