/*
 * Configures columns K_21 to K_27 of the sales register, one static method per column, each called
 * with a column configurator. Every method first registers the column's definition, then hands the
 * configurator two mapping delegates. The first delegate maps the model, iterating each row in
 * WierszeSprzedazy. The second maps the schema, iterating each row in Ewidencja.SprzedazWiersz.
 * Both select the K_ field of the same number, which links one model property to one schema
 * element for every sales row. K27 instead passes MapK27 for both mappings.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	internal sealed partial class JpkV7M2DocumentConfigurator : DocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
	{
		private static void ConfigureK21Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			// Only an alias: every call below goes to the same configurator instance that was
			// passed in as ct.
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			columnConfigurator.Column(ColumnK21);
			// The first delegate configures the model side and the second the schema side, and
			// both must name the same K_ field; naming different numbers would link a model value
			// to the wrong schema element.
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				// ForEach applies the Property selection to each sales row rather than once to the
				// document.
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_21);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				// The schema rows sit under the Ewidencja element, so the path has one more level
				// than the model path.
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_21);
			});
		}

		private static void ConfigureK22Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			// Same pattern as K21, for K_22.
			columnConfigurator.Column(ColumnK22);
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_22);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_22);
			});
		}

		private static void ConfigureK23Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			// Same pattern as K21, for K_23.
			columnConfigurator.Column(ColumnK23);
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_23);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_23);
			});
		}

		private static void ConfigureK24Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			// Same pattern as K21, for K_24.
			columnConfigurator.Column(ColumnK24);
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_24);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_24);
			});
		}

		private static void ConfigureK25Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			// Same pattern as K21, for K_25.
			columnConfigurator.Column(ColumnK25);
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_25);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_25);
			});
		}

		private static void ConfigureK26Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			// Same pattern as K21, for K_26.
			columnConfigurator.Column(ColumnK26);
			columnConfigurator.Column(delegate(IConfigureModelMapper<JpkV7M2> m)
			{
				m.ForEach((JpkV7M2 x) => x.WierszeSprzedazy).Property((JpkV7M2SprzedazWiersz y) => y.K_26);
			}, delegate(IConfigureSchemaMapper<JPK> m)
			{
				m.ForEach((JPK x) => x.Ewidencja.SprzedazWiersz).Property((JPKEwidencjaSprzedazWiersz y) => y.K_26);
			});
		}

		private static void ConfigureK27Column(ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> ct)
		{
			ColumnConfigurator<JpkV7M2, JPK, JpkV7M2Document> columnConfigurator = ct;
			columnConfigurator.Column(ColumnK27);
			// The method group MapK27 is converted to each parameter's delegate type, so MapK27
			// must have one form that accepts IConfigureModelMapper<JpkV7M2> and one that accepts
			// IConfigureSchemaMapper<JPK>.
			columnConfigurator.Column(MapK27, MapK27);
		}
	}
}
