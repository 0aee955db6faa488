/*
 * Binds the email, phone and purchase-register parts of the JpkV7M editor to the JpkV7M model and
 * to the JPK XML schema. Each Configure method gets a configurator and sets a label or visibility,
 * a pair of same-named map overloads (one for the model, one for the schema) and a change handler.
 * The change handlers keep related fields in step by copying values between entries looked up by
 * key through GetFields. Several phone fields read the same model property Podmiot1.Telefon, but
 * only two reach the XML: one under OsobaFizyczna and one under OsobaNiefizyczna.
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Components;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    using Dalbeno.Jpk.Common.DocumentModel.Configurators;
    using Dalbeno.Jpk.Common.Enums;

    sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfiguratorBase<JpkV7M, JPK, JpkV7MDocument>
    {
        private static void MapLegalPersonEmail(IConfigureSchemaMapper<JPK> schema)
        {
            // Only the schema side is set here, so the email is written to
            // Podmiot1.OsobaNiefizyczna.Email in the XML.
            schema.Property(_ => _.Podmiot1.OsobaNiefizyczna.Email);
        }

        private static void OnEmailChanged(JpkV7MDocument document, JpkField field)
        {
            // The field argument is unused: the value comes from the entry keyed Field02, not from
            // the changed field, so after any email change Field01 holds whatever Field02 holds.
            GetFields(document)["Field01"].Value = GetFields(document)["Field02"].Value;
        }

        private static void ConfigurePhone(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Label("Label01");
            // Both arguments name MapPhone, and C# overload resolution picks the model overload or
            // the schema overload by the delegate type each parameter of Map expects.
            field.Map(MapPhone, MapPhone);
            field.OnChanged(OnPhoneChanged);
        }

        private static void MapPhone(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(_ => _.Podmiot1.Telefon);
        }

        private static void MapPhone(IConfigureSchemaMapper<JPK> schema)
        {
            // Ignored keeps this visible phone out of the XML. The value reaches the schema only
            // through the hidden natural-person and legal-person phone fields, which map the same
            // model property.
            schema.Ignored();
        }

        private static void OnPhoneChanged(JpkV7MDocument document, JpkField field)
        {
            // Both targets get the same value, so one phone entry fills Field03 and Field04
            // together.
            GetFields(document)["Field03"].Value = field.Value;
            GetFields(document)["Field04"].Value = field.Value;
        }

        private static void ConfigureNaturalPersonPhone(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            // Hidden, but bound to the same Podmiot1.Telefon as the visible phone. On the schema
            // side it writes OsobaFizyczna.Telefon.
            field.Visible(false);
            field.Map(MapNaturalPersonPhone, MapNaturalPersonPhone);
            field.OnChanged(OnNaturalPersonPhoneChanged);
        }

        private static void MapNaturalPersonPhone(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(_ => _.Podmiot1.Telefon);
        }

        private static void MapNaturalPersonPhone(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(_ => _.Podmiot1.OsobaFizyczna.Telefon);
        }

        private static void OnNaturalPersonPhoneChanged(JpkV7MDocument document, JpkField field)
        {
            // Like the email handler, this ignores the changed field and copies Field05 into
            // Field04.
            GetFields(document)["Field04"].Value = GetFields(document)["Field05"].Value;
        }

        private static void ConfigureLegalPersonPhone(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            // Hidden as well. It differs from the natural-person field only in its schema target,
            // OsobaNiefizyczna.Telefon.
            field.Visible(false);
            field.Map(MapLegalPersonPhone, MapLegalPersonPhone);
            field.OnChanged(OnLegalPersonPhoneChanged);
        }

        private static void MapLegalPersonPhone(IConfigureModelMapper<JpkV7M> model)
        {
            model.Property(_ => _.Podmiot1.Telefon);
        }

        private static void MapLegalPersonPhone(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Property(_ => _.Podmiot1.OsobaNiefizyczna.Telefon);
        }

        private static void OnLegalPersonPhoneChanged(JpkV7MDocument document, JpkField field)
        {
            // Mirror of the natural-person handler, targeting Field03 instead of Field04.
            GetFields(document)["Field03"].Value = GetFields(document)["Field05"].Value;
        }

        private static void ConfigurePurchases(GroupConfigurator<JpkV7M, JPK, JpkV7MDocument> group)
        {
            // The purchase group holds a table and a summary section, each given a key and a
            // caption key.
            group.Table("Table01", "TableCaption01", ConfigurePurchaseTable);
            group.Section("Section01", "SectionCaption01", ConfigurePurchaseSummary);
        }

        private static void ConfigurePurchaseTable(TableConfigurator<JpkV7M, JPK, JpkV7MDocument> table)
        {
            // Each column declares its CLR type: text as string, Lp as int, the two dates as
            // DateTime, the Imp and Mpp flags as bool, and K40 to K47 and the VAT margin as
            // decimal.
            table.Column("Column01", typeof(string), ConfigureIdColumn);
            table.Column("Column02", typeof(int), ConfigureLpColumn);
            table.Column("Column03", typeof(string), ConfigureCountryCodeColumn);
            table.Column("Column04", typeof(string), ConfigureSupplierNipColumn);
            table.Column("Column05", typeof(string), ConfigureSupplierNameColumn);
            table.Column("Column06", typeof(string), ConfigurePurchaseDocumentColumn);
            table.Column("Column07", typeof(DateTime), ConfigurePurchaseDateColumn);
            table.Column("Column08", typeof(DateTime), ConfigureReceiptDateColumn);
            table.Column("Column09", typeof(string), ConfigureDocumentTypeColumn);
            table.Column("Column10", typeof(bool), ConfigureImpColumn);
            table.Column("Column11", typeof(bool), ConfigureMppColumn);
            table.Column("Column12", typeof(decimal), ConfigureK40Column);
            table.Column("Column13", typeof(decimal), ConfigureK41Column);
            table.Column("Column14", typeof(decimal), ConfigureK42Column);
            table.Column("Column15", typeof(decimal), ConfigureK43Column);
            table.Column("Column16", typeof(decimal), ConfigureK44Column);
            table.Column("Column17", typeof(decimal), ConfigureK45Column);
            table.Column("Column18", typeof(decimal), ConfigureK46Column);
            table.Column("Column19", typeof(decimal), ConfigureK47Column);
            table.Column("Column20", typeof(decimal), ConfigureVatMarginColumn);
        }

        private static void ConfigureIdColumn(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            // Hidden and excluded from the XML. It carries DalbenoID so edited rows can be matched
            // back to model records.
            column.Visible(false);
            column.Map(MapId, MapId);
        }

        private static void MapId(IConfigureModelMapper<JpkV7M> model)
        {
            // ForEach walks the WierszeZakupu records, so each table row pairs with one record's
            // DalbenoID.
            model.ForEach(_ => _.WierszeZakupu).Property(_ => _.DalbenoID);
        }

        private static void MapId(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        private static void ConfigureLpColumn(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Description("Description01");
            // Read-only, so the row number cannot be edited in the grid.
            column.ReadOnly(true);
            column.Map(MapLp, MapLp);
        }

        private static void MapLp(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(_ => _.WierszeZakupu).Property(_ => _.Lp);
        }

        private static void MapLp(IConfigureSchemaMapper<JPK> schema)
        {
            // On the XML side the row number comes from Ewidencja.ZakupWiersz.LpZakupu. It passes
            // through Converter between the schema property and the int column.
            schema.ForEach(_ => _.Ewidencja.ZakupWiersz).Property(_ => _.LpZakupu).ConvertUsing<Converter>();
        }

        private static void ConfigureCountryCodeColumn(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Description("Description02");
            // Required(false) lets a row leave the country code empty.
            column.Required(false);
            column.Map(MapCountryCode, MapCountryCode);
        }
    }
}
