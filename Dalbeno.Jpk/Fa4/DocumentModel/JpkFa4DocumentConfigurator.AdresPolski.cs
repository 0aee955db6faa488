/*
 * Maps the address of the document's subject between the FA(4) model and the JPK schema. The model
 * holds a single address under Podmiot.Adres, while the schema has two alternatives under
 * Podmiot1: a Polish address and a foreign address. Each Configure method makes its field optional
 * and binds one model property to one schema property. Several model properties, such as KodKraju
 * and NrLokalu, are reached by more than one method. The country-code fields are dictionaries
 * whose allowed values come from TKodKraju.
 */
using System.Linq;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Fa4.Model;
using Dalbeno.Jpk.Fa4.Schema;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
    internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4, JPK, JpkFa4Document>
    {
        #region Adres podmiotu (Adres1)

        /// <summary>
        /// Names only the model property, with no schema path. This is the model-side counterpart
        /// to IgnoreInSchema.
        /// </summary>
        private static void MapAdresNrLokalu(IConfigureModelMapper<JpkFa4> model)
        {
            model.Property(x => x.Podmiot.Adres.NrLokalu);
        }

        private static void MapAdresMiejscowosc(IConfigureModelMapper<JpkFa4> model)
        {
            model.Property(x => x.Podmiot.Adres.Miejscowosc);
        }

        private static void MapAdresKodPocztowy(IConfigureModelMapper<JpkFa4> model)
        {
            model.Property(x => x.Podmiot.Adres.KodPocztowy);
        }

        /// <summary>
        /// Only calls Ignored on the schema mapper, with no property path, for use beside the
        /// model-only mappers above.
        /// </summary>
        private static void IgnoreInSchema(IConfigureSchemaMapper<JPK> schema)
        {
            schema.Ignored();
        }

        #endregion

        /// <summary>
        /// Country code for the Polish address, configured as a dictionary field whose allowed
        /// values are the TKodKraju member names.
        /// </summary>
        private static void ConfigureAdresPolskiKodKraju(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsDictionary(true);
            field.IsRequired(false);
            // Enum.GetValues returns an untyped Array, so Cast is needed before Select; ToString
            // gives each member's name, boxed as object, in the order of the underlying values.
            field.Values(System.Enum.GetValues(typeof(TKodKraju)).Cast<TKodKraju>()
                .Select(x => (object)x.ToString()).ToList());
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.KodKraju),
                schema => schema.PropertyAsEnum(x => x.Podmiot1.AdresPolski.KodKraju));
        }

        /// <summary>
        /// Wojewodztwo, Powiat, Gmina, Ulica and NrDomu follow the same optional one-to-one
        /// pattern, differing only in the property named on each side.
        /// </summary>
        private static void ConfigureAdresPolskiWojewodztwo(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.Wojewodztwo),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.Wojewodztwo));
        }

        private static void ConfigureAdresPolskiPowiat(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.Powiat),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.Powiat));
        }

        private static void ConfigureAdresPolskiGmina(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.Gmina),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.Gmina));
        }

        private static void ConfigureAdresPolskiUlica(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.Ulica),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.Ulica));
        }

        private static void ConfigureAdresPolskiNrDomu(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.NrDomu),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.NrDomu));
        }

        /// <summary>
        /// Same model property as MapAdresNrLokalu, but this method also binds it to the
        /// Polish-address schema node.
        /// </summary>
        private static void ConfigureAdresPolskiNrLokalu(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.NrLokalu),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.NrLokalu));
        }

        private static void ConfigureAdresPolskiMiejscowosc(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.Miejscowosc),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.Miejscowosc));
        }

        private static void ConfigureAdresPolskiKodPocztowy(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.KodPocztowy),
                schema => schema.Property(x => x.Podmiot1.AdresPolski.KodPocztowy));
        }

        /// <summary>
        /// Binds the same model KodKraju as the Polish variant, but to AdresZagraniczny, so both
        /// schema alternatives share one model value.
        /// </summary>
        private static void ConfigureAdresZagranicznyKodKraju(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsDictionary(true);
            field.IsRequired(false);
            field.Values(System.Enum.GetValues(typeof(TKodKraju)).Cast<TKodKraju>()
                .Select(x => (object)x.ToString()).ToList());
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.KodKraju),
                schema => schema.PropertyAsEnum(x => x.Podmiot1.AdresZagraniczny.KodKraju));
        }

        /// <summary>
        /// AdresL1 is the only foreign-address field here besides KodKraju; it has no
        /// Polish-address counterpart.
        /// </summary>
        private static void ConfigureAdresZagranicznyAdresL1(FieldConfigurator<JpkFa4, JPK, JpkFa4Document> field)
        {
            field.IsRequired(false);
            field.Map(
                model => model.Property(x => x.Podmiot.Adres.AdresL1),
                schema => schema.Property(x => x.Podmiot1.AdresZagraniczny.AdresL1));
        }
    }
}
