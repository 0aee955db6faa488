/*
 * Configures sales-row columns of the JPK V7K2 table document: how each maps between the model's
 * WierszeSprzedazy and the schema's Ewidencja.SprzedazWiersz, plus format, visibility and editing.
 * The TerminPlatnosci and DataZaplaty handlers write into the hidden ItemElementName and Item
 * columns, then revalidate DataWystFaKorygowanej, whose validator compares it with NrFaKorygowanej
 * and OkresFaKorygowanej.
 */
using System;
using Dalbeno.Jpk.Common.Converters;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
    internal sealed partial class JpkV7K2DocumentConfigurator : JpkTableDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
    {
		private static void MapKorektaPodstawyOpodtSchema(IConfigureSchemaMapper<JPK> schema)
		{
			// KorektaPodstawyOpodt on every schema sales row goes through
			// SzesBoolToopztColumnConverter instead of being mapped as-is.
			schema.ForEach(o => o.Ewidencja.SprzedazWiersz)
				.Property(o => o.KorektaPodstawyOpodt)
				.ConvertUsing<SzesBoolToopztColumnConverter>();
		}

		private static void ValidateDataWystFaKorygowanej(JpkTableFieldValidationContext<JpkV7K2, JPK, JpkV7K2Document> context)
		{
			var corrected = context.Row[JpkV7K2.NrFaKorygowanej];
			var corrected2 = context.Row[JpkV7K2.OkresFaKorygowanej];

			// An empty date with NrFaKorygowanej or OkresFaKorygowanej filled is an error, a
			// filled date needs at least one of them, and all three empty passes.
			if (context.Field.IsEmpty())
			{
				if (!corrected.IsEmpty() || !corrected2.IsEmpty())
				{
					context.SetError(MessageResources.CorrectedFieldError);
				}
			}
			// This check and the one above depend on opposite emptiness of the field, so at most
			// one error is set per call.
			if (!context.Field.IsEmpty() && corrected.IsEmpty() && corrected2.IsEmpty())
			{
				context.SetError(ValidationMessageResources.OneOfFilesRequired(
					JpkV7K2.OkresFaKorygowanej,
					JpkV7K2.NrFaKorygowanej));
			}
		}

		private static void ConfigureTerminPlatnosciColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
		{
			column.WithFormat(JpkV7K2.DateFormat);
			column.Map(
				model => model.ForEach(o => o.WierszeSprzedazy).Property(o => o.TerminPlatnosci),
				schema => schema.ForEach(o => o.Ewidencja.SprzedazWiersz).Property(o => o.TerminPlatnosci));
			column.OnValueChanged((document, row, field) =>
			{
				// A cleared cell gives null, so only the revalidation below runs and the other
				// columns keep their values.
				var date = (DateTime?)field.Value;
				if (date.HasValue)
				{
					// A set date clears NrFaKorygowanej, writes OkresFaKorygowanej into
					// ItemElementName and copies the date into Item.
					row[JpkV7K2.NrFaKorygowanej].Value = null;
					row[JpkV7K2.ItemElementName].Value = JpkV7K2.OkresFaKorygowanej;
					row[JpkV7K2.Item].Value = date;
				}
				// Runs on every change because the DataWystFaKorygowanej validator reads
				// NrFaKorygowanej, which may have just been cleared.
				row[JpkV7K2.DataWystFaKorygowanej].Revalidate();
			});
		}

		private static void ConfigureDataZaplatyColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
		{
			column.WithFormat(JpkV7K2.DateFormat);
			column.Map(
				model => model.ForEach(o => o.WierszeSprzedazy).Property(o => o.DataZaplaty),
				schema => schema.ForEach(o => o.Ewidencja.SprzedazWiersz).Property(o => o.DataZaplaty));
			column.OnValueChanged((document, row, field) =>
			{
				var date = (DateTime?)field.Value;
				if (date.HasValue)
				{
					// Same steps as the TerminPlatnosci handler with the two names swapped.
					row[JpkV7K2.OkresFaKorygowanej].Value = null;
					row[JpkV7K2.ItemElementName].Value = JpkV7K2.NrFaKorygowanej;
					row[JpkV7K2.Item].Value = date;
				}
				row[JpkV7K2.DataWystFaKorygowanej].Revalidate();
			});
		}

		private static void ConfigureItemElementNameColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
		{
			// Hidden and read-only, so ItemElementName changes only through the handlers above or
			// through mapping.
			column.Visible(false);
			column.ReadOnly(true);
			column.Map(
				model => model.ForEach(o => o.WierszeSprzedazy).Property(o => o.ItemElementName),
				schema => schema.ForEach(o => o.Ewidencja.SprzedazWiersz).Property(o => o.ItemElementName));
		}

		private static void ConfigureItemColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
		{
			column.Visible(false);
			column.Map(
				model => model.ForEach(o => o.WierszeSprzedazy).Property(o => o.Item),
				schema => schema.ForEach(o => o.Ewidencja.SprzedazWiersz).Property(o => o.Item));
		}

		private static void ConfigureK10Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> column)
		{
			column.WithFormat(JpkV7K2.AmountFormat);
			// MapK10Model maps K_10 of each sales row on the model side.
			column.Map(MapK10Model, MapK10Schema);
		}

		private static void MapK10Model(IConfigureModelMapper<JpkV7K2> model)
		{
			model.ForEach(o => o.WierszeSprzedazy).Property(o => o.K_10);
		}
	}
}
