/*
 * Holds process-wide application state as static properties that any code can read or replace at
 * any time, mostly plain auto-properties with their starting defaults. A few members carry logic.
 * LicenceNumber normalises what it is given. The two decimal-place properties raise
 * LiczbaMiejscPPZmieniona, but only when their value really changes. TestPeriodExpired is worked
 * out from two other settings on every read. Because nothing is loaded here, any value read before
 * the rest of the program assigns it is just the initializer shown, or the type's default where
 * there is none.
 */
using System;
using System.Windows.Forms;

using BaseClasses.Administracja;
using BaseClasses.Enums;

namespace BaseClasses
{
    public static class CCommonSettings
    {
        public static string CID { get; set; }

        public static DateTime AppPublicationDate { get; set; } = new DateTime(2024, 04, 22);

        public static bool AutoLogin { get; set; } = false;

        public static string AutoLoginConfig { get; set; }

        public static string AutoLoginPassword { get; set; }

        public static string AutoLoginUser { get; set; }

        public static bool Autoryzowany { get; set; } = false;

        /// <summary>
        /// Whether the contractor-reliability integration runs (FBaseEdit.SprawdzRzetelnoscKontrahenta); off unless set.
        /// </summary>
        public static bool IntegrationAllowCore { get; set; } = false;

        /// <summary>
        /// The free edition's monthly limit of sales and purchase invoices (read-only).
        /// </summary>
        public static int LimitMiesFaktur { get; } = 10;

        /// <summary>
        /// The free edition's monthly limit of service jobs (read-only).
        /// </summary>
        public static int LimitMiesZlecen { get; } = 10;

        /// <summary>
        /// The free edition's monthly limit of bills (read-only).
        /// </summary>
        public static int LimitMiesRachunkow { get; } = 10;

        /// <summary>
        /// Starts as a fresh instance, so early readers get an object rather than null, though the
        /// setter still accepts any value, null included.
        /// </summary>
        public static IntegrationSettings IntegrationSettings { get; set; } = new IntegrationSettings();

        /// <summary>
        /// The font the grids use for their rows and labels when it is installed.
        /// </summary>
        public const string SegoeUIFontName = "Segoe UI";

        /// <summary>
        /// The site link code of the address that takes a new firm's contact data (the code the other
        /// version of WebAccess passes).
        /// </summary>
        public const string WebSitePostContactAddress = "840ab4ed-20fa-4d99-a94b-70e5c71663e2";

        /// <summary>
        /// With no initializer, both scanner keys start as Keys.None (zero) until assigned.
        /// </summary>
        public static Keys BarCodePrefixKey { get; set; }

        public static Keys BarCodeSuffixKey { get; set; }

        public static bool BrakDanychFirmy { get; set; } = false;

        public static bool CanThisMachineCreateCyclicDocuments { get; set; }

        public static bool CanThisMachineProcessDocumentsFromExternalSources { get; set; }

        public static bool CanThisMachineSendEmails { get; set; }

        public static bool CanThisMachineVerifyPayments { get; set; }

        /// <summary>
        /// Both start null until assigned, so any code that runs before a session or profile is set
        /// sees null.
        /// </summary>
        public static Session CurrentSession { get; set; }

        public static UserProfile CurrentUserProfile { get; set; }

        /// <summary>
        /// Feeds TestPeriodExpired; because it starts at 0, an unlicensed run counts as expired
        /// until a positive day count is stored.
        /// </summary>
        public static int DemoDaysLeft { get; set; } = 0;

        public static bool DisableDataRefresh { get; set; } = false;

        public static string DomyslnaCzcionkaNazwa { get; set; } = null;

        public static int DomyslnaCzcionkaRozmiar { get; set; } = 0;

        public static int DomyslnaFlaga { get; set; } = 0;

        public static int DomyslnaKasa { get; set; } = 0;

        /// <summary>
        /// Unlike the two currency symbols below, which start as "PLN", this one starts null.
        /// </summary>
        public static string DomyslnaWaluta { get; set; } = null;
        /// <summary>The national currency's symbol, which a receipt in the home currency carries.</summary>
        public static string WalutaKrajowaAktualna { get; set; } = "PLN";

        /// <summary>
        /// The currency amounts are kept in (rate 1).
        /// </summary>
        public static string SymbolWalutyPodstawowej { get; set; } = "PLN";

