/*
 * Holds the values of one order document for a print template: mostly plain get/set properties
 * that other code fills before printing, plus one collection built on demand. Totals, discounts
 * and amounts in words are stored as ready strings, so the class does no arithmetic or formatting,
 * and nothing keeps related values consistent with each other. DokumentyWZ is the only member with
 * logic. It is produced on its first read by a factory delegate, which must be installed earlier
 * through SetDocumentsFactory, and is then cached in a field for every later read.
 */
using System;
using System.Collections.Generic;
using Wydruki.PolaDodatkowe.Providers;
using Wydruki.Projektowanie.Modele;

namespace Wydruki.Projektowanie.Modele.Dokumenty
{
    /// <summary>
    /// The attribute only records the provider type on the class; nothing in this class creates or
    /// calls ZlecenieCalculatedFieldsProvider itself.
    /// </summary>
    [CalculatedFieldsProvider(typeof(ZlecenieCalculatedFieldsProvider))]
    public class Zlecenie : BaseDataModel, IKwotySlownie, IZrodloEtykiet
    {
        /// <summary>
        /// Delegate that builds the DokumentyWZ value. It stays null until SetDocumentsFactory
        /// runs, and the DokumentyWZ getter reaches it only through GetDocumentsFactory.
        /// </summary>
        private Func<DokumentyWZ> documentsFactory;
        /// <summary>
        /// Cache for the factory result. Once it is non-null it is returned as is, so installing a
        /// different factory afterwards has no effect on this instance.
        /// </summary>
        private DokumentyWZ dokumentyWZ;
        private Podmiot danePodmiotu;
        private OpisKontrahenta daneKontrahenta;
        /// <summary>
        /// Not nullable, so an order that never gets a creation date reports DateTime.MinValue,
        /// whereas dataRealizacji below stays null when unset.
        /// </summary>
        private DateTime dataUtworzenia;
        private DateTime? dataRealizacji;
        private string numer;
        private string nazwa;
        private string uwagi;
        /// <summary>
        /// Both RTF fields hold markup as ordinary strings; this class stores and returns them
        /// without parsing or validating the content.
        /// </summary>
        private string szczegolyRTF;
        private string stopkaRTF;
        private string kontrahentAdres;
        private string kontrahentNazwa;
        private string kontrahentNip;
        private string odbiorcaAdres;
        private string odbiorcaNazwa;
        private string odbiorcaNip;
        /// <summary>
        /// Kept separately from odbiorcaNip and never derived from it. If a caller sets only one of
        /// the two, the other stays null.
        /// </summary>
        private string odbiorcaNipCyfry;
        private string platnoscLink;
        private WycenaZlecenia pozycjeWyceny;
        /// <summary>
        /// Totals arrive already formatted as text. RazemBrutto, RazemNetto and PozycjeWyceny are
        /// not checked against one another, so a template prints exactly what each setter received.
        /// </summary>
        private string razemBrutto;
        private string razemEtykieta;
        private string razemNetto;
        /// <summary>
        /// This field and the 31 after it form four groups of eight word-form strings. Each group
        /// has a variant without a WPLN part and one with it, and each variant comes in four
        /// language suffixes; razemSlownie is the only one with no suffix at all. Every string is
        /// set on its own, so a template can show an EN text next to a total it does not match if
        /// the caller filled them inconsistently.
        /// </summary>
        private string razemSlownie;
        private string razemSlownieEN;
        private string razemSlownieDE;
        private string razemSlownieFR;
        private string razemSlownieWPLN_PL;
        private string razemSlownieWPLN_EN;
        private string razemSlownieWPLN_DE;
        private string razemSlownieWPLN_FR;
        private string slownieNettoPL;
        private string slownieNettoEN;
        private string slownieNettoDE;
        private string slownieNettoFR;
        private string slownieNettoWPLN_PL;
        private string slownieNettoWPLN_EN;
        private string slownieNettoWPLN_DE;
        private string slownieNettoWPLN_FR;
        private string slowniePodatekPL;
        private string slowniePodatekEN;
        private string slowniePodatekDE;
        private string slowniePodatekFR;
        private string slowniePodatekWPLN_PL;
        private string slowniePodatekWPLN_EN;
        private string slowniePodatekWPLN_DE;
        private string slowniePodatekWPLN_FR;
        private string slownieWartoscDoZaplaty_PL;
        private string slownieWartoscDoZaplaty_EN;
        private string slownieWartoscDoZaplaty_DE;
        private string slownieWartoscDoZaplaty_FR;
        private string slownieWartoscDoZaplatyWPLN_PL;
        private string slownieWartoscDoZaplatyWPLN_EN;
        private string slownieWartoscDoZaplatyWPLN_DE;
        private string slownieWartoscDoZaplatyWPLN_FR;
        /// <summary>
        /// Stored as plain text only. No amount in this class is converted by it, and the WPLN word
        /// forms are filled by the caller rather than computed from it.
        /// </summary>
        private string waluta;
        private string pracownikNazwisko;
        private string pracownikStanowisko;
        private string pracownikTelefon;
        private string przedstawicielNazwa;
        private string przedstawicielEmail;
        private string przedstawicielTelefon;
        /// <summary>
        /// Discount values are independent text, not derived from the totals or the priced items.
        /// </summary>
        private string wartoscRabatuNetto;
        private string wartoscRabatuBrutto;
        /// <summary>
        /// Both label lists start as null, not as empty lists, so code that enumerates them must
        /// either assign a list first or check for null.
        /// </summary>
        private List<OpisEtykiety> etykietyTowarow;
        /// <summary>
        /// Null until a flag is assigned.
        /// </summary>
        private OpisFlagi flaga;
        private List<OpisEtykietyIlosciowo> etykietyTowarowZbiorcze;

