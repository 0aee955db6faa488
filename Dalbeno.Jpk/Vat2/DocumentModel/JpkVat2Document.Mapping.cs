using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.LangResources;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    /// <summary>
    /// The JPK_VAT(2) sections and mappings the constructor and GetMapper name: the declaration
    /// part (filer, correction and register amounts), the sale and purchase registers (one table
    /// row a document, its K_ amounts) and their control sums; the header and the subject are
    /// JpkSection.NewNaglowek and NewPodmiot.
    /// </summary>
    public partial class JpkVat2Document
    {
        /// <summary>
        /// The names of the declaration part's fields; the header's take the header section's names.
        /// </summary>
        private static class fields
        {
            public const string KodFormularza = JpkNaglowek.FieldNames.KodFormularza;
            public const string WariantFormularza = JpkNaglowek.FieldNames.WariantFormularza;
            public const string WnNipSprzedawcy = nameof(WnNipSprzedawcy);
            public const string WnPelnaNazwaSprzedawcy = nameof(WnPelnaNazwaSprzedawcy);
            public const string WnAdresEmailSprzedawcy = nameof(WnAdresEmailSprzedawcy);
            public const string RadioDeklaracja = nameof(RadioDeklaracja);
            public const string RadioPodatnik = nameof(RadioPodatnik);
            public const string RadioPodmiotZagraniczny = nameof(RadioPodmiotZagraniczny);
            public const string RadioKorektaKwartalna = nameof(RadioKorektaKwartalna);
            public const string WnOkresKorektyPierwszyDzien = nameof(WnOkresKorektyPierwszyDzien);
            public const string NrVatZZmiany = nameof(NrVatZZmiany);
            public const string WnSprzedazKrajowa = nameof(WnSprzedazKrajowa);
            public const string WnSprzedazKrajowaZOO = nameof(WnSprzedazKrajowaZOO);
            public const string WnVatSprzedazKrajowa = nameof(WnVatSprzedazKrajowa);
            public const string WnVatSprzedazKrajowaZOO = nameof(WnVatSprzedazKrajowaZOO);
            public const string WnSprzedazKrajowaBezVat = nameof(WnSprzedazKrajowaBezVat);
            public const string WnVatSprzedazKrajowaBezVat = nameof(WnVatSprzedazKrajowaBezVat);
            public const string WnVatSprzedazKrajowaKorekty = nameof(WnVatSprzedazKrajowaKorekty);
            public const string WnVatKorektaSprzedazyBezVat = nameof(WnVatKorektaSprzedazyBezVat);
            public const string WnVatKorektaSprzedazyVat = nameof(WnVatKorektaSprzedazyVat);
            public const string WnZakupyKrajoweBrutto = nameof(WnZakupyKrajoweBrutto);
            public const string WnVatNaliczonyKrajowy = nameof(WnVatNaliczonyKrajowy);
            public const string WnVatNaliczonyPodlegajacyOdliczeniu = nameof(WnVatNaliczonyPodlegajacyOdliczeniu);
            public const string SprzedazLiczba = "SprzedazCtrl_LiczbaWierszySprzedazy";
            public const string SprzedazPodatek = "SprzedazCtrl_PodatekNalezny";
            public const string ZakupLiczba = "ZakupCtrl_LiczbaWierszyZakupow";
            public const string ZakupPodatek = "ZakupCtrl_PodatekNaliczony";
        }

        protected override Mapper<JpkVat, JPK> Mapper => _mapper.Value;

        protected override XmlSchemaSet? Schemas => JpkSchemas.Instance.JpkVat2.GetXmlSchemaSet();

        public static JpkVat2Document FromJson(string json)
        {
            return JpkJsonConvert.Deserialize<JpkVat2Document>(json);
        }

        /// <summary>
        /// The control sums shown beside the registers, by the rule SetSumaControlna writes them.
        /// </summary>
        public override void CalculateChecksums()
        {
            var razem = this[PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_retail];
            var sprzedaz = (JpkTable)this[PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulk];
            var zakup = (JpkTable)this[PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulkOwner];
            razem[fields.SprzedazLiczba].Value = sprzedaz.Rows.Count;
            razem[fields.SprzedazPodatek].Value = Suma(sprzedaz, 16, 18, 20, 24, 26, 28, 30, 33, 35, 36, 37) - Suma(sprzedaz, 38, 39);
            razem[fields.ZakupLiczba].Value = zakup.Rows.Count;
            razem[fields.ZakupPodatek].Value = Suma(zakup, 44, 46, 47, 48, 49, 50);
        }

        private static decimal Suma(JpkTable table, params int[] kolumny)
        {
            return table.Rows.Sum(r => kolumny.Sum(k => r["K_" + k].GetValueOrDefault<decimal>()));
        }

        private static IEnumerable<string> KNames(int from, int to)
        {
            return Enumerable.Range(from, to - from + 1).Select(k => "K_" + k);
        }

        private static JpkSection NewSection(string name, params object[] nameTypePairs)
        {
            var section = new JpkSection(name, null);
            for (var i = 0; i < nameTypePairs.Length; i += 2)
            {
                section.Fields.Add(new JpkField((string)nameTypePairs[i], (Type)nameTypePairs[i + 1]));
            }
            return section;
        }

        private static JpkTable NewTable(string name, IEnumerable<string> kNames, params object[] nameTypePairs)
        {
            var table = new JpkTable(name, null);
            for (var i = 0; i < nameTypePairs.Length; i += 2)
            {
                table.ColumnHeaders.Add(new JpkColumnHeader((string)nameTypePairs[i], (Type)nameTypePairs[i + 1]));
            }
            foreach (var k in kNames)
            {
                table.ColumnHeaders.Add(new JpkColumnHeader(k, typeof(decimal)));
            }
            return table;
        }

        /// <summary>
        /// The declaration part's filer, choices and correction period.
        /// </summary>
        private static JpkSection GetTable_Info()
        {
            return NewSection(PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_PozycjaSzczegolowa_Label,
                fields.WnNipSprzedawcy, typeof(string), fields.WnPelnaNazwaSprzedawcy, typeof(string),
                fields.WnAdresEmailSprzedawcy, typeof(string), fields.RadioDeklaracja, typeof(string),
                fields.RadioPodatnik, typeof(string), fields.RadioPodmiotZagraniczny, typeof(string),
                fields.RadioKorektaKwartalna, typeof(string), fields.WnOkresKorektyPierwszyDzien, typeof(DateTime),
                fields.NrVatZZmiany, typeof(string));
        }

        /// <summary>
        /// The declaration part's amounts.
        /// </summary>
        private void AddNaglowekInfo()
        {
            var razem = new JpkSection(PropLangPolski.JPKV7_2_Naglowek_grupy_Sekcja_Info_Razem_Label, null);
            foreach (var name in new[] {
                fields.WnSprzedazKrajowa, fields.WnSprzedazKrajowaZOO, fields.WnVatSprzedazKrajowa, fields.WnVatSprzedazKrajowaZOO,
                fields.WnSprzedazKrajowaBezVat, fields.WnVatSprzedazKrajowaBezVat, fields.WnVatSprzedazKrajowaKorekty,
                fields.WnVatKorektaSprzedazyBezVat, fields.WnVatKorektaSprzedazyVat, fields.WnZakupyKrajoweBrutto,
                fields.WnVatNaliczonyKrajowy, fields.WnVatNaliczonyPodlegajacyOdliczeniu })
            {
                razem.Fields.Add(new JpkField(name, typeof(decimal)));
            }
            Sections.Add(razem);
        }

        private static JpkSection GetTable_Metoda_I_II()
        {
            return NewTable(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulk, KNames(10, 39),
                "SprzedazWiersz_DalbenoID", typeof(string), "LpSprzedazy", typeof(int), "NrKontrahenta", typeof(string),
                "NazwaKontrahenta", typeof(string), "AdresKontrahenta", typeof(string), "DowodSprzedazy", typeof(string),
                "DataWystawienia", typeof(DateTime), "DataSprzedazy", typeof(DateTime));
        }

        private static JpkSection GetTable_Metoda_Ogolna()
        {
            return NewTable(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_bulkOwner, KNames(43, 50),
                "ZakupWiersz_DalbenoID", typeof(string), "LpZakupu", typeof(int), "NrDostawcy", typeof(string),
                "NazwaDostawcy", typeof(string), "AdresDostawcy", typeof(string), "DowodZakupu", typeof(string),
                "ZakupWiersz_DataZakupu", typeof(DateTime), "ZakupWiersz_DataWplywu", typeof(DateTime));
        }

        /// <summary>
        /// The registers' control sums, which CalculateChecksums sets.
        /// </summary>
        private static JpkSection GetTable_Ewidencja()
        {
            var section = NewSection(PropLangPolski.JPKV7_2_Sekcja_Metoda_Ogolna_retail,
                fields.SprzedazLiczba, typeof(int), fields.SprzedazPodatek, typeof(decimal),
                fields.ZakupLiczba, typeof(int), fields.ZakupPodatek, typeof(decimal));
            foreach (var field in section.Fields)
            {
                field.IsReadOnly = true;
            }
            return section;
        }

        /// <summary>
        /// The header: the form code and variant are bound in AddBindingsRegion.
        /// </summary>
        private static void AddSummaryRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            mapperBuilder.AddField(JpkNaglowek.FieldNames.CelZlozenia)
                .Model(model => model.Naglowek.CelZlozenia)
                .Schema(schema => schema.Naglowek.CelZlozenia);
            mapperBuilder.AddField(JpkNaglowek.FieldNames.DataWytworzeniaJpk)
                .Model(model => model.Naglowek.DataWytworzeniaJpk)
                .Schema(schema => schema.Naglowek.DataWytworzeniaJPK);
            mapperBuilder.AddField(JpkNaglowek.FieldNames.DataOd)
                .Model(model => model.Naglowek.DataOd)
                .Schema(schema => schema.Naglowek.DataOd);
            mapperBuilder.AddField(JpkNaglowek.FieldNames.DataDo)
                .Model(model => model.Naglowek.DataDo)
                .Schema(schema => schema.Naglowek.DataDo);
            mapperBuilder.AddField(JpkNaglowek.FieldNames.DomyslnyKodWaluty)
                .Model(model => model.Naglowek.DomyslnyKodWaluty)
                .Schema(s => s.Property(schema => schema.Naglowek.DomyslnyKodWaluty).ConvertUsing(v => new currCode_Type { Value = (string)v }));
            mapperBuilder.AddField(JpkNaglowek.FieldNames.KodUrzedu)
                .Model(model => model.Naglowek.UrzadSkarbowy.Kod)
                .Schema(s => s.Property(schema => schema.Naglowek.KodUrzedu).ConvertUsing(v => new TKodUS { Value = (string)v }));
        }

        /// <summary>
        /// The subject; its country code is the schema's fixed PL.
        /// </summary>
        private static void AddMethodsRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Nip)
                .Model(model => model.Podmiot.NIP).Schema(schema => schema.Podmiot1.IdentyfikatorPodmiotu.NIP);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_PelnaNazwa)
                .Model(model => model.Podmiot.Nazwa).Schema(schema => schema.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.IdentyfikatorPodmiotu_Regon)
                .Model(model => model.Podmiot.Regon).Schema(schema => schema.Podmiot1.IdentyfikatorPodmiotu.REGON);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Wojewodztwo)
                .Model(model => model.Podmiot.Adres.Wojewodztwo).Schema(schema => schema.Podmiot1.AdresPodmiotu.Wojewodztwo);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Powiat)
                .Model(model => model.Podmiot.Adres.Powiat).Schema(schema => schema.Podmiot1.AdresPodmiotu.Powiat);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Gmina)
                .Model(model => model.Podmiot.Adres.Gmina).Schema(schema => schema.Podmiot1.AdresPodmiotu.Gmina);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Ulica)
                .Model(model => model.Podmiot.Adres.Ulica).Schema(schema => schema.Podmiot1.AdresPodmiotu.Ulica);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrDomu)
                .Model(model => model.Podmiot.Adres.NrDomu).Schema(schema => schema.Podmiot1.AdresPodmiotu.NrDomu);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_NrLokalu)
                .Model(model => model.Podmiot.Adres.NrLokalu).Schema(schema => schema.Podmiot1.AdresPodmiotu.NrLokalu);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Miejscowosc)
                .Model(model => model.Podmiot.Adres.Miejscowosc).Schema(schema => schema.Podmiot1.AdresPodmiotu.Miejscowosc);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_KodPocztowy)
                .Model(model => model.Podmiot.Adres.KodPocztowy).Schema(schema => schema.Podmiot1.AdresPodmiotu.KodPocztowy);
            mapperBuilder.AddField(JpkPodmiot1.FieldNames.AdresPodmiotu_Poczta)
                .Model(model => model.Podmiot.Adres.Poczta).Schema(schema => schema.Podmiot1.AdresPodmiotu.Poczta);
        }

        /// <summary>
        /// The sale and purchase rows.
        /// </summary>
        private static void AddInvoicesRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            mapperBuilder.AddField("SprzedazWiersz_DalbenoID").Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DalbenoID));
            mapperBuilder.AddField("LpSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.LpSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.LpSprzedazy).ConvertUsing<StringToInt32Converter>());
            mapperBuilder.AddField("NrKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Nip))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.NrKontrahenta));
            mapperBuilder.AddField("NazwaKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Nazwa))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.NazwaKontrahenta));
            mapperBuilder.AddField("AdresKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Adres))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.AdresKontrahenta));
            mapperBuilder.AddField("DowodSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.NumerDowoduSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DowodSprzedazy));
            mapperBuilder.AddField("DataWystawienia")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DataWystawieniaDowoduSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DataWystawienia));
            mapperBuilder.AddField("DataSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DataSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DataSprzedazy));
            mapperBuilder.AddRowFields<SprzedazWiersz, JPKSprzedazWiersz, decimal?, decimal>(x => x.Sprzedaz, x => x.SprzedazWiersz, KNames(10, 39));

            mapperBuilder.AddField("ZakupWiersz_DalbenoID").Model(m => m.ForEach(x => x.Zakup).Property(w => w.DalbenoID));
            mapperBuilder.AddField("LpZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.LpZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.LpZakupu).ConvertUsing<StringToInt32Converter>());
            mapperBuilder.AddField("NrDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Nip))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.NrDostawcy));
            mapperBuilder.AddField("NazwaDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Nazwa))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.NazwaDostawcy));
            mapperBuilder.AddField("AdresDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Adres))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.AdresDostawcy));
            mapperBuilder.AddField("DowodZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.NumerDowoduZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DowodZakupu));
            mapperBuilder.AddField("ZakupWiersz_DataZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.DataZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DataZakupu));
            mapperBuilder.AddField("ZakupWiersz_DataWplywu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.DataWplywuDowoduZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DataWplywu));
            mapperBuilder.AddRowFields<ZakupWiersz, JPKZakupWiersz, decimal?, decimal>(x => x.Zakup, x => x.ZakupWiersz, KNames(43, 50));
        }

        /// <summary>
        /// The root's parts are all required by JPK_VAT(2); the mapper marks only the leaves (the
        /// control sums are SetSumaControlna's).
        /// </summary>
        private static void AddSummaryMethodRegion(MapperBuilder<JpkVat, JPK> mapperBuilder)
        {
            mapperBuilder.AfterSchemaMap<JPK>(schema => schema.NaglowekSpecified = schema.Podmiot1Specified
                = schema.Podmiot1.IdentyfikatorPodmiotuSpecified = schema.Podmiot1.AdresPodmiotuSpecified
                = schema.SprzedazWierszSpecified = schema.ZakupWierszSpecified = true);
        }
    }
}