        /// <summary>
        /// This and each DomyslnySzablon* property below start at 0 and are stored exactly as
        /// given, with no validation.
        /// </summary>
        public static int DomyslnaStawkaVAT { get; set; } = 0;

        public static int DomyslnySzablonDO { get; set; } = 0;

        public static int DomyslnySzablonET { get; set; } = 0;

        public static int DomyslnySzablonFK { get; set; } = 0;

        public static int DomyslnySzablonFM { get; set; } = 0;

        public static int DomyslnySzablonFP { get; set; } = 0;

        public static int DomyslnySzablonFS { get; set; } = 0;

        public static int DomyslnySzablonFZ { get; set; } = 0;

        public static int DomyslnySzablonKP { get; set; } = 0;

        public static int DomyslnySzablonKS { get; set; } = 0;

        public static int DomyslnySzablonKW { get; set; } = 0;

        public static int DomyslnySzablonKZ { get; set; } = 0;

        public static int DomyslnySzablonListyEtykiet { get; set; } = 0;

        public static int DomyslnySzablonMM { get; set; } = 0;

        public static int DomyslnySzablonNO { get; set; } = 0;

        public static int DomyslnySzablonNK { get; set; } = 0;

        public static int DomyslnySzablonOF { get; set; } = 0;

        public static int DomyslnySzablonPW { get; set; } = 0;

        public static int DomyslnySzablonPZ { get; set; } = 0;

        public static int DomyslnySzablonRA { get; set; } = 0;

        public static int DomyslnySzablonPA { get; set; } = 0;

        public static int DomyslnySzablonRR { get; set; } = 0;

        public static int DomyslnySzablonRW { get; set; } = 0;

        public static int DomyslnySzablonWE { get; set; } = 0;

        public static int DomyslnySzablonWZ { get; set; } = 0;

        public static int DomyslnySzablonZL { get; set; } = 0;

        public static int DomyslnySzablonZALZAM { get; set; } = 0;

        public static int DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta { get; set; } = 0;

        public static int DomyslnySzablonRaportCzynnosciNaKartotecePracownika { get; set; } = 0;

        public static int DomyslnySzablonRaportWeryfikacjaKonta { get; set; } = 0;

        public static int DomyslnySzablonRaportWeryfikacjaVAT { get; set; } = 0;

        public static int DomyslnySzablonRejestruSprzedazyVAT { get; set; } = 0;

        public static int DomyslnySzablonRejestruZakupuVAT { get; set; } = 0;

        public static bool DrukPrzelewuFaktura { get; set; } = false;

        public static bool DrukQR { get; set; } = false;

        /// <summary>
        /// A non-nullable DateTime, so DateTime.MinValue is its starting value, whereas
        /// LicenceValidDate below uses null for the same purpose.
        /// </summary>
        public static DateTime ExpireDate { get; set; } = DateTime.MinValue;

        public static string FakturyGuid { get; set; } = null;

