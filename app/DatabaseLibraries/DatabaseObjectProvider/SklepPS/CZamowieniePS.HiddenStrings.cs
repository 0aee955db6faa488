/*
 * Holds one shop order header as a flat set of properties on top of DokumentKupnaSprzedazyBase and
 * moves it between that object and a DataRow. UtworzDokument builds a new instance from a row by
 * converting each column with the BaseClasses helpers. WriteRow copies the same fields back into
 * an existing row. It mirrors UtworzDokument for every column it reads except the ID key, which
 * WriteRow leaves untouched. LiczbaMiejscPP is the other exception: it never comes from the row
 * but from CCommonSettings. Both methods index the row with the same m.a keys, so a field added to
 * one needs the same key in the other, or a load followed by a save will drop it.
 * DajOpcjeNumeracji passes the order's entity and numbering line to OpcjeNumeracji when a document
 * number is to be allocated.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;


namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{

  /// <summary>
  /// A entity representing idodpwsklep table row
  /// </summary>
  public class CZamowieniePS : DokumentKupnaSprzedazyBase, IDokumentNumerowany
  {
    #region Private Fields

    /// <summary>
    /// Plain backing fields for the mapped properties below. The nullable ones (faktura, proforma,
    /// rachunek, zamowienie, status and DataWysylki) are stored by WriteRow as DBNull when they
    /// hold no value.
    /// </summary>
    private int _idOrder;
    private DateTime _dataUtworzenia;
    private int? _idFaktury;
    private int _idPracownika;
    private int? _idProformy;
    private int? _idRachunku;
    private int? _idZamowienia;
    private int? _IDStatusuZamowienia;
    private bool _liczOdCenBrutto;
    private decimal _wartoscBrutto;
    private decimal _wartoscNetto;
    private decimal _zaplacono;
    private string _sposobZaplaty;
    private string _sposobDostawy;
    private DateTime? _dataWysylki;
    private bool _rezerwacjaTowaru;
    private bool _rezerwacjaTowaruUstawRecznie;
    private string _NrReferencyjny;
    private bool _Usuniety;

    #endregion

    #region Constructors
    /// <summary>
    /// The base constructor runs first, then the document kind is fixed. Every instance, including
    /// those built by UtworzDokument, is therefore marked as a customer order.
    /// </summary>
    public CZamowieniePS():base()
    {
      RodzajDokumentu = RodzajDokumentu.ZamowienieOdKlienta;
      // The short symbol is set together with the kind, so the two always match on a fresh
      // instance.
      RodzajDokumentuSkrot = m.a(-601989911);
    }
    #endregion

    #region Mappings

    /// <summary>
    /// A property representing IDORDER column value
    /// </summary>
    public int IDOrder
    {
      get { return _idOrder; }
      set { _idOrder = value; }
    }
    /// <summary>
    /// A property representing DATAUTWORZENIA column value
    /// </summary>
    public DateTime DataUtworzenia
    {
      get { return _dataUtworzenia; }
      set { _dataUtworzenia = value; }
    }
    /// <summary>
    /// A property representing IDFAKTURY column value
    /// </summary>
    public int? IDFaktury
    {
      get { return _idFaktury; }
      set { _idFaktury = value; }
    }
    /// <summary>
    /// A property representing IDPRACOWNIKA column value
    /// </summary>
    public int IDPracownika
    {
      get { return _idPracownika; }
      set { _idPracownika = value; }
    }
    /// <summary>
    /// A property representing IDPROFORMY column value
    /// </summary>
    public int? IDProformy
    {
      get { return _idProformy; }
      set { _idProformy = value; }
    }
    /// <summary>
    /// A property representing IDRACHUNKU column value
    /// </summary>
    public int? IDRachunku
    {
      get { return _idRachunku; }
      set { _idRachunku = value; }
    }
    /// <summary>
    /// A property representing IDZAMOWIENIA column value
    /// </summary>
    public int? IDZamowienia
    {
      get { return _idZamowienia; }
      set { _idZamowienia = value; }
    }
    /// <summary>
    /// A property representing IDSTATUSUZAMOWIENIA column value
    /// </summary>
    public int? IDStatusuZamowienia
    {
      get { return _IDStatusuZamowienia; }
      set { _IDStatusuZamowienia = value; }
    }

    /// <summary>
    /// Określa czy ceny pochodzą z cen <b>brutto</b> czy <b>netto</b>
    /// </summary>
    public bool LiczOdCenBrutto
    {
      get { return _liczOdCenBrutto; }
      set { _liczOdCenBrutto = value; }
    }
    /// <summary>
    /// A property representing WARTOSCBRUTTO column value
    /// </summary>
    public decimal WartoscBrutto
    {
      get { return _wartoscBrutto; }
      set { _wartoscBrutto = value; }
    }
    /// <summary>
    /// A property representing WARTOSCNETTO column value
    /// </summary>
    public decimal WartoscNetto
    {
      get { return _wartoscNetto; }
      set { _wartoscNetto = value; }
    }
    /// <summary>
    /// A property representing ZAPLACONO column value
    /// </summary>
    public decimal Zaplacono
    {
      get { return _zaplacono; }
      set { _zaplacono = value; }
    }
    /// <summary>
    /// A property representing SPOSOBZAPLATY column value
    /// </summary>
    public string SposobZaplaty
    {
      get { return _sposobZaplaty; }
      set { _sposobZaplaty = value; }
    }
    /// <summary>
    /// A property representing SPOSOBDOSTAWY column value
    /// </summary>
    public string SposobDostawy
    {
      get { return _sposobDostawy; }
      set { _sposobDostawy = value; }
    }
    /// <summary>
    /// A property representing DATAWYSYLKI column value
    /// </summary>
    public DateTime? DataWysylki
    {
      get { return _dataWysylki; }
      set { _dataWysylki = value; }
    }    
    /// <summary>
    /// A property representing REZERWACJATOWARU column value
    /// </summary>
    public bool RezerwacjaTowaru
    {
      get { return _rezerwacjaTowaru; }
      set { _rezerwacjaTowaru = value; }
    }
    /// <summary>
    /// A property representing REZERWACJATOWARUUSTAWRECZNIE column value
    /// </summary>
    public bool RezerwacjaTowaruUstawRecznie
    {
      get { return _rezerwacjaTowaruUstawRecznie; }
      set { _rezerwacjaTowaruUstawRecznie = value; }
    }
    /// <summary>
    /// A property representing NRREFERENCYJNY column value
    /// </summary>
    public string NrReferencyjny
    {
      get { return _NrReferencyjny; }
      set { _NrReferencyjny = value; }
    }


    /// <summary>
    /// A property representing Usuniety column value
    /// </summary>
    public bool Usuniety
    {
      get { return _Usuniety; }
      set { _Usuniety = value; }
    }
    #endregion

    #region Extension Methods


    /// <summary>
    /// Zwraca informację o tym, czy zamówienie zostało opłacone
    /// </summary>
    public bool CzyOplacone => Zaplacono >= WartoscBrutto;

    /// <summary>
    /// Builds an order from one header row. Any failure in the block, such as a missing column
    /// (DataRow's indexer throws for an unknown name) or a value a converter rejects, is caught. It
    /// is then rethrown as the exception RowConversionException.GetException builds from the row
    /// and the original error, so callers see one exception type for all conversion problems.
    /// </summary>
    public static CZamowieniePS UtworzDokument(DataRow row)
    {
      try
      {
        // The object initializer runs after the constructor, so RodzajDokumentu and its symbol set
        // there are kept. Nullable keys use ToNullableInt so an empty cell stays null instead of
        // becoming a number. LiczbaMiejscPP is taken from CCommonSettings.MiejscPoPrzecinkuCena at
        // load time, not from the row, so a later settings change shows up on the next load.
        var doc = new CZamowieniePS()
        {
          ID = row[m.a(-602177710)].ToInt(),
          IDOrder = row[m.a(-601989920)].ToInt(0),
          IDPodmiotu = row[m.a(-602177999)].ToInt(),
          IDKontrahenta = row[m.a(-602177938)].ToInt(0),
          IDOdbiorcy = row[m.a(-602167003)].ToNullableInt(),
          IDPracownika = row[m.a(-601888021)].ToInt(0),
          IDRachunku = row[m.a(-602178050)].ToNullableInt(),
          IDProformy = row[m.a(-602178278)].ToNullableInt(),
          IDFaktury = row[m.a(-602202477)].ToNullableInt(),
          IDZamowienia = row[m.a(-602222664)].ToNullableInt(),
          IDFlagi = row[m.a(-602207263)].ToNullableInt(),
          IDStatusuZamowienia = row[m.a(-601989865)].ToNullableInt(),
          Guid = row[m.a(-602177691)].ToGuid(null),
          DataUtworzenia = row[m.a(-602183033)].ToDateTime(),
          NrDokumentu = DataGettingHelper.ToString(row[m.a(-601984687)]),
          FormatNumeru = DataGettingHelper.ToString(row[m.a(-602199437)]),
          NrOstatniGMR = row[m.a(-602199462)].ToLong(),
          Informacje = DataGettingHelper.ToString(row[m.a(-602146758)]),
          WartoscNetto = row[m.a(-602200306)].ToDecimal(),
          WartoscBrutto = row[m.a(-602200282)].ToDecimal(),
          Zaplacono = row[m.a(-601989832)].ToDecimal(),
          WalutaSymbol = row[m.a(-602200930)].ToString(m.a(-601947361)),
          WalutaKurs = row[m.a(-602200907)].ToDecimal(1, 6),
          Usuniety = row[m.a(-602183562)].ToBool(),
          LiczOdCenBrutto = row[m.a(-602200465)].ToBool(),
          NabywcaNazwa = DataGettingHelper.ToString(row[m.a(-601911800)]),
          NabywcaAdres = DataGettingHelper.ToString(row[m.a(-601984667)]),
          NabywcaNIP = DataGettingHelper.ToString(row[m.a(-601911555)]),
          DokumentWydrukowany = row[m.a(-601914170)].ToBool(),
          DokumentWyslanyMailem = row[m.a(-601909742)].ToBool(),
          DokumentWyslanyPoczta = row[m.a(-602161481)].ToBool(false),
          OdbiorcaNazwa = DataGettingHelper.ToString(row[m.a(-602157987)]),
          OdbiorcaAdres = DataGettingHelper.ToString(row[m.a(-602157976)]),
          OdbiorcaNIP = DataGettingHelper.ToString(row[m.a(-602162996)]),
          LiczbaMiejscPP = CCommonSettings.MiejscPoPrzecinkuCena,
          SposobDostawy = DataGettingHelper.ToString(row[m.a(-601989816)]),
          SposobZaplaty = DataGettingHelper.ToString(row[m.a(-602200168)]),
          DataWysylki = row[m.a(-602267868)].ToNullableDateTime(),
          RezerwacjaTowaru = row[m.a(-601989903)].ToBool(false),
          RezerwacjaTowaruUstawRecznie = row[m.a(-601990114)].ToBool(false),
          NrReferencyjny = DataGettingHelper.ToString(row[m.a(-601989804)]),
          GuidLiniiNumeracji = row[m.a(-602268440)].ToGuid(null),
        };
        return doc;
      }
      catch (Exception e)
      {
        throw RowConversionException.GetException(row, e);
      }
    }

    /// <summary>
    /// Copies the order's fields into an existing row in place. It neither adds the row to a table
    /// nor saves it, so the caller must run the table's update afterwards, as ZapiszZamowienie does
    /// with UpdateData. The ID column is never written, so the row keeps whatever key the table
    /// gave it.
    /// </summary>
    public static void WriteRow(CZamowieniePS zlecenie, DataRow row)
    {
      row[m.a(-602177999)] = zlecenie.IDPodmiotu;
      row[m.a(-601989920)] = zlecenie.IDOrder;
      row[m.a(-602177938)] = zlecenie.IDKontrahenta;
      row[m.a(-602167003)] = zlecenie.IDOdbiorcy.ToNullableDatabase();
      row[m.a(-601888021)] = zlecenie.IDPracownika;
      // ValueOrDBNull takes object, and a Nullable<int> with no value boxes to null, so an empty
      // IDRachunku is stored as DBNull.Value instead of failing. The same path handles the other
      // nullable keys below and DataWysylki.
      row[m.a(-602178050)] = zlecenie.IDRachunku.ValueOrDBNull();
      row[m.a(-602178278)] = zlecenie.IDProformy.ValueOrDBNull();
      row[m.a(-602202477)] = zlecenie.IDFaktury.ValueOrDBNull();
      row[m.a(-602222664)] = zlecenie.IDZamowienia.ValueOrDBNull();
      row[m.a(-602207263)] = zlecenie.IDFlagi.ValueOrDBNull();
      row[m.a(-601989865)] = zlecenie.IDStatusuZamowienia.ValueOrDBNull();
      // The Guid is stored as upper-cased text, and UtworzDokument turns it back into a value with
      // ToGuid.
      row[m.a(-602177691)] = zlecenie.Guid.ToString(m.a(-601903928)).ToUpper();
      row[m.a(-602183033)] = zlecenie.DataUtworzenia;
      row[m.a(-601984687)] = zlecenie.NrDokumentu;
      row[m.a(-602199437)] = zlecenie.FormatNumeru;
      row[m.a(-602199462)] = zlecenie.NrOstatniGMR;
      row[m.a(-602146758)] = zlecenie.Informacje;
      row[m.a(-602200306)] = zlecenie.WartoscNetto;
      row[m.a(-602200282)] = zlecenie.WartoscBrutto;
      row[m.a(-601989832)] = zlecenie.Zaplacono;
      row[m.a(-602200930)] = zlecenie.WalutaSymbol;
      row[m.a(-602200907)] = zlecenie.WalutaKurs;
      row[m.a(-602183562)] = zlecenie.Usuniety;
      // Unlike Usuniety and the other flags, which are written as bool, this flag is written as
      // the integer 1 or 0. UtworzDokument reads it back with ToBool.
      row[m.a(-602200465)] = zlecenie.LiczOdCenBrutto ? 1 : 0;
      row[m.a(-601911800)] = zlecenie.NabywcaNazwa;
      row[m.a(-601984667)] = zlecenie.NabywcaAdres;
      row[m.a(-601911555)] = zlecenie.NabywcaNIP;
      row[m.a(-601914170)] = zlecenie.DokumentWydrukowany;
      row[m.a(-601909742)] = zlecenie.DokumentWyslanyMailem;
      row[m.a(-602161481)] = zlecenie.DokumentWyslanyPoczta;
      row[m.a(-602157987)] = zlecenie.OdbiorcaNazwa;
      row[m.a(-602157976)] = zlecenie.OdbiorcaAdres;
      row[m.a(-602162996)] = zlecenie.OdbiorcaNIP;
      row[m.a(-601989816)] = zlecenie.SposobDostawy;
      row[m.a(-602200168)] = zlecenie.SposobZaplaty;
      row[m.a(-602267868)] = zlecenie.DataWysylki.ValueOrDBNull();
      row[m.a(-601989903)] = zlecenie.RezerwacjaTowaru;
      row[m.a(-601990114)] = zlecenie.RezerwacjaTowaruUstawRecznie;
      row[m.a(-601989804)] = zlecenie.NrReferencyjny;
      row[m.a(-602268440)] = zlecenie.GuidLiniiNumeracji;
    }

    /// <summary>
    /// Zwraca obiekt opcji numeracji, ktory mozna wykorzystac do przydzielenia numeru ZS
    /// </summary>
    /// <param name="ustawienia"></param>
    /// <returns></returns>
    public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
    {
      // Reads IDPodmiotu and GuidLiniiNumeracji at call time and pairs them with the
      // ZamowienieZeSklepu document kind, so both should be set on the order before numbering
      // options are requested.
      return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZamowienieZeSklepu, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
    }




    #endregion
  }


}
