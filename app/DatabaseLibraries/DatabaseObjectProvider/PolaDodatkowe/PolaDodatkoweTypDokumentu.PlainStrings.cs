/*
 * A fixed set of shared descriptors, one per kind of record that can carry extra fields. Each
 * descriptor holds a name, table name, display label, editor title, RodzajDokumentu value, print
 * template type, flag type and two permission strings. Instances come only from the static
 * initializers through the private constructor and are exposed by getter-only static properties.
 * GetValues builds the list of entries once by reflecting over those properties and caches it in a
 * Lazy. FromName and FromDocument search that list by Name.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
	/// <summary>
	/// No Equals override exists, so equality is by reference; each entry is one shared instance,
	/// and comparing with == against e.g. PolaDodatkoweTypDokumentu.Pracownik works.
	/// </summary>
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
		/// Printer is the only mutable member, and every entry is a shared static instance, so
		/// assigning Printer on one entry changes it for all code that uses that entry.
		/// </summary>
		private ICustomFieldsPrinter printer;
		private readonly string permissionGuid;
		private readonly string formPermissionGuid;

		/// <summary>
		/// Arguments map in this order: name, display label, kind, table name, editor title, print
		/// template, flag type, PermissionGuid, FormPermissionGuid; the last one defaults to null
		/// when omitted.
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

		public string Name
		{
			get { return name; }
		}

		public string DbTableName
		{
			get { return dbTableName; }
		}

		public string DisplayName
		{
			get { return displayName; }
		}

		public string CustomFieldsEditorTitle
		{
			get { return customFieldsEditorTitle; }
		}

		public RodzajDokumentu RodzajDokumentu
		{
			get { return rodzajDokumentu; }
		}

		public string PrintTemplateType
		{
			get { return printTemplateType; }
		}

		public string FlagType
		{
			get { return flagType; }
		}

		public ICustomFieldsPrinter Printer
		{
			get { return printer; }
			set { printer = value; }
		}

		public string PermissionGuid
		{
			get { return permissionGuid; }
		}

		public string FormPermissionGuid
		{
			get { return formPermissionGuid; }
		}

		/// <summary>
		/// The fallback entry has String.Empty as its table name, a different editor title, and
		/// null print template, flag type and both permissions, so code reading those members on it
		/// gets empty or null values.
		/// </summary>
		private static readonly PolaDodatkoweTypDokumentu nieznany = new PolaDodatkoweTypDokumentu("Nieznany", "Nieznany", RodzajDokumentu.Inny, String.Empty, "ADM_PolaDodatkowe_Nieznany", null, null, null);

		/// <summary>
		/// For this and every later entry, the table name and editor title are passed as the same
		/// string; the eighth argument is a plain word and the ninth a braced GUID string.
		/// </summary>
		private static readonly PolaDodatkoweTypDokumentu zlecenie = new PolaDodatkoweTypDokumentu("Zlecenie", "Zlecenie", RodzajDokumentu.Zlecenie,
			"ADM_PolaDodatkowe_Zlecenia", "ADM_PolaDodatkowe_Zlecenia", "Zlecenia", "Akceptacji Zleceń", "Zlecenia", "{3709005C-48D2-4FEE-B90E-6A07CE2C3882}");

		private static readonly PolaDodatkoweTypDokumentu fakturaSprzedazy = new PolaDodatkoweTypDokumentu("FakturaSprzedazy", "Faktura sprzedaży", RodzajDokumentu.FakturaSprzedazy,
			"ADM_PolaDodatkowe_FakturySprzedazy", "ADM_PolaDodatkowe_FakturySprzedazy", "FakturySprzedazy", "Akceptacji Faktur", "Faktury", "{7026BC96-DBB6-40D9-A7F3-2736A6002317}");

		private static readonly PolaDodatkoweTypDokumentu fakturaZakupu = new PolaDodatkoweTypDokumentu("FakturaZakupu", "Faktura zakupu", RodzajDokumentu.FakturaZakupu,
			"ADM_PolaDodatkowe_FakturyZakupu", "ADM_PolaDodatkowe_FakturyZakupu", "FakturyZakupu", "Akceptacji Faktur", "Faktury", "{59A59E78-8237-49B5-BC98-22BF4F5FB5B1}");

		private static readonly PolaDodatkoweTypDokumentu fakturaProforma = new PolaDodatkoweTypDokumentu("FakturaProforma", "Faktura proforma", RodzajDokumentu.FakturaProforma,
			"ADM_PolaDodatkowe_FakturyProforma", "ADM_PolaDodatkowe_FakturyProforma", "FakturyProforma", "Akceptacji Faktur", "Faktury", "{D10FEE60-82FE-4744-97F5-312AE25CEA30}");

		private static readonly PolaDodatkoweTypDokumentu paragon = new PolaDodatkoweTypDokumentu("Paragon", "Paragon", RodzajDokumentu.Paragon,
			"ADM_PolaDodatkowe_Paragony", "ADM_PolaDodatkowe_Paragony", "Paragony", "Akceptacji Paragonów", "Paragony", "{EEC79C03-F034-4926-AB5E-0F6C1E51D588}");

		private static readonly PolaDodatkoweTypDokumentu rachunek = new PolaDodatkoweTypDokumentu("Rachunek", "Rachunek", RodzajDokumentu.Rachunek,
			"ADM_PolaDodatkowe_Rachunki", "ADM_PolaDodatkowe_Rachunki", "Rachunki", "Akceptacji Rachunków", "Rachunki", "{7D306F56-ACAB-4FB1-A60F-6B7B45336827}");

		private static readonly PolaDodatkoweTypDokumentu oferta = new PolaDodatkoweTypDokumentu("Oferta", "Oferta", RodzajDokumentu.Oferta,
			"ADM_PolaDodatkowe_Oferty", "ADM_PolaDodatkowe_Oferty", "Oferty", "Akceptacji Ofert", "Oferty", "{DB0C268A-6BDB-436B-B32B-356ED8B78722}");


		/// <summary>
		/// Projekt, like Towar, Pracownik and Kontrahent below, passes null for both the flag type
		/// and FormPermissionGuid.
		/// </summary>
		private static readonly PolaDodatkoweTypDokumentu projekt = new PolaDodatkoweTypDokumentu("Projekt", "Projekt", RodzajDokumentu.Projekt,
			"ADM_PolaDodatkowe_Projekty", "ADM_PolaDodatkowe_Projekty", "Projekty", null, "Projekty", null);

		private static readonly PolaDodatkoweTypDokumentu dokumentWZ = new PolaDodatkoweTypDokumentu("DokumentWZ", "Dokument WZ", RodzajDokumentu.DokumentWZ,
			"ADM_PolaDodatkowe_DokumentyWZ", "ADM_PolaDodatkowe_DokumentyWZ", "DokumentyWZ", "Akceptacji Dokumentów Magazynowych", "DokZew", "{D7ED6EBF-5D3D-478E-B6E8-6F01D2F97DB4}");

		private static readonly PolaDodatkoweTypDokumentu dokumentPZ = new PolaDodatkoweTypDokumentu("DokumentPZ", "Ds. przyjęcia wewn.", RodzajDokumentu.DokumentPZ,
			"ADM_PolaDodatkowe_DokumentyPZ", "ADM_PolaDodatkowe_DokumentyPZ", "DokumentyPZ", "Akceptacji Dokumentów Magazynowych", "DokPrzyjecia", "{46D0E61A-8361-42BD-8A9D-387462996096}");

		private static readonly PolaDodatkoweTypDokumentu dokumentPW = new PolaDodatkoweTypDokumentu("DokumentPW", "Ds. przyjęcia wewn.", RodzajDokumentu.DokumentPW,
			"ADM_PolaDodatkowe_DokumentyPW", "ADM_PolaDodatkowe_DokumentyPW", "DokumentyPZ", "Akceptacji Dokumentów Magazynowych", "DokPrzyjeciaWewn", "{D3B727B3-3E8A-4F1F-A407-1DF5936271DE}");

		private static readonly PolaDodatkoweTypDokumentu dokumentRW = new PolaDodatkoweTypDokumentu("DokumentRW", "Ds. rozchodu wewn.", RodzajDokumentu.DokumentRW,
			"ADM_PolaDodatkowe_DokumentyRW", "ADM_PolaDodatkowe_DokumentyRW", "DokumentyRW", "Akceptacji Dokumentów Magazynowych", "DokRozchodu", "{266B55D3-EB22-43F3-A3EE-5BC82F020524}");

		private static readonly PolaDodatkoweTypDokumentu notaKsiegowa = new PolaDodatkoweTypDokumentu("NotaKsiegowa", "Nota Ksiegowa", RodzajDokumentu.NotaKsiegowa,
			"ADM_PolaDodatkowe_NotyKsiegowe", "ADM_PolaDodatkowe_NotyKsiegowe", "NotyKsiegowe", "Akceptacji Not", "NotyKsiegowe", "{AD762E7D-ECF8-4A95-990E-6A3C427E9F07}");

		private static readonly PolaDodatkoweTypDokumentu notaOdsetkowa = new PolaDodatkoweTypDokumentu("NotaOdsetkowa", "Nota Odsetkowa", RodzajDokumentu.NotaOdsetkowa,
			"ADM_PolaDodatkowe_NotyOdsetkowe", "ADM_PolaDodatkowe_NotyOdsetkowe", "NotyOdsetkowe", "Akceptacji Not", "NotyOdsetkowe", "{2E0E6CE3-835C-43C7-B341-A607AFFB5C25}");

		/// <summary>
		/// Here only the flag type is null; FormPermissionGuid is still set.
		/// </summary>
		private static readonly PolaDodatkoweTypDokumentu wezwanieDoZaplaty = new PolaDodatkoweTypDokumentu(
			"WezwanieDoZaplaty", "Wezwanie do zapłaty", RodzajDokumentu.Wezwanie,
			"ADM_PolaDodatkowe_WezwaniaDoZaplaty", "ADM_PolaDodatkowe_WezwaniaDoZaplaty", "WezwaniaDoZaplaty", null, "WezwaniaDoZaplaty", "{64793DC6-CE40-465A-80BD-F92413CEB200}");

		private static readonly PolaDodatkoweTypDokumentu zamowienieTowaru = new PolaDodatkoweTypDokumentu("ZamowienieTowaru", "Zamówienie towaru", RodzajDokumentu.ZamowienieTowaru,
			"ADM_PolaDodatkowe_ZamowieniaTowarow", "ADM_PolaDodatkowe_ZamowieniaTowarow", "ZamowieniaTowarow", "Akceptacji Zamówień", "Zamowienia", "{B220506E-3EE5-4609-B16F-9AA8B1A48A0F}");

		private static readonly PolaDodatkoweTypDokumentu towar = new PolaDodatkoweTypDokumentu("Towar", "Towar", RodzajDokumentu.Towar,
			"ADM_PolaDodatkowe_Towary", "ADM_PolaDodatkowe_Towary", "Towary", null, "Towary", null);

		private static readonly PolaDodatkoweTypDokumentu pracownik = new PolaDodatkoweTypDokumentu("Pracownik", "Pracownik", RodzajDokumentu.Pracownik, "ADM_PolaDodatkowe_Pracownicy",
			"ADM_PolaDodatkowe_Pracownicy", "Pracownik", null, "Pracownicy", null);

		private static readonly PolaDodatkoweTypDokumentu kontrahent = new PolaDodatkoweTypDokumentu("Kontrahent", "Kontrahent", RodzajDokumentu.Kontrahent,
			"ADM_PolaDodatkowe_Kontrahenci", "ADM_PolaDodatkowe_Kontrahenci", "Kontrahenci", null, "Kontrahenci", null);

		/// <summary>
		/// GetValuesImpl picks up every public static getter-only property of this type, so adding
		/// a property like these adds an entry to GetValues; one with a setter or of another type
		/// is skipped.
		/// </summary>
		public static PolaDodatkoweTypDokumentu Nieznany
		{
			get { return nieznany; }
		}

		public static PolaDodatkoweTypDokumentu Zlecenie
		{
			get { return zlecenie; }
		}

		public static PolaDodatkoweTypDokumentu FakturaSprzedazy
		{
			get { return fakturaSprzedazy; }
		}

		public static PolaDodatkoweTypDokumentu FakturaZakupu
		{
			get { return fakturaZakupu; }
		}

		public static PolaDodatkoweTypDokumentu FakturaProforma
		{
			get { return fakturaProforma; }
		}

		public static PolaDodatkoweTypDokumentu Paragon
		{
			get { return paragon; }
		}

		public static PolaDodatkoweTypDokumentu Rachunek
		{
			get { return rachunek; }
		}

		public static PolaDodatkoweTypDokumentu Oferta
		{
			get { return oferta; }
		}

		public static PolaDodatkoweTypDokumentu Projekt
		{
			get { return projekt; }
		}

		public static PolaDodatkoweTypDokumentu DokumentWZ
		{
			get { return dokumentWZ; }
		}

		public static PolaDodatkoweTypDokumentu DokumentPZ
		{
			get { return dokumentPZ; }
		}

		public static PolaDodatkoweTypDokumentu DokumentPW
		{
			get { return dokumentPW; }
		}

		public static PolaDodatkoweTypDokumentu DokumentRW
		{
			get { return dokumentRW; }
		}

		public static PolaDodatkoweTypDokumentu NotaKsiegowa
		{
			get { return notaKsiegowa; }
		}

		public static PolaDodatkoweTypDokumentu NotaOdsetkowa
		{
			get { return notaOdsetkowa; }
		}

		public static PolaDodatkoweTypDokumentu WezwanieDoZaplaty
		{
			get { return wezwanieDoZaplaty; }
		}

		public static PolaDodatkoweTypDokumentu ZamowienieTowaru
		{
			get { return zamowienieTowaru; }
		}

		public static PolaDodatkoweTypDokumentu Towar
		{
			get { return towar; }
		}

		public static PolaDodatkoweTypDokumentu Pracownik
		{
			get { return pracownik; }
		}

		public static PolaDodatkoweTypDokumentu Kontrahent
		{
			get { return kontrahent; }
		}


		/// <summary>
		/// The == comparison is ordinal and case-sensitive, and First throws
		/// InvalidOperationException when nothing matches. Example: "Pracownik" returns the
		/// Pracownik entry, while "pracownik" or null throws.
		/// </summary>
		public static PolaDodatkoweTypDokumentu FromName(string name)
		{
			return GetValues().First(a => a.Name == name);
		}

		/// <summary>
		/// The match uses the runtime class name of the document object, not TDocument; a Pracownik
		/// instance has the class name "Pracownik" and gets that entry. Any class without an entry
		/// of the same Name throws InvalidOperationException, and a null document throws
		/// NullReferenceException inside the predicate.
		/// </summary>
		public static PolaDodatkoweTypDokumentu FromDocument<TDocument>(IDokumentPolaDodatkowe<TDocument> document) where TDocument : IIdentifiableDocument
		{
			return GetValues().First(a => a.Name == document.GetType().Name);
		}

		/// <summary>
		/// Every call returns the same cached array instance, so anything written into it is seen
		/// by later callers and by FromName and FromDocument.
		/// </summary>
		public static PolaDodatkoweTypDokumentu[] GetValues()
		{
			return _values.Value;
		}

		public override string ToString()
		{
			return Name;
		}
		/// <summary>
		/// The Lazy uses the default thread-safe mode, so GetValuesImpl runs once even under
		/// concurrent first access. It only stores the delegate here, so it does not matter that
		/// the entry fields are declared above.
		/// </summary>
		private static Lazy<PolaDodatkoweTypDokumentu[]> _values = new Lazy<PolaDodatkoweTypDokumentu[]>(GetValuesImpl);

		/// <summary>
		/// GetValue(null, null) works because only static properties are selected. Printer is
		/// excluded because it is an instance property with a setter. Reflection does not guarantee
		/// property order, so callers should not rely on the position of an entry in the array.
		/// </summary>
		private static PolaDodatkoweTypDokumentu[] GetValuesImpl()
		{
			return typeof(PolaDodatkoweTypDokumentu).GetProperties(BindingFlags.Static | BindingFlags.Public)
				.Where(a => a.PropertyType == typeof(PolaDodatkoweTypDokumentu) && a.CanRead && !a.CanWrite)
				.Select(a => a.GetValue(null, null))
				.Cast<PolaDodatkoweTypDokumentu>()
				.ToArray();
		}
	}
}
