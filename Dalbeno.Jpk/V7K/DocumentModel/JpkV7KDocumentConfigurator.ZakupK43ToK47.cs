/*
 * Configures purchase-register columns K_43 to K_47 and ZakupVAT_Marza for the V7K document. Each
 * column setup here gives an empty header, marks the column optional, and passes column.Map a pair
 * of same-named overloads. One overload addresses a property on every row of the model's
 * WierszeZakupu, the other the same property on every row of the schema's Ewidencja.ZakupWiersz.
 * The compiler picks between the overloads by the delegate parameter type Map expects. Only K_46
 * adds a validator.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Model-side half of the K_43 pair; it has no configuring method here, and its schema-side
        /// twin follows.
        /// </summary>
        private static void MapK43(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.K_43);
        }

        private static void MapK43(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_43);
        }

        /// <summary>
        /// Because the column is not required, a row without K_44 is not an error.
        /// </summary>
        private static void ConfigureK44Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Header("");
            column.Required(false);
            // Model mapper goes first, schema mapper second; both arguments name MapK44, so
            // overload resolution links each one to its own side.
            column.Map(MapK44, MapK44);
        }

        private static void MapK44(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.K_44);
        }

        private static void MapK44(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_44);
        }

        private static void ConfigureK45Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK45, MapK45);
        }

        private static void MapK45(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.K_45);
        }

        private static void MapK45(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_45);
        }

        private static void ConfigureK46Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK46, MapK46);
            // Registers a per-field check that runs on top of the mapping.
            column.Validate(ValidateK46);
        }

        private static void MapK46(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.K_46);
        }

        private static void MapK46(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_46);
        }

        private static void ValidateK46(JpkTableFieldValidationContext<JpkV7K, JPK, JpkV7KDocument> context)
        {
            // The value arrives boxed as object, so its runtime type is tested before comparing.
            object value = context.Field.Value;
            // A boxed int 5 is flagged, while 0 and -3 pass. A non-int value such as a decimal
            // fails the is-int test, so it is never flagged.
            if (value is int && (int)value > 0)
            {
                context.SetError("");
            }
        }

        private static void ConfigureK47Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK47, MapK47);
        }

        private static void MapK47(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.K_47);
        }

        private static void MapK47(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(s => s.Ewidencja.ZakupWiersz).Property(w => w.K_47);
        }

        /// <summary>
        /// Margin-VAT purchase column, set up in the same way as the K columns.
        /// </summary>
        private static void ConfigureZakupVatMarzaColumn(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapZakupVatMarza, MapZakupVatMarza);
        }

        /// <summary>
        /// Reads ZakupVAT_Marza from each model purchase row.
        /// </summary>
        private static void MapZakupVatMarza(IConfigureModelMapper<JpkV7K> model)
        {
            model.ForEach(m => m.WierszeZakupu).Property(w => w.ZakupVAT_Marza);
        }
    }
}
