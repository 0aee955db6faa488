/*
 * Sets up the purchase-row columns of the JPK V7M document by pairing properties on each item of
 * the model's WierszeZakupu with properties on each Ewidencja.ZakupWiersz element of the schema.
 * Each ConfigureColumn call gets a column name and a lambda that sets options on the column
 * configurator. Each lambda then calls Implement with two delegates, one for the model side and
 * one for the schema side. The purchase-document mark column maps a nested code to an enum. MPP
 * and IMP are flags that default to false and go through a converter. K_40, K_41 and K_42 copy
 * values directly.
 */
using System.Linq.Expressions;
using Dalbeno.Jpk.V7M.Model;
using Dalbeno.Jpk.V7M.Schema;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Extensions;
namespace Dalbeno.Jpk.V7M.DocumentModel
{
	internal sealed partial class JpkV7MDocumentConfigurator : JpkDocumentConfigurator<JpkV7M, JPK, JpkV7MDocument>
	{
		/// <summary>
		/// All six columns are registered in the constructor, so every new configurator carries the
		/// same set.
		/// </summary>
		public JpkV7MDocumentConfigurator()
		{
			this.ConfigureColumn("Wiersze - Zakup - Oznaczenie dowodu zakupu", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo("Extended");
				c.Required(false);
				c.Preview(true);
				// The preview is given the list of allowed document codes, not just switched on as
				// in the call above.
				c.Preview(OznaczenieDowoduZakupu.Kody);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.OznaczenieDowoduZakupu.Kod);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					// The model keeps this value as the Kod of a nested object, while the schema
					// keeps it in DokumentZakupu as an enum, so the sides map different shapes.
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).PropertyAsEnum((JPKEwidencjaZakupWiersz o) => o.DokumentZakupu);
				});
			});
			this.ConfigureColumn("Wiersze - Zakup - MPP", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo(null);
				// Rows that give no value for the flag get false.
				c.DefaultValue(false);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.MPP);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					// BooleanFlagConverter is applied only on the schema side, turning the model's
					// boolean into the schema's MPP form; IMP below does the same.
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).Property((JPKEwidencjaZakupWiersz o) => o.MPP).ConvertUsing<BooleanFlagConverter>();
				});
			});
			this.ConfigureColumn("Wiersze - Zakup - IMP", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo(null);
				c.DefaultValue(false);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.IMP);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).Property((JPKEwidencjaZakupWiersz o) => o.IMP).ConvertUsing<BooleanFlagConverter>();
				});
			});
			// K_40 to K_42 follow one pattern: optional, no default and no converter, with the
			// same-named property on both sides.
			this.ConfigureColumn("Wiersze - Zakup - K_40", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo(null);
				c.Required(false);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.K_40);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).Property((JPKEwidencjaZakupWiersz o) => o.K_40);
				});
			});
			this.ConfigureColumn("Wiersze - Zakup - K_41", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo(null);
				c.Required(false);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.K_41);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).Property((JPKEwidencjaZakupWiersz o) => o.K_41);
				});
			});
			this.ConfigureColumn("Wiersze - Zakup - K_42", (ColumnConfigurator<JpkV7M, JPK, JpkV7MDocument> c) =>
			{
				c.OtherInfo(null);
				c.Required(false);
				c.Implement(delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7M> m)
				{
					m.ForEach((JpkV7M o) => o.WierszeZakupu).Property((JpkV7MZakupWiersz o) => o.K_42);
				}, delegate(Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> m)
				{
					m.ForEach((JPK o) => o.Ewidencja.ZakupWiersz).Property((JPKEwidencjaZakupWiersz o) => o.K_42);
				});
			});
		}
	}
}