        /// <summary>
        /// There is no setter, so the value can only come from the installed factory.
        /// </summary>
        public DokumentyWZ DokumentyWZ
        {
            get
            {
                // The null check means the factory normally runs once per instance. If the factory
                // itself returns null, the field stays null and the next read calls the factory
                // again.
                if (dokumentyWZ == null)
                    dokumentyWZ = GetDocumentsFactory()();
                return dokumentyWZ;
            }
        }

        public Podmiot DanePodmiotu
        {
            get { return danePodmiotu; }
            set { danePodmiotu = value; }
        }

        public OpisKontrahenta DaneKontrahenta
        {
            get { return daneKontrahenta; }
            set { daneKontrahenta = value; }
        }

        public DateTime DataUtworzenia
        {
            get { return dataUtworzenia; }
            set { dataUtworzenia = value; }
        }

        /// <summary>
        /// Nullable, so a template can tell "no date" apart from a real date; compare
        /// DataUtworzenia, which has no such state.
        /// </summary>
        public DateTime? DataRealizacji
        {
            get { return dataRealizacji; }
            set { dataRealizacji = value; }
        }

        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        public string SzczegolyRTF
        {
            get { return szczegolyRTF; }
            set { szczegolyRTF = value; }
        }

        public string StopkaRTF
        {
            get { return stopkaRTF; }
            set { stopkaRTF = value; }
        }

        public string KontrahentAdres
        {
            get { return kontrahentAdres; }
            set { kontrahentAdres = value; }
        }

        public string KontrahentNazwa
        {
            get { return kontrahentNazwa; }
            set { kontrahentNazwa = value; }
        }

        public string KontrahentNip
        {
            get { return kontrahentNip; }
            set { kontrahentNip = value; }
        }

        public string OdbiorcaAdres
        {
            get { return odbiorcaAdres; }
            set { odbiorcaAdres = value; }
        }

        public string OdbiorcaNazwa
        {
            get { return odbiorcaNazwa; }
            set { odbiorcaNazwa = value; }
        }

        public string OdbiorcaNip
        {
            get { return odbiorcaNip; }
            set { odbiorcaNip = value; }
        }

        /// <summary>
        /// Independent of OdbiorcaNip; assigning one of the two never updates the other.
        /// </summary>
        public string OdbiorcaNipCyfry
        {
            get { return odbiorcaNipCyfry; }
            set { odbiorcaNipCyfry = value; }
        }

        public string PlatnoscLink
        {
            get { return platnoscLink; }
            set { platnoscLink = value; }
        }

        public WycenaZlecenia PozycjeWyceny
        {
            get { return pozycjeWyceny; }
            set { pozycjeWyceny = value; }
        }

        public string RazemBrutto
        {
            get { return razemBrutto; }
            set { razemBrutto = value; }
        }

