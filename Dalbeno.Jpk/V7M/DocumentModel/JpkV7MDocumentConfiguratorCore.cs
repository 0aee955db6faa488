/*
 * Maps the per-row GTU_05 to GTU_10 flags between the WierszeSprzedazy rows of the JpkV7M model
 * and the Ewidencja.SprzedazWiersz entries of the JPK schema. GTU_05 is split into two MapGtu05
 * overloads, one for the model side and one for the schema side. GTU_06 to GTU_10 each get a
 * column configurator that sets a localized caption, a default of false and both sides of the
 * mapping in one Map call. On the schema side each of these flags passes through GtuFlagConverter.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Resources.V7M;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.V7M.Constants;

namespace Dalbeno.Jpk.V7M.DocumentModel
{
    internal sealed partial class JpkV7MDocumentConfigurator : DocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
    {
        /// <summary>
        /// Model half of the GTU_05 mapping: it selects GTU_05 on each element of WierszeSprzedazy
        /// and applies no converter on this side.
        /// </summary>
        private static void MapGtu05(IConfigureModelMapper<JpkV7M> model)
        {
            model.ForEach(m => m.WierszeSprzedazy)
                .Property(w => w.GTU_05);
        }

        /// <summary>
        /// Schema half of the GTU_05 mapping. Its element path, Ewidencja.SprzedazWiersz, mirrors
        /// WierszeSprzedazy on the model side, and GtuFlagConverter is applied only here.
        /// </summary>
        private static void MapGtu05(IConfigureSchemaMapper<JPK> schema)
        {
            schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                .Property(es => es.GTU_05)
                .ConvertUsing<GtuFlagConverter>();
        }

        private static void ConfigureGtu06Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Caption(Strings.PollutionColumn_P_0_06_Caption);
            // The column defaults to false; GTU_07 to GTU_10 use the same default.
            column.DefaultValue(false);
            // The first lambda configures the model side and the second the schema side. Both must
            // name the same GTU property, or the column would pair mismatched flags.
            column.Map(
                model => model.ForEach(m => m.WierszeSprzedazy)
                    .Property(w => w.GTU_06),
                schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                    .Property(es => es.GTU_06)
                    .ConvertUsing<GtuFlagConverter>());
        }

        private static void ConfigureGtu07Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Caption(Strings.PollutionColumn_P_0_07_Caption);
            column.DefaultValue(false);
            column.Map(
                model => model.ForEach(m => m.WierszeSprzedazy)
                    .Property(w => w.GTU_07),
                schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                    .Property(es => es.GTU_07)
                    .ConvertUsing<GtuFlagConverter>());
        }

        private static void ConfigureGtu08Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Caption(Strings.PollutionColumn_P_0_08_Caption);
            column.DefaultValue(false);
            column.Map(
                model => model.ForEach(m => m.WierszeSprzedazy)
                    .Property(w => w.GTU_08),
                schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                    .Property(es => es.GTU_08)
                    .ConvertUsing<GtuFlagConverter>());
        }

        private static void ConfigureGtu09Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Caption(Strings.PollutionColumn_P_0_09_Caption);
            column.DefaultValue(false);
            column.Map(
                model => model.ForEach(m => m.WierszeSprzedazy)
                    .Property(w => w.GTU_09),
                schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                    .Property(es => es.GTU_09)
                    .ConvertUsing<GtuFlagConverter>());
        }

        /// <summary>
        /// Follows the same caption, default and Map pattern as GTU_06 to GTU_09, differing only in
        /// the property and caption resource.
        /// </summary>
        private static void ConfigureGtu10Column(ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> column)
        {
            column.Caption(Strings.PollutionColumn_P_0_10_Caption);
            column.DefaultValue(false);
            column.Map(
                model => model.ForEach(m => m.WierszeSprzedazy)
                    .Property(w => w.GTU_10),
                schema => schema.ForEach(m => m.Ewidencja.SprzedazWiersz)
                    .Property(es => es.GTU_10)
                    .ConvertUsing<GtuFlagConverter>());
        }
    }

}
