using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.Schema;
using TNaglowek = Dalbeno.Jpk.Fa.Schema.TNaglowek;
using TkwotaType = Dalbeno.Jpk.Fa.Schema.TkwotaType;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
		/// <summary>
		/// Registers the schema fields of Podmiot1's identification and address. They run in the
		/// same order as the model list in ModelSchemaMapConfiguration.
		/// </summary>
		protected override void ConfigureDocument(IConfigureSchemaMapper<JPK> config)
		{
			// REGON is the only identifier registered here; it pairs with Podmiot.Regon below.
			config.Property(t => t.Podmiot1.IdentyfikatorPodmiotu.REGON);
			
			config.Property(t => t.Podmiot1.AdresPodmiotu.Gmina);

			// KodKraju goes through the TKodKraju enum rather than plain text, so its value has to
			// name a member of that enum.
			config.PropertyAsEnum<JPK, TKodKraju>(t => t.Podmiot1.AdresPodmiotu.KodKraju);

			config.Property(t => t.Podmiot1.AdresPodmiotu.KodPocztowy);

			config.Property(t => t.Podmiot1.AdresPodmiotu.Miejscowosc);

			config.Property(t => t.Podmiot1.AdresPodmiotu.NrDomu);

			config.Property(t => t.Podmiot1.AdresPodmiotu.NrLokalu);

			config.Property(t => t.Podmiot1.AdresPodmiotu.Poczta);

			config.Property(t => t.Podmiot1.AdresPodmiotu.Powiat);

			config.Property(t => t.Podmiot1.AdresPodmiotu.Ulica);

			config.Property(t => t.Podmiot1.AdresPodmiotu.Wojewodztwo);
		}

		/// <summary>
		/// Lists the Podmiot REGON and Podmiot.Adres properties that feed the export.
		/// </summary>
		protected override void ModelSchemaMapConfiguration(IConfigureModelMapper<JpkFaktury> config)
		{
			config.Property(t => t.Podmiot.Regon);

			config.Property(t => t.Podmiot.Adres.Gmina);

			// A fixed value takes the place that KodKraju holds on the schema side, so the model
			// gives no country of its own.
			config.Constant("UNREADABLE");

			config.Property(t => t.Podmiot.Adres.KodPocztowy);

			config.Property(t => t.Podmiot.Adres.Miejscowosc);

			config.Property(t => t.Podmiot.Adres.NrDomu);

			config.Property(t => t.Podmiot.Adres.NrLokalu);

			config.Property(t => t.Podmiot.Adres.Poczta);

			config.Property(t => t.Podmiot.Adres.Powiat);

			config.Property(t => t.Podmiot.Adres.Ulica);

			config.Property(t => t.Podmiot.Adres.Wojewodztwo);
		}
    }
}
