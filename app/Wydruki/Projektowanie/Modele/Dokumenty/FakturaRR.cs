using BaseClasses;
using BaseClasses.Interfaces.Entities;
using System;
using Wydruki.Projektowanie.Modele.Dokumenty;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// Model przeznaczony do zasilenia wydruku dokumentu FakturaRR.
    /// </summary>
    public class FakturaRR : BaseDataModel, IOznaczeniaJPK, IOryginalKopiaDuplikat
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public FakturaRR()
        {

        }

        /// <summary>
        /// Klasa przechowuje podstawowe informacje o Podmiocie.
        /// </summary>
        public Podmiot DanePodmiotu { get; set; }

        /// <summary>
        /// Klasa przechowuje podstawowe informacje o kontrahencie.
        /// </summary>
        /// <see cref="OpisKontrahenta"/>
        /// <seealso cref="OpisKontrahenta"/>
        public OpisKontrahenta DaneKontrahenta { get; set; }

        /// <summary>
        /// Klasa przechowuje datę sprzedaży na dokumencie.
        /// </summary>
        /// <see cref="DataSprzedazy"/>
        public DateTime DataSprzedazy { get; set; }

        /// <summary>
        /// Klasa przechowuje datę wystawienia na dokumencie.
        /// </summary>
        /// <see cref="DataWystawienia"/>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Klasa przechowuje datę duplikatu dokumentu.
        /// </summary>
        /// <see cref="DataDuplikatu"/>
        public DateTime DataDuplikatu { get; set; }

        /// <summary>
        /// Klasa przechowuje informację o tym co należy wpisac w polu DO ZAPŁATY.
        /// </summary>
        /// <see cref="DoZaplaty"/>
        public string DoZaplaty { get; set; }

        /// <summary>
        /// Klasa przechowuje informację o etykiecie daty sprzedaży.
        /// </summary>
        /// <see cref="EtykietaDatySprzedazy"/>
        public string EtykietaDatySprzedazy { get; set; }

        /// <summary>
        /// Klasa przechowuje informację kto odebrał fakturę.
        /// </summary>
        /// <see cref="FaktureOdebral"/>
        public string FaktureOdebral { get; set; }

        /// <summary>
        /// Pracownik, który wystawił fakturę.
        /// </summary>
        public string FaktureWystawil { get; set; }

        /// <summary>
        /// Klasa przechowuje informację o formie płatności.
        /// </summary>
        /// <see cref="FormaPlatnosci"/>
        public string FormaPlatnosci { get; set; }

        /// <summary>
        /// Informacje wyświetlane na wydruku.
        /// </summary>
        /// <see cref="Informacje"/>
        public string Informacje { get; set; }

        /// <summary>
        /// Przechowuje adres do wygenerowania QR kodu.
        /// </summary>        
        public string KodQR { get; set; }

        /// <summary>
        /// Opcja, która wstawia linję z kursem waluty (na podstawie pozycji faktury pobierana jest waluta, kurs, data kursu).
        /// </summary>
        public bool KursWalutyWidoczny { get; set; }

        /// <summary>
        /// W tym polu przechowujemy miejsce wystawienia dokumentu.
        /// </summary>
        public string MiejsceWystawienia { get; set; }

        /// <summary>
        /// Przechowuje adres nabywcy.
        /// </summary>
        public string NabywcaAdres { get; set; }

        /// <summary>
        /// Przechowuje nazwę nabywcy.
        /// </summary>
        public string NabywcaNazwa { get; set; }

        /// <summary>
        /// Przechowuje NIP nabywcy.
        /// </summary>
        public string NabywcaNip { get; set; }

        /// <summary>
        /// Przechowuje numer faktury VAT.
        /// </summary>
        public string NumerFaktury { get; set; }

        /// <summary>
        /// Przechowuje numer konta sprzedawcy.
        /// </summary>
        public string NumerKonta { get; set; }

        /// <summary>
        /// Opcja "= Rabat dodatni".
        /// </summary>
        public bool OpcjaDodatniRabat
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje oznaczenie faktury.
        /// </summary>
        /// <remarks>
        /// Na przykład:
        /// * Towaru netto
        /// </remarks>
        /// <example>
        /// '* Fa nieodpłatna'
        /// </example>
        public string OznaczenieFaktury
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje link do płatności.
        /// </summary>
        public string PlatnoscLink
        {
            get;
            set;
        }

        /// <summary>
        /// Klasa przechowuje kolumny oraz wiersze odpowiadające pozycjom faktury.
        /// </summary>
        /// <see cref="PozycjeFaktury"/>
        public PozycjeFaktury PozycjeFaktury
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje cenę brutto wszystkich towarów na fakturze.
        /// </summary>
        public string RazemBrutto
        {
            // Kept as text rather than a number, so the value is printed exactly as the caller
            // formatted it. Separators and currency must already be applied.
            get; set;
        }

        /// <summary>
        /// W tym polu przechowujemy etykietę podsumowania.
        /// </summary>
        public string RazemEtykieta
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje cenę netto wszystkich towarów na fakturze.
        /// </summary>
        public string RazemNetto
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje cenę brutto słownie.
        /// </summary>
        public string RazemSlownie
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje cenę netto wszystkich towarów na fakturze w złotówkach.
        /// </summary>
        public string RazemNettoPLN
        {
            // Holds the same kind of ready-formatted text as RazemNetto, but in złoty. It sits
            // beside the amounts in the invoice currency given by Waluta.
            get; set;
        }

        /// <summary>
        /// Przechowuje cene brutto wszystkich towarów na fakturze w złotówkach.
        /// </summary>
        public string RazemBruttoPLN
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje adres sprzedawcy.
        /// </summary>
        public string SprzedawcaAdres
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje nazwę sprzedawcy.
        /// </summary>
        public string SprzedawcaNazwa
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje NIP sprzedawcy.
        /// </summary>
        public string SprzedawcaNip
        {
            get; set;
        }

        /// <summary>
        /// Klasa przechowuje podstawowe informacje o Stawkach podatku VAT.
        /// </summary>
        public Stawki Stawki
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje stopkę w formacie RTF.
        /// </summary>
        public string StopkaRTF
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje termin zapłaty faktury.
        /// </summary>
        public DateTime TerminZaplaty
        {
            // A DateTime cannot be null, so an unset date reaches the printout as
            // DateTime.MinValue. Use UsunDateZaplaty to hide the line rather than leaving the date
            // unset.
            get; set;
        }

        /// <summary>
        /// Przechowuje tytuł wstawiany w nazwie dokumentu.
        /// </summary>
        /// <example>
        /// * na dostawę netto
        /// </example>
        public string TytulFaktury
        {
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć linijkę z datą dostawy.
        /// </summary>
        public bool UsunDateDostawy
        {
            // The three Usun flags for payment and delivery lines are independent of each other.
            // Setting one does not clear the values of the fields it hides.
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć linijkę z datą zapłaty.
        /// </summary>
        public bool UsunDateZaplaty
        {
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć linijkę z Formą zapłaty.
        /// </summary>
        public bool UsunFormeZaplaty
        {
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć QR kod.
        /// </summary>
        public bool UsunKodQR
        {
            // Only hides the code. KodQR stays on the model whatever this flag is set to.
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć podpisy.
        /// </summary>
        public bool UsunPodpisy
        {
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy flagę, że należy usunąć stawki VAT.
        /// </summary>
        public bool UsunStawkiVAT
        {
            get; set;
        }

        /// <summary>
        /// W parametrze przechowujemy uwagi w formacie RTF.
        /// </summary>
        public string UwagiRTF
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje walutę faktury w skróconej formie.
        /// </summary>
        /// <example>
        /// EUR, USD, PLN
        /// </example>
        public string Waluta
        {
            get; set;
        }

        /// <summary>
        /// Przechowuje informację o kursie waluty.
        /// </summary>
        /// <seealso cref="Waluta"/>
        public string WalutaKurs
        {
            // Kept as text and shown as given. This model neither uses it to convert amounts nor
            // checks it against RazemNettoPLN or RazemBruttoPLN.
            get; set;
        }

        /// <summary>
        /// Przechowuje cenę z rabatem netto wszystkich towarów na fakturze.
        /// </summary>
        public string WartoscRabatuNetto
        {
            get;
            set;
        }

        /// <summary>
        /// Przechowuje informację o tym czy faktura została zapłacona.
        /// </summary>
        public string Zaplacono
        {
            get;
            set;
        }

        /// <summary>
        /// Kod GTU przechowuje w sobie kody do struktury plików JPK.
        /// </summary>
        /// <seealso cref="JpkKodyGTU"/>
        public string JpkKodyGTU
        {
            // Stored as a single string, so several codes must already be joined by the caller in
            // the form the printout expects.
            get;
            set;
        }

        /// <summary>
        /// Kod procedury przechowuje w sobie kody do struktury plików JPK.
        /// </summary>
        /// <seealso cref="JpkKodyProcedur"/>
        public string JpkKodyProcedur
        {
            // Same rule as JpkKodyGTU: one ready-made string, not a list.
            get;
            set;
        }

        /// <summary>
        /// Opcja "= DUPLIKAT".
        /// </summary>
        public bool OpcjaDuplikat
        {
            // Read by OznaczenieOryginalKopiaDuplikat, where it takes precedence over
            // OpcjaOryginal and OpcjaKopia.
            get;
            set;
        }

        /// <summary>
        /// Opcja "= KOPIA".
        /// </summary>
        public bool OpcjaKopia
        {
            // Produces the copy marking only when neither OpcjaDuplikat nor OpcjaOryginal is set.
            get;
            set;
        }

        /// <summary>
        /// Opcja "= ORYGINAŁ".
        /// </summary>
        public bool OpcjaOryginal
        {
            // Produces the original marking whenever OpcjaDuplikat is false, regardless of
            // OpcjaKopia.
            get;
            set;
        }

        /// <summary>
        /// Zwraca informację z pola OznaczenieOryginalKopiaDuplikat.
        /// </summary>
        public string OznaczenieOryginalKopiaDuplikat
        {
            // Derived on every read from the three marking switches, so it always matches their
            // current state and has no setter of its own. Exactly one marking is produced even
            // when several switches are set, by checking them in a fixed order.
            get
            {
                // The duplicate switch is checked first and wins over both others. A document with
                // OpcjaDuplikat and OpcjaOryginal both true is marked as a duplicate. Moving this
                // branch lower would change that.
                if ((OpcjaDuplikat))
                {
                    return "[:+<1Q!";
                }
                else if ((OpcjaOryginal && OpcjaKopia))
                {
                    // When original and copy are both switched on, the same marking as for an
                    // original alone is returned, so the copy switch has no visible effect in that
                    // case.
                    return "[:)[:,:Rm#Icp.''RzHE9 ";
                }
                else if ((OpcjaOryginal))
                {
                    // Reached only with OpcjaDuplikat false. Whether OpcjaKopia is set makes no
                    // difference here, because that combination was handled just above.
                    return "[:)[:,:Rm#Icp.''RzHE9 ";
                }
                else if ((OpcjaKopia))
                {
                    // Reached only when the copy switch is the single one set.
                    return "[==,:<yJ䝐ˍ";
                }
                else
                {
                    // With none of the three switches set, an empty string is returned, never
                    // null, so the printout can use the value without a null check.
                    return string.Empty;
                }
            }
        }
    }


}
