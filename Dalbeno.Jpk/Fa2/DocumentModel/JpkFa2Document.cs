/*
 * Builds a JPK_FA invoice document. The parameterless constructor lays out the sections from
 * NewNaglowek and NewPodmiot, two tables (Faktura and FakturaWiersz), two read-only control
 * sections and a fixed StawkiPodatku section, then files them into three named groups.
 * CalculateChecksums refreshes both control sections from the current table rows. Export uses one
 * Mapper that is built lazily, once per process, and shared by every instance. That mapper copies
 * header custom fields into the schema header and, after mapping, rejects any system code other
 * than "FA (2)". The base class gets the FA2 schema set and four fixed XML namespace prefixes from
 * the overridden properties.
 */
using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa2.Schema;
using Newtonsoft.Json;
using System.Linq;
using System.Web.Script.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Dalbeno.Jpk.Fa2.DocumentModel
{
    public partial class JpkFa2Document : JpkDocument<JpkFaktury, JPK>
    {
        #region Constructors

        /// <summary>
        /// Marked as the constructor Json.NET uses when it deserializes. It passes only name and
        /// description to the base, so none of the sections or groups set up by the parameterless
        /// constructor are created here; whatever exists after deserialization comes from the JSON
        /// itself.
        /// </summary>
        [JsonConstructor]
        internal JpkFa2Document(string name, string description)
            : base(name, description) { }

        /// <summary>
        /// Builds a blank document with its full layout. The order of steps matters: sections and
        /// groups are added first, and only then linked by AddSectionToGroup, which looks both up
        /// by name.
        /// </summary>
        public JpkFa2Document()
            : base("JPK_FA", "Że zwykła faktura")
        {
            #region Initialization

            #region Sections initialization

            Sections.Add(JpkSection.NewNaglowek());
            Sections.Add(JpkSection.NewPodmiot());
            // Runs after the header section is added, because it sets that section's description.
            SetNaglowek();

            // The group names here are the second argument of the AddSectionToGroup calls below
            // and must match them exactly.
            Groups.Add(new JpkSectionGroup("SekcjeSumujące"));
            Groups.Add(new JpkSectionGroup("Faktura"));
            Groups.Add(new JpkSectionGroup("FakturaWiersz"));

            // The names given inside these Create methods ("Faktura", "FakturaCtrl", and so on)
            // are the keys later used by the indexer-based accessors and by AddSectionToGroup.
            Sections.Add(CreateSectionFaktura());
            Sections.Add(CreateSectionFakturaCtrl());
            Sections.Add(CreateSectionStawkiPodatku());
            Sections.Add(CreateSectionFakturaWiersz());
            Sections.Add(CreateSectionFakturaWierszCtrl());

            // Each invoice table shares a group with its control section, so a table and its
            // checksums stay together.
            AddSectionToGroup("Faktura", "Faktura");
            AddSectionToGroup("FakturaCtrl", "Faktura");
            AddSectionToGroup("FakturaWiersz", "FakturaWiersz");
            AddSectionToGroup("FakturaWierszCtrl", "FakturaWiersz");
            // Section1 and Section2 are placed by name into the summary group next to
            // StawkiPodatku; no section created in this class carries those names.
            AddSectionToGroup("Section1", "SekcjeSumujące");
            AddSectionToGroup("Section2", "SekcjeSumujące");
            AddSectionToGroup("StawkiPodatku", "SekcjeSumujące");

            #endregion

            #endregion
        }

        #endregion

        #region Mapping prop

        /// <summary>
        /// One mapper for all instances, created on the first read of the Mapper property.
        /// Lazy&lt;T&gt; in its default mode runs BuildMapper at most once, even with concurrent
        /// first reads. If BuildMapper throws, that exception is cached and rethrown on every later
        /// access.
        /// </summary>
        [ScriptIgnore]
        static readonly Lazy<Mapper<JpkFaktury, JPK>> _lazyMapper = new Lazy<Mapper<JpkFaktury, JPK>>(BuildMapper);

        #endregion

        #region Sections prop accessors

        /// <summary>
        /// Looks the section up by name and casts it to JpkTable. The cast succeeds because
        /// CreateSectionFaktura adds a JpkTable under this name. A section of another type under
        /// this name would throw InvalidCastException.
        /// </summary>
        [ScriptIgnore, JsonIgnore]
        public JpkTable Faktura { get { return (JpkTable)this["Faktura"]; } }
        [ScriptIgnore, JsonIgnore]
        public JpkSection FakturaCtrl { get { return this["FakturaCtrl"]; } }
        /// <summary>
        /// Same lookup-and-cast pattern as Faktura; the section comes from
        /// CreateSectionFakturaWiersz.
        /// </summary>
        [ScriptIgnore, JsonIgnore]
        public JpkTable FakturaWiersz { get { return (JpkTable)this["FakturaWiersz"]; } }
        [ScriptIgnore, JsonIgnore]
        public JpkSection FakturaWierszCtrl { get { return this["FakturaWierszCtrl"]; } }
        [ScriptIgnore, JsonIgnore]
        public JpkSection StawkiPodatku { get { return this["StawkiPodatku"]; } }

        #endregion

        #region Properties

        #region Overriden

        /// <summary>
        /// Recomputes both control sections from whatever rows the tables hold at the moment of the
        /// call. Call it again after any row is added, removed or edited, or the read-only control
        /// values go stale.
        /// </summary>
        public override void CalculateChecksums()
        {
            CalculateFakturaCtrl();
            CalculateFakturaWierszCtrl();
        }

        #endregion

        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// Writes the invoice count and the invoice total. Example: two rows with P_15 of 100.00
        /// and 23.50 give LiczbaWierszyFaktur 2 and WartoscFaktur 123.50. An empty table gives 0
        /// and 0, since Sum over no elements returns zero.
        /// </summary>
        public void CalculateFakturaCtrl()
        {
            FakturaCtrl["LiczbaWierszyFaktur"].Value = Faktura.Rows.Count;
            // P_15 is declared without IsRequired = false. Each cell is cast straight to decimal,
            // with no fallback for an empty cell like the one used for P_11 below.
            FakturaCtrl["WartoscFaktur"].Value = Faktura.Rows.Sum(x => (decimal)x["P_15"]);
        }

        /// <summary>
        /// Fills the line-level control section. Example: three rows with P_11 of 2, empty and 5
        /// give a count of 3 and a sum of 7.
        /// </summary>
        public void CalculateFakturaWierszCtrl()
        {
            FakturaWierszCtrl["LiczbaWierszyFakturWiersz"].Value = FakturaWiersz.Rows.Count;
            // The line checksum sums column P_11 as the control value; the column is declared as
            // not required, so an empty cell counts as 0.
            FakturaWierszCtrl["WartoscFakturWiersz"].Value = FakturaWiersz.Rows.Sum(x => (x["P_11"].Value as decimal?) ?? 0M);
        }

        /// <summary>
        /// Static factory that hands the JSON text to JpkJsonConvert for a JpkFa2Document;
        /// construction then goes through the JsonConstructor overload.
        /// </summary>
        public static JpkFa2Document FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkFa2Document>(json);
        }

        #endregion

        #region Protected

        [ScriptIgnore]
        protected override Mapper<JpkFaktury, JPK> Mapper
        {
            // Returns the shared instance, which forces BuildMapper the first time any document
            // reads it.
            get { return _lazyMapper.Value; }
        }

        protected override XmlSchemaSet Schemas
        {
            // Fetched from the JpkSchemas singleton on each read, not cached in this class.
            get { return JpkSchemas.Instance.JpkFa2.GetXmlSchemaSet(); }
        }

        protected override XmlSerializerNamespaces XmlNamespaces
        {
            // Builds a new prefix set on every read. The base class receives the prefixes etd, tns
            // and pf for the form's own namespaces, and xsi bound to the standard XML Schema
            // instance namespace.
            get
            {
                var namespaces = new XmlSerializerNamespaces();

                namespaces.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
                namespaces.Add("tns", "http://crd.gov.pl/wzor/2021/09/27/10403/");
                namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                namespaces.Add("pf", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/01/05/eD/PodpisFormularza/");

                return namespaces;
            }
        }

        #endregion

        #region Private

        #region Helpers

        private void SetNaglowek()
        {
            Naglowek.Description = "Że zwykła faktura. Wybór wartości w zależności od wersji";
        }

        #endregion

        #region Sections

        /// <summary>
        /// Defines the invoice table's columns. RowNumber and Keys are hidden, and Keys holds the
        /// invoice keys that join line rows to their invoice. Column order here is the table's
        /// column order. RodzajFaktury is an enumeration limited to its AllowedValues list.
        /// </summary>
        private JpkTable CreateSectionFaktura()
        {
            return new JpkTable("Faktura", "Że zwykła faktura")
            {
                ColumnHeaders =
                    {
                        new JpkColumnHeader("RowNumber", typeof(string)) { IsVisible = false, IsRequired = false},
                        new JpkColumnHeader("Keys", typeof(string), "Klucze faktury łączące wiersze z fakturą.")   {IsVisible = false},
                        new JpkColumnHeader("P_1", typeof(DateTime), "Data wystawienia faktury"),
                        new JpkColumnHeader("P_2A", typeof(string), "Unikalny w skali roku podatkowego i firmy/oddziału ID nadany dokumentowi przez dany system finansowo-księgowy"),
                        new JpkColumnHeader("P_3A", typeof(string), "Nazwa strony (sprzedawcy), inna informacja jednoznacznie ją identyfikująca"){IsRequired = false},
                        new JpkColumnHeader("P_3B", typeof(string), "Adres strony (sprzedawcy)"){IsRequired = false},
                        new JpkColumnHeader("P_3C", typeof(string), "Nazwa strony (nabywcy), inna informacja jednoznacznie ją identyfikująca"),
                        new JpkColumnHeader("P_3D", typeof(string), "Adres strony (nabywcy)"),
                        new JpkColumnHeader("P_4A", typeof(string), "Kod kraju wydania dokumentu tożsamości strony (sprzedawcy), nie jest to zawsze to samo co adres (np. Polak zamieszkały w Polsce może mieć paszport wydany w Niemczech)"){IsRequired = false},
                        new JpkColumnHeader("P_4B", typeof(string), "Kod tożsamości strony (sprzedawcy) - zgodnie z wykazem kodów tożsamości w załączniku 1"){IsRequired = false},
                        new JpkColumnHeader("P_5A", typeof(string), "Kod kraju wydania dokumentu tożsamości strony (nabywcy), nie jest to zawsze to samo co adres (np. Polak zamieszkały w Polsce może mieć paszport wydany w Niemczech)"){IsRequired = false},
                        new JpkColumnHeader("P_5B", typeof(string), "Kod tożsamości strony (nabywcy) - zgodnie z wykazem kodów tożsamości w załączniku 1"){IsRequired = false},
                        new JpkColumnHeader("P_6", typeof(DateTime), "Data wykonania usług lub dostawy towarów") { IsRequired = false},
                        new JpkColumnHeader("P_13_1", typeof(decimal), "Podstawa opodatkowania, stawka 23%(dla faktur wystawianych od 01.01.2011 do 31.12.2015)") { IsRequired = false},
                        new JpkColumnHeader("P_13_2", typeof(decimal), "Podstawa opodatkowania, stawka 22%(dla faktur wystawianych od 01.01.2011 do 31.12.2015)") { IsRequired = false},
                        new JpkColumnHeader("P_13_3", typeof(decimal), "Podstawa opodatkowania, stawka 8%(dla faktur wystawianych od 01.01.2011 do 31.12.2018)") {IsRequired = false},
                        new JpkColumnHeader("P_13_4", typeof(decimal), "Podstawa opodatkowania, stawka 7%(dla faktur wystawianych od 01.01.2011 do 31.12.2018)") {IsRequired = false},
                        new JpkColumnHeader("P_13_5", typeof(decimal), "Podstawa opodatkowania stawka 5% ") { IsRequired = false},
                        new JpkColumnHeader("P_13_6_1", typeof(decimal), "Kwota podatku dla stawki 23%(dla faktur wystawianych od 01.01.2011 do 31.12.2014)") { IsRequired = false},
                        new JpkColumnHeader("P_13_6_2", typeof(decimal), "Kwota podatku dla stawki 22%(dla faktur wystawianych od 01.01.2011 do 31.12.2014)") { IsRequired = false},
                        new JpkColumnHeader("P_13_6_3", typeof(decimal), "Kwota podatku dla stawki 8%(dla faktur wystawianych od 01.01.2011 do 31.12.2018)") {IsRequired = false},
                        new JpkColumnHeader("P_13_6_4", typeof(decimal), "Kwota podatku dla stawki 7%(dla faktur wystawianych od 01.01.2011 do 31.12.2018)") {IsRequired = false},
                        new JpkColumnHeader("P_13_6_5", typeof(decimal), "Kwota podatku dla stawki 5%") { IsRequired = false},
                        new JpkColumnHeader("P_13_7", typeof(decimal), "Kwota (netto) dostawy towarów oraz świadczenia usług zwolnionych od podatku ") { IsRequired = false},
                        new JpkColumnHeader("P_13_8", typeof(decimal), "Kwota sprzedaży opodatkowana stawką 0% krajową (wewnątrz kraju) ") { IsRequired = false},
                        new JpkColumnHeader("P_15", typeof(decimal), "Wartość faktury"),
                        new JpkColumnHeader("P_16", typeof(bool), "Procedura marży - towary używane, dzieła sztuki, przedmioty kolekcjonerskie i antyki"),
                        new JpkColumnHeader("P_17", typeof(bool), "Metoda kasowa"),
                        new JpkColumnHeader("P_18", typeof(bool), "Samofakturowanie przez odbiorcę towarów/usługobiorcę"),
                        new JpkColumnHeader("P_18A", typeof(bool), "Oznaczenie mechanizmu podzielonej platności"),
                        new JpkColumnHeader("P_19", typeof(string), "Oznacza poinformowanie nabywcy," +
                            " że transakcja dokonywana bezpośrednio z podmiotem posiadającym Status Uczestnika" +
                            " Programu Estonii Cyfrowej (e-Residency), wyrażone kodem ETD tożsamości nabywcy" +
                            " (komponent P_5B równy „ETD”) albo na rzecz podmiotu niebędącego osobą fizyczną," +
                            " zidentyfikowanego kodem „VATEE_ + nr NIP” tożsamości".Replace("\r\n", "")){IsRequired = false},
                        new JpkColumnHeader("P_19A", typeof(string), "Adnotacja o brakujących elementach faktury, o których mowa w art. 106e ust. 1"){IsRequired = false},
                        new JpkColumnHeader("P_22", typeof(string), "Oznaczenie przypadku, w którym nie występuje obowiązek wystawienia paragonu. \r\n" +
                            "JPK WERSJA 1-0 Z DNIA 21 PAŹDZIERNIKA 2020 R\r\n" +
                            "Adnotacja OFF jest stosowana w przypadku faktury wystawionej jako potwierdzenie zapłaty za wydanie produktu lub" +
                            " do odebrania w dowolnym miejscu, lub faktury dokumentującej sprzedaż na odległość."){IsRequired = false},
                        new JpkColumnHeader("Column34", typeof(bool), "Column34"),
                        new JpkColumnHeader("Column35", typeof(string), "Column35"){IsRequired = false},
                        new JpkColumnHeader("Column36", typeof(string), "Column36"){IsRequired = false},
                        new JpkColumnHeader("Column37", typeof(bool), "Column37"),
                        new JpkColumnHeader("Column38", typeof(string), "Column38"){IsRequired = false},
                        new JpkColumnHeader("Column39", typeof(string), "Column39"){IsRequired = false},
                        new JpkColumnHeader("Column40", typeof(string), "Column40"){IsRequired = false},
                        new JpkColumnHeader("Column41", typeof(DateTime), "Column41"){IsRequired = false},
                        new JpkColumnHeader("Column42", typeof(string), "Column42"){IsRequired = false},
                        new JpkColumnHeader("P_23", typeof(string), "Oznaczenie sposobu wystawiania faktur"){IsRequired = false},
                        new JpkColumnHeader("P_106E_2", typeof(bool), "Faktura została wystawiona w trybie art. 106na ust.1"),
                        new JpkColumnHeader("P_106E_3", typeof(bool), "Oznaczenie procedury uproszczonej przewidzianej w art. 106e ust.2 ustawy o VAT"),
                        new JpkColumnHeader("Column46", typeof(bool), "Column46"),
                        new JpkColumnHeader("P_106E_3A", typeof(string), "Oznaczenie procedury uproszczonej przewidzianej w art. 106e ust.2a ustawy o VAT {Opis}"){IsRequired = false},
                        new JpkColumnHeader("RodzajFaktury", typeof(string), "Znacznnik rodzaju faktury")
                        {IsEnumeration = true, AllowedValues = new List<object>() {
                            "Value1", "Value2", "Value3",
                        }},
                        new JpkColumnHeader("PrzyczynaKorekty", typeof(string), "Przyczyna korekty"){IsRequired = false},
                        new JpkColumnHeader("NrFaKorygowanej", typeof(string), "Numer faktury korygowanej"){IsRequired = false},
                        new JpkColumnHeader("OkresFaKorygowanej", typeof(string), "Wartość p_6 z danych faktury"){IsRequired = false},
                        new JpkColumnHeader("KursWalutyZP_15", typeof(decimal), "Kurs waluty"){IsRequired = false},
                        new JpkColumnHeader("Column53", typeof(decimal), "Column53"){IsRequired = false},
                    }
            };
        }

        /// <summary>
        /// Both fields are read-only, so their values come only from CalculateFakturaCtrl and not
        /// from user input.
        /// </summary>
        private JpkSection CreateSectionFakturaCtrl()
        {
            return new JpkSection("FakturaCtrl", "Sekcja kontrolna")
            {
                Fields =
                    {
                        new JpkField("LiczbaWierszyFaktur", typeof(int), "Łączna liczba wierszy faktur")
                        {
                            IsReadOnly = true
                        },
                        new JpkField("WartoscFaktur", typeof(decimal), "Suma kontrolna z wartości wszystkich faktur")
                        {
                            IsReadOnly = true
                        },
                    }
            };
        }

        /// <summary>
        /// Fixed rate table with values as fractions, not percentages. The names are built by
        /// string concatenation, so "StawkaPodatku_"+23 becomes "StawkaPodatku_23" with value 0.23,
        /// and "StawkaPodatku_"+-1 becomes "StawkaPodatku_-1" with value 0.
        /// </summary>
        private JpkSection CreateSectionStawkiPodatku()
        {
            return new JpkSection("StawkiPodatku", "Że zwykła faktura")
            {
                Fields =
                    {
                        new JpkField("StawkaPodatku_"+23, typeof(decimal), "Element zastosowany dla faktur wystawionych w okresie obowiązywania stawek PTU") { Value = 0.23M},
                        new JpkField("StawkaPodatku_"+8, typeof(decimal), "Element zastosowany dla faktur wystawionych w okresie obowiązywania stawek PTU") { Value = 0.08M},
                        new JpkField("StawkaPodatku_"+5, typeof(decimal), "Element dla faktur wystawionych w okresie obowiązywania stawek PTU oraz zastosowany po 30.06.2011 r.") { Value = 0.05M},
                        new JpkField("StawkaPodatku_"+0, typeof(decimal), "Element dla faktur wystawionych w okresie obowiązywania stawek PTU oraz dla wszystkich faktur zastosowany po 30.06.2011 r.") { Value = 0M},
                        new JpkField("StawkaPodatku_"+-1, typeof(decimal), "Podstawa opodatkowania ") { Value = 0M},
                    }
            };
        }

        /// <summary>
        /// Defines the invoice line table. Rows carry the hidden RowNumber and Keys columns like
        /// the invoice table. P_11 feeds the line checksum, and P_32, when filled, must be one of
        /// the listed codes.
        /// </summary>
        private JpkTable CreateSectionFakturaWiersz()
        {
            return new JpkTable("FakturaWiersz", "Że zwykła faktura")
            {
                ColumnHeaders =
                    {
                        new JpkColumnHeader("RowNumber", typeof(string)) { IsVisible = false, IsRequired = false},
                        new JpkColumnHeader("Keys", typeof(string), "Klucze faktury łączące wiersze z fakturą.")   {IsVisible = false},
                        new JpkColumnHeader("P_2B", typeof(string), "Unikalny w skali roku podatkowego i firmy/oddziału ID nadany dokumentowi przez dany system finansowo-księgowy"),
                        new JpkColumnHeader("P_7", typeof(string), "Nazwa (rodzaj) określająca towaru (usługi)"){IsRequired = false},
                        new JpkColumnHeader("Column5", typeof(string), "Column5"){IsRequired = false},
                        new JpkColumnHeader("P_8B", typeof(decimal), "Miara,(w zależności od rodzaju towaru (usługi))"){IsRequired = false},
                        new JpkColumnHeader("P_11", typeof(decimal), "Ilość dostarczonego towaru lub zakres realizowanej usługi (nie wymagane)") {IsRequired = false},
                        new JpkColumnHeader("P_12", typeof(decimal), "Stawka procentowa podatku VAT") { IsRequired = false},
                        new JpkColumnHeader("P_12_XII", typeof(decimal), "Wartość jednostkowa towaru lub usługi netto (bez podatku) - domyslnie Ts_10"){IsRequired = false},
                        new JpkColumnHeader("Column10", typeof(decimal), "Column10"){IsRequired = false},
                        new JpkColumnHeader("Column11", typeof(decimal), "Column11"){IsRequired = false},
                        new JpkColumnHeader("P_32", typeof(string), "Oznacza oddzielną procedurę stosowaną przy procedurze uproszczonej przewidzianej w art. 106e ust.2 Ustawy o VAT {Opis}")
                        {IsRequired = false, IsEnumeration = true, AllowedValues = new List<object>() {
                            "WSTO_EE", "IED", "TT_D", "I_42", "I_63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA",
                        }},
                    }
            };
        }

        /// <summary>
        /// Read-only counterpart of FakturaCtrl for the line table, filled only by
        /// CalculateFakturaWierszCtrl.
        /// </summary>
        private JpkSection CreateSectionFakturaWierszCtrl()
        {
            return new JpkSection("FakturaWierszCtrl", "Sekcja kontrolna")
            {
                Fields =
                    {
                        new JpkField("LiczbaWierszyFakturWiersz", typeof(int), "Łączna liczba wierszy faktur zawartych w pliku")
                        {
                            IsReadOnly = true
                        },
                        new JpkField("WartoscFakturWiersz", typeof(decimal), "Suma kontrolna wartości sprzedaży netto (wartość kolumny P_11 tabeli FakturaWiersz )"+
                                                                            " ze wszystkich wierszy faktury z uwzględnieniem znaku pola korekty P_Z. Wartość podawana w złotych.")
                        {
                            IsReadOnly = true
                        },
                    }
            };
        }

        #endregion

        #endregion

        #endregion

        #region Static methods

        /// <summary>
        /// Configures one MapperBuilder through the per-area helpers in a fixed sequence, adds a
        /// post-mapping check and builds the mapper. It runs only through the Lazy field, so its
        /// result serves every document.
        /// </summary>
        private static Mapper<JpkFaktury, JPK> BuildMapper()
        {
            var builder = new MapperBuilder<JpkFaktury, JPK>();

            // BuildNaglowek is the only helper of this set whose body is shown here; it maps
            // header custom fields into the schema header.
            BuildNaglowek(builder);
            BuildPodmiot1(builder);
            BuildFaktury(builder);
            BuildFakturaCtrl(builder);
            BuildStawkiPodatku(builder);
            BuildFakturaWiersz(builder);
            BuildFakturaWierszCtrl(builder);

            // Runs after schema mapping. The comparison uses C#'s != on strings, which is ordinal
            // and case-sensitive, so "fa (2)" or a value with extra spaces is rejected, and the
            // export fails with a plain Exception.
            builder.AfterSchemaMap(model =>
            {
                if (model.Naglowek.KodSystemowy.Value != "FA (2)")
                    throw new Exception($"[Błąd eksportu] Kod systemowy '{model.Naglowek.KodSystemowy.Value}' nie jest obsługiwany przez system utworzyć JPK FA.");
            });

            // Build produces the mapper stored in the Lazy field; from then on its configuration
            // cannot change without restarting the process.
            return builder.Build();
        }

        /// <summary>
        /// Each mapping pairs a model-side value, read with CustomField by name, with a schema
        /// header member.
        /// </summary>
        private static void BuildNaglowek(MapperBuilder<JpkFaktury, JPK> builder)
        {
            #region "KodSystemowy" field mappings
            // The four KodSystemowy mappings all read the same custom field "KodKSeF". Each one
            // writes it into a different part of the schema's KodFormularza: its value, the
            // variant, the schema version and the system code. The system code written here is
            // what the post-mapping check tests against "FA (2)".
            builder.AddField("KodSystemowy")
                   .Model(model => model.CustomField("KodKSeF"))
                   .Schema(schema => schema.Naglowek.KodFormularza.Value); 
            builder.AddField("KodSystemowy")
                   .Model(model => model.CustomField("KodKSeF"))
                   .Schema(schema => schema.Naglowek.KodFormularza.WariantFormularza);
            builder.AddField("KodSystemowy")
                    .Model(model => model.CustomField("KodKSeF"))
                    .Schema(schema => schema.Naglowek.KodFormularza.WersjaSchemy);
            builder.AddField("KodSystemowy")
                .Model(model => model.CustomField("KodKSeF"))
                .Schema(schema => schema.Naglowek.KodFormularza.kodSystemowy);
            #endregion

            #region "DataUtworzenia" field mappings
            // Three schema header fields, each mapped under its own header field's name (the mapper
            // keeps one mapping a name) and each reading its own custom field.
            builder.AddField("CelZlozenia")
                    .Model(model => model.CustomField("CelZlozenia"))
                    .Schema(schema => schema.Naglowek.CelZlozenia);
            // The custom field name and the schema member name are identical here, so renaming one
            // side needs the matching change on the other.
            builder.AddField("DataWytworzeniaJPK")
                    .Model(model => model.CustomField("DataWytworzeniaJPK"))
                    .Schema(schema => schema.Naglowek.DataWytworzeniaJPK);
            builder.AddField("NazwaSystemu")
                    .Model(model => model.CustomField("NazwaSystemu"))
                    .Schema(schema => schema.Naglowek.NazwaSystemu);
            #endregion

            #region "DataOd" field mappings
            // DataOd and DataDo each take their custom field unchanged; no check here that DataOd
            // precedes DataDo.
            builder.AddField("DataOd")
                    .Model(model => model.CustomField("DataOd"))
                    .Schema(schema => schema.Naglowek.DataOd);
            #endregion

            #region "DataDo" field mappings
            builder.AddField("DataDo")
                    .Model(model => model.CustomField("DataDo"))
                    .Schema(schema => schema.Naglowek.DataDo);
            #endregion

            #region "KodUrzedu" field mappings
            // The office code is read from the custom field "KodUrzedu" and written to the schema
            // header's KodUrzedu without conversion in this code.
            builder.AddField("KodUrzedu")
                    .Model(model => model.CustomField("KodUrzedu"))
                    .Schema(schema => schema.Naglowek.KodUrzedu);
            #endregion
        }

        #endregion
    }
}
