/*
 * Maps a work-order document between its properties and a DataRow. UtworzDokument builds a new
 * CZlecenie from a row and converts each column through DataGettingHelper, with a fallback value
 * for some columns. WriteRow copies the properties back under the same column names, so a column
 * added to one method needs a matching line in the other to round-trip. The constructor sets the
 * document kind and its short code before any row data is applied. DajOpcjeNumeracji passes the
 * loaded IDPodmiotu and GuidLiniiNumeracji on to build numbering options.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Models;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Enums;
using RodzajDokumentu = BaseClasses.Enums.RodzajDokumentu;

namespace DatabaseLibraries.DatabaseObjectProvider.Zlecenia
{  
  /// <summary>
  /// Klasa opisuj¹ca Zlecenie
  /// </summary>
  public class CZlecenie : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISzablonEtykiet
  {
    #region Konstruktor
    //---------------------------------------------------------------------------
    public CZlecenie()
    {
      // These are set here rather than read from the row, so every instance carries the work-order
      // kind whether it was loaded or created new; WriteRow writes neither value.
      RodzajDokumentu = RodzajDokumentu.Zlecenie;
      RodzajDokumentuSkrot = "WKZK";                      
    }
    #endregion    
    #region Pola klasy
    public bool TowarOdroczenieWZ { get; set; }
    public DateTime DataUtworzenia { get; set; }
    /// <summary>
    /// The fallback passed on load is 0.
    /// </summary>
    public int EtapRealizacji { get; set; }
    /// <summary>
    /// Nullable links to related documents: WriteRow stores a null link as database null, and
    /// UtworzDokument reads it back through ToNullableInt.
    /// </summary>
    public int? IDFaktury { get; set; }
    public int IDPracownika { get; set; }
    public int? IDProformy { get; set; }
    public int? IDRachunku { get; set; }
    public int? IDParagonu { get; set; }
    public int? IDZamowienia { get; set; }
    public int? IDZamowieniaTowaru { get; set; }
    /// <summary>
    /// WriteRow stores this flag as the integer 1 or 0, not as a bool.
    /// </summary>
    public bool LiczOdCenBrutto { get; set; }
    public string Nazwa { get; set; }
    /// <summary>
    /// The fallback passed on load is 1.
    /// </summary>
    public int Priorytet { get; set; }
    public int SzablonID { get; set; }
    public int SzablonEtykietID { get; set; }
    /// <summary>
    /// On load, the parsed DataUtworzenia column is passed as the fallback for this deadline.
    /// </summary>
    public DateTime TerminRealizacji { get; set; }
    public string Tresc { get; set; }
    public bool Usuniety { get; set; }
    public decimal WartoscBrutto { get; set; }
    public decimal WartoscNetto { get; set; }
    public string PrzedstawicielNazwa { get; set; }
    public string PrzedstawicielEmail { get; set; }
    public string PrzedstawicielTelefon { get; set; }
    public string DodatkowePola { get; set; }
    public string JpkKodyGTU { get; set; }
    public string JpkKodyProcedur { get; set; }
    #endregion
    #region Metody statyczne

    //---------------------------------------------------------------------------
    public static CZlecenie UtworzDokument(DataRow row)
    {
      // Any failure while converting, including reading a column the row does not contain, goes to
      // the catch below.
      try
      {
        // The object initializer runs after the constructor, so the document kind set there stays
        // in place. Fallbacks passed on load include CodeBook.ZU for WalutaSymbol, 1 for
        // WalutaKurs, 1 for Priorytet and 0 for EtapRealizacji. LiczbaMiejscPP is taken from
        // CCommonSettings.MiejscPoPrzecinkuCena and not from the row. ID is read here, but
        // WriteRow never writes it.
        CZlecenie doc = new CZlecenie
        {
          ID = DataGettingHelper.ToInt(row["ID"]),
          IDPodmiotu = DataGettingHelper.ToInt(row["IDPodmiotu"]),
          IDKontrahenta = DataGettingHelper.ToInt(row["IDKontrahenta"], 0),
          IDOdbiorcy = DataGettingHelper.ToNullableInt(row["IDOdbiorcy"]),
          IDPracownika = DataGettingHelper.ToInt(row["IDPracownika"], 0),
          IDRachunku = DataGettingHelper.ToNullableInt(row["IDRachunku"]),
          IDProformy = DataGettingHelper.ToNullableInt(row["IDProformy"]),
          IDFaktury = DataGettingHelper.ToNullableInt(row["IDFaktury"]),
          IDZamowienia = DataGettingHelper.ToNullableInt(row["IDZamowienia"]),
          IDZamowieniaTowaru = DataGettingHelper.ToNullableInt(row["IDZamowieniaTowaru"]),
          IDFlagi = DataGettingHelper.ToNullableInt(row["IDFlagi"]),
  
          Guid = DataGettingHelper.ToGuid(row["Guid"], null),
          DataUtworzenia = DataGettingHelper.ToDateTime(row["DataUtworzenia"]),
          TerminRealizacji = DataGettingHelper.ToDateTime(row["TerminRealizacji"], DataGettingHelper.ToDateTime(row["DataUtworzenia"])),
          NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
          FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
          NrOstatniGMR = DataGettingHelper.ToLong(row["NrOstatniGMR"]),
          Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
          Tresc = DataGettingHelper.ToString(row["Tresc"]),
          Informacje = DataGettingHelper.ToString(row["Informacje"]),
          WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"]),
          WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]),
          WalutaSymbol = DataGettingHelper.ToString(row["WalutaSymbol"], CodeBook.ZU),
          WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"], 1, 6),
          Usuniety = DataGettingHelper.ToBool(row["Usuniety"]),
          LiczOdCenBrutto = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]),
          EtapRealizacji = DataGettingHelper.ToInt(row["EtapRealizacji"], 0),
          Priorytet = DataGettingHelper.ToInt(row["Priorytet"], 1),
          NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]),
          NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]),
          NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNIP"]),
          PrzedstawicielNazwa = DataGettingHelper.ToString(row["PrzedstawicielNazwa"]),
          PrzedstawicielEmail = DataGettingHelper.ToString(row["PrzedstawicielEmail"]),
          PrzedstawicielTelefon = DataGettingHelper.ToString(row["PrzedstawicielTelefon"]),
          DokumentWydrukowany = DataGettingHelper.ToBool(row["DokumentWydrukowany"]),
          DokumentWyslanyMailem = DataGettingHelper.ToBool(row["DokumentWyslanyMailem"]),
          DokumentWyslanyPoczta = DataGettingHelper.ToBool(row["DokumentWyslanyPoczta"], false),
          SzablonID = DataGettingHelper.ToInt(row["SzablonID"]),
          SzablonEtykietID = DataGettingHelper.ToInt(row["SzablonEtykietID"], 0),
          OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
          OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
          OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNIP"]),
          LiczbaMiejscPP = CCommonSettings.MiejscPoPrzecinkuCena,
          DCUserID = DataGettingHelper.ToInt(row["DCUserID"]),
          DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
          DCDate = DataGettingHelper.ToDateTime(row["DCDate"]),
          DMUserID = DataGettingHelper.ToInt(row["DMUserID"]),
          DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
          DMDate = DataGettingHelper.ToDateTime(row["DMDate"]),
          DodatkowePola = DataGettingHelper.ToString(row["DodatkowePola"]),
          JpkKodyGTU = DataGettingHelper.ToString(row["JpkKodyGTU"]),
          JpkKodyProcedur = DataGettingHelper.ToString(row["JpkKodyProcedur"]),
          TowarOdroczenieWZ = DataGettingHelper.ToBool(row["TowarOdroczenieWZ"], false),
          GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"], null),

        };

        // This point is reached only after every column in the initializer has converted, so a
        // half-filled object is never returned.
        return doc;
      }
      catch (Exception e)
      {
        // The original exception is not rethrown. What is thrown is the exception that
        // RowConversionException.GetException builds from the failing row and the original error.
        throw RowConversionException.GetException(row, e);
      }
    }

    //---------------------------------------------------------------------------
    public static void WriteRow(CZlecenie zlecenie, DataRow row)
    {
      #region zapis pozosta³ych pól
      // Values are written in place into the caller's row. ID, LiczbaMiejscPP and the document
      // kind are not written. Nothing here catches errors, so a column missing from the row fails
      // straight back to the caller.
      row["IDPodmiotu"] = zlecenie.IDPodmiotu;
      row["IDKontrahenta"] = zlecenie.IDKontrahenta;
      // This one nullable ID goes through ToNullableDatabase, while the IDs below are coalesced to
      // DBNull.Value by hand.
      row["IDOdbiorcy"] = DataGettingHelper.ToNullableDatabase(zlecenie.IDOdbiorcy);
      row["IDPracownika"] = zlecenie.IDPracownika;
      // The cast to object is needed because an int? cannot be coalesced with DBNull.Value
      // directly; a boxed null becomes DBNull.Value.
      row["IDRachunku"] = (object)zlecenie.IDRachunku ?? DBNull.Value;
      row["IDProformy"] = (object)zlecenie.IDProformy ?? DBNull.Value;
      row["IDFaktury"] = (object)zlecenie.IDFaktury ?? DBNull.Value;
      row["IDZamowienia"] = (object)zlecenie.IDZamowienia ?? DBNull.Value;
      row["IDZamowieniaTowaru"] = (object)zlecenie.IDZamowieniaTowaru ?? DBNull.Value;
      row["IDFlagi"] = (object)zlecenie.IDFlagi ?? DBNull.Value;


      // Guid is assigned as it stands, without the DBNull coalescing used for the nullable IDs
      // above.
      row["Guid"] = zlecenie.Guid;
      row["DataUtworzenia"] = zlecenie.DataUtworzenia;
      row["TerminRealizacji"] = zlecenie.TerminRealizacji;
      row["NrDokumentu"] = zlecenie.NrDokumentu;
      row["FormatNumeru"] = zlecenie.FormatNumeru;
      row["NrOstatniGMR"] = zlecenie.NrOstatniGMR;
      row["Nazwa"] = zlecenie.Nazwa;
      row["Tresc"] = zlecenie.Tresc;
      row["Informacje"] = zlecenie.Informacje;
      row["WartoscNetto"] = zlecenie.WartoscNetto;
      row["WartoscBrutto"] = zlecenie.WartoscBrutto;
      row["WalutaSymbol"] = zlecenie.WalutaSymbol;
      row["WalutaKurs"] = zlecenie.WalutaKurs;
      row["Usuniety"] = zlecenie.Usuniety;
      // Written as the integer 1 or 0, while Usuniety and the Dokument* flags are assigned as bool
      // values.
      row["LiczOdCenBrutto"] = zlecenie.LiczOdCenBrutto ? 1 : 0;
      row["EtapRealizacji"] = zlecenie.EtapRealizacji;
      row["Priorytet"] = zlecenie.Priorytet;
      row["NabywcaNazwa"] = zlecenie.NabywcaNazwa;
      row["NabywcaAdres"] = zlecenie.NabywcaAdres;
      row["NabywcaNIP"] = zlecenie.NabywcaNIP;
      row["PrzedstawicielNazwa"] = zlecenie.PrzedstawicielNazwa;
      row["PrzedstawicielEmail"] = zlecenie.PrzedstawicielEmail;
      row["PrzedstawicielTelefon"] = zlecenie.PrzedstawicielTelefon;
      row["DokumentWydrukowany"] = zlecenie.DokumentWydrukowany;
      row["DokumentWyslanyMailem"] = zlecenie.DokumentWyslanyMailem;
      row["DokumentWyslanyPoczta"] = zlecenie.DokumentWyslanyPoczta;
      row["SzablonID"] = zlecenie.SzablonID;
      row["SzablonEtykietID"] = zlecenie.SzablonEtykietID;
      row["OdbiorcaNazwa"] = zlecenie.OdbiorcaNazwa;
      row["OdbiorcaAdres"] = zlecenie.OdbiorcaAdres;
      row["OdbiorcaNIP"] = zlecenie.OdbiorcaNIP;
      row["DCUserID"] = zlecenie.DCUserID;
      row["DCUserName"] = zlecenie.DCUserName;
      row["DCDate"] = zlecenie.DCDate;
      row["DMUserID"] = zlecenie.DMUserID;
      row["DMUserName"] = zlecenie.DMUserName;
      row["DMDate"] = zlecenie.DMDate;
      row["DodatkowePola"] = zlecenie.DodatkowePola;
      row["JpkKodyGTU"] = zlecenie.JpkKodyGTU;
      row["JpkKodyProcedur"] = zlecenie.JpkKodyProcedur;
      row["TowarOdroczenieWZ"] = zlecenie.TowarOdroczenieWZ;
      // Saving this value lets a reloaded document pass the same numbering line to
      // DajOpcjeNumeracji.
      row["GuidLiniiNumeracji"] = zlecenie.GuidLiniiNumeracji;
      #endregion
    }
    #endregion

    /// <summary>
    /// Passes the ZLECENIE numbering type, this document's IDPodmiotu and GuidLiniiNumeracji, and
    /// the given settings to OpcjeNumeracji.UtworzDlaDokumentu, and returns its result unchanged.
    /// </summary>
    public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
    {
      return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZLECENIE, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
    }
  }
}
