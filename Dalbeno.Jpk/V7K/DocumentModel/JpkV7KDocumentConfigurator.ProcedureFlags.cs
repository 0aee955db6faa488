/*
 * Sets up the yes/no flag columns for sales rows, each linking a property on the model's
 * WierszeSprzedazy rows to the matching element of Ewidencja.SprzedazWiersz in the schema. Each
 * Configure…Column method sets a caption from Strings.Get, a default of false, and passes two
 * same-named Map overloads to Source. In every shown schema mapping the value goes through
 * Int8YesValueConverter, while the model side binds the property without conversion.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
    internal sealed partial class JpkV7KDocumentConfigurator : DocumentMappingConfigurator<JpkV7K, JPK, JpkV7KDocument>
    {
        /// <summary>
        /// Schema mapping for TP on every SprzedazWiersz, using the same converter as the flag
        /// columns below; no model overload with this name appears here.
        /// </summary>
        private static void MapTp(IConfigureSchemaMapper<JPK> s)
        {
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.TP)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// DefaultValue(false) gives the column a false starting value. Source gets the method
        /// group MapWnt twice, and the compiler picks the overload whose mapper type fits each
        /// parameter, so both overloads must keep the same name.
        /// </summary>
        private static void ConfigureWntColumn(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483547931));
            column.DefaultValue(false);
            column.Source(MapWnt, MapWnt);
        }

        private static void MapWnt(IConfigureModelMapper<JpkV7K> m)
        {
            // The model side names only the row collection and property, with no converter.
            m.ForEach(p => p.WierszeSprzedazy)
                .Property(w => w.TT_WNT);
        }

        private static void MapWnt(IConfigureSchemaMapper<JPK> s)
        {
            // The conversion is set only on the schema side, per sales row.
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.TT_WNT)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// Same pattern as the WNT column, applied to TT_D.
        /// </summary>
        private static void ConfigureDColumn(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483547884));
            column.DefaultValue(false);
            column.Source(MapD, MapD);
        }

        private static void MapD(IConfigureModelMapper<JpkV7K> m)
        {
            m.ForEach(p => p.WierszeSprzedazy)
                .Property(w => w.TT_D);
        }

        private static void MapD(IConfigureSchemaMapper<JPK> s)
        {
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.TT_D)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// Same pattern for MR_T.
        /// </summary>
        private static void ConfigureTColumn(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483548594));
            column.DefaultValue(false);
            column.Source(MapT, MapT);
        }

        private static void MapT(IConfigureModelMapper<JpkV7K> m)
        {
            m.ForEach(p => p.WierszeSprzedazy)
                .Property(w => w.MR_T);
        }

        private static void MapT(IConfigureSchemaMapper<JPK> s)
        {
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.MR_T)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// Same pattern for MR_UZ.
        /// </summary>
        private static void ConfigureUzColumn(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483548385));
            column.DefaultValue(false);
            column.Source(MapUz, MapUz);
        }

        private static void MapUz(IConfigureModelMapper<JpkV7K> m)
        {
            m.ForEach(p => p.WierszeSprzedazy)
                .Property(w => w.MR_UZ);
        }

        private static void MapUz(IConfigureSchemaMapper<JPK> s)
        {
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.MR_UZ)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// Same pattern for I_42.
        /// </summary>
        private static void ConfigureI42Column(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483547130));
            column.DefaultValue(false);
            column.Source(MapI42, MapI42);
        }

        private static void MapI42(IConfigureModelMapper<JpkV7K> m)
        {
            m.ForEach(p => p.WierszeSprzedazy)
                .Property(w => w.I_42);
        }

        private static void MapI42(IConfigureSchemaMapper<JPK> s)
        {
            s.ForEach(p => p.Ewidencja.SprzedazWiersz)
                .Property(p => p.I_42)
                    .ConvertUsing<Int8YesValueConverter>();
        }

        /// <summary>
        /// Uses the same caption, default and paired-source pattern as the columns above, with
        /// MapColumnAfterI42 as its source.
        /// </summary>
        private static void ConfigureColumnAfterI42(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> column)
        {
            column.Caption(Strings.Get(-1483546853));
            column.DefaultValue(false);
            column.Source(MapColumnAfterI42, MapColumnAfterI42);
        }
    }
}
