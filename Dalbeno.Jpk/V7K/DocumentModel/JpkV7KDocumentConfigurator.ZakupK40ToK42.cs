/*
 * Sets up how the purchase-record columns (MPP, IMP, K_40 to K_42 and a generic purchase column)
 * line up between the model's WierszeZakupu rows and the schema's Ewidencja.ZakupWiersz rows. Each
 * column method names the column, sets its default or optional state, and then pairs a model-side
 * mapper with a schema-side mapper over those row collections. The two flag columns pass their
 * schema value through BoolToSByteConverter. The amount columns map without a converter.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using System.Linq.Expressions;

using Schema = Dalbeno.Jpk.V7K.Schema;
using Model = Dalbeno.Jpk.V7K.Model;

using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Extensions;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    sealed partial class JpkV7KDocumentConfigurator : BaseJpkConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Works on the schema side only, treating DokumentZakupu on every ZakupWiersz row as an
        /// enum. It has no model-side counterpart in this method.
        /// </summary>
        private static void ConfigureDokumentZakupuSchema(IConfigureSchemaMapper<Schema.JPK> jpkObjectMapper)
        {
            jpkObjectMapper
                .ForEach(item => item.Ewidencja.ZakupWiersz)
                .PropertyAsEnum(item => item.DokumentZakupu);
        }

        /// <summary>
        /// Flag column: a missing value falls back to false. The model property is mapped directly,
        /// while the schema property goes through BoolToSByteConverter.
        /// </summary>
        private static void ConfigureMppColumn(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("MPP");
            configurator.WithDefaultValue(false);
            configurator.Map(
                modelMapper => modelMapper
                    .ForEach(item => item.WierszeZakupu)
                    .Property(item => item.MPP),
                jpkObjectMapper => jpkObjectMapper
                    .ForEach(item => item.Ewidencja.ZakupWiersz)
                    .Property(item => item.MPP).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Same pattern as MPP, but the column name is given in brackets, "[IMP]".
        /// </summary>
        private static void ConfigureImpColumn(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("[IMP]");
            configurator.WithDefaultValue(false);
            configurator.Map(
                modelMapper => modelMapper
                    .ForEach(item => item.WierszeZakupu)
                    .Property(item => item.IMP),
                jpkObjectMapper => jpkObjectMapper
                    .ForEach(item => item.Ewidencja.ZakupWiersz)
                    .Property(item => item.IMP).ConvertUsing<BoolToSByteConverter>());
        }

        /// <summary>
        /// Optional column with no default value and no converter, so K_40 maps between the model
        /// and schema rows without conversion.
        /// </summary>
        private static void ConfigureK40Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("[K_40]");
            configurator.IsRequired(false);
            configurator.Map(
                modelMapper => modelMapper
                    .ForEach(item => item.WierszeZakupu)
                    .Property(item => item.K_40),
                jpkObjectMapper => jpkObjectMapper
                    .ForEach(item => item.Ewidencja.ZakupWiersz)
                    .Property(item => item.K_40));
        }

        /// <summary>
        /// Same optional, converter-free mapping as K_40, applied to K_41.
        /// </summary>
        private static void ConfigureK41Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("[K_41]");
            configurator.IsRequired(false);
            configurator.Map(
                modelMapper => modelMapper
                    .ForEach(item => item.WierszeZakupu)
                    .Property(item => item.K_41),
                jpkObjectMapper => jpkObjectMapper
                    .ForEach(item => item.Ewidencja.ZakupWiersz)
                    .Property(item => item.K_41));
        }

        /// <summary>
        /// Same optional, converter-free mapping as K_40, applied to K_42.
        /// </summary>
        private static void ConfigureK42Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("[K_42]");
            configurator.IsRequired(false);
            configurator.Map(
                modelMapper => modelMapper
                    .ForEach(item => item.WierszeZakupu)
                    .Property(item => item.K_42),
                jpkObjectMapper => jpkObjectMapper
                    .ForEach(item => item.Ewidencja.ZakupWiersz)
                    .Property(item => item.K_42));
        }

        private static void ConfigurePurchaseColumn(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> configurator)
        {
            configurator.WithName("[purchase column]");
            configurator.IsRequired(false);
            // The same method group serves as both the model-side and the schema-side mapper.
            // MapPurchaseColumn must therefore resolve against each side's mapper type, through
            // overloads or a generic form.
            configurator.Map(MapPurchaseColumn, MapPurchaseColumn);
        }
    }
}
