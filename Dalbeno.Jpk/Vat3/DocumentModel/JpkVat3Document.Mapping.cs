using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Vat3.Schema;

namespace Dalbeno.Jpk.Vat3.DocumentModel {
    /// <summary>
    /// The JPK_VAT(3) sections and mappings the constructor and CreateMapper name: the header, the
    /// subject, the sale and purchase registers (one table row a document, its K_ amounts) and
    /// their control sums.
    /// </summary>
    public partial class JpkVat3Document {
        private const string SprzedazLiczba = "SprzedazCtrl_LiczbaWierszySprzedazy";
        private const string SprzedazPodatek = "SprzedazCtrl_PodatekNalezny";
        private const string ZakupLiczba = "ZakupCtrl_LiczbaWierszyZakupow";
        private const string ZakupPodatek = "ZakupCtrl_PodatekNaliczony";

        /// <summary>
        /// The declaration-like fields of AddFieldGroup1/2, which JPK_VAT(3) doesn't write.
        /// </summary>
        private static readonly string[] DeklaracjaFields = {
            nameof(JpkVat.P_5F), nameof(JpkVat.P_6F), nameof(JpkVat.P_44F), nameof(JpkVat.P_37F), nameof(JpkVat.P_38F),
            nameof(JpkVat.P_51F), nameof(JpkVat.P_52F), nameof(JpkVat.P_43F), nameof(JpkVat.P_395F), nameof(JpkVat.P_42F),
            nameof(JpkVat.P_105F), nameof(JpkVat.P_106EAF)
        };

        protected override Mapper<JpkVat, JPK> Mapper => MapperLazy.Value;

        protected override XmlSchemaSet? Schemas => JpkSchemas.Instance.JpkVat3.GetXmlSchemaSet();

        public static JpkVat3Document FromJson(string json) {
            return JpkJsonConvert.Deserialize<JpkVat3Document>(json);
        }

        /// <summary>
        /// The control sums of JPK_VAT(3): the row counts, the output tax (K_16, K_18, K_20, K_24,
        /// K_26, K_28, K_30, K_33, K_35, K_36, K_37 less K_38 and K_39) and the input tax (K_44,
        /// K_46 ... K_50).
        /// </summary>
        public override void CalculateChecksums() {
            var skrot = this[StrRef.SkrotNaglowek];
            var sprzedaz = (JpkTable)this[StrRef.VATS];
            var zakup = (JpkTable)this[StrRef.VATG];
            skrot[SprzedazLiczba].Value = sprzedaz.Rows.Count;
            skrot[SprzedazPodatek].Value = Suma(sprzedaz, 16, 18, 20, 24, 26, 28, 30, 33, 35, 36, 37) - Suma(sprzedaz, 38, 39);
            skrot[ZakupLiczba].Value = zakup.Rows.Count;
            skrot[ZakupPodatek].Value = Suma(zakup, 44, 46, 47, 48, 49, 50);
        }

        private static decimal Suma(JpkTable table, params int[] kolumny) {
            return table.Rows.Sum(r => kolumny.Sum(k => r["K_" + k].GetValueOrDefault<decimal>()));
        }

        private void AddEwidencjaSections() {
            var sprzedaz = new JpkTable(StrRef.VATS, null);
            AddColumns(sprzedaz, "SprzedazWiersz_DalbenoID", typeof(string), "LpSprzedazy", typeof(int),
                "SprzedazWiersz_KodKrajuNadaniaTIN", typeof(string), "NrKontrahenta", typeof(string), "NazwaKontrahenta", typeof(string),
                "AdresKontrahenta", typeof(string), "DowodSprzedazy", typeof(string), "DataWystawienia", typeof(DateTime),
                "DataSprzedazy", typeof(DateTime));
            AddKColumns(sprzedaz, 10, 39);
            Sections.Add(sprzedaz);

            var zakup = new JpkTable(StrRef.VATG, null);
            AddColumns(zakup, "ZakupWiersz_DalbenoID", typeof(string), "LpZakupu", typeof(int),
                "ZakupWiersz_KodKrajuNadaniaTIN", typeof(string), "NrDostawcy", typeof(string), "NazwaDostawcy", typeof(string),
                "AdresDostawcy", typeof(string), "DowodZakupu", typeof(string), "ZakupWiersz_DataZakupu", typeof(DateTime),
                "ZakupWiersz_DataWplywu", typeof(DateTime));
            AddKColumns(zakup, 43, 50);
            Sections.Add(zakup);
        }

