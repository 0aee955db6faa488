/*
 * Sets up the spreadsheet columns for yes/no markers on each sales row. Each Configure…Column
 * method gives a column a bracketed header, a default of false and a pair of mappers. The model
 * mapper binds a property on every JpkV7M2SprzedazWiersz in WierszeSprzedazy. The schema mapper
 * binds the property of the same name on every JPKEwidencjaSprzedazWiersz under
 * Ewidencja.SprzedazWiersz and passes it through BooleanToSByteConverter. Warnings 108 and 114,
 * about members hiding inherited ones, are switched off here.
 */
#pragma warning disable 108, 114
#region usings

using System.Linq.Expressions;

using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.V7M2.HelperModel;

#endregion

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
    /// <summary>
    /// Konfigurator dokumentu Excela.
    /// </summary>
    internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
    {
        /// <summary>
        /// ForEach applies the property binding to each element of WierszeSprzedazy, so the mapping
        /// is made per sales row and not once per document.
        /// </summary>
        private static void MapI42Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.I_42);
        }

        private static void MapI42Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            // On the schema side, rows are reached through Ewidencja.SprzedazWiersz, and the value
            // goes through BooleanToSByteConverter between the column's boolean and the schema
            // field.
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.I_42)
                .ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureI63Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("[I_63]");
            // The default is false, the same boolean type that the converter in the schema mapper
            // works with.
            column.DefaultValue(false);
            // The model and schema mappers are passed together. Both must name I_63, or the two
            // sides of this column would point at different fields.
            column.Map(MapI63Model, MapI63Schema);
        }

        private static void MapI63Model(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.I_63);
        }

        private static void MapI63Schema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.I_63)
                .ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureBSpvColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // The header text is kept exactly as the bracketed property name, B_SPV.
            column.Header("[B_SPV]");
            column.DefaultValue(false);
            column.Map(MapBSpvModel, MapBSpvSchema);
        }

        private static void MapBSpvModel(IConfigureModelMapper<JpkV7M2> mapper)
        {
            // This is the same per-row binding as the other flags, here aimed at B_SPV.
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.B_SPV);
        }

        private static void MapBSpvSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.B_SPV)
                .ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureBSpvDostawaColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // As with every column here, the header repeats the property name in brackets.
            column.Header("[B_SPV_DOSTAWA]");
            column.DefaultValue(false);
            column.Map(MapBSpvDostawaModel, MapBSpvDostawaSchema);
        }

        private static void MapBSpvDostawaModel(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.B_SPV_DOSTAWA);
        }

        private static void MapBSpvDostawaSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.B_SPV_DOSTAWA)
                .ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureBMpvProwizjaColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            // The header and the mapped property, B_MPV_PROWIZJA, are spelled identically.
            column.Header("[B_MPV_PROWIZJA]");
            column.DefaultValue(false);
            column.Map(MapBMpvProwizjaModel, MapBMpvProwizjaSchema);
        }

        private static void MapBMpvProwizjaModel(IConfigureModelMapper<JpkV7M2> mapper)
        {
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.B_MPV_PROWIZJA);
        }

        private static void MapBMpvProwizjaSchema(IConfigureSchemaMapper<JPK> mapper)
        {
            // The schema value for B_MPV_PROWIZJA is converted by the same converter as the other
            // markers.
            mapper.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz)
                .Property(x => x.B_MPV_PROWIZJA)
                .ConvertUsing<BooleanToSByteConverter>();
        }

        private static void ConfigureKorektaPodstawyOpodtColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> column)
        {
            column.Header("[KorektaPodstawyOpodt]");
            column.DefaultValue(false);
            column.Map(MapKorektaPodstawyOpodtModel, MapKorektaPodstawyOpodtSchema);
            // Unlike the other marker columns here, this one also registers
            // ValidateKorektaPodstawyOpodt. Its values are therefore checked as well as mapped.
            column.Validation(ValidateKorektaPodstawyOpodt);
        }

        private static void MapKorektaPodstawyOpodtModel(IConfigureModelMapper<JpkV7M2> mapper)
        {
            // This is the model-side binding for KorektaPodstawyOpodt, applied to each row of
            // WierszeSprzedazy like the other flags.
            mapper.ForEach<JpkV7M2SprzedazWiersz>(x => x.WierszeSprzedazy)
                .Property(x => x.KorektaPodstawyOpodt);
        }
    }
}
