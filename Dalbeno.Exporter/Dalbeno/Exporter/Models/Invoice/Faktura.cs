using System;
using System.Collections.Generic;

namespace Dalbeno.Exporter.Models.Invoice
{
    /// <summary>
    /// Invoice model with parties, amounts before and after correction, VAT-rate totals, currency
    /// and extra named values.
    /// </summary>
    public class Faktura
    {
        public static class Format
        {
            public static FormatDescription EdiFakturaXml
            {
                // A new FormatDescription is built on every read.
                get { return new FormatDescription(FormatName.EdiFakturaXml, "xml"); }
            }
        }

        public static class FormatName
        {
            public const string EdiFakturaXml = "EDI Faktura XML";
        }

        private string nrDokumentu;
        private DateTime dataWystawienia;
        private DateTime dataSprzedazy;
        /// <summary>
        /// Nullable because only duplicates have a duplicate date.
        /// </summary>
        private DateTime? dataDuplikatu;
        private DateTime dataTerminuPlatnosci;
        private string sposobZaplaty;
        /// <summary>
        /// Split-payment flag for the invoice.
        /// </summary>
        private bool splitPayment;
        private RodzajDokumentu rodzajDokumentu;
        private string tytulKorekty;
        private string informacje;
        private string oryginalNumer;
        private DateTime? dataOryginalu;
        /// <summary>
        /// Holds values that have no dedicated property; read them through AdditionalPoperty.
        /// </summary>
        private Dictionary<string, object> additionalProperties;

        private string nabywcaNIP;
        private string nabywcaNazwa;
        /// <summary>
        /// The address fields hold raw text; Adres.Parse can split them when the parts are
        /// separated by non-breaking spaces.
        /// </summary>
        private string nabywcaAdres;
        private string odbiorcaNIP;
        private string odbiorcaNazwa;
        private string odbiorcaAdres;
        private string sprzedawcaNIP;
        private string sprzedawcaNazwa;
        private string sprzedawcaAdres;
        private string numerKonta;

        private List<PozycjaFaktury> pozycje;

        private decimal wartoscNetto;
        /// <summary>
        /// Nullable because the VAT total may be left out on invoices in PLN.
        /// </summary>
        private decimal? wartoscVat;
        private decimal wartoscButto;
        /// <summary>
        /// The before-correction and correction amounts are nullable because they apply only to
        /// correcting invoices.
        /// </summary>
        private decimal? przedKorektaWartoscNetto;
        private decimal? przedKorektaWartoscVat;
        private decimal? przedKorektaWartoscButto;
        private decimal? korektaWartoscNetto;
        private decimal? korektaWartoscVat;
        private decimal? korektaWartoscButto;

        private List<PodsumowanieStawkiVAT> stawkiVat;

        /// <summary>
        /// Currency defaults to PLN, so a new invoice is in PLN unless Waluta is set.
        /// </summary>
        private string waluta = Currencies.CodePLN;
        /// <summary>
        /// No rate is set by default; it is needed only when the currency is not PLN.
        /// </summary>
        private decimal? walutaKurs;

        public Faktura()
        {
            // The dictionary is created here so reads never hit null, though the setter can still
            // replace it with null.
            this.AdditionalProperties = new Dictionary<string, object>();
        }

        /// <summary>
        /// Numer dokumentu (wedlug wlasnej numeracji wystawcy)
        /// </summary>
        public string NrDokumentu
        {
            get { return this.nrDokumentu; }
            set { this.nrDokumentu = value; }
        }

        /// <summary>
        /// Data wystawienia dokumentu
        /// </summary>
        public DateTime DataWystawienia
        {
            get { return this.dataWystawienia; }
            set { this.dataWystawienia = value; }
        }

        /// <summary>
        ///  Data sprzedaży oraz data powstania obowiązku podatkowego (jesli referuje do dostarczonych towarów lub wykonanych elementów usługi ). Jeżeli termin płatności nie jest znany w momencie wystawienia faktury, to trzeba wstawić najwyższa możliwą w danym dniuwartość.
        /// </summary>
        public DateTime DataSprzedazy
        {
            get { return this.dataSprzedazy; }
            set { this.dataSprzedazy = value; }
        }

