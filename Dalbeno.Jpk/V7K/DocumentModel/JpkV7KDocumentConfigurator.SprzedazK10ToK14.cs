/*
 * Sets up part of the JPK_V7K column mapping. Each Configure method names a target column, then
 * pairs a path over the model's sales rows with the matching path over the schema's
 * Ewidencja.SprzedazWiersz rows.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
	internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfiguratorBase<JpkV7K, JPK, JpkV7KDocument>
	{
		/// <summary>
		/// Only the schema side gets FlagConverter here, and no target column is named for
		/// KorektaPodstawyOpodt.
		/// </summary>
		private void MapKorektaPodstawyOpodt(IConfigureSchemaMapper<JPK> schema)
		{
			schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.KorektaPodstawyOpodt).ConvertUsing<FlagConverter>();
		}

		private void ConfigureK10(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			// Every Configure method here names the column before calling Map.
			configurator.TargetColumn("K_10");
			// The model lambda walks WierszeSprzedazy and the schema lambda walks
			// Ewidencja.SprzedazWiersz, so K_10 on each model row pairs with K_10 on a schema row.
			// K_11 to K_14 repeat this with only the property changed.
			configurator.Map(
				model => model.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.K_10),
				schema => schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.K_10)
			);
		}

		private void ConfigureK11(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			configurator.TargetColumn("K_11");
			configurator.Map(
				model => model.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.K_11),
				schema => schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.K_11)
			);
		}

		private void ConfigureK12(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			configurator.TargetColumn("K_12");
			configurator.Map(
				model => model.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.K_12),
				schema => schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.K_12)
			);
		}

		private void ConfigureK13(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			configurator.TargetColumn("K_13");
			configurator.Map(
				model => model.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.K_13),
				schema => schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.K_13)
			);
		}

		private void ConfigureK14(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			configurator.TargetColumn("K_14");
			configurator.Map(
				model => model.ForEach(_ => _.WierszeSprzedazy).Property(_ => _.K_14),
				schema => schema.ForEach(_ => _.Ewidencja.SprzedazWiersz).Property(_ => _.K_14)
			);
		}

		private void ConfigureK15(ColumnConfigurator<JpkV7K, JPK, JpkV7KDocument> configurator)
		{
			configurator.TargetColumn("K_15");
			// Unlike K_10 to K_14, both sides come from the MapK15Model and MapK15Schema methods
			// rather than from inline lambdas.
			configurator.Map(MapK15Model, MapK15Schema);
		}
	}
}
