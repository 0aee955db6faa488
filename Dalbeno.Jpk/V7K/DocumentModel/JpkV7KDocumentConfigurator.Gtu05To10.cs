/*
 * Configures six columns, GTU 05 to GTU 10, of the sales records section of the V7K document. Each
 * method chains onto the ColumnConfigurator passed in as lettera a display name, two required
 * flags and two mappers. The model mapper walks every entry of WierszeSprzedazy and binds the
 * matching GTU property. The schema mapper walks Ewidencja.SprzedazWiersz, binds the same-named
 * property and routes its value through GtuConverter. The six bodies differ only in the GTU
 * number, so a change to the pattern in one usually belongs in all six.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Extensions;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Factories;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.V7K.Document.Mapping.Converters;
using Dalbeno.Jpk.V7K.Document.Mapping.Converters.DataTypes;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;
using ColumnConfigurator = Dalbeno.Jpk.Common.DocumentModel.Configurators.ColumnConfigurator<Dalbeno.Jpk.V7K.Model.JpkV7K, Dalbeno.Jpk.V7K.Schema.JPK, Dalbeno.Jpk.V7K.DocumentModel.JpkV7KDocument>;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : JpkDocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {                        
        #region Sekcja ewidencji sprzedaży
        /// <summary>
        /// Partial void method body with no return value, so all of its work is done as calls on
        /// lettera.
        /// </summary>
        partial void ConfigureGtu05(ColumnConfigurator lettera) 
        {
             // Both required flags are false, so the column is not demanded on either side. The
             // name string must stay in step with the bound property, for example "GTU 05" with
             // GTU_05.
             lettera.Name("GTU 05")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_05)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_05)
                                .ConvertUsing<GtuConverter>())
                );
        }

        partial void ConfigureGtu06(ColumnConfigurator lettera)
        {
            // Only the schema mapper names a converter. The model mapper binds GTU_06 by property
            // alone, so any conversion of this flag happens toward the schema.
            lettera.Name("GTU 06")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_06)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_06)
                                .ConvertUsing<GtuConverter>())
                );
        }

        partial void ConfigureGtu07(ColumnConfigurator lettera)
        {
            // ForEach applies the property binding to each row of its list, so an empty row list
            // leaves this column with nothing to map.
            lettera.Name("GTU 07")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_07)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_07)
                                .ConvertUsing<GtuConverter>())
                );
        }

        partial void ConfigureGtu08(ColumnConfigurator lettera)
        {
             // Same chain as for GTU 05, but with both property selectors pointing at GTU_08.
             // Changing only one selector would map one GTU code's value into another's field.
             lettera.Name("GTU 08")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_08)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_08)
                                .ConvertUsing<GtuConverter>())
                );
        }

        partial void ConfigureGtu09(ColumnConfigurator lettera)
        {
             // The model and schema row lists are reached by different paths, WierszeSprzedazy
             // directly and SprzedazWiersz through Ewidencja, so each ForEach keeps its own
             // selector.
             lettera.Name("GTU 09")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_09)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_09)
                                .ConvertUsing<GtuConverter>())
                );
        }

        partial void ConfigureGtu10(ColumnConfigurator lettera)
        {
             // This is the last column of the region. The name string, GTU_10 in both mappers and
             // the GtuConverter type argument together define this column.
             lettera.Name("GTU 10")
                    .RequiredInModel(false)
                    .RequiredInSchema(false)
                    .ConfigureToModelMapper(configure => configure
                        .ForEach(_ => _.WierszeSprzedazy,
                            configureList => configureList.Property(_ => _.GTU_10)))
                    .ConfigureToSchemaMapper(configure => configure
                        .ForEach(_ => _.Ewidencja.SprzedazWiersz,
                            configureList => configureList.Property(_ => _.GTU_10)
                                .ConvertUsing<GtuConverter>())
                );
        }
        #endregion Sekcja ewidencji sprzedaży
    }
}