        /// <summary>
        /// Data wystawienia duplikatu
        /// </summary>
        public DateTime? DataDuplikatu
        {
            get { return this.dataDuplikatu; }
            set { this.dataDuplikatu = value; }
        }

        /// <summary>
        /// Data terminu płatności
        /// </summary>
        public DateTime DataTerminuPlatnosci
        {
            get { return this.dataTerminuPlatnosci; }
            set { this.dataTerminuPlatnosci = value; }
        }

        /// <summary>
        /// Sposób zapłaty
        /// </summary>
        public string SposobZaplaty
        {
            get { return this.sposobZaplaty; }
            set { this.sposobZaplaty = value; }
        }

        public bool SplitPayment
        {
            get { return this.splitPayment; }
            set { this.splitPayment = value; }
        }

        /// <summary>
        /// Rodzaj dokumentu
        /// </summary>
        public RodzajDokumentu RodzajDokumentu
        {
            get { return this.rodzajDokumentu; }
            set { this.rodzajDokumentu = value; }
        }

        /// <summary>
        /// tytuł korekty dla faktury korygującej
        /// </summary>
        public string TytulKorekty
        {
            get { return this.tytulKorekty; }
            set { this.tytulKorekty = value; }
        }

        /// <summary>
        /// Dowolne informacje dodatkowe (np. "wystawiona w formie elektronicznej itp.")
        /// </summary>
        public string Informacje
        {
            get { return this.informacje; }
            set { this.informacje = value; }
        }

        /// <summary>
        /// Numer dokumentu oryginalnego dla duplikatów i korekt
        /// </summary>
        public string OryginalNumer
        {
            get { return this.oryginalNumer; }
            set { this.oryginalNumer = value; }
        }

        /// <summary>
        /// Data wystawienia dokumentu oryginalnego dla duplikatów i korekt
        /// </summary>
        public DateTime? DataOryginalu
        {
            get { return this.dataOryginalu; }
            set { this.dataOryginalu = value; }
        }

        public Dictionary<string, object> AdditionalProperties
        {
            get { return this.additionalProperties; }
            set { this.additionalProperties = value; }
        }

        /// <summary>
        /// NIP nabywcy
        /// </summary>
        public string NabywcaNIP
        {
            get { return this.nabywcaNIP; }
            set { this.nabywcaNIP = value; }
        }

        /// <summary>
        /// Nazwa nabywcy faktury
        /// </summary>
        public string NabywcaNazwa
        {
            get { return this.nabywcaNazwa; }
            set { this.nabywcaNazwa = value; }
        }

        /// <summary>
        /// Adres nabywcy
        /// 
        /// Elementy odrębne (ulica, miasto, kod) mogą być rozdzielone za pomocą NBSP.
        /// 
        /// \u00A0
        /// </summary>
        public string NabywcaAdres
        {
            get { return this.nabywcaAdres; }
            set { this.nabywcaAdres = value; }
        }

        public string OdbiorcaNIP
        {
            get { return this.odbiorcaNIP; }
            set { this.odbiorcaNIP = value; }
        }

        public string OdbiorcaNazwa
        {
            get { return this.odbiorcaNazwa; }
            set { this.odbiorcaNazwa = value; }
        }

        public string OdbiorcaAdres
        {
            get { return this.odbiorcaAdres; }
            set { this.odbiorcaAdres = value; }
        }

        public string SprzedawcaNIP
        {
            get { return this.sprzedawcaNIP; }
            set { this.sprzedawcaNIP = value; }
        }

        public string SprzedawcaNazwa
        {
            get { return this.sprzedawcaNazwa; }
            set { this.sprzedawcaNazwa = value; }
        }

        public string SprzedawcaAdres
        {
            get { return this.sprzedawcaAdres; }
            set { this.sprzedawcaAdres = value; }
        }

