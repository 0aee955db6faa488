/*
 * Defines read-only purchase-register columns K_45, K_46, K_47 and margin VAT, plus a purchase
 * summary section holding a row-count field and an input-tax field. Each column or field gets a
 * caption from EncryptedStrings.Get and a pair of mapping methods sharing one name. One overload
 * binds the model's WierszeZakupu rows and the other binds the schema's Ewidencja.ZakupWiersz
 * rows. Map takes both, and the compiler picks each overload by its mapper parameter type. K_46
 * alone gets a validator.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// Only the schema side of K_44 appears here. It binds K_44 on every ZakupWiersz element of
        /// the schema register.
        /// </summary>
        private static void MapK44(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_44);
        }

        private static void ConfigureK45Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(EncryptedStrings.Get(-1483543338));
            // Editable(false) makes the column display-only, so its values come only through the
            // paired mappings.
            column.Editable(false);
            column.Map(MapK45, MapK45);
        }

        private static void MapK45(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach(m => m.WierszeZakupu).Property(w => w.K_45);
        }

        private static void MapK45(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_45);
        }

        private static void ConfigureK46Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(EncryptedStrings.Get(-1483543091));
            column.Editable(false);
            column.Map(MapK46, MapK46);
            // The validator runs on each K_46 cell after the mappings in the previous line are
            // registered.
            column.Validate(ValidateNotPositive);
        }

        private static void MapK46(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach(m => m.WierszeZakupu).Property(w => w.K_46);
        }

        private static void MapK46(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_46);
        }

        /// <summary>
        /// The check only applies when the field value is boxed as an int. A decimal, string or
        /// null value skips it and sets no error. For example, an int 5 sets the error, while 0 or
        /// -5 pass.
        /// </summary>
        private static void ValidateNotPositive(JpkTableFieldValidationContext<JpkV7M2, JPK, JpkV7M2Document> context)
        {
            if (context.Field.Value is int value && value > 0)
            {
                context.SetError(EncryptedStrings.Get(-1483565993));
            }
        }

        private static void ConfigureK47Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(EncryptedStrings.Get(-1483545976));
            column.Editable(false);
            column.Map(MapK47, MapK47);
        }

        private static void MapK47(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach(m => m.WierszeZakupu).Property(w => w.K_47);
        }

        private static void MapK47(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_47);
        }

        private static void ConfigureMarginVatColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Caption(EncryptedStrings.Get(-1483546037));
            column.Editable(false);
            column.Map(MapMarginVat, MapMarginVat);
        }

        private static void MapMarginVat(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach(m => m.WierszeZakupu).Property(w => w.ZakupVAT_Marza);
        }

        private static void MapMarginVat(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.ZakupVAT_Marza);
        }

        /// <summary>
        /// The field types match what the model side yields: List.Count gives an int, and
        /// PodatekNaliczony is read as a decimal.
        /// </summary>
        private static void ConfigurePurchaseSummarySection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> section)
        {
            section.Field(EncryptedStrings.Get(-1483563116), typeof(int), ConfigurePurchaseRowCountField);
            section.Field(EncryptedStrings.Get(-1483563023), typeof(decimal), ConfigureInputTaxField);
        }

        private static void ConfigurePurchaseRowCountField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(EncryptedStrings.Get(-1483546429));
            field.Map(MapPurchaseRowCount, MapPurchaseRowCount);
        }

        private static void MapPurchaseRowCount(IConfigureModelMapper<JpkV7M2> mapper)
        {
            // The count is read from the model's row collection, so it follows WierszeZakupu
            // rather than a stored total. For example, three purchase rows give 3.
            mapper.Property(m => m.WierszeZakupu.Count);
        }

        private static void MapPurchaseRowCount(IConfigureSchemaMapper<JPK> mapper)
        {
            // The schema's LiczbaWierszyZakupow is bound through IntegerToStringConverter, which
            // pairs it with the int count on the model side.
            mapper.Property(s => s.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow).ConvertUsing<IntegerToStringConverter>();
        }

        private static void ConfigureInputTaxField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
        {
            field.Caption(EncryptedStrings.Get(-1483546312));
            field.Map(MapInputTax, MapInputTax);
        }

        private static void MapInputTax(IConfigureModelMapper<JpkV7M2> mapper)
        {
            // This binds a single document-level property, unlike the column mappings, which bind
            // every row through ForEach.
            mapper.Property(m => m.PodatekNaliczony);
        }
    }
}
