/*
 * Declares how declaration fields P_67 to P_69, P_ORDZU and the Pouczenia acknowledgement map
 * between the JpkV7M model and the JPK schema object, and which converter each schema property
 * uses. Each field configurator names its field and pairs a model-mapping method with a
 * schema-mapping method through field.Map. Pouczenia also gets required, allowed-value and default
 * settings, plus a validator that reads the header's ZawartoscPliku field from the same document.
 * InitializeDocument prepares a JPK object before serialization by setting its Specified flags
 * from the file content and choosing the Podmiot1 item.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.FieldConfigurationItems;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// On the schema side P_67 goes through SByteConverter, while P_68 and P_69 go through
        /// StringConverter.
        /// </summary>
        private static void MapP67Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_67)
                .ConvertUsing<SByteConverter>();
        }

        private static void MapP68Model(IConfigureModelMapper<JpkV7M> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_68);
        }

        private static void MapP68Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_68)
                .ConvertUsing<StringConverter>();
        }

        private static void MapP69Model(IConfigureModelMapper<JpkV7M> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_69);
        }

        private static void MapP69Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_69)
                .ConvertUsing<StringConverter>();
        }

        /// <summary>
        /// P_ORDZU has no converter on its schema side, unlike the other fields mapped here.
        /// </summary>
        private static void ConfigureOrdzuField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Name("P_ORDZU");
            field.Description("Uzasadnienie przyczyn złożenia korekty");
            field.Map(MapOrdzuModel, MapOrdzuSchema);
        }

        private static void MapOrdzuModel(IConfigureModelMapper<JpkV7M> mapper)
        {
            mapper.Property(x => x.Deklaracja.P_ORDZU);
        }

        private static void MapOrdzuSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_ORDZU);
        }

        private static void ConfigurePouczeniaSection(SectionConfigurator<JpkV7M, JPK, JpkV7MDocument> section)
        {
            // The section holds a single string-typed field that shares its name with the model
            // and schema property.
            section.Field("Pouczenia", typeof(string), ConfigurePouczeniaField);
        }

        private static void ConfigurePouczeniaField(FieldConfigurator<JpkV7M, JPK, JpkV7MDocument> field)
        {
            field.Name("Pouczenia");
            field.Required(true);
            // Only the strings "0" and "1" are accepted, with "1" as the default. The schema
            // mapping below turns the value into a decimal through DecimalConverter.
            field.AllowedValues(new object[] { "0", "1" });
            field.Editable(true);
            field.DefaultValue("1");
            field.Map(MapPouczeniaModel, MapPouczeniaSchema);
            field.Validate(ValidatePouczenia);
        }

        private static void MapPouczeniaModel(IConfigureModelMapper<JpkV7M> mapper)
        {
            mapper.Property(x => x.Deklaracja.Pouczenia);
        }

        private static void MapPouczeniaSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.Property(x => x.Deklaracja.Pouczenia)
                .ConvertUsing<DecimalConverter>();
        }

        /// <summary>
        /// The check runs only when the header's content includes the form, either form only or
        /// form with worksheet. Worksheet-only files return early with no error.
        /// </summary>
        private static void ValidatePouczenia(JpkFieldValidationContext<JpkV7M, JPK, JpkV7MDocument> context)
        {
            string fileContent = context.JpkDocument["Naglowek"].GetFieldValueOrDefault<string>("ZawartoscPliku");
            if (!(fileContent == Constants.FormContentValues.FormAndWorksheet || fileContent == Constants.FormContentValues.FormOnly))
                return;

            // A value counts as missing when it is null or equals the field's
            // NullReplacementValue.
            if (context.Field.Value == null || Equals(context.Field.Value, context.Field.NullReplacementValue))
                context.SetError("Przyjęłam/-em do wiadomości, że w przypadku gdy złożę korektę deklaracji, nie dotyczy mnie obowiązek złożenia załącznika VAT-ZD.");
        }

        private static void InitializeDocument(JPK document)
        {
            // PrepareForSerialization runs before any of the Specified flags are set.
            document.PrepareForSerialization();

            // For example, WorksheetOnly gives DeklaracjaSpecified false and EwidencjaSpecified
            // true, while FormAndWorksheet sets both flags to true.
            document.DeklaracjaSpecified = document.Naglowek.ZawartoscPliku == Constants.FormContentValues.FormOnly || document.Naglowek.ZawartoscPliku == Constants.FormContentValues.FormAndWorksheet;
            document.EwidencjaSpecified = document.Naglowek.ZawartoscPliku == Constants.FormContentValues.WorksheetOnly || document.Naglowek.ZawartoscPliku == Constants.FormContentValues.FormAndWorksheet;

            // Item is emitted when any one of the P_55 to P_58 flags is true.
            document.Deklaracja.PozycjeSzczegolowe.ItemSpecified = document.Deklaracja.PozycjeSzczegolowe.P_55
                || document.Deklaracja.PozycjeSzczegolowe.P_56
                || document.Deklaracja.PozycjeSzczegolowe.P_57
                || document.Deklaracja.PozycjeSzczegolowe.P_58;

            // Item takes OsobaFizyczna or OsobaNiefizyczna depending on CzyOsobaFizyczna, and
            // ItemSpecified is set to true in both branches.
            if (document.Podmiot1.CzyOsobaFizyczna)
            {
                document.Podmiot1.Item = document.Podmiot1.OsobaFizyczna;
                document.Podmiot1.ItemSpecified = true;
            }
            else
            {
                document.Podmiot1.Item = document.Podmiot1.OsobaNiefizyczna;
                document.Podmiot1.ItemSpecified = true;
            }
        }
    }
}
