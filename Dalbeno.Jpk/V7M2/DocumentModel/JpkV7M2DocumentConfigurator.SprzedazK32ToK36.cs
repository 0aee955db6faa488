/*
 * Declares how each sales-ledger column from K_32 to K_36, plus SprzedazVAT_Marza, maps between
 * the JpkV7M2 model and the JPK schema. Each ConfigureXColumn method binds a column name and then
 * a pair of mappers. The model mapper walks WierszeSprzedazy and reads a nullable decimal. The
 * schema mapper walks Ewidencja.SprzedazWiersz and reads a non-nullable decimal of the same name.
 * The summary section adds an int field and a decimal field.
 */
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;


namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	/// <summary>
	/// Document configurator
	/// </summary>
	internal sealed partial class JpkV7M2DocumentConfigurator : ConfigurationMapper<JpkV7M2, JPK, JpkV7M2Document>
	{
		#region Configurations

		/// <summary>
		/// Schema side for K_32. Like the other schema mappers, it selects a plain decimal, while
		/// the model side of each column here uses decimal?.
		/// </summary>
		private static void MapK32(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.K_32);
		}

		private static void ConfigureK33Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> _column)
		{
			// Binds the column to its name, which matches the property both mappers below select.
			_column.Bind("K_33");
			// The same method-group name is passed twice, and C# picks the overload for each
			// argument from the delegate type that position expects. The first resolves to the
			// model mapper and the second to the schema mapper.
			_column.Bind(MapK33, MapK33);
		}

		/// <summary>
		/// Iterates every sales row of the model and selects K_33 as decimal?, so a row may carry
		/// no value for this column.
		/// </summary>
		private static void MapK33(IConfigureModelMapper<JpkV7M2> _model)
		{
			_model.ForEach<JpkV7M2SprzedazWiersz>(_0 => _0.WierszeSprzedazy)
				.Property<decimal?>(_0 => _0.K_33);
		}

		/// <summary>
		/// Iterates every schema sales row under Ewidencja and selects K_33 as a non-nullable
		/// decimal.
		/// </summary>
		private static void MapK33(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.K_33);
		}

		private static void ConfigureK34Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> _column)
		{
			_column.Bind("K_34");
			_column.Bind(MapK34, MapK34);
		}

		private static void MapK34(IConfigureModelMapper<JpkV7M2> _model)
		{
			_model.ForEach<JpkV7M2SprzedazWiersz>(_0 => _0.WierszeSprzedazy)
				.Property<decimal?>(_0 => _0.K_34);
		}

		private static void MapK34(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.K_34);
		}

		private static void ConfigureK35Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> _column)
		{
			_column.Bind("K_35");
			_column.Bind(MapK35, MapK35);
		}

		private static void MapK35(IConfigureModelMapper<JpkV7M2> _model)
		{
			_model.ForEach<JpkV7M2SprzedazWiersz>(_0 => _0.WierszeSprzedazy)
				.Property<decimal?>(_0 => _0.K_35);
		}

		private static void MapK35(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.K_35);
		}

		private static void ConfigureK36Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> _column)
		{
			_column.Bind("K_36");
			_column.Bind(MapK36, MapK36);
		}

		private static void MapK36(IConfigureModelMapper<JpkV7M2> _model)
		{
			_model.ForEach<JpkV7M2SprzedazWiersz>(_0 => _0.WierszeSprzedazy)
				.Property<decimal?>(_0 => _0.K_36);
		}

		private static void MapK36(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.K_36);
		}

		private static void ConfigureSprzedazVatMarzaColumn(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> _column)
		{
			// The bound name contains an underscore to match the SprzedazVAT_Marza property,
			// unlike the method names.
			_column.Bind("SprzedazVAT_Marza");
			_column.Bind(MapSprzedazVatMarza, MapSprzedazVatMarza);
		}

		private static void MapSprzedazVatMarza(IConfigureModelMapper<JpkV7M2> _model)
		{
			_model.ForEach<JpkV7M2SprzedazWiersz>(_0 => _0.WierszeSprzedazy)
				.Property<decimal?>(_0 => _0.SprzedazVAT_Marza);
		}

		private static void MapSprzedazVatMarza(IConfigureSchemaMapper<JPK> _schema)
		{
			_schema.ForEach<JPKEwidencjaSprzedazWiersz>(_0 => _0.Ewidencja.SprzedazWiersz)
				.Property<decimal>(_0 => _0.SprzedazVAT_Marza);
		}

		private static void ConfigureSummarySection(SectionConfigurator<JpkV7M2, JPK, JpkV7M2Document> _section)
		{
			// Each field is registered with a name, its CLR type and the method that configures
			// it.
			_section.Field("int", typeof(int), ConfigureIntField);
			_section.Field("decimal", typeof(decimal), ConfigureDecimalField);
		}

		private static void ConfigureIntField(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> _field)
		{
			// Binds the field name and then its model and schema mappers, resolved the same way as
			// the column overloads.
			_field.Bind("int");
			_field.Bind(MapIntField, MapIntField);
		}

		#endregion Configurations
	}
}
