/*
 * Defines a closed set of document kinds that support custom fields, each a shared static instance
 * carrying a name, display name, RodzajDokumentu, table name, editor title, print template type,
 * flag type and permission identifiers. GetValues builds its list once, by reflection over the
 * public static get-only properties, and FromName and FromDocument search that list. All members
 * are fixed at construction except Printer, which can be assigned later and is then seen by every
 * caller because the instances are shared.
 */
using System;
using System.Linq;
using System.Reflection;
using BaseClasses.Enums;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    public class PolaDodatkoweTypDokumentu
    {
        private readonly string name;
        private readonly string dbTableName;
        private readonly string displayName;
        private readonly string customFieldsEditorTitle;
        private readonly RodzajDokumentu rodzajDokumentu;
        private readonly string printTemplateType;
        private readonly string flagType;
        /// <summary>
        /// Only mutable field: setting Printer on a static instance such as FakturaSprzedazy
        /// changes it for every user of that instance.
        /// </summary>
        private ICustomFieldsPrinter printer;
        private readonly string permissionGuid;
        /// <summary>
        /// Optional in the constructor, so it is null where no value is passed; Nieznany passes
        /// null for permissionGuid and omits this one, leaving both null.
        /// </summary>
        private readonly string formPermissionGuid;

        /// <summary>
        /// Private, so the only instances are the static ones declared below; FromName and
        /// FromDocument can never return any other object.
        /// </summary>
        private PolaDodatkoweTypDokumentu(string name, string displayName, RodzajDokumentu rodzajDokumentu, string dbTableName, string customFieldsEditorTitle,
            string printTemplateType, string flagType, string permissionGuid, string formPermissionGuid = null)
        {
            this.name = name;
            this.dbTableName = dbTableName;
            this.displayName = displayName;
            this.customFieldsEditorTitle = customFieldsEditorTitle;
            this.printTemplateType = printTemplateType;
            this.flagType = flagType;
            this.rodzajDokumentu = rodzajDokumentu;
            this.permissionGuid = permissionGuid;
            this.formPermissionGuid = formPermissionGuid;
        }

        /// <summary>
        /// The reflection scan is deferred until the first GetValues call. Static field
        /// initializers run in textual order, so an eager array built here would read the instance
        /// fields below before they are assigned and collect nulls. With Lazy, Value is first read
        /// after type initialization has finished, so every property returns its instance. The
        /// default Lazy mode also runs GetTypes only once when threads race.
        /// </summary>
        private static Lazy<PolaDodatkoweTypDokumentu[]> values = new Lazy<PolaDodatkoweTypDokumentu[]>(GetTypes);

        public string Name => this.name;
        public string DbTableName => this.dbTableName;
        public string DisplayName => this.displayName;
        public string CustomFieldsEditorTitle => this.customFieldsEditorTitle;
        public RodzajDokumentu RodzajDokumentu => this.rodzajDokumentu;
        public string PrintTemplateType => this.printTemplateType;
        public string FlagType => this.flagType;

        public ICustomFieldsPrinter Printer
        {
            get { return this.printer; }
            set { this.printer = value; }
        }

        public string PermissionGuid => this.permissionGuid;
        public string FormPermissionGuid => this.formPermissionGuid;

        /// <summary>
        /// Fallback kind: RodzajDokumentu.Nieznany, an empty table name and no permission
        /// identifiers.
        /// </summary>
        private static readonly PolaDodatkoweTypDokumentu nieznany = new PolaDodatkoweTypDokumentu(m.a(1087448051), m.a(1087448051), RodzajDokumentu.Nieznany,
            string.Empty, m.a(1087448034), m.a(1087447583), m.a(1087452572), null);

        /// <summary>
        /// Several entries pass the same argument for name and display name, or for print template
        /// type and flag type, so those properties return equal values.
        /// </summary>
        private static readonly PolaDodatkoweTypDokumentu zlecenie = new PolaDodatkoweTypDokumentu(m.a(1087679716), m.a(1087679716), RodzajDokumentu.Zamowienie,
            m.a(1087679236), m.a(1087447556), m.a(1087391217), m.a(1087391217), m.a(1087707829), m.a(1087725624));

        private static readonly PolaDodatkoweTypDokumentu fakturaSprzedazy = new PolaDodatkoweTypDokumentu(m.a(1087447590), m.a(1087672703), RodzajDokumentu.FakturaSprzedazy,
            m.a(1087674923), m.a(1087447633), m.a(1087698584), m.a(1087698584), m.a(1087707997), m.a(1087725647));

        private static readonly PolaDodatkoweTypDokumentu fakturaZakupu = new PolaDodatkoweTypDokumentu(m.a(1087447704), m.a(1087424988), RodzajDokumentu.FakturaZakupu,
            m.a(1087680490), m.a(1087447732), m.a(1087447760), m.a(1087697253), m.a(1087708000), m.a(1087725714));

        private static readonly PolaDodatkoweTypDokumentu fakturaProforma = new PolaDodatkoweTypDokumentu(m.a(1087447750), m.a(1087672767), RodzajDokumentu.FakturaProforma,
            m.a(1087677990), m.a(1087447792), m.a(1087712128), m.a(1087712128), m.a(1087707958), m.a(1087725753));

        private static readonly PolaDodatkoweTypDokumentu paragon = new PolaDodatkoweTypDokumentu(m.a(1087676459), m.a(1087676459), RodzajDokumentu.Paragon,
            m.a(1087677494), m.a(1087450394), m.a(1087736240), m.a(1087447305), m.a(1087708129), m.a(1087725772));

        private static readonly PolaDodatkoweTypDokumentu rachunek = new PolaDodatkoweTypDokumentu(m.a(1087672769), m.a(1087672769), RodzajDokumentu.Rachunek,
            m.a(1087669931), m.a(1087450428), m.a(1087698627), m.a(1087698627), m.a(1087707739), m.a(1087726355));

        private static readonly PolaDodatkoweTypDokumentu oferta = new PolaDodatkoweTypDokumentu(m.a(1087677539), m.a(1087677539), RodzajDokumentu.Oferta,
            m.a(1087673007), m.a(1087450462), m.a(1087677588), m.a(1087677588), m.a(1087708122), m.a(1087726374));

        private static readonly PolaDodatkoweTypDokumentu projekt = new PolaDodatkoweTypDokumentu(m.a(1087450482), m.a(1087450482), RodzajDokumentu.Projekt,
            m.a(1087716112), m.a(1087450468), m.a(1087450502), m.a(1087403012), m.a(1087707700), m.a(1087726413));

        private static readonly PolaDodatkoweTypDokumentu dokumentWZ = new PolaDodatkoweTypDokumentu(m.a(1087636694), m.a(1087423881), RodzajDokumentu.DokumentWZ,
            m.a(1087676745), m.a(1087450511), m.a(1087766340), m.a(1087766340), m.a(1087725928), m.a(1087726480));

        private static readonly PolaDodatkoweTypDokumentu dokumentPZ = new PolaDodatkoweTypDokumentu(m.a(1087640475), m.a(1087423899), RodzajDokumentu.DokumentPZ,
            m.a(1087676722), m.a(1087450541), m.a(1087766279), m.a(1087766279), m.a(1087725893), m.a(1087726503));

        private static readonly PolaDodatkoweTypDokumentu dokumentPW = new PolaDodatkoweTypDokumentu(m.a(1087699760), m.a(1087423871), RodzajDokumentu.DokumentPW,
            m.a(1087681204), m.a(1087450571), m.a(1087683850), m.a(1087683850), m.a(1087726015), m.a(1087726538));

        private static readonly PolaDodatkoweTypDokumentu dokumentRW = new PolaDodatkoweTypDokumentu(m.a(1087699745), m.a(1087423853), RodzajDokumentu.DokumentRW,
            m.a(1087681230), m.a(1087450601), m.a(1087684033), m.a(1087684033), m.a(1087726018), m.a(1087726097));

        /// <summary>
        /// NotaKsiegowa and NotaOdsetkowa get the same two arguments for the permission
        /// identifiers, so they share both permission values.
        /// </summary>
        private static readonly PolaDodatkoweTypDokumentu notaKsiegowa = new PolaDodatkoweTypDokumentu(m.a(1087450167), m.a(1087708267), RodzajDokumentu.NotaKsiegowa,
            m.a(1087721836), m.a(1087450146), m.a(1087708296), m.a(1087452572), m.a(1087708087), m.a(1087726116));

        private static readonly PolaDodatkoweTypDokumentu notaOdsetkowa = new PolaDodatkoweTypDokumentu(m.a(1087699621), m.a(1087697622), RodzajDokumentu.NotaOdsetkowa,
            m.a(1087699974), m.a(1087450211), m.a(1087697603), m.a(1087450252), m.a(1087708087), m.a(1087726116));

        private static readonly PolaDodatkoweTypDokumentu wezwanieDoZaplaty = new PolaDodatkoweTypDokumentu(m.a(1087450289), m.a(1087674608), RodzajDokumentu.WezwanieDoZaplaty,
            m.a(1087710242), m.a(1087450281), m.a(1087675141), m.a(1087403438), m.a(1087707758), m.a(1087726155));

        private static readonly PolaDodatkoweTypDokumentu zamowienieTowaru = new PolaDodatkoweTypDokumentu(m.a(1087450908), m.a(1087450935), RodzajDokumentu.ZamowienieTowaru,
            m.a(1087679342), m.a(1087450927), m.a(1087673655), m.a(1087450998), m.a(1087707864), m.a(1087726238));

        private static readonly PolaDodatkoweTypDokumentu towar = new PolaDodatkoweTypDokumentu(m.a(1087451003), m.a(1087451003), RodzajDokumentu.Towar,
            m.a(1087681101), m.a(1087450991), m.a(1087678565), m.a(1087451011), m.a(1087725886), m.a(1087726245));

        private static readonly PolaDodatkoweTypDokumentu pracownik = new PolaDodatkoweTypDokumentu(m.a(1087451060), m.a(1087451060), RodzajDokumentu.Pracownik,
            m.a(1087682468), m.a(1087451044), m.a(1087451076), m.a(1087451076), m.a(1087727658), m.a(1087727729));

        private static readonly PolaDodatkoweTypDokumentu kontrahent = new PolaDodatkoweTypDokumentu(m.a(1087453510), m.a(1087453510), RodzajDokumentu.Kontrahent,
            m.a(1087680204), m.a(1087451124), m.a(1087450645), m.a(1087450645), m.a(1087727748), m.a(1087727787));

        /// <summary>
        /// GetTypes finds instances through these public static get-only properties. A new instance
        /// with no such property is left out of GetValues, FromName and FromDocument. Every
        /// property here has a distinct RodzajDokumentu.
        /// </summary>
        public static PolaDodatkoweTypDokumentu Nieznany => nieznany;
        public static PolaDodatkoweTypDokumentu Zlecenie => zlecenie;
        public static PolaDodatkoweTypDokumentu FakturaSprzedazy => fakturaSprzedazy;
        public static PolaDodatkoweTypDokumentu FakturaZakupu => fakturaZakupu;
        public static PolaDodatkoweTypDokumentu FakturaProforma => fakturaProforma;
        public static PolaDodatkoweTypDokumentu Paragon => paragon;
        public static PolaDodatkoweTypDokumentu Rachunek => rachunek;
        public static PolaDodatkoweTypDokumentu Oferta => oferta;
        public static PolaDodatkoweTypDokumentu Projekt => projekt;
        public static PolaDodatkoweTypDokumentu DokumentWZ => dokumentWZ;
        public static PolaDodatkoweTypDokumentu DokumentPZ => dokumentPZ;
        public static PolaDodatkoweTypDokumentu DokumentPW => dokumentPW;
        public static PolaDodatkoweTypDokumentu DokumentRW => dokumentRW;
        public static PolaDodatkoweTypDokumentu NotaKsiegowa => notaKsiegowa;
        public static PolaDodatkoweTypDokumentu NotaOdsetkowa => notaOdsetkowa;
        public static PolaDodatkoweTypDokumentu WezwanieDoZaplaty => wezwanieDoZaplaty;
        public static PolaDodatkoweTypDokumentu ZamowienieTowaru => zamowienieTowaru;
        public static PolaDodatkoweTypDokumentu Towar => towar;
        public static PolaDodatkoweTypDokumentu Pracownik => pracownik;
        public static PolaDodatkoweTypDokumentu Kontrahent => kontrahent;

        /// <summary>
        /// Exact, case-sensitive match on Name. Enumerable.First throws InvalidOperationException
        /// when nothing matches, so an unknown name fails rather than returning Nieznany.
        /// </summary>
        public static PolaDodatkoweTypDokumentu FromName(string name)
        {
            return GetValues().First(a => a.Name == name);
        }

        /// <summary>
        /// Maps a document to its shared instance by comparing only RodzajDokumentu, so another
        /// instance with the same kind resolves to the one declared here. No matching kind throws
        /// InvalidOperationException from First. A null document or null
        /// TypDokumentuPolaDodatkowego throws when the lambda dereferences it.
        /// </summary>
        public static PolaDodatkoweTypDokumentu FromDocument<TDocument>(IDokumentPolaDodatkowe<TDocument> document) where TDocument : BaseClasses.Interfaces.Entities.IIdentifiableDocument
        {
            return GetValues().First(a => a.RodzajDokumentu == document.TypDokumentuPolaDodatkowego.RodzajDokumentu);
        }

        /// <summary>
        /// Returns the same cached array on every call, so a change to an element position is seen
        /// by all later callers. Order follows what reflection returns, which is not documented as
        /// declaration order.
        /// </summary>
        public static PolaDodatkoweTypDokumentu[] GetValues()
        {
            return values.Value;
        }

        /// <summary>
        /// Returns Name, not DisplayName, so anything that formats the instance as text shows the
        /// internal name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Keeps only static public properties whose type is exactly this class, that can be read
        /// and that have no setter. GetValue gets a null target because the properties are static
        /// and an empty index array because they take no indexer arguments. Cast then turns each
        /// boxed object back into this type.
        /// </summary>
        private static PolaDodatkoweTypDokumentu[] GetTypes()
        {
            return
                typeof(PolaDodatkoweTypDokumentu).GetProperties(BindingFlags.Static | BindingFlags.Public)
                    .Where(a => a.PropertyType == typeof(PolaDodatkoweTypDokumentu) && a.CanRead && !a.CanWrite)
                    .Select(a => a.GetValue(null, new object[] { }))
                    .Cast<PolaDodatkoweTypDokumentu>()
                    .ToArray();
        }
    }
}