        public string RazemEtykieta
        {
            get { return razemEtykieta; }
            set { razemEtykieta = value; }
        }

        public string RazemNetto
        {
            get { return razemNetto; }
            set { razemNetto = value; }
        }

        /// <summary>
        /// This is the only amount-in-words property without a language suffix. Its EN, DE and FR
        /// siblings below are separate values and are not translated from it.
        /// </summary>
        public string RazemSlownie
        {
            get { return razemSlownie; }
            set { razemSlownie = value; }
        }

        public string RazemSlownieEN
        {
            get { return razemSlownieEN; }
            set { razemSlownieEN = value; }
        }

        public string RazemSlownieDE
        {
            get { return razemSlownieDE; }
            set { razemSlownieDE = value; }
        }

        public string RazemSlownieFR
        {
            get { return razemSlownieFR; }
            set { razemSlownieFR = value; }
        }

        /// <summary>
        /// The WPLN variants sit beside the plain ones without any link between them. For example,
        /// setting RazemSlownieEN leaves RazemSlownieWPLN_EN unchanged.
        /// </summary>
        public string RazemSlownieWPLN_PL
        {
            get { return razemSlownieWPLN_PL; }
            set { razemSlownieWPLN_PL = value; }
        }

        public string RazemSlownieWPLN_EN
        {
            get { return razemSlownieWPLN_EN; }
            set { razemSlownieWPLN_EN = value; }
        }

        public string RazemSlownieWPLN_DE
        {
            get { return razemSlownieWPLN_DE; }
            set { razemSlownieWPLN_DE = value; }
        }

        public string RazemSlownieWPLN_FR
        {
            get { return razemSlownieWPLN_FR; }
            set { razemSlownieWPLN_FR = value; }
        }

        public string SlownieNettoPL
        {
            get { return slownieNettoPL; }
            set { slownieNettoPL = value; }
        }

        public string SlownieNettoEN
        {
            get { return slownieNettoEN; }
            set { slownieNettoEN = value; }
        }

        public string SlownieNettoDE
        {
            get { return slownieNettoDE; }
            set { slownieNettoDE = value; }
        }

        public string SlownieNettoFR
        {
            get { return slownieNettoFR; }
            set { slownieNettoFR = value; }
        }

        public string SlownieNettoWPLN_PL
        {
            get { return slownieNettoWPLN_PL; }
            set { slownieNettoWPLN_PL = value; }
        }

        public string SlownieNettoWPLN_EN
        {
            get { return slownieNettoWPLN_EN; }
            set { slownieNettoWPLN_EN = value; }
        }

        public string SlownieNettoWPLN_DE
        {
            get { return slownieNettoWPLN_DE; }
            set { slownieNettoWPLN_DE = value; }
        }

        public string SlownieNettoWPLN_FR
        {
            get { return slownieNettoWPLN_FR; }
            set { slownieNettoWPLN_FR = value; }
        }

        public string SlowniePodatekPL
        {
            get { return slowniePodatekPL; }
            set { slowniePodatekPL = value; }
        }

        public string SlowniePodatekEN
        {
            get { return slowniePodatekEN; }
            set { slowniePodatekEN = value; }
        }

        public string SlowniePodatekDE
        {
            get { return slowniePodatekDE; }
            set { slowniePodatekDE = value; }
        }

        public string SlowniePodatekFR
        {
            get { return slowniePodatekFR; }
            set { slowniePodatekFR = value; }
        }

        public string SlowniePodatekWPLN_PL
        {
            get { return slowniePodatekWPLN_PL; }
            set { slowniePodatekWPLN_PL = value; }
        }

        public string SlowniePodatekWPLN_EN
        {
            get { return slowniePodatekWPLN_EN; }
            set { slowniePodatekWPLN_EN = value; }
        }

        public string SlowniePodatekWPLN_DE
        {
            get { return slowniePodatekWPLN_DE; }
            set { slowniePodatekWPLN_DE = value; }
        }

        public string SlowniePodatekWPLN_FR
        {
            get { return slowniePodatekWPLN_FR; }
            set { slowniePodatekWPLN_FR = value; }
        }

        /// <summary>
        /// The amount to pay in words is tied neither to RazemSlownie nor to the discount fields.
        /// If a discount applies, the caller must supply the matching text here itself.
        /// </summary>
        public string SlownieWartoscDoZaplaty_PL
        {
            get { return slownieWartoscDoZaplaty_PL; }
            set { slownieWartoscDoZaplaty_PL = value; }
        }

