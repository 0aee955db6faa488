/*
 * Data model that a bill print template reads. Nearly all members are plain get/set properties
 * that the caller fills in; only three derive a value. DokumentyWZ is loaded on first read through
 * a delegate supplied by SetDocumentFactory, then cached in a private field.
 * OznaczenieOryginalKopiaDuplikat turns the three Opcja flags into one marking text.
 * DataWystawienia returns the KSeF issue date when one is set, otherwise the stored date. The
 * attribute on the class names RachunekCalculatedFieldsProvider as its calculated-fields provider.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The provider type is given by typeof, so renaming or moving RachunekCalculatedFieldsProvider
    /// must keep this reference in step.
    /// </summary>
    [CalculatedFieldsProvider(typeof(RachunekCalculatedFieldsProvider))]
    public class Rachunek : BaseDataModel, IOznaczeniaJPK, ISplitPayment, IDokumentKontoNowe, IKSeFDokument, IOryginalKopiaDuplikat, IZrodloEtykiet
    {
        #region Ukryte pola
        /// <summary>
        /// Cache behind DokumentyWZ. It stays null until a read gets a non-null result and is never
        /// reset, so a later call to SetDocumentFactory does not replace a value that was already
        /// loaded.
        /// </summary>
        private DokumentyWZ dokumentyWZ = null;
        # endregion


        # region Właściwości - dodane z myślą o liczeniu pól dodatkowych
        /// <summary>
        /// Loaded on demand: the first read calls the delegate that GetCustomFieldValues returns
        /// and keeps the result, and later reads return the cached object without calling the
        /// delegate again.
        /// </summary>
        public DokumentyWZ DokumentyWZ
        {
            get
            {
                if (dokumentyWZ == null)
                {
                    // SetDocumentFactory must run before the first read, because with no delegate
                    // stored GetCustomFieldValues returns null and Invoke throws a
                    // NullReferenceException. If the delegate returns null, nothing is cached and
                    // the delegate runs again on every read.
                    dokumentyWZ = GetCustomFieldValues().Invoke();
                }

                return dokumentyWZ;
            }
        }

        /// <summary>
        /// Combines OpcjaDuplikat, OpcjaOryginal and OpcjaKopia into a single text for the
        /// template, checked in a fixed order of precedence.
        /// </summary>
        public string OznaczenieOryginalKopiaDuplikat
        {
            get
            {
                // The duplicate marking wins over the other flags; for example, OpcjaDuplikat =
                // true together with OpcjaOryginal = true still returns this text.
                if (OpcjaDuplikat)
                {
                    return ResourceStrings.a(1740385740);
                }
                else if (OpcjaOryginal && OpcjaKopia)
                {
                    // The case with both flags set must be tested before the single-flag branches;
                    // otherwise OpcjaOryginal = true with OpcjaKopia = true would stop at the
                    // original-only text.
                    return ResourceStrings.a(1740385755);
                }
                else if (OpcjaOryginal)
                {
                    return ResourceStrings.a(1740385778);
                }
                else if (OpcjaKopia)
                {
                    return ResourceStrings.a(1740385561);
                }

                // When none of the three flags is set, the template gets an empty string instead
                // of null.
                return string.Empty;
            }
        }
        # endregion

        # region Właściwości bazowe

        /// <summary>
        /// Sole storage for DaneKontrahenta; no other member of the class reads it.
        /// </summary>
        private OpisKontrahenta kontrahent;

        /// <summary>
        /// Dane kontrahenta
        /// </summary>
        public OpisKontrahenta DaneKontrahenta { get { return kontrahent; } set { kontrahent = value; } }

        Podmiot podmiot;
        /// <summary>
        /// Dane podmiotu
        /// </summary>
        public Podmiot DanePodmiotu { get { return podmiot; } set { podmiot = value; } }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned; this class does not tie it to
        /// OpcjaDuplikat.
        /// </summary>
        DateTime dataDuplikatu;
        /// <summary>
        /// Data wstawiona do wycisku wydruku i ustalona w miejscu jego generacji, wykorzystywana do oznaczenia duplikatu 
        /// Dostępna w szablonie wydruku rachunku
        /// </summary>
        public DateTime DataDuplikatu { get { return dataDuplikatu; } set { dataDuplikatu = value; } }

        DateTime dataSprzedazy;
        public DateTime DataSprzedazy { get { return dataSprzedazy; } set { dataSprzedazy = value; } }

        /// <summary>
        /// DataWystawienia returns this field only while KSeFDataWystawienia is null. Once a KSeF
        /// date is set, assigning DataWystawienia still writes here, but the getter keeps returning
        /// the KSeF date.
        /// </summary>
        DateTime dataWystawienia;
        /// <summary>
        /// Data wystawienia dokumentu
        /// </summary>
        public DateTime DataWystawienia { get => KSeFDataWystawienia != null ? KSeFDataWystawienia.Value : dataWystawienia; set { dataWystawienia = value; } }

        /// <summary>
        /// Stored exactly as assigned; this class does not compute it from TerminZaplaty and
        /// DataWystawienia.
        /// </summary>
        int dniPlatnosci;
        /// <summary>
        /// Termin płatności w dniach, obliczony jako różnica pomiędzy terminem płatności a datą wystawienia rachunku
        /// </summary>
        public int DniPlatnosci { get { return dniPlatnosci; } set { dniPlatnosci = value; } }

        /// <summary>
        /// Holds the amount as display text, separate from the decimal WartoscDoZaplaty; the class
        /// does not keep the two in step.
        /// </summary>
        string doZaplaty;
        public string DoZaplaty { get { return doZaplaty; } set { doZaplaty = value; } }

        string formaPlatnosci;
        public string FormaPlatnosci { get { return formaPlatnosci; } set { formaPlatnosci = value; } }

        string informacje;
        /// <summary>
        /// Informacje dodane do rachunku
        /// </summary>
        public string Informacje { get { return informacje; } set { informacje = value; } }

        /// <summary>
        /// KodQR and KodQRPLN are filled independently. UsunKodQR is only a flag for the template;
        /// this class does not clear either text.
        /// </summary>
        string kodQR;
        /// <summary>
        /// Adres do zapłaty wykorzystywany do wygenerowania kodu QR
        /// </summary>
        public string KodQR { get { return kodQR; } set { kodQR = value; } }

        string kodQRPLN;
        /// <summary>
        /// Adres do zapłaty w walucie krajowej wykorzystywany do wygenerowania kodu QR
        /// </summary>
        public string KodQRPLN { get { return kodQRPLN; } set { kodQRPLN = value; } }

        bool kursWalutyWidoczny;
        /// <summary>
        /// Informacja czy pole kurs waluty ma być widoczne podczas drukowania
        /// </summary>
        public bool KursWalutyWidoczny { get { return kursWalutyWidoczny; } set { kursWalutyWidoczny = value; } }

        string miejsceWystawienia;
        /// <summary>
        /// Miasto z podmiotu
        /// </summary>
        public string MiejsceWystawienia { get { return miejsceWystawienia; } set { miejsceWystawienia = value; } }

        string nabywcaAdres;
        /// <summary>
        /// KodPocztowy + Miasto
        /// </summary>
        public string NabywcaAdres { get { return nabywcaAdres; } set { nabywcaAdres = value; } }
        string nabywcaNazwa;
        public string NabywcaNazwa { get { return nabywcaNazwa; } set { nabywcaNazwa = value; } }
        /// <summary>
        /// NabywcaNip and NabywcaNipCyfry are separate values, and neither is derived from the
        /// other here; the same holds for the Odbiorca and Sprzedawca pairs.
        /// </summary>
        string nabywcaNip;
        public string NabywcaNip { get { return nabywcaNip; } set { nabywcaNip = value; } }
        string nabywcaNipCyfry;
        public string NabywcaNipCyfry { get { return nabywcaNipCyfry; } set { nabywcaNipCyfry = value; } }

        string odbiorcaAdres;
        /// <summary>
        /// KodPocztowy + Miasto
        /// </summary>   
        public string OdbiorcaAdres { get { return odbiorcaAdres; } set { odbiorcaAdres = value; } }
        string odbiorcaNazwa;
        public string OdbiorcaNazwa { get { return odbiorcaNazwa; } set { odbiorcaNazwa = value; } }
        string odbiorcaNip;
        public string OdbiorcaNip { get { return odbiorcaNip; } set { odbiorcaNip = value; } }
        string odbiorcaNipCyfry;
        public string OdbiorcaNipCyfry { get { return odbiorcaNipCyfry; } set { odbiorcaNipCyfry = value; } }

        /// <summary>
        /// NumerKonta and RachunekNumerKonta are separate properties with no link between them in
        /// this class.
        /// </summary>
        string numerKonta;
        /// <summary>
        /// Informacja w doków caley nr rachunku wyświetlany w wydruku rachunku, możliwośc modyfikacji podczas podglądu
        /// </summary>
        public string NumerKonta { get { return numerKonta; } set { numerKonta = value; } }


        string numerRachunku;
        /// <summary>
        /// Informacja w doków caley co będzie się wyświetlać w wydruku rachunku
        /// </summary>
        public string NumerRachunku { get { return numerRachunku; } set { numerRachunku = value; } }


        bool opcjaDodatniRabat;
        public bool OpcjaDodatniRabat { get { return opcjaDodatniRabat; } set { opcjaDodatniRabat = value; } }

        /// <summary>
        /// Along with OpcjaKopia and OpcjaOryginal, this flag feeds
        /// OznaczenieOryginalKopiaDuplikat, where the duplicate marking overrides the other two.
        /// </summary>
        bool opcjaDuplikat;
        /// <summary>
        /// Wyświetlana w podglądzie informacja czy rachunek jest duplikatem
        /// </summary>
        public bool OpcjaDuplikat { get { return opcjaDuplikat; } set { opcjaDuplikat = value; } }


        bool opcjaKopia;
        /// <summary>
        /// Wyświetlana w podglądzie informacja czy rachunek jest kopią
        /// </summary>
        public bool OpcjaKopia { get { return opcjaKopia; } set { opcjaKopia = value; } }

        bool opcjaOryginal;
        /// <summary>
        /// Wyświetlana w podglądzie, informacja czy rachunek jest oryginałem
        /// </summary>
        public bool OpcjaOryginal { get { return opcjaOryginal; } set { opcjaOryginal = value; } }


        /// <summary>
        /// This option does not fill the PLN properties (RazemPLN, WartoscDoZaplatyPLN, the WPLN
        /// word forms); they hold whatever the caller assigns.
        /// </summary>
        bool opcjaPrzeliczNaPLN;
        public bool OpcjaPrzeliczNaPLN { get { return opcjaPrzeliczNaPLN; } set { opcjaPrzeliczNaPLN = value; } }

        string platnoscLink;
        public string PlatnoscLink { get { return platnoscLink; } set { platnoscLink = value; } }


        /// <summary>
        /// Null until assigned, because the class never creates the collection itself.
        /// </summary>
        PozycjeRachunku pozycjeRachunku;
        /// <summary>
        /// Lista pozycji rachunku
        /// </summary>
        public PozycjeRachunku PozycjeRachunku { get { return pozycjeRachunku; } set { pozycjeRachunku = value; } }

        string rachunekOdebral;
        public string RachunekOdebral { get { return rachunekOdebral; } set { rachunekOdebral = value; } }

        string rachunekWystawil;
        public string RachunekWystawil { get { return rachunekWystawil; } set { rachunekWystawil = value; } }

        /// <summary>
        /// Razem, RazemEtykieta and RazemPLN are texts prepared outside the class and printed as
        /// given.
        /// </summary>
        string razem;
        public string Razem { get { return razem; } set { razem = value; } }


        string razemEtykieta;
        public string RazemEtykieta { get { return razemEtykieta; } set { razemEtykieta = value; } }

        string razemPLN;
        public string RazemPLN { get { return razemPLN; } set { razemPLN = value; } }

        /// <summary>
        /// The amount in words is kept as one property per language (PL here, then DE, FR, EN), so
        /// the template chooses the language by choosing the property.
        /// </summary>
        string razemSlownie;
        /// <summary>
        /// Łączna wartość wydruku przepisana na słowo, wykorzystywane w wydruku rachunku
        /// </summary>
        public string RazemSlownie { get { return razemSlownie; } set { razemSlownie = value; } }

        string razemSlownieDE;
        public string RazemSlownieDE { get { return razemSlownieDE; } set { razemSlownieDE = value; } }

        string razemSlownieFR;
        public string RazemSlownieFR { get { return razemSlownieFR; } set { razemSlownieFR = value; } }

        string razemSlownieEN;
        public string RazemSlownieEN { get { return razemSlownieEN; } set { razemSlownieEN = value; } }

        /// <summary>
        /// The WPLN_ group holds the amount converted to the national currency, in words, once per
        /// language; it is independent of the plain RazemSlownie group.
        /// </summary>
        string razemSlownieWPLN_PL;
        /// <summary>
        /// Łączna wartość wydruku przepisana na słowo, wykorzystywane w wydruku rachunku jako przelicznik
        /// </summary>
        public string RazemSlownieWPLN_PL { get { return razemSlownieWPLN_PL; } set { razemSlownieWPLN_PL = value; } }

        string razemSlownieWPLN_EN;
        public string RazemSlownieWPLN_EN { get { return razemSlownieWPLN_EN; } set { razemSlownieWPLN_EN = value; } }

        string razemSlownieWPLN_DE;
        public string RazemSlownieWPLN_DE { get { return razemSlownieWPLN_DE; } set { razemSlownieWPLN_DE = value; } }

        string razemSlownieWPLN_FR;
        public string RazemSlownieWPLN_FR { get { return razemSlownieWPLN_FR; } set { razemSlownieWPLN_FR = value; } }


        /// <summary>
        /// A second set of per-language word forms, for the amount due rather than the total; it is
        /// filled separately from the RazemSlownie group.
        /// </summary>
        string slownieWartoscDoZaplaty_PL;
        /// <summary>
        /// Łączna wartość dokumentu przepisana na słowa
        /// </summary>
        public string SlownieWartoscDoZaplaty_PL { get { return slownieWartoscDoZaplaty_PL; } set { slownieWartoscDoZaplaty_PL = value; } }

        string slownieWartoscDoZaplaty_EN;
        public string SlownieWartoscDoZaplaty_EN { get { return slownieWartoscDoZaplaty_EN; } set { slownieWartoscDoZaplaty_EN = value; } }

        string slownieWartoscDoZaplaty_DE;
        public string SlownieWartoscDoZaplaty_DE { get { return slownieWartoscDoZaplaty_DE; } set { slownieWartoscDoZaplaty_DE = value; } }

        string slownieWartoscDoZaplaty_FR;
        public string SlownieWartoscDoZaplaty_FR { get { return slownieWartoscDoZaplaty_FR; } set { slownieWartoscDoZaplaty_FR = value; } }

        string slownieWartoscDoZaplatyWPLN_PL;
        /// <summary>
        /// Łączna wartość dokumentu przepisana na słowa
        /// </summary>
        public string SlownieWartoscDoZaplatyWPLN_PL { get { return slownieWartoscDoZaplatyWPLN_PL; } set { slownieWartoscDoZaplatyWPLN_PL = value; } }

        string slownieWartoscDoZaplatyWPLN_EN;
        public string SlownieWartoscDoZaplatyWPLN_EN { get { return slownieWartoscDoZaplatyWPLN_EN; } set { slownieWartoscDoZaplatyWPLN_EN = value; } }

        string slownieWartoscDoZaplatyWPLN_DE;
        public string SlownieWartoscDoZaplatyWPLN_DE { get { return slownieWartoscDoZaplatyWPLN_DE; } set { slownieWartoscDoZaplatyWPLN_DE = value; } }

        string slownieWartoscDoZaplatyWPLN_FR;
        public string SlownieWartoscDoZaplatyWPLN_FR { get { return slownieWartoscDoZaplatyWPLN_FR; } set { slownieWartoscDoZaplatyWPLN_FR = value; } }

        string sprzedawcaAdres;
        /// <summary>
        /// Adres kontrahenta (sprzedawcy).
        /// Połączenie kodu pocztowego, miasta i ulicy.
        /// </summary>
        public string SprzedawcaAdres { get { return sprzedawcaAdres; } set { sprzedawcaAdres = value; } }

        string sprzedawcaNazwa;
        /// <summary>
        /// Nazwa kontrahenta (sprzedawcy)
        /// </summary>
        public string SprzedawcaNazwa { get { return sprzedawcaNazwa; } set { sprzedawcaNazwa = value; } }

        string sprzedawcaNip;
        /// <summary>
        /// Nip kontrahenta sprzedawcy, wybrany na dokumencie
        /// </summary>
        public string SprzedawcaNip { get { return sprzedawcaNip; } set { sprzedawcaNip = value; } }

        string sprzedawcaNipCyfry;
        /// <summary>
        /// Nip kontrahenta sprzedawcy, wybrany na dokumencie
        /// </summary>
        public string SprzedawcaNipCyfry { get { return sprzedawcaNipCyfry; } set { sprzedawcaNipCyfry = value; } }

        /// <summary>
        /// StopkaRTF and UwagiRTF hold RTF markup as plain strings and are not parsed here.
        /// </summary>
        string stopkaRTF;
        public string StopkaRTF { get { return stopkaRTF; } set { stopkaRTF = value; } }

        DateTime terminZaplaty;
        public DateTime TerminZaplaty { get { return terminZaplaty; } set { terminZaplaty = value; } }

        string tytulRachunku;
        public string TytulRachunku { get { return tytulRachunku; } set { tytulRachunku = value; } }

        /// <summary>
        /// The Usun flags only tell the template which sections to leave out; they do not clear the
        /// related dates, forms of payment or signatures.
        /// </summary>
        bool usunDateDostawy;
        public bool UsunDateDostawy { get { return usunDateDostawy; } set { usunDateDostawy = value; } }

        bool usunDateZaplaty;
        public bool UsunDateZaplaty { get { return usunDateZaplaty; } set { usunDateZaplaty = value; } }

        bool usunFormeZaplaty;
        public bool UsunFormeZaplaty { get { return usunFormeZaplaty; } set { usunFormeZaplaty = value; } }

        bool usunKodQR;
        /// <summary>
        /// Informacja z formularza podglądu czy opuścić wydruk kodu QR
        /// </summary>
        public bool UsunKodQR { get { return usunKodQR; } set { usunKodQR = value; } }
        bool usunPodpisy;
        /// <summary>
        /// Informacja z formularza podglądu czy opuścić podpisy
        /// </summary>
        public bool UsunPodpisy { get { return usunPodpisy; } set { usunPodpisy = value; } }
        string uwagiRTF;
        /// <summary>
        /// Uwagi z dokumentu w formacie RTF
        /// </summary>
        public string UwagiRTF { get { return uwagiRTF; } set { uwagiRTF = value; } }

        string waluta;
        public string Waluta { get { return waluta; } set { waluta = value; } }

        /// <summary>
        /// The exchange rate is held as text and is separate from KursWalutyWidoczny, which only
        /// controls whether the rate is shown.
        /// </summary>
        string walutaKurs;
        public string WalutaKurs { set { walutaKurs = value; } get { return walutaKurs; } }

        string wartoscRabatu;
        public string WartoscRabatu { get { return wartoscRabatu; } set { wartoscRabatu = value; } }

        string zaplacono;
        public string Zaplacono { get { return zaplacono; } set { zaplacono = value; } }

        /// <summary>
        /// The four decimal amounts default to 0 until assigned, so a 0 from this model can also
        /// mean the value was never set.
        /// </summary>
        decimal wartoscZaplacona;
        public decimal WartoscZaplacona { get { return wartoscZaplacona; } set { wartoscZaplacona = value; } }


        decimal wartoscZaplaconaPLN;
        public decimal WartoscZaplaconaPLN { get { return wartoscZaplaconaPLN; } set { wartoscZaplaconaPLN = value; } }

        decimal wartoscDoZaplaty;
        public decimal WartoscDoZaplaty { get { return wartoscDoZaplaty; } set { wartoscDoZaplaty = value; } }

        decimal wartoscDoZaplatyPLN;
        public decimal WartoscDoZaplatyPLN { get { return wartoscDoZaplatyPLN; } set { wartoscDoZaplatyPLN = value; } }


        #endregion

        #region Metody get
        /// <summary>
        /// Null until SetDocumentFactory stores a delegate; the DokumentyWZ getter is the only
        /// member that runs it.
        /// </summary>
        Func<DokumentyWZ> GetDokumentyWZ;

        /// <summary>
        /// Zwraca metodę zwracającą DokumentyWZ
        /// </summary>
        internal Func<DokumentyWZ> GetCustomFieldValues()
        {
            // Returns the delegate itself without calling it, so the caller decides when
            // DokumentyWZ is built.
            return GetDokumentyWZ;
        }

        /// <summary>
        /// Ustawia metodę zwracającą DokumentyWZ
        /// </summary>
        /// <param name="GetDokumentyWZ"></param>
        internal void SetDocumentFactory(Func<DokumentyWZ> GetDokumentyWZ)
        {
            // Replaces any delegate stored earlier, but leaves dokumentyWZ as it is, so a value
            // that was already cached stays in use.
            this.GetDokumentyWZ = GetDokumentyWZ;
        }
        #endregion

        #region Interfejs: IZrodloEtykiet
        /// <summary>
        /// Null until assigned; the class neither creates nor copies the list, so changes the
        /// caller makes to it are seen here.
        /// </summary>
        List<OpisEtykiety> etykietyTowarow;
        public List<OpisEtykiety> EtykietyTowarow { get => etykietyTowarow; set => etykietyTowarow = value; }
        #endregion

        #region Interfejs: IZwolnienieVAT
        string zwolnienieVAT;
        /// <summary>
        /// The backing field has a different name from the property it serves.
        /// </summary>
        public string ZwolnienieTytul { get => zwolnienieVAT; set => zwolnienieVAT = value; }
        #endregion

        #region Interfejs: ISplitPayment
        /// <summary>
        /// A plain flag that the class exposes but never reads itself.
        /// </summary>
        bool splitPayment;
        public bool SplitPayment { get => splitPayment; set => splitPayment = value; }
        #endregion

        #region Interfejs IDokumentKontoNowe
        /// <summary>
        /// The bank data in this region is stored as given, with no check that the account numbers
        /// or the SWIFT code are filled in together.
        /// </summary>
        string rachunekNazwaBanku;
        public string RachunekNazwaBanku { get => rachunekNazwaBanku; set => rachunekNazwaBanku = value; }

        string rachunekNumerKonta;
        public string RachunekNumerKonta { get => rachunekNumerKonta; set => rachunekNumerKonta = value; }

        string rachunekNumerKontaVAT;
        public string RachunekNumerKontaVAT { get => rachunekNumerKontaVAT; set => rachunekNumerKontaVAT = value; }


        string rachunekSWIFT;
        public string RachunekSWIFT { get => rachunekSWIFT; set => rachunekSWIFT = value; }
        #endregion

        #region Interfejs IOznaczeniaJPK
        /// <summary>
        /// The JPK codes are held as single strings, and the class does not split or check them.
        /// </summary>
        string jpkKodyGTU;
        public string JpkKodyGTU { get => jpkKodyGTU; set => jpkKodyGTU = value; }


        string jpkKodyProcedur;
        public string JpkKodyProcedur { get => jpkKodyProcedur; set => jpkKodyProcedur = value; }
        #endregion

        #region Interfejs OpcjeFlagi
        /// <summary>
        /// Null until assigned; the class does not use it for any calculation.
        /// </summary>
        OpisFlagi flaga;
        public OpisFlagi Flaga { get => flaga; set => flaga = value; }
        #endregion

        #region Interfejs IZrodloEtykietIlosciowo
        /// <summary>
        /// The aggregated labels are kept apart from EtykietyTowarow, and neither list is built
        /// from the other.
        /// </summary>
        List<OpisEtykietyIlosciowo> etykietyTowarowZbiorcze;
        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze { get => etykietyTowarowZbiorcze; set => etykietyTowarowZbiorcze = value; }
        #endregion

        #region Interfejs: IKSeFDokument
        /// <summary>
        /// The KSeF number is stored separately from NumerRachunku; the class does not switch
        /// between the two.
        /// </summary>
        string kSeFNumerDokumentu;
        public string KSeFNumerDokumentu { get => kSeFNumerDokumentu; set => kSeFNumerDokumentu = value; }

        /// <summary>
        /// Nullable because a document may have no KSeF data. Setting it changes what
        /// DataWystawienia returns, and setting it back to null restores the locally stored date.
        /// </summary>
        DateTime? kSeFDataWystawienia;
        public DateTime? KSeFDataWystawienia { get => kSeFDataWystawienia; set => kSeFDataWystawienia = value; }

        string kSeFLinkWeryfikacyjny;
        /// <summary>
        /// Stored as given, with no format check in this class.
        /// </summary>
        public string KSeFLinkWeryfikacyjny { get => kSeFLinkWeryfikacyjny; set => kSeFLinkWeryfikacyjny = value; }
        #endregion
    }
}
