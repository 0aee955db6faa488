/*
 * Holds one goods-order document in memory and moves it to and from a DataRow. UtworzDokument
 * builds a new instance from a row, reading each column through DataGettingHelper, and wraps any
 * failure together with that row. WriteRow copies the properties back into a row under the same
 * column names. DajOpcjeNumeracji turns the subject ID and numbering-line Guid into numbering
 * options. The constructor presets the document kind and its abbreviation, and neither row method
 * reads or writes those two values, so every instance keeps the constructor's values unless a
 * caller changes them.
 */
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow
{
    /// <summary>
    /// Apart from the constructor, each member is a plain get/set pair over a private field with no
    /// checks, plus three operations. Consistency between related values, such as WartoscNetto
    /// against WartoscBrutto or Zamkniety against StanRealizacji, depends on the callers.
    /// </summary>
    public class CZamowienieTowarow : IdentifiableEntity, IDokument, IDokumentNabywca, IDokumentNumerowany, IDokumentSprzedawca, IIdentifiableDocument, INrDokumentu, IPodpisDokumentu, ISzablonEtykiet
    {
        #region Private properties

        private string dokumentOdebral = null;
        private string dokumentWystawil = null;
        /// <summary>
        /// Creation date and delivery deadline are non-nullable, so WriteRow assigns them directly;
        /// only the actual delivery date below can be absent.
        /// </summary>
        private DateTime dataUtworzenia;
        private DateTime terminDostawy;
        /// <summary>
        /// This is the one nullable date. UtworzDokument reads it with ToNullableDateTime, and
        /// WriteRow passes it through ToNullableDatabase rather than assigning it as is.
        /// </summary>
        private DateTime? dataDostawy;
        private Guid guid;
        /// <summary>
        /// Filled from the "ID" column on load. WriteRow never assigns "ID", so changing this
        /// property on an instance does not reach the row.
        /// </summary>
        private int id;
        private int? idFlagi;
        private int? idPracownika;
        private int idMagazynu;
        /// <summary>
        /// Unlike most integer columns, "idk" is read with an explicit second argument of 0 passed
        /// to ToInt.
        /// </summary>
        private int idKontrahenta;
        /// <summary>
        /// The three nullable IDs (odbiorca, pracownik, flaga) keep null as a distinct state from
        /// 0. WriteRow turns that null into a database value: through ToNullableDatabase for
        /// idodbiorcy, and with DBNull.Value for the other two.
        /// </summary>
        private int? idOdbiorcy;
        /// <summary>
        /// The subject ID also feeds DajOpcjeNumeracji, so changing it changes which numbering
        /// options the document gets.
        /// </summary>
        private int idPodmiotu;
        private int? idWZ;
        /// <summary>
        /// Read with ToBool from "liczodzbrutto". WriteRow writes it as the integer 1 or 0, not as
        /// a bool like the other flags.
        /// </summary>
        private bool liczOdCenBrutto;
        private string nabywcaAdres;
        private string nabywcaNazwa;
        private string nabywcaNIP;
        private string nrDokumentu;
        /// <summary>
        /// A long, matching the "globalnrost" column, which is read with ToLong and written back
        /// unchanged.
        /// </summary>
        private long nrOstatniGMR;
        private string formatNumeru;
        private string przedstawicielEmail;
        private string przedstawicielNazwa;
        private string przedstawicielTelefon;
        /// <summary>
        /// Set only by the constructor here. It is not part of the row mapping in either direction.
        /// </summary>
        private RodzajDokumentu rodzajDokumentu;
        private string rodzajDokumentuSkrot;
        private string sprzedawcaAdres;
        private string sprzedawcaNazwa;
        private string sprzedawcaNIP;
        /// <summary>
        /// Stored in the "kod" column. The label-template ID next to it uses "KodSzablonuEtykiet"
        /// and is read with an explicit 0 argument, as idk is.
        /// </summary>
        private int szablonID;
        private int szablonEtykietID;
        private string uwagi;
        private decimal wartoscNetto;
        private decimal wartoscBrutto;
        private string walutaInfo;
        /// <summary>
        /// Read from "walutakurs" with the extra arguments 1 and 6. WriteRow writes the decimal
        /// back unchanged.
        /// </summary>
        private decimal walutaKurs;
        /// <summary>
        /// Read from "walutasymbol" with "PLN" passed as the second argument to ToString.
        /// </summary>
        private string walutaSymbol;
        private bool wydrukowany;
        /// <summary>
        /// Maps to the column "wyslany", not to a column named after the property. The postal flag
        /// after it maps to "WyslanyPoczta" and is read with an explicit false argument.
        /// </summary>
        private bool wyslanyMailem;
        private bool wyslanyPoczta;
        private bool zamkniety;
        /// <summary>
        /// Kept as a raw int from "stanrealiz". No meaning is attached to particular values here.
        /// </summary>
        private int stanRealizacji;
        private string opis;
        private string szczegoly;
        /// <summary>
        /// Maps to the "sqldodatkowe" column and is carried as one opaque string in both
        /// directions.
        /// </summary>
        private string dodatkowePola;
        /// <summary>
        /// Read from "GuidLiniiNumeracji" with ToGuid and a null second argument, as the main Guid
        /// is. DajOpcjeNumeracji passes it on, so it selects the numbering line used for this
        /// document.
        /// </summary>
        private Guid guidLiniiNumeracji;

        #endregion Private properties

        /// <summary>
        /// Konstruktor klasy CZamowienieTowarow.
        /// </summary>
        public CZamowienieTowarow()
        {
            // Set through the properties. UtworzDokument's object initializer runs after this
            // constructor and does not touch these two properties, so a loaded document keeps
            // these values.
            RodzajDokumentu = RodzajDokumentu.ZamowienieTowaru;
            // The abbreviation is fixed here alongside the enum value. Changing one without the
            // other leaves the instance with a mismatched kind and abbreviation.
            RodzajDokumentuSkrot = "ZD";
        }

        #region Properties

        /// <summary>
        /// Osoba odbierająca dokument.
        /// </summary>
        public string DokumentOdebral
        {
            get { return dokumentOdebral; }
            set { dokumentOdebral = value; }
        }

        /// <summary>
        /// Osoba wystawiająca dokument.
        /// </summary>
        public string DokumentWystawil
        {
            get { return dokumentWystawil; }
            set { dokumentWystawil = value; }
        }

        /// <summary>
        /// Data utworzenia dokumentu.
        /// </summary>
        public DateTime DataUtworzenia
        {
            get { return dataUtworzenia; }
            set { dataUtworzenia = value; }
        }

        /// <summary>
        /// Termin dostawy towaru.
        /// </summary>
        public DateTime TerminDostawy
        {
            get { return terminDostawy; }
            set { terminDostawy = value; }
        }

        /// <summary>
        /// Data dostawy towaru.
        /// </summary>
        public DateTime? DataDostawy
        {
            get { return dataDostawy; }
            set { dataDostawy = value; }
        }

        /// <summary>
        /// Indentyfikatur globalny.
        /// </summary>
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// Identyfikator.
        /// </summary>
        public int ID
        {
            // Set from the row on load but ignored by WriteRow, so this value is only meaningful
            // as the key the row was read with.
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Kod flagi.
        /// </summary>
        public int? IDFlagi
        {
            get { return idFlagi; }
            set { idFlagi = value; }
        }

        /// <summary>
        /// Identyfikator pracownika.
        /// </summary>
        public int? IDPracownika
        {
            get { return idPracownika; }
            set { idPracownika = value; }
        }

        /// <summary>
        /// Identyfikator magazynu.
        /// </summary>
        public int IDMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        /// <summary>
        /// Identyfikator kontrahenta.
        /// </summary>
        public int IDKontrahenta
        {
            get { return idKontrahenta; }
            set { idKontrahenta = value; }
        }

        /// <summary>
        /// Identyfikator odbiorcy.
        /// </summary>
        public int? IDOdbiorcy
        {
            get { return idOdbiorcy; }
            set { idOdbiorcy = value; }
        }

        /// <summary>
        /// Identyfikator podmiotu.
        /// </summary>
        public int IDPodmiotu
        {
            get { return idPodmiotu; }
            set { idPodmiotu = value; }
        }

        /// <summary>
        /// Identyfikator dokumentu WZ.
        /// </summary>
        public int? IDWZ
        {
            get { return idWZ; }
            set { idWZ = value; }
        }

        /// <summary>
        /// Liczenie wartości z brutto.
        /// </summary>
        public bool LiczOdCenBrutto
        {
            get { return liczOdCenBrutto; }
            set { liczOdCenBrutto = value; }
        }

        /// <summary>
        /// Adres nabywcy.
        /// </summary>
        public string NabywcaAdres
        {
            get { return nabywcaAdres; }
            set { nabywcaAdres = value; }
        }

        /// <summary>
        /// Nazwa nabywcy.
        /// </summary>
        public string NabywcaNazwa
        {
            get { return nabywcaNazwa; }
            set { nabywcaNazwa = value; }
        }

        /// <summary>
        /// NIP nabywcy.
        /// </summary>
        public string NabywcaNIP
        {
            get { return nabywcaNIP; }
            set { nabywcaNIP = value; }
        }

        /// <summary>
        /// Numer dokumentu.
        /// </summary>
        public string NrDokumentu
        {
            // A plain string with no formatting applied here. Any link to FormatNumeru or the
            // numbering options is made outside this class.
            get { return nrDokumentu; }
            set { nrDokumentu = value; }
        }

        /// <summary>
        /// Numer Globalny ostatniej dodanej rozpiski.
        /// </summary>
        public long NrOstatniGMR
        {
            get { return nrOstatniGMR; }
            set { nrOstatniGMR = value; }
        }

        /// <summary>
        /// Format numeru dokumentu.
        /// </summary>
        public string FormatNumeru
        {
            get { return formatNumeru; }
            set { formatNumeru = value; }
        }

        /// <summary>
        /// Email osoby kontaktowej.
        /// </summary>
        public string PrzedstawicielEmail
        {
            get { return przedstawicielEmail; }
            set { przedstawicielEmail = value; }
        }

        /// <summary>
        /// Nazwa osoby kontaktowej.
        /// </summary>
        public string PrzedstawicielNazwa
        {
            get { return przedstawicielNazwa; }
            set { przedstawicielNazwa = value; }
        }

        /// <summary>
        /// Telefon osoby kontaktowej.
        /// </summary>
        public string PrzedstawicielTelefon
        {
            get { return przedstawicielTelefon; }
            set { przedstawicielTelefon = value; }
        }

        /// <summary>
        /// Rodzaj dokumentu.
        /// </summary>
        public RodzajDokumentu RodzajDokumentu
        {
            get { return rodzajDokumentu; }
            set { rodzajDokumentu = value; }
        }

        /// <summary>
        /// Skrót rodzaju dokumentu.
        /// </summary>
        public string RodzajDokumentuSkrot
        {
            get { return rodzajDokumentuSkrot; }
            set { rodzajDokumentuSkrot = value; }
        }

        /// <summary>
        /// Adres sprzedającego.
        /// </summary>
        public string SprzedawcaAdres
        {
            get { return sprzedawcaAdres; }
            set { sprzedawcaAdres = value; }
        }

        /// <summary>
        /// Nazwa sprzedającego.
        /// </summary>
        public string SprzedawcaNazwa
        {
            get { return sprzedawcaNazwa; }
            set { sprzedawcaNazwa = value; }
        }

        /// <summary>
        /// NIP sprzedającego.
        /// </summary>
        public string SprzedawcaNIP
        {
            get { return sprzedawcaNIP; }
            set { sprzedawcaNIP = value; }
        }

        /// <summary>
        /// Szablon identyfikator.
        /// </summary>
        public int SzablonID
        {
            get { return szablonID; }
            set { szablonID = value; }
        }

        /// <summary>
        /// Szablon etykiet identyfikator.
        /// </summary>
        public int SzablonEtykietID
        {
            get { return szablonEtykietID; }
            set { szablonEtykietID = value; }
        }

        /// <summary>
        /// Uwagi.
        /// </summary>
        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        /// <summary>
        /// Wartość netto.
        /// </summary>
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        /// <summary>
        /// Wartość brutto.
        /// </summary>
        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set { wartoscBrutto = value; }
        }

        /// <summary>
        /// Informacje o walucie.
        /// </summary>
        public string WalutaInfo
        {
            get { return walutaInfo; }
            set { walutaInfo = value; }
        }

        /// <summary>
        /// Kurs waluty.
        /// </summary>
        public decimal WalutaKurs
        {
            get { return walutaKurs; }
            set { walutaKurs = value; }
        }

        /// <summary>
        /// Symbol waluty.
        /// </summary>
        public string WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }

        /// <summary>
        /// Flaga wydrukowany.
        /// </summary>
        public bool Wydrukowany
        {
            get { return wydrukowany; }
            set { wydrukowany = value; }
        }

        /// <summary>
        /// Flaga wysłany mailem.
        /// </summary>
        public bool WyslanyMailem
        {
            get { return wyslanyMailem; }
            set { wyslanyMailem = value; }
        }

        /// <summary>
        /// Flaga wysłany pocztą.
        /// </summary>
        public bool WyslanyPoczta
        {
            get { return wyslanyPoczta; }
            set { wyslanyPoczta = value; }
        }

        /// <summary>
        /// Flaga zamknięty.
        /// </summary>
        public bool Zamkniety
        {
            get { return zamkniety; }
            set { zamkniety = value; }
        }

        /// <summary>
        /// Status realizacji.
        /// </summary>
        public int StanRealizacji
        {
            get { return stanRealizacji; }
            set { stanRealizacji = value; }
        }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }

        /// <summary>
        /// Szczegóły.
        /// </summary>
        public string Szczegoly
        {
            get { return szczegoly; }
            set { szczegoly = value; }
        }

        /// <summary>
        /// Dodatkowe pola.
        /// </summary>
        public string DodatkowePola
        {
            get { return dodatkowePola; }
            set { dodatkowePola = value; }
        }

        /// <summary>
        /// Guid źródłowej linii numeracji.
        /// </summary>
        public Guid GuidLiniiNumeracji
        {
            get { return guidLiniiNumeracji; }
            set { guidLiniiNumeracji = value; }
        }

        #endregion Properties


        #region Operations

        /// <summary>
        /// Utworzenie dokumentu ZD.
        /// </summary>
        /// <param name="row">DataRow - obiekt wczytany z bazy.</param>
        /// <returns>Dokument ZD.</returns>
        public static CZamowienieTowarow UtworzDokument(DataRow row)
        {
            // The try covers every column access in the initializer. A column name missing from
            // the row's table makes the DataRow indexer throw, and a failing DataGettingHelper
            // conversion throws as well; both land in the catch below.
            try
            {
                // Properties are assigned in the order listed. If one throws, the partly filled
                // instance is discarded and never returned.
                var zamowienieTowarow = new CZamowienieTowarow
                {
                    ID = DataGettingHelper.ToInt(row["ID"]),
                    IDPodmiotu = DataGettingHelper.ToInt(row["idp"]),
                    IDKontrahenta = DataGettingHelper.ToInt(row["idk"], 0),
                    IDOdbiorcy = DataGettingHelper.ToNullableInt(row["idodbiorcy"]),
                    IDPracownika = DataGettingHelper.ToNullableInt(row["idprac"]),
                    IDFlagi = DataGettingHelper.ToNullableInt(row["idflagi"]),
                    IDMagazynu = DataGettingHelper.ToInt(row["magazyn"]),
                    Guid = DataGettingHelper.ToGuid(row["guid"], null),

                    DataUtworzenia = DataGettingHelper.ToDateTime(row["data"]),
                    TerminDostawy = DataGettingHelper.ToDateTime(row["tdostawy"]),
                    DataDostawy = DataGettingHelper.ToNullableDateTime(row["ddostawy"]),

                    NrDokumentu = DataGettingHelper.ToString(row["nrdok"]),
                    FormatNumeru = DataGettingHelper.ToString(row["formatnr"]),
                    NrOstatniGMR = DataGettingHelper.ToLong(row["globalnrost"]),
                    Uwagi = DataGettingHelper.ToString(row["uwagi"]),

                    WartoscNetto = DataGettingHelper.ToDecimal(row["wartoscnetto"]),
                    WartoscBrutto = DataGettingHelper.ToDecimal(row["wartoscbrutto"]),
                    WalutaKurs = DataGettingHelper.ToDecimal(row["walutakurs"], 1, 6),
                    WalutaSymbol = DataGettingHelper.ToString(row["walutasymbol"], "PLN"),

                    LiczOdCenBrutto = DataGettingHelper.ToBool(row["liczodzbrutto"]),

                    SprzedawcaNazwa = DataGettingHelper.ToString(row["sprzedawcanazwa"]),
                    SprzedawcaAdres = DataGettingHelper.ToString(row["sprzedawcaadres"]),
                    SprzedawcaNIP = DataGettingHelper.ToString(row["sprzedawcanip"]),

                    NabywcaNazwa = DataGettingHelper.ToString(row["nabywcanazwa"]),
                    NabywcaAdres = DataGettingHelper.ToString(row["nabywcaadres"]),
                    NabywcaNIP = DataGettingHelper.ToString(row["nabywcanip"]),

                    PrzedstawicielNazwa = DataGettingHelper.ToString(row["przedstawicielnazwa"]),
                    PrzedstawicielEmail = DataGettingHelper.ToString(row["przedstawicielemail"]),
                    PrzedstawicielTelefon = DataGettingHelper.ToString(row["przedstawicieltelefon"]),

                    DokumentWystawil = DataGettingHelper.ToString(row["WystawiajacyDokument"]),
                    DokumentOdebral = DataGettingHelper.ToString(row["OdbierajacyDokument"]),

                    Wydrukowany = DataGettingHelper.ToBool(row["wydrukowany"]),
                    WyslanyMailem = DataGettingHelper.ToBool(row["wyslany"]),
                    WyslanyPoczta = DataGettingHelper.ToBool(row["WyslanyPoczta"], false),
                    Zamkniety = DataGettingHelper.ToBool(row["zamkniety"]),

                    SzablonID = DataGettingHelper.ToInt(row["kod"]),
                    SzablonEtykietID = DataGettingHelper.ToInt(row["KodSzablonuEtykiet"], 0),

                    StanRealizacji = DataGettingHelper.ToInt(row["stanrealiz"]),

                    Opis = DataGettingHelper.ToString(row["opis"]),
                    Szczegoly = DataGettingHelper.ToString(row["szczegoly"]),
                    DodatkowePola = DataGettingHelper.ToString(row["sqldodatkowe"]),
                    GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"], null)

                };

                // Reached only when every column has been read and converted.
                return zamowienieTowarow;
            }
            catch (Exception ex)
            {
                // The caller receives the exception built by RowConversionException.GetException
                // from this row and the original exception, not the original exception itself.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Overwrites the listed columns of an existing row in place. The row must belong to a
        /// table that has every column named here, or the indexer throws. Because there is no try
        /// block, an exception partway through leaves the columns before it already assigned.
        /// </summary>
        public static void WriteRow(CZamowienieTowarow zamowienieTowarow, DataRow row)
        {
            // Written unconditionally, whatever value the instance currently holds.
            row["guid"] = zamowienieTowarow.Guid;

            row["idp"] = zamowienieTowarow.IDPodmiotu;

            row["idk"] = zamowienieTowarow.IDKontrahenta;
            // idodbiorcy goes through ToNullableDatabase, while idprac and idflagi below use ??
            // with DBNull.Value inline.
            row["idodbiorcy"] = DataGettingHelper.ToNullableDatabase(zamowienieTowarow.IDOdbiorcy);
            // The cast to object is needed because int? and DBNull share no type for ??. A null
            // value becomes DBNull.Value; a set value is written as its int.
            row["idprac"] = zamowienieTowarow.IDPracownika ?? (object)DBNull.Value;
            row["idflagi"] = zamowienieTowarow.IDFlagi ?? (object)DBNull.Value;
            row["magazyn"] = zamowienieTowarow.IDMagazynu;

            row["data"] = zamowienieTowarow.DataUtworzenia;
            row["tdostawy"] = zamowienieTowarow.TerminDostawy;
            // The nullable delivery date uses the same helper as idodbiorcy, mirroring how
            // UtworzDokument reads it with ToNullableDateTime.
            row["ddostawy"] = DataGettingHelper.ToNullableDatabase(zamowienieTowarow.DataDostawy);

            // Strings from here on are assigned directly, with no helper, unlike the nullable IDs
            // and the delivery date.
            row["nrdok"] = zamowienieTowarow.NrDokumentu;
            row["formatnr"] = zamowienieTowarow.FormatNumeru;
            row["globalnrost"] = zamowienieTowarow.NrOstatniGMR;
            row["uwagi"] = zamowienieTowarow.Uwagi;

            row["wartoscnetto"] = zamowienieTowarow.WartoscNetto;
            row["wartoscbrutto"] = zamowienieTowarow.WartoscBrutto;
            // The exchange rate goes back exactly as held. The extra arguments used on load do not
            // apply in this direction.
            row["walutakurs"] = zamowienieTowarow.WalutaKurs;
            row["walutasymbol"] = zamowienieTowarow.WalutaSymbol;

            // This flag alone becomes an integer 1 or 0. For example, true writes 1, which
            // UtworzDokument reads back with ToBool.
            row["liczodzbrutto"] = zamowienieTowarow.LiczOdCenBrutto ? 1 : 0;

            row["sprzedawcanazwa"] = zamowienieTowarow.SprzedawcaNazwa;
            row["sprzedawcaadres"] = zamowienieTowarow.SprzedawcaAdres;
            row["sprzedawcanip"] = zamowienieTowarow.SprzedawcaNIP;
            row["nabywcanazwa"] = zamowienieTowarow.NabywcaNazwa;
            row["nabywcaadres"] = zamowienieTowarow.NabywcaAdres;
            row["nabywcanip"] = zamowienieTowarow.NabywcaNIP;

            row["przedstawicielnazwa"] = zamowienieTowarow.PrzedstawicielNazwa;
            row["przedstawicielemail"] = zamowienieTowarow.PrzedstawicielEmail;
            row["przedstawicieltelefon"] = zamowienieTowarow.PrzedstawicielTelefon;

            row["WystawiajacyDokument"] = zamowienieTowarow.DokumentWystawil;
            row["OdbierajacyDokument"] = zamowienieTowarow.DokumentOdebral;

            // These four flags are assigned as bool values. WyslanyMailem lands in "wyslany", the
            // column UtworzDokument reads it from.
            row["wydrukowany"] = zamowienieTowarow.Wydrukowany;
            row["wyslany"] = zamowienieTowarow.WyslanyMailem;
            row["WyslanyPoczta"] = zamowienieTowarow.WyslanyPoczta;
            row["zamkniety"] = zamowienieTowarow.Zamkniety;

            row["stanrealiz"] = zamowienieTowarow.StanRealizacji;
            // SzablonID goes to "kod", matching the load mapping, so the two methods stay in step
            // as long as both use the same column names.
            row["kod"] = zamowienieTowarow.SzablonID;
            row["KodSzablonuEtykiet"] = zamowienieTowarow.SzablonEtykietID;
            row["opis"] = zamowienieTowarow.Opis;
            row["szczegoly"] = zamowienieTowarow.Szczegoly;
            row["sqldodatkowe"] = zamowienieTowarow.DodatkowePola;
            // Written last. A caller that changes the numbering line and then calls WriteRow
            // stores the new Guid together with the other columns.
            row["GuidLiniiNumeracji"] = zamowienieTowarow.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Reads IDPodmiotu and GuidLiniiNumeracji at the moment of the call, so it should run
        /// after those properties are loaded or set. The settings object is passed through
        /// unchanged.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            // Always uses the ZAMOWIENIE numbering kind, whatever RodzajDokumentu currently holds
            // on the instance.
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZAMOWIENIE, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        #endregion Operations
    }
}
