using System;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa3.DocumentModel.Converters;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel {
    using FakturaColumnNames = JpkFa3Document.FakturaColumnNames;
    using FakturaWierszColumnNames = JpkFa3Document.FakturaWierszColumnNames;

    /// <summary>
    /// The header, the taxpayer's fields and the invoice, invoice line and control sections of
    /// JPK_FA(3), named as the document reads them (SectionNames and the column name classes).
    /// </summary>
    internal sealed partial class JpkFa3DocumentConfigurator {
        #region Header and taxpayer

        /// <summary>
        /// The header (Naglowek): the form's fixed code and variant (its system code and schema
        /// version are the schema's own), then the period, the date of the file and the tax office.
        /// </summary>
        static void ConfigureIdentificationSection(SectionConfigurator<JpkFa3, JPK, JpkFa3Document> section) {
            section.Field("KodFormularza", typeof(string), field => {
                field.IsReadOnly(true);
                field.Value(nameof(TKodFormularza.JPK_FA));
                field.Map(m => m.Constant(nameof(TKodFormularza.JPK_FA)), s => s.PropertyAsEnum(j => j.Naglowek.KodFormularza.Value));
            });
            section.Field("WariantFormularza", typeof(int), field => {
                field.IsReadOnly(true);
                field.Value(3);
                field.Map(m => m.Constant(3), s => s.Property(j => j.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());
            });
            section.Field("CelZlozenia", typeof(int), field => {
                field.IsReadOnly(true);
                field.Map(m => m.Property(j => j.Naglowek.CelZlozenia), s => s.Property(j => j.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());
            });
            section.Field("DataWytworzeniaJPK", typeof(DateTime), field => {
                field.Map(m => m.Property(j => j.Naglowek.DataWytworzeniaJpk), s => s.Property(j => j.Naglowek.DataWytworzeniaJPK));
            });
            section.Field("DataOd", typeof(DateTime), field => {
                field.Required(true);
                field.Map(m => m.Property(j => j.Naglowek.DataOd), s => s.Property(j => j.Naglowek.DataOd));
            });
            section.Field("DataDo", typeof(DateTime), field => {
                field.Required(true);
                field.Map(m => m.Property(j => j.Naglowek.DataDo), s => s.Property(j => j.Naglowek.DataDo));
            });
            section.Field("KodUrzedu", typeof(string), field => {
                field.Required(true);
                field.LimitToList(true);
                field.Items(UrzadSkarbowy.Kody);
                field.Map(m => m.Property(j => j.Naglowek.UrzadSkarbowy.Kod), s => s.Property(j => j.Naglowek.KodUrzedu).ConvertUsing(v => new TKodUS { Value = (string)v }));
            });
        }

        void ConfigureTaxIdField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Required(true);
            field.Map(m => m.Property(j => j.Podmiot.NIP), s => s.Property(j => j.Podmiot1.IdentyfikatorPodmiotu.NIP));
        }

        void ConfigureNameField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Required(true);
            field.Map(m => m.Property(j => j.Podmiot.Nazwa), s => s.Property(j => j.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
        }

        void ConfigurePostalCodeField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field) {
            field.Map(m => m.Property(j => j.Podmiot.Adres.KodPocztowy), s => s.Ignored());
            field.ValueChanged(OnPostalCodeChanged);
        }

        void OnPostalCodeChanged(JpkFa3Document document, Common.DocumentModel.JpkField field) {
            if (IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483581019)].Value = field.Value;
                return;
            }
            GetEntitySection(document)[StringResources.Get(-1483532905)].Value = field.Value;
        }

        void OnCityChanged(JpkFa3Document document, Common.DocumentModel.JpkField field) {
            if (IsForeign(document)) {
                GetEntitySection(document)[StringResources.Get(-1483581370)].Value = field.Value;
                return;
            }
            GetEntitySection(document)[StringResources.Get(-1483533222)].Value = field.Value;
        }

        static object ToCountryListItem(TKodKraju kodKraju) {
            return kodKraju.ToString();
        }

        // The visible address fields are read from the model; the file gets the address through
        // the hidden domestic or foreign fields their change handlers fill.
        static void MapCountryModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.KodPanstwa);
        static void MapCountrySchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapProvinceModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.Wojewodztwo);
        static void MapProvinceSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapDistrictModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.Powiat);
        static void MapDistrictSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapCommuneModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.Gmina);
        static void MapCommuneSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapStreetModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.Ulica);
        static void MapStreetSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapHouseNumberModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.NrDomu);
        static void MapHouseNumberSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapFlatNumberModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.NrLokalu);
        static void MapFlatNumberSchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();
        static void MapCityModel(IConfigureModelMapper<JpkFa3> m) => m.Property(j => j.Podmiot.Adres.Miejscowosc);
        static void MapCitySchema(IConfigureSchemaMapper<JPK> s) => s.Ignored();

        /// <summary>
        /// A hidden field holding one element of the file's address; the change handlers of the
        /// visible fields fill it.
        /// </summary>
        static void AddressElement(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> field, Action<IConfigureSchemaMapper<JPK>> schema) {
            field.IsVisible(false);
            field.Map(m => m.Ignored(), schema);
        }

        static void ConfigureDomesticCountryField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.PropertyAsEnum(j => j.Podmiot1.AdresPolski.KodKraju));
        static void ConfigureDomesticProvinceField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.Wojewodztwo));
        static void ConfigureDomesticDistrictField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.Powiat));
        static void ConfigureDomesticCommuneField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.Gmina));
        static void ConfigureDomesticStreetField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.Ulica));
        static void ConfigureDomesticHouseNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.NrDomu));
        static void ConfigureDomesticFlatNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.NrLokalu));
        static void ConfigureDomesticCityField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.Miejscowosc));
        static void ConfigureDomesticPostalCodeField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresPolski.KodPocztowy));
        static void ConfigureForeignCountryField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.PropertyAsEnum(j => j.Podmiot1.AdresZagraniczny.KodKraju));
        static void ConfigureForeignStreetField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresZagraniczny.Ulica));
        static void ConfigureForeignHouseNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresZagraniczny.NrDomu));
        static void ConfigureForeignFlatNumberField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresZagraniczny.NrLokalu));
        static void ConfigureForeignCityField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresZagraniczny.Miejscowosc));
        static void ConfigureForeignPostalCodeField(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> f) => AddressElement(f, s => s.Property(j => j.Podmiot1.AdresZagraniczny.KodPocztowy));

        /// <summary>
        /// Once the fields are in the schema: the taxpayer's address element is the domestic one
        /// when it holds anything, else the foreign one; the header's form code and the taxpayer's
        /// identification are always written.
        /// </summary>
        static void PrepareSchema(JPK schema) {
            schema.Naglowek.KodFormularzaSpecified = true;
            schema.Naglowek.KodFormularza.ValueSpecified = true;
            schema.Naglowek.KodFormularza.kodSystemowySpecified = true;
            schema.Naglowek.KodFormularza.wersjaSchemySpecified = true;
            schema.Podmiot1.IdentyfikatorPodmiotuSpecified = true;
            schema.Podmiot1.Item = schema.Podmiot1.AdresPolski.IsEmpty ? schema.Podmiot1.AdresZagraniczny : (object)schema.Podmiot1.AdresPolski;
            schema.Podmiot1.ItemSpecified = !schema.Podmiot1.AdresPolski.IsEmpty || !schema.Podmiot1.AdresZagraniczny.IsEmpty;
        }

        #endregion

        #region Invoices

        static void ConfigureInvoicesGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> group) {
            group.Table(JpkFa3Document.SectionNames.Faktura, JpkFa3Document.SectionNames.Faktura, ConfigureInvoicesTable);
        }

        /// <summary>
        /// One row an invoice of the model (Faktury), one Faktura element of the file.
        /// </summary>
        static void ConfigureInvoicesTable(TableConfigurator<JpkFa3, JPK, JpkFa3Document> t) {
            t.Column(FakturaColumnNames.DalbenoID, typeof(string), c => {
                c.IsVisible(false);
                c.Mapper(m => m.ForEach(j => j.Faktury).Property(f => f.DalbenoID), s => s.Ignored());
            });
            Invoice(t, FakturaColumnNames.KodWaluty, typeof(string), m => m.Property(f => f.KodWaluty), s => s.Property(f => f.KodWaluty).ConvertUsing(v => new currCode_Type { Value = (string)v }));
            Invoice(t, FakturaColumnNames.P_1, typeof(DateTime), m => m.Property(f => f.DataWystawienia), s => s.Property(f => f.P_1));
            Invoice(t, FakturaColumnNames.P_2A, typeof(string), m => m.Property(f => f.NrFaktury), s => s.Property(f => f.P_2A));
            Invoice(t, FakturaColumnNames.P_3A, typeof(string), m => m.Property(f => f.Nabywca.Nazwa), s => s.Property(f => f.P_3A));
            Invoice(t, FakturaColumnNames.P_3B, typeof(string), m => m.Property(f => f.Nabywca.Adres), s => s.Property(f => f.P_3B));
            Invoice(t, FakturaColumnNames.P_3C, typeof(string), m => m.Property(f => f.Sprzedawca.Nazwa), s => s.Property(f => f.P_3C));
            Invoice(t, FakturaColumnNames.P_3D, typeof(string), m => m.Property(f => f.Sprzedawca.Adres), s => s.Property(f => f.P_3D));
            Invoice(t, FakturaColumnNames.P_4A, typeof(string), m => m.Property(f => f.Sprzedawca.KodKrajuUE), s => s.PropertyAsEnum(f => f.P_4A));
            Invoice(t, FakturaColumnNames.P_4B, typeof(string), m => m.Property(f => f.Sprzedawca.Nip), s => s.Property(f => f.P_4B));
            Invoice(t, FakturaColumnNames.P_5A, typeof(string), m => m.Property(f => f.Nabywca.KodKrajuUE), s => s.PropertyAsEnum(f => f.P_5A));
            Invoice(t, FakturaColumnNames.P_5B, typeof(string), m => m.Property(f => f.Nabywca.Nip), s => s.Property(f => f.P_5B));
            Invoice(t, FakturaColumnNames.P_6, typeof(DateTime), m => m.Property(f => f.DataZakonczeniaUslugi), s => s.Property(f => f.P_6));
            Invoice(t, FakturaColumnNames.P_13_1, typeof(decimal), m => m.Property(f => f.Stawka23.KwotaNetto), s => s.Property(f => f.P_13_1));
            Invoice(t, FakturaColumnNames.P_14_1, typeof(decimal), m => m.Property(f => f.Stawka23.KwotaVat), s => s.Property(f => f.P_14_1));
            Invoice(t, FakturaColumnNames.P_14_1W, typeof(decimal), m => m.Property(f => f.Stawka23.KwotaVatPLN), s => s.Property(f => f.P_14_1W));
            Invoice(t, FakturaColumnNames.P_13_2, typeof(decimal), m => m.Property(f => f.Stawka8.KwotaNetto), s => s.Property(f => f.P_13_2));
            Invoice(t, FakturaColumnNames.P_14_2, typeof(decimal), m => m.Property(f => f.Stawka8.KwotaVat), s => s.Property(f => f.P_14_2));
            Invoice(t, FakturaColumnNames.P_14_2W, typeof(decimal), m => m.Property(f => f.Stawka8.KwotaVatPLN), s => s.Property(f => f.P_14_2W));
            Invoice(t, FakturaColumnNames.P_13_3, typeof(decimal), m => m.Property(f => f.Stawka5.KwotaNetto), s => s.Property(f => f.P_13_3));
            Invoice(t, FakturaColumnNames.P_14_3, typeof(decimal), m => m.Property(f => f.Stawka5.KwotaVat), s => s.Property(f => f.P_14_3));
            Invoice(t, FakturaColumnNames.P_14_3W, typeof(decimal), m => m.Property(f => f.Stawka5.KwotaVatPLN), s => s.Property(f => f.P_14_3W));
            // The model's helper sums the "oo" and 4% amounts for the fourth rate's fields.
            Invoice(t, FakturaColumnNames.P_13_4, typeof(decimal), m => m.Property(f => f.StawkiOoI4.KwotaNetto), s => s.Property(f => f.P_13_4));
            Invoice(t, FakturaColumnNames.P_14_4, typeof(decimal), m => m.Property(f => f.StawkiOoI4.KwotaVat), s => s.Property(f => f.P_14_4));
            Invoice(t, FakturaColumnNames.P_14_4W, typeof(decimal), m => m.Property(f => f.Stawka4.KwotaVatPLN), s => s.Property(f => f.P_14_4W));
            Invoice(t, FakturaColumnNames.P_13_5, typeof(decimal), null, s => s.Property(f => f.P_13_5));
            Invoice(t, FakturaColumnNames.P_13_6, typeof(decimal), m => m.Property(f => f.Stawka0.KwotaNetto), s => s.Property(f => f.P_13_6));
            Invoice(t, FakturaColumnNames.P_13_7, typeof(decimal), m => m.Property(f => f.StawkaZw.KwotaNetto), s => s.Property(f => f.P_13_7));
            Invoice(t, FakturaColumnNames.P_15, typeof(decimal), m => m.Property(f => f.RazemBrutto), s => s.Property(f => f.P_15));
            Invoice(t, FakturaColumnNames.P_16, typeof(bool), m => m.Property(f => f.IsMetodaKasowa), s => s.Property(f => f.P_16));
            Invoice(t, FakturaColumnNames.P_17, typeof(bool), m => m.Property(f => f.IsSamofakturowanie), s => s.Property(f => f.P_17));
            Invoice(t, FakturaColumnNames.P_18, typeof(bool), m => m.Property(f => f.IsOdwrotneObciazenie), s => s.Property(f => f.P_18));
            Invoice(t, FakturaColumnNames.P_18A, typeof(bool), m => m.Property(f => f.IsSplitPayment), s => s.Property(f => f.P_18A));
            Invoice(t, FakturaColumnNames.P_19, typeof(bool), m => m.Property(f => f.PodstawaZwolnieniaA != null || f.PodstawaZwolnieniaB != null || f.PodstawaZwolnieniaC != null), s => s.Property(f => f.P_19));
            Invoice(t, FakturaColumnNames.P_19A, typeof(string), m => m.Property(f => f.PodstawaZwolnieniaA), s => s.Property(f => f.P_19A));
            Invoice(t, FakturaColumnNames.P_19B, typeof(string), m => m.Property(f => f.PodstawaZwolnieniaB), s => s.Property(f => f.P_19B));
            Invoice(t, FakturaColumnNames.P_19C, typeof(string), m => m.Property(f => f.PodstawaZwolnieniaC), s => s.Property(f => f.P_19C));
            // Enforcement sales, tax representative, new means of transport and triangular
            // supplies: the model holds none of them.
            Invoice(t, FakturaColumnNames.P_20, typeof(bool), m => m.UseConstant(false), s => s.Property(f => f.P_20));
            Invoice(t, FakturaColumnNames.P_20A, typeof(string), null, s => s.Property(f => f.P_20A));
            Invoice(t, FakturaColumnNames.P_20B, typeof(string), null, s => s.Property(f => f.P_20B));
            Invoice(t, FakturaColumnNames.P_21, typeof(bool), m => m.UseConstant(false), s => s.Property(f => f.P_21));
            Invoice(t, FakturaColumnNames.P_21A, typeof(string), null, s => s.Property(f => f.P_21A));
            Invoice(t, FakturaColumnNames.P_21B, typeof(string), null, s => s.Property(f => f.P_21B));
            Invoice(t, FakturaColumnNames.P_21C, typeof(string), null, s => s.Property(f => f.P_21C));
            Invoice(t, FakturaColumnNames.P_22, typeof(bool), m => m.UseConstant(false), s => s.Property(f => f.P_22));
            Invoice(t, FakturaColumnNames.P_22A, typeof(DateTime), null, s => s.Property(f => f.P_22A));
            Invoice(t, FakturaColumnNames.P_22B, typeof(string), null, s => s.Property(f => f.P_22B));
            Invoice(t, FakturaColumnNames.P_22C, typeof(string), null, s => s.Property(f => f.P_22C));
            Invoice(t, FakturaColumnNames.P_23, typeof(bool), m => m.UseConstant(false), s => s.Property(f => f.P_23));
            Invoice(t, FakturaColumnNames.P_106E_2, typeof(bool), m => m.Property(f => f.IsProceduraMarzyDlaBiurPodrozy), s => s.Property(f => f.P_106E_2));
            Invoice(t, FakturaColumnNames.P_106E_3, typeof(bool), m => m.Property(f => f.IsProceduraMarzyTowaryUzywane || f.IsProceduraMarzyDzielaSztuki || f.IsProceduraMarzyPrzedmiotyKolekcjonerskieAntyki), s => s.Property(f => f.P_106E_3));
            Invoice(t, FakturaColumnNames.P_106E_3A, typeof(string), null, s => s.Property(f => f.P_106E_3A));
            Invoice(t, FakturaColumnNames.RodzajFaktury, typeof(string), m => m.Property(f => f.RodzajFaktury), s => s.PropertyAsEnum(f => f.RodzajFaktury));
            Invoice(t, FakturaColumnNames.PrzyczynaKorekty, typeof(string), m => m.Property(f => f.OpisKorekty.PrzyczynaKorekty), s => s.Property(f => f.PrzyczynaKorekty));
            Invoice(t, FakturaColumnNames.NrFaKorygowanej, typeof(string), m => m.Property(f => f.OpisKorekty.NrFakturyKorygowanej), s => s.Property(f => f.NrFaKorygowanej));
            Invoice(t, FakturaColumnNames.OkresFaKorygowanej, typeof(string), m => m.Property(f => f.OpisKorekty.OkresFakturyKorygowanej), s => s.Property(f => f.OkresFaKorygowanej));
            Invoice(t, FakturaColumnNames.NrFaZaliczkowej, typeof(string), m => m.Property(f => f.NumeryPoprzednichZaliczek), s => s.Property(f => f.NrFaZaliczkowej));
        }

        /// <summary>
        /// A column of the invoice table; with no model side the column is filled in the editor.
        /// </summary>
        static void Invoice(TableConfigurator<JpkFa3, JPK, JpkFa3Document> table, string name, Type type,
            Action<IConfigureListModelMapper<JpkFa3, Faktura>>? model, Action<IConfigureListSchemaMapper<JPK, JPKFaktura>> schema) {
            table.Column(name, type, c => c.Mapper(
                m => { if (model == null) m.Ignored(); else model(m.ForEach(j => j.Faktury)); },
                s => schema(s.ForEach(j => j.Faktura))));
        }

        static void ConfigureInvoicesControlGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> group) {
            group.Section(JpkFa3Document.SectionNames.FakturaCtrl, JpkFa3Document.SectionNames.FakturaCtrl, section => {
                section.Field(JpkFa3Document.FakturaCtrlFieldNames.LiczbaFaktur, typeof(int), field => {
                    field.IsReadOnly(true);
                    field.Map(m => m.Property(j => j.Faktury.Count), s => s.Property(j => j.FakturaCtrl.LiczbaFaktur).ConvertUsing<StringToInt32Converter>());
                });
                section.Field(JpkFa3Document.FakturaCtrlFieldNames.WartoscFaktur, typeof(decimal), field => {
                    field.IsReadOnly(true);
                    field.Map(m => m.Property(j => j.SumaRazemBrutto), s => s.Property(j => j.FakturaCtrl.WartoscFaktur));
                });
            });
        }

        #endregion

        #region Invoice lines

        static void ConfigureInvoiceRowsGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> group) {
            group.Table(JpkFa3Document.SectionNames.FakturaWiersz, JpkFa3Document.SectionNames.FakturaWiersz, ConfigureInvoiceRowsTable);
        }

        /// <summary>
        /// One row a line of any invoice (WierszeFaktur, each stamped with its invoice's number).
        /// </summary>
        static void ConfigureInvoiceRowsTable(TableConfigurator<JpkFa3, JPK, JpkFa3Document> t) {
            t.Column(FakturaWierszColumnNames.DalbenoID, typeof(string), c => {
                c.IsVisible(false);
                c.Mapper(m => m.ForEach(j => j.WierszeFaktur).Property(p => p.DalbenoID), s => s.Ignored());
            });
            InvoiceRow(t, FakturaWierszColumnNames.P_2B, typeof(string), m => m.Property(p => p.NrFaktury), s => s.Property(w => w.P_2B));
            InvoiceRow(t, FakturaWierszColumnNames.P_7, typeof(string), m => m.Property(p => p.NazwaTowaru), s => s.Property(w => w.P_7));
            InvoiceRow(t, FakturaWierszColumnNames.P_8A, typeof(string), m => m.Property(p => p.Jednostka), s => s.Property(w => w.P_8A));
            InvoiceRow(t, FakturaWierszColumnNames.P_8B, typeof(decimal), m => m.Property(p => p.Ilosc), s => s.Property(w => w.P_8B));
            InvoiceRow(t, FakturaWierszColumnNames.P_9A, typeof(decimal), m => m.Property(p => p.CenaNetto), s => s.Property(w => w.P_9A));
            InvoiceRow(t, FakturaWierszColumnNames.P_9B, typeof(decimal), m => m.Property(p => p.CenaBrutto), s => s.Property(w => w.P_9B));
            InvoiceRow(t, FakturaWierszColumnNames.P_10, typeof(decimal), m => m.Property(p => p.KwotaRabatu), s => s.Property(w => w.P_10));
            InvoiceRow(t, FakturaWierszColumnNames.P_11, typeof(decimal), m => m.Property(p => p.WartoscNetto), s => s.Property(w => w.P_11));
            InvoiceRow(t, FakturaWierszColumnNames.P_11A, typeof(decimal), m => m.Property(p => p.WartoscBrutto), s => s.Property(w => w.P_11A));
            InvoiceRow(t, FakturaWierszColumnNames.P_12, typeof(string), m => m.Property(p => p.StawkaPodatku), s => s.Property(w => w.P_12).ConvertUsing<P12ValueConverter>());
        }

        static void InvoiceRow(TableConfigurator<JpkFa3, JPK, JpkFa3Document> table, string name, Type type,
            Action<IConfigureListModelMapper<JpkFa3, PozycjaFaktury>> model, Action<IConfigureListSchemaMapper<JPK, JPKFakturaWiersz>> schema) {
            table.Column(name, type, c => c.Mapper(m => model(m.ForEach(j => j.WierszeFaktur)), s => schema(s.ForEach(j => j.FakturaWiersz))));
        }

        static void ConfigureInvoiceRowsControlGroup(GroupConfigurator<JpkFa3, JPK, JpkFa3Document> group) {
            group.Section(JpkFa3Document.SectionNames.FakturaWierszCtrl, JpkFa3Document.SectionNames.FakturaWierszCtrl, section => {
                section.Field(JpkFa3Document.FakturaWierszCtrlFieldNames.LiczbaWierszyFaktur, typeof(int), field => {
                    field.IsReadOnly(true);
                    field.Map(m => m.Property(j => j.WierszeFaktur.Count), s => s.Property(j => j.FakturaWierszCtrl.LiczbaWierszyFaktur).ConvertUsing<StringToInt32Converter>());
                });
                section.Field(JpkFa3Document.FakturaWierszCtrlFieldNames.WartoscWierszyFaktur, typeof(decimal), field => {
                    field.IsReadOnly(true);
                    field.Map(m => m.Property(j => j.SumaWartoscNetto), s => s.Property(j => j.FakturaWierszCtrl.WartoscWierszyFaktur));
                });
            });
        }

        #endregion
    }
}
