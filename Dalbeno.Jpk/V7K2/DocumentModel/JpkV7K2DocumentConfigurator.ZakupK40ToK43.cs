/*
 * Configures how the IMP flag and the K_40 to K_43 values of each purchase row map between the
 * JpkV7K2 model and the JPK schema. Each column method sets the column's header, default or
 * required flag, then hands column.Map a pair of same-named overloads: one walks WierszeZakupu on
 * the model, the other walks Ewidencja.ZakupWiersz on the schema. Both sides name the same
 * property, so the pair stays in step.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    /// <summary>
    /// Конфигуратор для сущности JpkV7K2Document
    /// </summary>
    sealed partial class JpkV7K2DocumentConfigurator : MapperExpression<JpkV7K2, JPK, JpkV7K2Document>
    {
        /// <summary>
        /// Marks DokumentZakupu on every schema purchase row as enum-valued; this is schema-only
        /// and not tied to any column here.
        /// </summary>
        private static void MapDokumentZakupuSchema(IConfigureSchemaMapper<JPK> cfg)
        {
		    cfg.ForEach(j => j.Ewidencja.ZakupWiersz)
			.PropertyAsEnum(j => j.DokumentZakupu);
        }

        private static void ConfigureImpColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            // Unlike the K columns, this one is not marked optional; instead it falls back to
            // false when no value is given.
            column.DefaultValue(false);
            // Both arguments name the MapImp method group; the compiler picks the model or schema
            // overload by the delegate type each parameter expects, so both overloads must keep
            // the same name.
            column.Map(MapImp, MapImp);
        }

        private static void MapImp(IConfigureModelMapper<JpkV7K2> cfg)
        {
		    cfg.ForEach(j => j.WierszeZakupu)
            .Property(j => j.IMP);
        }

        /// <summary>
        /// The schema stores IMP as an sbyte; SByteBooleanConverter turns it into the boolean the
        /// model side and the false default use.
        /// </summary>
        private static void MapImp(IConfigureSchemaMapper<JPK> cfg)
        {
		    cfg.ForEach(j => j.Ewidencja.ZakupWiersz)
            .Property(j => j.IMP)
            .ConvertUsing<SByteBooleanConverter>();
        }

        /// <summary>
        /// K_40 to K_43 follow one pattern: optional column, with the same property read from the
        /// model and schema rows.
        /// </summary>
        private static void ConfigureK40Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK40, MapK40);
        }

        private static void MapK40(IConfigureModelMapper<JpkV7K2> cfg)
        {
			cfg.ForEach(j => j.WierszeZakupu)
            .Property(j => j.K_40);
        }

        private static void MapK40(IConfigureSchemaMapper<JPK> cfg)
        {
			// No converter is attached here, unlike IMP.
			cfg.ForEach(j => j.Ewidencja.ZakupWiersz).Property(j => j.K_40);
        }

        private static void ConfigureK41Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK41, MapK41);
        }

        private static void MapK41(IConfigureModelMapper<JpkV7K2> cfg)
        {
			cfg.ForEach(j => j.WierszeZakupu)
            .Property(j => j.K_41);
        }

        private static void MapK41(IConfigureSchemaMapper<JPK> cfg)
        {
			cfg.ForEach(j => j.Ewidencja.ZakupWiersz).Property(j => j.K_41);
        }

        private static void ConfigureK42Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK42, MapK42);
        }

        private static void MapK42(IConfigureModelMapper<JpkV7K2> cfg)
        {
			cfg.ForEach(j => j.WierszeZakupu)
            .Property(j => j.K_42);
        }

        private static void MapK42(IConfigureSchemaMapper<JPK> cfg)
        {
			cfg.ForEach(j => j.Ewidencja.ZakupWiersz).Property(j => j.K_42);
        }

        private static void ConfigureK43Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapK43, MapK43);
        }

        private static void MapK43(IConfigureModelMapper<JpkV7K2> cfg)
        {
			cfg.ForEach(j => j.WierszeZakupu)
            .Property(j => j.K_43);
        }

        private static void MapK43(IConfigureSchemaMapper<JPK> cfg)
        {
			cfg.ForEach(j => j.Ewidencja.ZakupWiersz).Property(j => j.K_43);
        }

        /// <summary>
        /// Same optional-column pattern, delegating to the MapFollowingColumn overload pair.
        /// </summary>
        private static void ConfigureFollowingColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
        {
            column.Header("");
            column.Required(false);
            column.Map(MapFollowingColumn, MapFollowingColumn);
        }
    }
}
