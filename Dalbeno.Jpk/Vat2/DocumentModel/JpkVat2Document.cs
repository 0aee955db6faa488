/*
 * Builds a JPK VAT document type. A single lazily built mapper, shared by every instance, binds
 * `JpkVat` model properties to `JPK` schema elements. `GetMapper` runs the region methods in a
 * fixed order on one builder. It then registers a post-map step on the schema and builds. The
 * parameterless constructor lays out the header, subject, tables and section groups, and the JSON
 * constructor hands stored content and name to the base type.
 */
using System;
using System.Runtime.CompilerServices;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Helpers;
using Dalbeno.Jpk.Common.LangResources;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;
using Newtonsoft.Json;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
        /// <summary>
        /// `Lazy&lt;T&gt;` defers building the mapper until first use and then returns the same
        /// instance to every document. The default thread-safety mode of `Lazy&lt;T&gt;` runs
        /// `GetMapper` only once even under concurrent first access.
        /// </summary>
        private static readonly Lazy<Mapper<JpkVat, JPK>> _mapper = new Lazy<Mapper<JpkVat, JPK>>(GetMapper);

        /// <summary>
        /// Every region adds its bindings to the same builder before `Build` is called, so the
        /// resulting mapper holds all field pairs from all regions.
        /// </summary>
        private static Mapper<JpkVat, JPK> GetMapper()
        {
            var mapperBuilder = new MapperBuilder<JpkVat, JPK>();

            AddBindingsRegion(mapperBuilder);
            AddDeclarationRegion(mapperBuilder);
            AddSummaryRegion(mapperBuilder);
            AddMethodsRegion(mapperBuilder);
            AddInvoicesRegion(mapperBuilder);
            AddSummaryMethodRegion(mapperBuilder);

            // This is registered as an after-schema-map step on `JPK`, so `SetSumaControlna` works
            // on a schema already populated by the field bindings above.
            mapperBuilder.AfterSchemaMap<JPK>(schema => schema.SetSumaControlna());

            return mapperBuilder.Build();
        }

        /// <summary>
        /// Binds header and subject fields. Each `AddField` names a field key, then a model
        /// selector and a schema selector for the two ends of the mapping.
        /// </summary>
        private static void AddBindingsRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            // The form code binds to the `Value` of the schema's `KodFormularza` element, while
            // the variant binds to `WariantFormularza` directly.
            mapperBuilder
                .AddField(fields.KodFormularza)
                .Model(model => model.Info.KodFormularza)
                .Schema(schema => schema.Naglowek.KodFormularza.Value);
            mapperBuilder
                .AddField(fields.WariantFormularza)
                .Model(model => model.Info.WariantFormularza)
                .Schema(schema => schema.Naglowek.WariantFormularza);
            mapperBuilder.AddField(fields.WnNipSprzedawcy)
                .Model(model => model.Identyfikator.Nip)
                .Schema(schema => schema.Podmiot1.NipSprzedawcy);
            mapperBuilder.AddField(fields.WnPelnaNazwaSprzedawcy)
                .Model(model => model.Identyfikator.PelnaNazwa)
                .Schema(schema => schema.Podmiot1.PelnaNazwaSprzedawcy);
            mapperBuilder.AddField(fields.WnAdresEmailSprzedawcy)
                .Model(model => model.Identyfikator.Email)
                .Schema(schema => schema.Podmiot1.AdresEmailSprzedawcy);
            // Radio fields pass a second lambda that creates a converter and runs the model value
            // through it. A new converter instance is made on every call of that lambda.
            mapperBuilder.AddField(fields.RadioDeklaracja)
                .Model(model => model.Identyfikator.RodzajJednostki, value => new RodzajJednostkiConverter().Convert(value))
                .Schema(schema => schema.Podmiot1.DeklaracjaTyp);
            mapperBuilder.AddField(fields.RadioPodatnik)
                .Model(model => model.Identyfikator.CzyLiczycPrzed12022, value => new CzyLiczycPrzed12022Converter().Convert(value))
                .Schema(schema => schema.Podmiot1.IdentyfikatorPodatnikaTyp);
            mapperBuilder.AddField(fields.RadioPodmiotZagraniczny)
                .Model(model => model.Identyfikator.PodstawaLiczeniaZeZwrotem, value => new PodstawaLiczeniaZeZwrotemConverter().Convert(value))
                .Schema(schema => schema.Podmiot1.DaneIdentyfikacyjnePodmiotuZagranicznegoTyp);
            mapperBuilder.AddField(fields.RadioKorektaKwartalna)
                .Model(model => model.Identyfikator.RodzajKorekty, value => new RodzajKorektyConverter().Convert(value))
                .Schema(schema => schema.Korekta.KorektaTyp);
            // The correction start date lives in the `Podsumowanie2` summary on the model side,
            // but lands in the `Korekta` section of the schema.
            mapperBuilder.AddField(fields.WnOkresKorektyPierwszyDzien)
                .Model(model => model.Podsumowanie2.PoczatekKorekty)
                .Schema(schema => schema.Korekta.OkresOd);
        }

        /// <summary>
        /// Maps the `Podsumowanie2` sums into the schema's `Ewidencja` element. Names on the two
        /// sides do not always match. For example, `WnSprzedazKrajowaZOO` reads
        /// `WtorneZakupySprzedazKrajowa` and writes `KorektaSprzedazyKrajowej`, so check each pair
        /// when editing.
        /// </summary>
        private static void AddDeclarationRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            // The VAT number comes from `Info.NrVatZEwidencji13` on the model, not from
            // `Podsumowanie2` like the rest of this region.
            mapperBuilder
                .AddField(fields.NrVatZZmiany)
                .Model(model => model.Info.NrVatZEwidencji13)
                .Schema(schema => schema.Ewidencja.NrVatZEwidencji);
            mapperBuilder
                .AddField(fields.WnSprzedazKrajowa)
                .Model(model => model.Podsumowanie2.SprzedazKrajowa)
                .Schema(schema => schema.Ewidencja.SprzedazKrajowa);
            mapperBuilder
                .AddField(fields.WnSprzedazKrajowaZOO)
                .Model(model => model.Podsumowanie2.WtorneZakupySprzedazKrajowa)
                .Schema(schema => schema.Ewidencja.KorektaSprzedazyKrajowej);
            mapperBuilder
                .AddField(fields.WnVatSprzedazKrajowa)
                .Model(model => model.Podsumowanie2.SprzedazVatKrajowa)
                .Schema(schema => schema.Ewidencja.SprzedazVatKrajowa);
            mapperBuilder
                .AddField(fields.WnVatSprzedazKrajowaZOO)
                .Model(model => model.Podsumowanie2.WtorneZakupySprzedazVatKrajowa)
                .Schema(schema => schema.Ewidencja.KorektaSprzedazyVatKrajowej);
            mapperBuilder
                .AddField(fields.WnSprzedazKrajowaBezVat)
                .Model(model => model.Podsumowanie2.SprzedazBezVat)
                .Schema(schema => schema.Ewidencja.SprzedazBezVat);
            mapperBuilder
                .AddField(fields.WnVatSprzedazKrajowaBezVat)
                .Model(model => model.Podsumowanie2.SprzedazVatBezVat)
                .Schema(schema => schema.Ewidencja.SprzedazVatBezVat);
            mapperBuilder
                .AddField(fields.WnVatSprzedazKrajowaKorekty)
                .Model(model => model.Podsumowanie2.SprzedazVatKorekty)
                .Schema(schema => schema.Ewidencja.KorektaSprzedazyVat);
            mapperBuilder
                .AddField(fields.WnVatKorektaSprzedazyBezVat)
                .Model(model => model.Podsumowanie2.KorektaSprzedazyBezVat)
                .Schema(schema => schema.Ewidencja.KorektaSprzedazyBezVat);
            mapperBuilder
                .AddField(fields.WnVatKorektaSprzedazyVat)
                .Model(model => model.Podsumowanie2.KorektaSprzedazyVat150)
                .Schema(schema => schema.Ewidencja.KorektaSprzedazyVat150);
            mapperBuilder
                .AddField(fields.WnZakupyKrajoweBrutto)
                .Model(model => model.Podsumowanie2.BruttoZakupy)
                .Schema(schema => schema.Ewidencja.ZakupBruttoKrajowy);
            mapperBuilder
                .AddField(fields.WnVatNaliczonyKrajowy)
                .Model(model => model.Podsumowanie2.VatNaliczonyKrajowy)
                .Schema(schema => schema.Ewidencja.ZakupVatKrajowy);
            mapperBuilder
                .AddField(fields.WnVatNaliczonyPodlegajacyOdliczeniu)
                .Model(model => model.Podsumowanie2.VatNaliczonyPodlegajacyOdliczeniu)
                .Schema(schema => schema.Ewidencja.VatNaliczonyPodlegajacyOdliczeniu);
        }

        /// <summary>
        /// Json.NET uses this constructor when deserializing. It passes content and name to the
        /// base and does none of the section or group setup that the parameterless constructor
        /// does.
        /// </summary>
        [JsonConstructor]
        internal JpkVat2Document(string content, string name) : base(content, name)
        {
        }

        /// <summary>
        /// Template name and file name both come from the Polish language resources.
        /// </summary>
        public JpkVat2Document()
            : base(PropLangPolski.JPKV7_2_nazwaSzablonu, PropLangPolski.JPKV7_2_fileName)
        {
            // The header and subject sections are added before `AddNaglowekInfo` runs.
            Sections.Add(JpkSection.NewNaglowek());
            Sections.Add(JpkSection.NewPodmiot());
            AddNaglowekInfo();
            // The three groups are created, each with a null second argument, before any
            // `AddSectionToGroup` call, because those calls find a group by its resource name.
            Groups.Add(new JpkSectionGroup(PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_grupa,
                null));
            Groups.Add(new JpkSectionGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_I_II_nazwaSekcji,
                null));
            Groups.Add(new JpkSectionGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_nazwaSekcji,
                null));
            // The four tables are added before they are assigned to groups below.
            Sections.Add(GetTable_Info());
            Sections.Add(GetTable_Metoda_I_II());
            Sections.Add(GetTable_Metoda_Ogolna());
            Sections.Add(GetTable_Ewidencja());
            // Sections are assigned to groups by resource name. Bulk and retail go under the
            // Method I/II group, and the owner variants go under the general-method group.
            AddSectionToGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulk, PropLangPolski.JPKV7_2_Sekcja_Metoda_I_II_nazwaSekcji);
            AddSectionToGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_retail, PropLangPolski.JPKV7_2_Sekcja_Metoda_I_II_nazwaSekcji);
            AddSectionToGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulkOwner, PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_nazwaSekcji);
            AddSectionToGroup(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_retailOwner, PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_nazwaSekcji);
            // The detail-position section and the total section both go into the info group
            // created first.
            AddSectionToGroup(PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_PozycjaSzczegolowa_Label,
                PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_grupa);
            AddSectionToGroup(PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_Razem_Label, PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_grupa);
        }
    }
}
