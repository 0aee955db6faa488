/*
 * Links sales-row fields of the JpkV7K model to the same-named fields of the schema's sales rows,
 * one column at a time. Each Configure…Column method gives its column a name and hands two
 * overloads of one Map method to column.Map. The model overload walks WierszeSprzedazy and the
 * schema overload walks Ewidencja.SprzedazWiersz, and both pick the same property, so each column
 * ties one field per row on both sides.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
	internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument>
	{
		/// <summary>
		/// Model-side selector for K_32: ForEach visits each sales row and Property picks K_32 from
		/// it.
		/// </summary>
		private static void MapK32(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.K_32);
		}

		/// <summary>
		/// Schema-side counterpart: the schema nests its sales rows under Ewidencja, while the
		/// model holds WierszeSprzedazy directly on the root.
		/// </summary>
		private static void MapK32(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.K_32);
		}

		private static void ConfigureK33Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> column)
		{
			// Column names run in sequence: K_33 is "22", K_34 "23", K_35 "24", K_36 "25", and the
			// margin column is "26".
			column.Name("22");
			// Passing the same method group twice compiles because C# binds each argument to the
			// overload whose parameter type fits that Map parameter's delegate. Renaming only one
			// of the two overloads breaks this pairing.
			column.Map(MapK33, MapK33);
		}

		private static void MapK33(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.K_33);
		}

		private static void MapK33(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.K_33);
		}

		private static void ConfigureK34Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> column)
		{
			column.Name("23");
			column.Map(MapK34, MapK34);
		}

		private static void MapK34(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.K_34);
		}

		private static void MapK34(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.K_34);
		}

		private static void ConfigureK35Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> column)
		{
			column.Name("24");
			column.Map(MapK35, MapK35);
		}

		private static void MapK35(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.K_35);
		}

		private static void MapK35(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.K_35);
		}

		private static void ConfigureK36Column(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> column)
		{
			column.Name("25");
			column.Map(MapK36, MapK36);
		}

		private static void MapK36(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.K_36);
		}

		private static void MapK36(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.K_36);
		}

		private static void ConfigureSprzedazVatMarzaColumn(ColumnConfigurator<Model.JpkV7K, Schema.JPK, JpkV7KDocument> column)
		{
			column.Name("26");
			column.Map(MapSprzedazVatMarza, MapSprzedazVatMarza);
		}

		private static void MapSprzedazVatMarza(IConfigureModelMapper<Model.JpkV7K> noMapping)
		{
			// As with the K_ fields, the model and schema rows use the same property name,
			// SprzedazVAT_Marza.
			noMapping.ForEach(jpk => jpk.WierszeSprzedazy).Property(s => s.SprzedazVAT_Marza);
		}

		private static void MapSprzedazVatMarza(IConfigureSchemaMapper<Schema.JPK> noMapping)
		{
			noMapping.ForEach(jpk => jpk.Ewidencja.SprzedazWiersz).Property(x => x.SprzedazVAT_Marza);
		}
	}
}
