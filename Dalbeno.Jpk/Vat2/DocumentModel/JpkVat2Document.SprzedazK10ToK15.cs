/*
 * Registers, for each sales row, the issue date, the sale date and the fields K_10 to K_15 with
 * two mappers: one configured over the JPK schema type and one over the JpkVat model type. Both
 * lists name the same fields in the same order.
 */
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.Convert;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Serialization;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.Vat2.Schema;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JPK>
    {
		/// <summary>
		/// Each call selects the SprzedazWiersz collection of JPK again and registers one property
		/// of its elements.
		/// </summary>
		protected override void ConfigureSchemaMapper(IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.ForEach(p => p.SprzedazWiersz)
		          .Property(n => n.DataWystawienia);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.DataSprzedazy);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_10);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_11);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_12);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_13);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_14);

			mapper.ForEach(p => p.SprzedazWiersz)
			      .Property(n => n.K_15);
		}

		/// <summary>
		/// Repeats the schema registrations, but on the model's Sprzedaz collection.
		/// </summary>
		protected override void ConfigureModelMapper(IConfigureModelMapper<JpkVat> mapper)
		{
			// The model calls the issue date DataWystawieniaDowoduSprzedazy, while the schema row
			// calls it DataWystawienia.
			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.DataWystawieniaDowoduSprzedazy);

			mapper.ForEach(p => p.Sprzedaz)
		          .Property(n => n.DataSprzedazy);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_10);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_11);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_12);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_13);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_14);

			mapper.ForEach(p => p.Sprzedaz)
			      .Property(n => n.K_15);
		}
	}
}