        public string SlownieWartoscDoZaplaty_EN
        {
            get { return slownieWartoscDoZaplaty_EN; }
            set { slownieWartoscDoZaplaty_EN = value; }
        }

        public string SlownieWartoscDoZaplaty_DE
        {
            get { return slownieWartoscDoZaplaty_DE; }
            set { slownieWartoscDoZaplaty_DE = value; }
        }

        public string SlownieWartoscDoZaplaty_FR
        {
            get { return slownieWartoscDoZaplaty_FR; }
            set { slownieWartoscDoZaplaty_FR = value; }
        }

        public string SlownieWartoscDoZaplatyWPLN_PL
        {
            get { return slownieWartoscDoZaplatyWPLN_PL; }
            set { slownieWartoscDoZaplatyWPLN_PL = value; }
        }

        public string SlownieWartoscDoZaplatyWPLN_EN
        {
            get { return slownieWartoscDoZaplatyWPLN_EN; }
            set { slownieWartoscDoZaplatyWPLN_EN = value; }
        }

        public string SlownieWartoscDoZaplatyWPLN_DE
        {
            get { return slownieWartoscDoZaplatyWPLN_DE; }
            set { slownieWartoscDoZaplatyWPLN_DE = value; }
        }

        public string SlownieWartoscDoZaplatyWPLN_FR
        {
            get { return slownieWartoscDoZaplatyWPLN_FR; }
            set { slownieWartoscDoZaplatyWPLN_FR = value; }
        }

        /// <summary>
        /// Changing this after the amounts are set does not reformat or convert them.
        /// </summary>
        public string Waluta
        {
            get { return waluta; }
            set { waluta = value; }
        }

        public string PracownikNazwisko
        {
            get { return pracownikNazwisko; }
            set { pracownikNazwisko = value; }
        }

        public string PracownikStanowisko
        {
            get { return pracownikStanowisko; }
            set { pracownikStanowisko = value; }
        }

        public string PracownikTelefon
        {
            get { return pracownikTelefon; }
            set { pracownikTelefon = value; }
        }

        public string PrzedstawicielNazwa
        {
            get { return przedstawicielNazwa; }
            set { przedstawicielNazwa = value; }
        }

        public string PrzedstawicielEmail
        {
            get { return przedstawicielEmail; }
            set { przedstawicielEmail = value; }
        }

        public string PrzedstawicielTelefon
        {
            get { return przedstawicielTelefon; }
            set { przedstawicielTelefon = value; }
        }

        public string WartoscRabatuNetto
        {
            get { return wartoscRabatuNetto; }
            set { wartoscRabatuNetto = value; }
        }

        public string WartoscRabatuBrutto
        {
            get { return wartoscRabatuBrutto; }
            set { wartoscRabatuBrutto = value; }
        }

        /// <summary>
        /// The setter keeps the caller's List object itself rather than a copy, so items added to
        /// that list later also appear through this property.
        /// </summary>
        public List<OpisEtykiety> EtykietyTowarow
        {
            get { return etykietyTowarow; }
            set { etykietyTowarow = value; }
        }

        public OpisFlagi Flaga
        {
            get { return flaga; }
            set { flaga = value; }
        }

        /// <summary>
        /// Uses the same sharing and null rules as EtykietyTowarow. Its entries carry a quantity
        /// and item codes in addition to the price and item pair.
        /// </summary>
        public List<OpisEtykietyIlosciowo> EtykietyTowarowZbiorcze
        {
            get { return etykietyTowarowZbiorcze; }
            set { etykietyTowarowZbiorcze = value; }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can read the delegate. The DokumentyWZ
        /// getter calls it to obtain the factory.
        /// </summary>
        internal Func<DokumentyWZ> GetDocumentsFactory()
        {
            return documentsFactory;
        }

        /// <summary>
        /// Must be called before the first read of DokumentyWZ. A later call replaces the delegate
        /// but not a result that is already cached. Passing null means a still-uncached read will
        /// throw.
        /// </summary>
        internal void SetDocumentsFactory(Func<DokumentyWZ> factory)
        {
            documentsFactory = factory;
        }
    }
}
