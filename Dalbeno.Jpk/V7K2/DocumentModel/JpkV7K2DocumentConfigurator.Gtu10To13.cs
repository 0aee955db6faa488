/*
 * Defines hidden columns for several per-row flags of the sales register, along with the mappings
 * that carry each flag between model and schema. On the model side, each flag is a bool on every
 * JpkV7K2SprzedazWiersz in WierszeSprzedazy. On the schema side, the same-named property is an
 * sbyte on every JPKEwidencjaSprzedazWiersz under Ewidencja.SprzedazWiersz, converted through e.
 * Each Configure...Column method sets a caption, hides the column and hands a mapper pair to Map.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
	internal sealed partial class JpkV7K2DocumentConfigurator : JpkDocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
	{
		private void MapGtu10(IConfigureModelMapper<JpkV7K2> o)
		{
			// Model side of the GTU_10 pair, binding the bool flag on each sales row.
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.GTU_10);
		}

		private void MapGtu10(IConfigureSchemaMapper<JPK> o)
		{
			// The schema holds the flag as sbyte while the model uses bool, so ConvertUsing<e>
			// bridges the two types.
			o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<sbyte>(x => x.GTU_10).ConvertUsing<e>();
		}

		private void ConfigureGtu11Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
		{
			o.Caption(p.ex(-1483562176));
			// Hiding only affects the table view, and the column is still mapped.
			o.ShowInTable(false);
			// Both arguments name MapGtu11, so overload resolution picks the model or schema
			// variant from the delegate type each parameter of Map expects.
			o.Map(MapGtu11, MapGtu11);
		}

		private void MapGtu11(IConfigureModelMapper<JpkV7K2> o)
		{
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.GTU_11);
		}

		private void MapGtu11(IConfigureSchemaMapper<JPK> o)
		{
			o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<sbyte>(x => x.GTU_11).ConvertUsing<e>();
		}

		private void ConfigureGtu12Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
		{
			o.Caption(p.ex(-1483562550));
			o.ShowInTable(false);
			o.Map(MapGtu12, MapGtu12);
		}

		private void MapGtu12(IConfigureModelMapper<JpkV7K2> o)
		{
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.GTU_12);
		}

		private void MapGtu12(IConfigureSchemaMapper<JPK> o)
		{
			o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<sbyte>(x => x.GTU_12).ConvertUsing<e>();
		}

		private void ConfigureGtu13Column(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
		{
			o.Caption(p.ex(-1483561407));
			o.ShowInTable(false);
			o.Map(MapGtu13, MapGtu13);
		}

		private void MapGtu13(IConfigureModelMapper<JpkV7K2> o)
		{
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.GTU_13);
		}

		private void MapGtu13(IConfigureSchemaMapper<JPK> o)
		{
			o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<sbyte>(x => x.GTU_13).ConvertUsing<e>();
		}

		private void ConfigureWstoEeColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
		{
			o.Caption(string.Empty);
			o.ShowInTable(false);
			o.Map(MapWstoEe, MapWstoEe);
		}

		private void MapWstoEe(IConfigureModelMapper<JpkV7K2> o)
		{
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.WSTO_EE);
		}

		private void MapWstoEe(IConfigureSchemaMapper<JPK> o)
		{
			o.ForEach<JPKEwidencjaSprzedazWiersz>(x => x.Ewidencja.SprzedazWiersz).Property<sbyte>(x => x.WSTO_EE).ConvertUsing<e>();
		}

		private void ConfigureIedColumn(ColumnConfigurator<JpkV7K2, JPK, JpkV7K2Document> o)
		{
			o.Caption(string.Empty);
			o.ShowInTable(false);
			o.Map(MapIed, MapIed);
		}

		private void MapIed(IConfigureModelMapper<JpkV7K2> o)
		{
			// IED follows the same pattern, as a bool flag on each sales row.
			o.ForEach<JpkV7K2SprzedazWiersz>(x => x.WierszeSprzedazy).Property<bool>(x => x.IED);
		}
	}
}
