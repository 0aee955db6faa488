/*
 * Configures the taxpayer identity fields of the document: three alternative identifiers, the full
 * name, and the address parts. Each identifier method maps a model property to the matching schema
 * property, reports an error unless exactly one of three entries in a shared fields set holds a
 * non-empty string, and after validation clears the other two entries. The name field is required
 * and mapped both ways. The address methods map only the model side and mark the schema side as
 * ignored.
 */
using System.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;


namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        /// <summary>
        /// Optional identifier field. Its post-validate step keeps the entry keyed
        /// Ordinal_1483532720 and clears the other two.
        /// </summary>
        private static void ConfigureNip(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Named(Texts.Ordinal_1483532368);
            field.Required(false);
            field.MapFrom(m => m.Property(x => x.Podmiot.NIP),
                s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.NIP));
            // Null and empty strings both count as unset. For example, one entry "123" and one ""
            // gives a count of 1, so no error. Two filled entries give 2, so the second error is
            // set. The two conditions exclude each other, so at most one error is set per run.
            field.SupportsValidate(ctx => {
                    var fieldsSet = ctx.JpkDocument[Texts.Ordinal_1483532697];
                    var field1 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483532720);
                    var field2 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581182);
                    var field3 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581084);
                    int size = new[]{ field1, field2, field3 }.Count(x => !string.IsNullOrEmpty(x));
                    if(size == 0) ctx.SetError(Texts.Ordinal_1483579714);
                    if(size > 1) ctx.SetError(Texts.Ordinal_1483579476);
                });
            // Clears the two entries other than Ordinal_1483532720, so a single alternative is
            // left in the fields set.
            field.SupportsPostValidate((docum, current) => {
                    var fieldsSet = docum[Texts.Ordinal_1483532697];
                    var x1 = fieldsSet[Texts.Ordinal_1483581182];
                    var x2 = fieldsSet[Texts.Ordinal_1483581084];
                    x1.Clear();
                    x2.Clear();
                });
        }

        /// <summary>
        /// Same one-of-three rule as ConfigureNip, with the same error texts.
        /// </summary>
        private static void ConfigureEuVatId(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Named(Texts.Ordinal_1483580268);
            field.Required(false);
            field.MapFrom(m => m.Property(x => x.Podmiot.EUPLVATID),
                s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.EUPLVATID));
            field.SupportsValidate(ctx => {
                    var fieldsSet = ctx.JpkDocument[Texts.Ordinal_1483532697];
                    var field1 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483532720);
                    var field2 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581182);
                    var field3 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581084);
                    int size = new[]{ field1, field2, field3 }.Count(x => !string.IsNullOrEmpty(x));
                    if(size == 0) ctx.SetError(Texts.Ordinal_1483579714);
                    if(size > 1) ctx.SetError(Texts.Ordinal_1483579476);
                });
            // Keeps the entry keyed Ordinal_1483581182 and clears the other two.
            field.SupportsPostValidate((docum, current) => {
                    var fieldsSet = docum[Texts.Ordinal_1483532697];
                    var field1 = fieldsSet[Texts.Ordinal_1483532720];
                    var field2 = fieldsSet[Texts.Ordinal_1483581084];
                    field1.Clear();
                    field2.Clear();
                });
        }

        /// <summary>
        /// Third alternative identifier, checked by the same count over the same three keys.
        /// </summary>
        private static void ConfigureImportVatId(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Named(Texts.Ordinal_1483580214);
            field.Required(false);
            field.MapFrom(m => m.Property(x => x.Podmiot.IMPLVATID),
                s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.IMPLVATID));
            field.SupportsValidate(ctx => {
                    var fieldsSet = ctx.JpkDocument[Texts.Ordinal_1483532697];
                    var field1 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483532720);
                    var field2 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581182);
                    var field3 = fieldsSet.GetFieldValueOrDefault<string>(Texts.Ordinal_1483581084);
                    int size = new[]{ field1, field2, field3 }.Count(x => !string.IsNullOrEmpty(x));
                    if(size == 0) ctx.SetError(Texts.Ordinal_1483579714);
                    if(size > 1) ctx.SetError(Texts.Ordinal_1483579476);
                });
            // Keeps the entry keyed Ordinal_1483581084 and clears the other two.
            field.SupportsPostValidate((docum, current) => {
                    var fieldsSet = docum[Texts.Ordinal_1483532697];
                    var field1 = fieldsSet[Texts.Ordinal_1483532720];
                    var field2 = fieldsSet[Texts.Ordinal_1483581182];
                    field1.Clear();
                    field2.Clear();
                });
        }

        /// <summary>
        /// Unlike the identifiers, this field is required and has no cross-field check. It maps to
        /// PelnaNazwa on the schema side.
        /// </summary>
        private static void ConfigureName(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.Named(Texts.Ordinal_1483532305);
            field.Required(true);
            field.MapFrom(m => m.Property(x => x.Podmiot.Nazwa),
                s => s.Property(x => x.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));
        }

        /// <summary>
        /// Returns the code's own ToString text, typed as object.
        /// </summary>
        private static object CountryCodeToString(TKodKraju code)
        {
            return code.ToString();
        }

        /// <summary>
        /// Reads the country code from the model address. The schema side is set to Ignored, so no
        /// schema property is bound.
        /// </summary>
        private static void MapCountryCode(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.KodPanstwa), s => s.Ignored());
        }

        /// <summary>
        /// Maps the province from the model address only, as with the country code.
        /// </summary>
        private static void MapProvince(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.Wojewodztwo), s => s.Ignored());
        }

        /// <summary>
        /// Maps the district from the model address only.
        /// </summary>
        private static void MapDistrict(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.Powiat), s => s.Ignored());
        }

        /// <summary>
        /// Maps the commune from the model address only.
        /// </summary>
        private static void MapCommune(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.Gmina), s => s.Ignored());
        }

        /// <summary>
        /// Maps the street from the model address only.
        /// </summary>
        private static void MapStreet(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.Ulica), s => s.Ignored());
        }

        /// <summary>
        /// Maps the house number from the model address only, with the schema side ignored like the
        /// other address parts.
        /// </summary>
        private static void MapHouseNumber(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.MapFrom(m => m.Property(x => x.Podmiot.Adres.NrDomu), s => s.Ignored());
        }
    }
}