        public static DateTime FirstInstallation { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Starts at -1 rather than 0, keeping it apart from any non-negative id assigned later.
        /// </summary>
        public static int IDSesji { get; set; } = -1;

        public static bool InfoZaleglosciKontrahenta { get; set; } = false;

        public static bool InfoSplitPaymentTowary { get; set; } = false;

        public static bool InfoSplitPaymentWartosc { get; set; } = false;

        public static bool IsApplicationRunWithAdministrativeRights { get; set; } = false;

        public static string KodNIP { get; set; } = null;

        public static bool KodNIPMismatch { get; set; } = false;

        public static int KontoDomyslne { get; set; } = 0;

        /// <summary>
        /// Backing store for LicenceNumber; it is only ever null or a string already stripped of
        /// spaces.
        /// </summary>
        private static string _licenceNumber;

        /// <summary>
        /// The setter stores null for null, empty or whitespace-only input. Otherwise it removes
        /// every ordinary space character, so "AB 12 34" is stored and returned as "AB1234", and "
        /// " as null. Only the space character is removed: tabs and other whitespace inside a
        /// non-blank value are kept.
        /// </summary>
        public static string LicenceNumber
        {
            get
            {
                return _licenceNumber;
            }
            set
            {
                _licenceNumber = string.IsNullOrWhiteSpace(value) ? null : value.Replace(" ", string.Empty);
            }
        }

        public static DateTime? LicenceValidDate { get; set; } = null;

        public static bool LiczOdCenBrutto { get; set; } = false;

        public static int MaxWartoscFaktury { get; set; } = 0;

        /// <summary>
        /// Seeded directly rather than through the property, so no change event fires at startup.
        /// </summary>
        private static int _miejscPoPrzecinkuCena = 2;

        /// <summary>
        /// The setter does nothing when the value is unchanged; setting 2 while it holds 2 raises
        /// no event. Going from 2 to 4 stores 4, then raises LiczbaMiejscPPZmieniona with (4,
        /// current quantity places). Any int is accepted as it stands.
        /// </summary>
        public static int MiejscPoPrzecinkuCena
        {
            get
            {
                return _miejscPoPrzecinkuCena;
            }

            set
            {
                if (_miejscPoPrzecinkuCena != value)
                {
                    _miejscPoPrzecinkuCena = value;
                    // The field is updated before the event, so handlers that read either property
                    // see the new count; ?. skips the call when no handler is attached. The sender
                    // is null because the class is static.
                    LiczbaMiejscPPZmieniona?.Invoke(null, new ZmianaLiczbyMiejscPPEventArgs(_miejscPoPrzecinkuCena, _miejscPoPrzecinkuIlosc));
                }
            }
        }

        /// <summary>
        /// Seeded directly like the price count, so its first assignment of 2 raises nothing.
        /// </summary>
        private static int _miejscPoPrzecinkuIlosc = 2;

        public static int MiejscPoPrzecinkuIlosc
        {
            get
            {
                return _miejscPoPrzecinkuIlosc;
            }

            set
            {
                if (_miejscPoPrzecinkuIlosc != value)
                {
                    _miejscPoPrzecinkuIlosc = value;
                    // Mirrors the price setter. Both counts travel together in every event, so a
                    // handler need not read the other property. The price argument is the current
                    // value of the other setting.
                    LiczbaMiejscPPZmieniona?.Invoke(null, new ZmianaLiczbyMiejscPPEventArgs(_miejscPoPrzecinkuCena, _miejscPoPrzecinkuIlosc));
                }
            }
        }

        /// <summary>
        /// These three limits start at int.MaxValue, the largest int value, until a smaller number
        /// is assigned.
        /// </summary>
        public static int OgraniczenieIFaktur { get; set; } = int.MaxValue;

        public static int OgraniczenieIKontrahentow { get; set; } = int.MaxValue;

        public static int OgraniczenieIPracownikow { get; set; } = int.MaxValue;

        public static int PodmiotDomyslny { get; set; } = 0;

        public static int PortionSize { get; set; } = 0;

        /// <summary>
        /// With no initializers, these four enum properties start at their enum's zero value.
        /// </summary>
        public static SposobLiczeniaCeny SposobLiczeniaCeny { get; set; }

        public static SposobLiczeniaSumy SposobLiczeniaSumy { get; set; }

        public static SposobPrzeliczeniaNaPLN SposobPrzeliczeniaNaPLN { get; set; }

        public static OdbiorcaWysylkiMaila SposobWysylkiMaila { get; set; }

        public static string SQLServerVersion { get; set; }

        /// <summary>
        /// Recomputed on every read, not stored. If TrybLicencjonowany is true the result is false
        /// whatever DemoDaysLeft holds. With the defaults (false, 0) it is true. If
        /// TrybLicencjonowany is false and DemoDaysLeft is 3 it is false, and with -1 it is true.
        /// </summary>
        public static bool TestPeriodExpired =>
            !TrybLicencjonowany && DemoDaysLeft <= 0;

        public static bool TrybLicencjonowany { get; set; } = false;

        public static string TytulDataDostawy { get; set; }

        public static string TytulDokumentuFaktura { get; set; }

        public static string TytulDokumentuFakturaMarza { get; set; }

        public static string TytulDokumentuProforma { get; set; }

        public static string TytulDokumentuRachunek { get; set; }

        public static string TytulProgramu { get; set; } = "Dalbeno HANDEL Base";

        public static string WersjaProgramu { get; set; } = "23.4.4";

        public static string NazwaProgramu { get; set; } = "Dalbeno HANDEL Base";

        public static string WpisyLicencyjne { get; set; }

        public static string RunTime { get; set; }

        public static bool LicenceDataRequestedInCurrentSession { get; set; } = false;

        public static bool EscAnulujeDokument { get; set; } = false;

        public static bool OdbiorcaJestKontrahentem { get; set; } = false;

        public static bool WykonujAudytCzynnosci { get; set; } = false;

        public static int ZlecenieDniRealizacji { get; set; } = 0;

        public static int ZamowienieDniRealizacji { get; set; } = 0;

        public static int OfertaDniWaznosci { get; set; } = 0;

        public static bool WysylkaMailaCalaDoba { get; set; } = false;

        /// <summary>
        /// No initializer, so both times start as DateTime.MinValue until assigned.
        /// </summary>
        public static DateTime WysylkaMailaGodzinaOd { get; set; }

        public static DateTime WysylkaMailaGodzinaDo { get; set; }

        public static int WysylkaMailaOdstepWysylka { get; set; } = 0;

        public static int WysylkaMailaOdstepZasilanie { get; set; } = 0;

        public static int WysylkaMailaRozmiarPaczki { get; set; } = 0;

        public static int WysylkaMailaOpoznienieWeryfikacji { get; set; } = 0;

        public static bool SekwencyjnaAktualizacjaStanow { get; set; } = false;

        public static bool KontrolaStanow { get; set; } = false;

        public static bool ShowStockItemInfo { get; set; } = false;

        /// <summary>
        /// Both price kinds start as Guid.Empty until assigned.
        /// </summary>
        public static Guid DomyslnyRodzajCenySprzedazy { get; set; } = Guid.Empty;

        public static Guid DomyslnyRodzajCenyZakupu { get; set; } = Guid.Empty;

        public static bool DisableWindowsFading { get; set; } = false;

        /// <summary>
        /// Stored as a decimal with a starting value of 7.0, and not checked on assignment.
        /// </summary>
        public static decimal StopaOdsetek { get; set; } = 7.0m;

        public static int SzablonRachunek2020 { get; set; } = 0;

        public static int SzablonFaktura2020 { get; set; } = 0;

        /// <summary>
        /// The custom-field limits start at one tab and five fields, and the five availability
        /// flags below all start as true.
        /// </summary>
        public static int PolaDodatkoweMaksLiczbaZakladek { get; set; } = 1;

        public static int PolaDodatkoweMaksLiczbaPol { get; set; } = 5;

        public static bool PolaDodatkoweDostepneTabele { get; set; } = true;

        public static bool PolaDodatkoweDostepneWyceny { get; set; } = true;

        public static bool PolaDodatkoweDostepneZasoby { get; set; } = true;

        public static bool PolaDodatkoweDostepnePracownicy { get; set; } = true;

        public static bool PolaDodatkoweDostepneKontrahenci { get; set; } = true;

        public static bool CacheMailConfiguration { get; set; } = false;

        public static string MailingConfiguration { get; set; } = null;

        public static bool ZlecenieOdroczenieWZ { get; set; } = false;

        public static bool BarCodeEnabledUPC { get; set; } = false;

        public static bool BarCodeEnabledEAN8 { get; set; } = false;

        public static bool BarCodeEnabledEAN13 { get; set; } = false;

        public static bool BarCodeEnabledCode128 { get; set; } = false;

        /// <summary>
        /// Starts as Guid.Empty like the price-kind settings.
        /// </summary>
        public static Guid FiscalConfig { get; set; } = Guid.Empty;

        public static bool PokazMarzeKartotekowe { get; set; } = false;

        public static bool PodpowiadajAdresyPoKodachPocztowych { get; set; } = false;

        public static int ProdukcjaCenaWytworzenia { get; set; } = 2;

        /// <summary>
        /// Raised only by the MiejscPoPrzecinkuCena and MiejscPoPrzecinkuIlosc setters. Being a
        /// static event, it keeps every attached handler, and the object behind it, referenced
        /// until that handler is removed.
        /// </summary>
        public static event EventHandler<ZmianaLiczbyMiejscPPEventArgs> LiczbaMiejscPPZmieniona;

        public static bool AutomatycznieRozliczParagon { get; set; } = false;

        /// <summary>
        /// InvalidEmail is a plain static field, not const or readonly, so readers get whatever
        /// value it holds at the moment of reading.
        /// </summary>
        public static class Messages
        {
            public static string InvalidEmail = "Nieprawidłowy mail";
        }
    }
}