        /// <summary>
        /// Numer konta wystawcy
        /// </summary>
        public string NumerKonta
        {
            get { return this.numerKonta; }
            set { this.numerKonta = value; }
        }

        /// <summary>
        /// Lista pozycji na fakturze
        /// </summary>
        public List<PozycjaFaktury> Pozycje
        {
            get { return this.pozycje; }
            set { this.pozycje = value; }
        }

        /// <summary>
        /// Wartosc netto, zaokragolona zgodnie z przepisami
        /// </summary>
        public decimal WartoscNetto
        {
            get { return this.wartoscNetto; }
            set { this.wartoscNetto = value; }
        }

        /// <summary>
        /// Wartość VAT w walucie faktury, zaokrąglona zgodnie z przepisami
        /// (pole wymagane wyłącznie na fakturach vatowskich sporządzanych w innej walucie niż złoty polski;
        /// na fakturach wystawionych w złotych polskich wpisujemy tylko wartości netto i brutto)
        /// </summary>
        public decimal? WartoscVat
        {
            get { return this.wartoscVat; }
            set { this.wartoscVat = value; }
        }

        /// <summary>
        /// WartoscNetto + Vat
        /// </summary>
        public decimal WartoscButto
        {
            get { return this.wartoscButto; }
            set { this.wartoscButto = value; }
        }

        /// <summary>
        /// Kwota netto przed korektą (dla faktur korygujących)
        /// </summary>
        public decimal? PrzedKorektaWartoscNetto
        {
            get { return this.przedKorektaWartoscNetto; }
            set { this.przedKorektaWartoscNetto = value; }
        }

        /// <summary>
        /// Wartość VAT przed korektą
        /// </summary>
        public decimal? PrzedKorektaWartoscVat
        {
            get { return this.przedKorektaWartoscVat; }
            set { this.przedKorektaWartoscVat = value; }
        }

        /// <summary>
        /// Wartość brutto przed korektą
        /// </summary>
        public decimal? PrzedKorektaWartoscButto
        {
            get { return this.przedKorektaWartoscButto; }
            set { this.przedKorektaWartoscButto = value; }
        }

        /// <summary>
        /// Kwota korekty netto oraz różnicy w VAT po korekcie
        /// </summary>
        public decimal? KorektaWartoscNetto
        {
            get { return this.korektaWartoscNetto; }
            set { this.korektaWartoscNetto = value; }
        }

        /// <summary>
        /// Wartość VAT po korekcie
        /// </summary>
        public decimal? KorektaWartoscVat
        {
            get { return this.korektaWartoscVat; }
            set { this.korektaWartoscVat = value; }
        }

        /// <summary>
        /// Wartość brutto po korekcie
        /// </summary>
        public decimal? KorektaWartoscButto
        {
            get { return this.korektaWartoscButto; }
            set { this.korektaWartoscButto = value; }
        }

        /// <summary>
        /// Kolekcja pozycji "podsumowanie stawki VAT"
        /// </summary>
        public List<PodsumowanieStawkiVAT> StawkiVat
        {
            get { return this.stawkiVat; }
            set { this.stawkiVat = value; }
        }

        /// <summary>
        /// Waluta w której podane są wszystkie pozycje w fakturze
        /// </summary>
        public string Waluta
        {
            get { return this.waluta; }
            set { this.waluta = value; }
        }

        /// <summary>
        /// Kurs waluty względem PLN
        /// </summary>
        public decimal? WalutaKurs
        {
            get { return this.walutaKurs; }
            set { this.walutaKurs = value; }
        }

        /// <summary>
        /// Returns default(T) when the name is missing, so a missing value and a stored default
        /// look the same, e.g. 0 for int.
        /// </summary>
        public T AdditionalPoperty<T>(string name)
        {
            if (!this.AdditionalProperties.ContainsKey(name))
            {
                return default(T);
            }

            // An explicit cast, so a stored value of another type throws InvalidCastException and
            // a stored null throws for a value type T.
            return (T)this.AdditionalProperties[name];
        }
    }
}
