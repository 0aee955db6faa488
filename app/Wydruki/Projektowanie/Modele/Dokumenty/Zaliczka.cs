/*
 * Holds the data for a document model with line items, tax rates, parties, dates, payment and bank
 * details, net and gross totals, spelled-out totals, currency settings and JPK code strings.
 * Nearly every member is a plain property over a private field or an auto-property; RazemPodatek
 * is the one computed value, recomputed from RazemBrutto and RazemNetto on every read. Since
 * nothing else derives or validates anything, related values such as dates, totals, the two NIP
 * fields and the two sets of bank fields are only as consistent as the code that fills them.
 */
using System;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Besides BaseDataModel it declares IOznaczeniaJPK, ISplitPayment and IDokumentKontoNowe, so
    /// code holding any of those interface types can receive a Zaliczka.
    /// </summary>
    public class Zaliczka : BaseDataModel, IOznaczeniaJPK, ISplitPayment, IDokumentKontoNowe
    {
        #region Pola
        /// <summary>
        /// PozycjeZaliczki, Stawki and StawkiZaliczki are three separate references, the last typed
        /// StawkiFaktury; nothing here builds the rate summaries from the items, and each stays
        /// null until assigned.
        /// </summary>
        private PozycjeZaliczki pozycjeZaliczki;
        public PozycjeZaliczki PozycjeZaliczki
        {
            get { return pozycjeZaliczki; }
            set { pozycjeZaliczki = value; }
        }

        private Stawki stawki;
        public Stawki Stawki
        {
            get { return stawki; }
            set { stawki = value; }
        }

        private StawkiFaktury stawkiZaliczki;
        public StawkiFaktury StawkiZaliczki
        {
            get { return stawkiZaliczki; }
            set { stawkiZaliczki = value; }
        }

        private Podmiot danePodmiotu;
        public Podmiot DanePodmiotu
        {
            get { return danePodmiotu; }
            set { danePodmiotu = value; }
        }

        private OpisKontrahenta daneKontrahenta;
        public OpisKontrahenta DaneKontrahenta
        {
            get { return daneKontrahenta; }
            set { daneKontrahenta = value; }
        }

        /// <summary>
        /// DataWystawienia, DataZaliczki and DataTerminZaplaty are non-nullable and read as
        /// DateTime.MinValue if never set; DataDostawy alone is nullable.
        /// </summary>
        private DateTime dataWystawienia;
        public DateTime DataWystawienia
        {
            get { return dataWystawienia; }
            set { dataWystawienia = value; }
        }

        private DateTime dataZaliczki;
        public DateTime DataZaliczki
        {
            get { return dataZaliczki; }
            set { dataZaliczki = value; }
        }

        /// <summary>
        /// DataDostawy and UmiescDateDostawy are independent: the flag can be true while the date
        /// is null, and nothing here checks that pairing.
        /// </summary>
        private DateTime? dataDostawy;
        public DateTime? DataDostawy
        {
            get { return dataDostawy; }
            set { dataDostawy = value; }
        }

        private DateTime dataTerminZaplaty;
        public DateTime DataTerminZaplaty
        {
            get { return dataTerminZaplaty; }
            set { dataTerminZaplaty = value; }
        }

        private String nrFaktury;
        public String NrFaktury
        {
            get { return nrFaktury; }
            set { nrFaktury = value; }
        }

        private Guid guid;
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private String sposobZaplaty;
        public String SposobZaplaty
        {
            get { return sposobZaplaty; }
            set { sposobZaplaty = value; }
        }

        private String nazwaBanku;
        public String NazwaBanku
        {
            get { return nazwaBanku; }
            set { nazwaBanku = value; }
        }

        private String numerKonta;
        public String NumerKonta
        {
            get { return numerKonta; }
            set { numerKonta = value; }
        }

        private String faktureWystawil;
        public String FaktureWystawil
        {
            get { return faktureWystawil; }
            set { faktureWystawil = value; }
        }

        private String faktureOdebral;
        public String FaktureOdebral
        {
            get { return faktureOdebral; }
            set { faktureOdebral = value; }
        }

        private String miejsceWystawienia;
        public String MiejsceWystawienia
        {
            get { return miejsceWystawienia; }
            set { miejsceWystawienia = value; }
        }

        private String uwagi;
        public String Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        private String nabywcaNazwa;
        public String NabywcaNazwa
        {
            get { return nabywcaNazwa; }
            set { nabywcaNazwa = value; }
        }

        private String nabywcaAdres;
        public String NabywcaAdres
        {
            get { return nabywcaAdres; }
            set { nabywcaAdres = value; }
        }

        private String nabywcaNip;
        public String NabywcaNip
        {
            get { return nabywcaNip; }
            set { nabywcaNip = value; }
        }

        private String odbiorcaNazwa;
        public String OdbiorcaNazwa
        {
            get { return odbiorcaNazwa; }
            set { odbiorcaNazwa = value; }
        }

        private String odbiorcaAdres;
        public String OdbiorcaAdres
        {
            get { return odbiorcaAdres; }
            set { odbiorcaAdres = value; }
        }

        private String odbiorcaNip;
        public String OdbiorcaNip
        {
            get { return odbiorcaNip; }
            set { odbiorcaNip = value; }
        }

        /// <summary>
        /// OdbiorcaNipCyfry is stored separately from OdbiorcaNip; neither is derived from or
        /// checked against the other.
        /// </summary>
        private String odbiorcaNipCyfry;
        public String OdbiorcaNipCyfry
        {
            get { return odbiorcaNipCyfry; }
            set { odbiorcaNipCyfry = value; }
        }

        /// <summary>
        /// ZaliczkaBrutto is stored apart from RazemBrutto and RazemNetto; RazemPodatek reads only
        /// the Razem pair, so ZaliczkaBrutto never affects it.
        /// </summary>
        private Decimal zaliczkaBrutto;
        public Decimal ZaliczkaBrutto
        {
            get { return zaliczkaBrutto; }
            set { zaliczkaBrutto = value; }
        }

        private Decimal razemBrutto;
        public Decimal RazemBrutto
        {
            get { return razemBrutto; }
            set { razemBrutto = value; }
        }

        private String razemEtykieta;
        public String RazemEtykieta
        {
            get { return razemEtykieta; }
            set { razemEtykieta = value; }
        }

        private Decimal razemNetto;
        public Decimal RazemNetto
        {
            get { return razemNetto; }
            set { razemNetto = value; }
        }

        /// <summary>
        /// Tax is only derived as gross minus net rounded to 2 places, so it always matches the two
        /// stored totals. Example: 123.00 gross and 100.00 net give 23.00; 10.005 gross and 10.00
        /// net give about 0.01, depending on how Zaokraglanie rounds.
        /// </summary>
        public decimal RazemPodatek
        {
            // With no setter, tax changes only through RazemBrutto and RazemNetto, and a gross
            // below net is not rejected, so the difference passed to rounding can be negative,
            // e.g. 50.00 - 60.00 = -10.00.
            get { return Zaokraglanie.DecimalRound(this.RazemBrutto - this.RazemNetto, 2); }
        }

        /// <summary>
        /// RazemSlownie and its EN, DE and FR variants are plain strings that are not regenerated
        /// when RazemBrutto or RazemNetto change.
        /// </summary>
        private String razemSlownie;
        public String RazemSlownie
        {
            get { return razemSlownie; }
            set { razemSlownie = value; }
        }
        
        private String razemSlownieEN;
        public String RazemSlownieEN
        {
            get { return razemSlownieEN; }
            set { razemSlownieEN = value; }
        }

        private String razemSlownieDE;
        public String RazemSlownieDE
        {
            get { return razemSlownieDE; }
            set { razemSlownieDE = value; }
        }

        private String razemSlownieFR;
        public String RazemSlownieFR
        {
            get { return razemSlownieFR; }
            set { razemSlownieFR = value; }
        }

        private String sprzedawcaAdres;
        public String SprzedawcaAdres
        {
            get { return sprzedawcaAdres; }
            set { sprzedawcaAdres = value; }
        }

        private String sprzedawcaNazwa;
        public String SprzedawcaNazwa
        {
            get { return sprzedawcaNazwa; }
            set { sprzedawcaNazwa = value; }
        }

        private String sprzedawcaNip;
        public String SprzedawcaNip
        {
            get { return sprzedawcaNip; }
            set { sprzedawcaNip = value; }
        }

        /// <summary>
        /// StopkaRTF is kept as an opaque string, and nothing here parses or checks its content.
        /// </summary>
        private String stopkaRTF;
        public String StopkaRTF
        {
            get { return stopkaRTF; }
            set { stopkaRTF = value; }
        }

        private Boolean umiescDateDostawy;
        public Boolean UmiescDateDostawy
        {
            get { return umiescDateDostawy; }
            set { umiescDateDostawy = value; }
        }

        private String walutaInfo;
        public String WalutaInfo
        {
            get { return walutaInfo; }
            set { walutaInfo = value; }
        }
        private String walutaSymbol;
        public String WalutaSymbol
        {
            get { return walutaSymbol; }
            set { walutaSymbol = value; }
        }

        /// <summary>
        /// WalutaKurs defaults to 0 and is not applied to any total here; OpcjaPrzeliczNaPLN is
        /// only a stored flag, so no conversion of totals happens in this class.
        /// </summary>
        private decimal walutaKurs;
        public decimal WalutaKurs
        {
            get { return walutaKurs; }
            set { walutaKurs = value; }
        }

        /// <summary>
        /// DniPlatnosci is not used to compute DataTerminZaplaty: with DniPlatnosci 14, nothing
        /// adds 14 days to DataWystawienia, so the count and the due date must be set together.
        /// </summary>
        private Int32 dniPlatnosci;
        public Int32 DniPlatnosci
        {
            get { return dniPlatnosci; }
            set { dniPlatnosci = value; }
        }

        private Boolean opcjaPrzeliczNaPLN;
        public Boolean OpcjaPrzeliczNaPLN
        {
            get { return opcjaPrzeliczNaPLN; }
            set { opcjaPrzeliczNaPLN = value; }
        }

        private Boolean splitPayment;
        public Boolean SplitPayment
        {
            get { return splitPayment; }
            set { splitPayment = value; }
        }

        /// <summary>
        /// The Rachunek auto-properties form a second set of bank fields beside NazwaBanku and
        /// NumerKonta; nothing copies between the sets, and RachunekNumerKontaVAT has no
        /// counterpart in the first.
        /// </summary>
        public String RachunekNazwaBanku { get; set; }

        public String RachunekNumerKonta { get; set; }

        public String RachunekNumerKontaVAT { get; set; }

        private String rachunekSWIFT;
        public String RachunekSWIFT
        {
            get { return rachunekSWIFT; }
            set { rachunekSWIFT = value; }
        }


        private OpisFlagi flaga;
        public OpisFlagi Flaga
        {
            get { return flaga; }
            set { flaga = value; }
        }

        /// <summary>
        /// JpkKodyGTU and JpkKodyProcedur are single strings with no format check, so how codes are
        /// separated inside them is left to whoever fills and reads them.
        /// </summary>
        public String JpkKodyGTU { get; set; }

        public String JpkKodyProcedur { get; set; }
        #endregion
    }
}