        private static void AddColumns(JpkTable table, params object[] nameTypePairs) {
            for (var i = 0; i < nameTypePairs.Length; i += 2) {
                table.ColumnHeaders.Add(new JpkColumnHeader((string)nameTypePairs[i], (Type)nameTypePairs[i + 1]));
            }
        }

        private static void AddKColumns(JpkTable table, int from, int to) {
            foreach (var name in KNames(from, to)) {
                table.ColumnHeaders.Add(new JpkColumnHeader(name, typeof(decimal)));
            }
        }

        private JpkSection NewDeklaracjaNaglowek() {
            return new JpkSection(nameof(NewDeklaracjaNaglowek).Substring(3), null);
        }

        private JpkSection NewDeklaracja() {
            var section = new JpkSection(StrRef.Deklaracja, null);
            foreach (var name in DeklaracjaFields) {
                var type = typeof(JpkVat).GetProperty(name).PropertyType;
                section.Fields.Add(new JpkField(name, Nullable.GetUnderlyingType(type) ?? type));
            }
            return section;
        }

        private JpkSection NewPouczenie() {
            return new JpkSection(StrRef.Pouczenie, null);
        }

        /// <summary>
        /// The register summary: the control sums that CalculateChecksums sets.
        /// </summary>
        private static JpkSection NewSkrotEwidencjiNaglowek() {
            return new JpkSection(StrRef.SkrotNaglowek, null) {
                Fields = {
                    new JpkField(SprzedazLiczba, typeof(int)) { IsReadOnly = true },
                    new JpkField(SprzedazPodatek, typeof(decimal)) { IsReadOnly = true },
                    new JpkField(ZakupLiczba, typeof(int)) { IsReadOnly = true },
                    new JpkField(ZakupPodatek, typeof(decimal)) { IsReadOnly = true },
                }
            };
        }

        /// <summary>
        /// The header: the form code, system code, schema version and variant are the schema's
        /// fixed values.
        /// </summary>
        private static void AddFieldGroup3(MapperBuilder<JpkVat, JPK> builder) {
            builder.AddField(JpkVat3Naglowek.FieldNames.CelZlozenia)
                .Model(m => m.Property(x => x.Naglowek.CelZlozenia))
                .Schema(s => s.Property(x => x.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());
            builder.AddField(JpkVat3Naglowek.FieldNames.DataWytworzeniaJpk)
                .Model(m => m.Property(x => x.Naglowek.DataWytworzeniaJpk))
                .Schema(s => s.Property(x => x.Naglowek.DataWytworzeniaJPK));
            builder.AddField(JpkVat3Naglowek.FieldNames.DataOd)
                .Model(m => m.Property(x => x.Naglowek.DataOd))
                .Schema(s => s.Property(x => x.Naglowek.DataOd));
            builder.AddField(JpkVat3Naglowek.FieldNames.DataDo)
                .Model(m => m.Property(x => x.Naglowek.DataDo))
                .Schema(s => s.Property(x => x.Naglowek.DataDo));
            builder.AddField(JpkVat3Naglowek.FieldNames.NazwaSystemu)
                .Model(m => m.Property(x => x.Naglowek.NazwaSystemu))
                .Schema(s => s.Property(x => x.Naglowek.NazwaSystemu));
        }

        private static void AddFieldGroup4(MapperBuilder<JpkVat, JPK> builder) {
            builder.AddField("Podmiot1_NIP")
                .Model(m => m.Property(x => x.Podmiot.NIP))
                .Schema(s => s.Property(x => x.Podmiot1.NIP));
            builder.AddField("Podmiot1_PelnaNazwa")
                .Model(m => m.Property(x => x.Podmiot.Nazwa))
                .Schema(s => s.Property(x => x.Podmiot1.PelnaNazwa));
            builder.AddField("Podmiot1_Email")
                .Model(m => m.Property(x => x.Podmiot.Email))
                .Schema(s => s.Property(x => x.Podmiot1.Email));
        }

        private static void AddFieldGroup5(MapperBuilder<JpkVat, JPK> builder) {
            builder.AddField("SprzedazWiersz_DalbenoID").Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DalbenoID));
            builder.AddField("LpSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.LpSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.LpSprzedazy).ConvertUsing<StringToInt32Converter>());
            builder.AddField("SprzedazWiersz_KodKrajuNadaniaTIN")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.KodKrajuUE))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.KodKrajuNadaniaTIN));
            builder.AddField("NrKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Nip))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.NrKontrahenta));
            builder.AddField("NazwaKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Nazwa))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.NazwaKontrahenta));
            builder.AddField("AdresKontrahenta")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.Kontrahent.Adres))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.AdresKontrahenta));
            builder.AddField("DowodSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.NumerDowoduSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DowodSprzedazy));
            builder.AddField("DataWystawienia")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DataWystawieniaDowoduSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DataWystawienia));
            builder.AddField("DataSprzedazy")
                .Model(m => m.ForEach(x => x.Sprzedaz).Property(w => w.DataSprzedazy))
                .Schema(s => s.ForEach(x => x.SprzedazWiersz).Property(w => w.DataSprzedazy));
            builder.AddRowFields<SprzedazWiersz, JPKSprzedazWiersz, decimal?, decimal>(x => x.Sprzedaz, x => x.SprzedazWiersz, KNames(10, 39));
            builder.AddField(SprzedazLiczba)
                .Schema(s => s.Property(x => x.SprzedazCtrl.LiczbaWierszySprzedazy).ConvertUsing<StringToInt32Converter>());
            builder.AddField(SprzedazPodatek).Schema(s => s.Property(x => x.SprzedazCtrl.PodatekNalezny));
        }

        private static void AddFieldGroup6(MapperBuilder<JpkVat, JPK> builder) {
            builder.AddField("ZakupWiersz_DalbenoID").Model(m => m.ForEach(x => x.Zakup).Property(w => w.DalbenoID));
            builder.AddField("LpZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.LpZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.LpZakupu).ConvertUsing<StringToInt32Converter>());
            builder.AddField("ZakupWiersz_KodKrajuNadaniaTIN")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.KodKrajuUE))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.KodKrajuNadaniaTIN));
            builder.AddField("NrDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Nip))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.NrDostawcy));
            builder.AddField("NazwaDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Nazwa))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.NazwaDostawcy));
            builder.AddField("AdresDostawcy")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.Dostawca.Adres))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.AdresDostawcy));
            builder.AddField("DowodZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.NumerDowoduZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DowodZakupu));
            builder.AddField("ZakupWiersz_DataZakupu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.DataZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DataZakupu));
            builder.AddField("ZakupWiersz_DataWplywu")
                .Model(m => m.ForEach(x => x.Zakup).Property(w => w.DataWplywuDowoduZakupu))
                .Schema(s => s.ForEach(x => x.ZakupWiersz).Property(w => w.DataWplywu));
            builder.AddRowFields<ZakupWiersz, JPKZakupWiersz, decimal?, decimal>(x => x.Zakup, x => x.ZakupWiersz, KNames(43, 50));
            builder.AddField(ZakupLiczba)
                .Schema(s => s.Property(x => x.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing<StringToInt32Converter>());
            builder.AddField(ZakupPodatek).Schema(s => s.Property(x => x.ZakupCtrl.PodatekNaliczony));
            // The root's parts are all required by JPK_VAT(3); the mapper marks only the leaves.
            builder.AfterSchemaMap<JPK>(s => s.NaglowekSpecified = s.Podmiot1Specified = s.SprzedazWierszSpecified
                = s.SprzedazCtrlSpecified = s.ZakupWierszSpecified = s.ZakupCtrlSpecified = true);
        }

        private static IEnumerable<string> KNames(int from, int to) {
            return Enumerable.Range(from, to - from + 1).Select(k => "K_" + k);
        }
    }
}
