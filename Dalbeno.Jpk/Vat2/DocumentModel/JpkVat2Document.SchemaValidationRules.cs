/*
 * Shapes the VAT document's XML schema object and tells the mapper how model values reach it.
 * PrepareSchemaObject turns on the header and subject elements, and turns on the sales and
 * purchase sections only when they hold rows. ConfigureMappings registers model sources and schema
 * targets as consecutive pairs. Each source is either a model property or a fixed constant, and a
 * converter is added where the schema type differs.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Model.Vat;
using Dalbeno.Jpk.Common.Validation;
using Dalbeno.Jpk.Vat2.Validation;
using JpkSchema = Dalbeno.Jpk.Vat2.Schema.JPK;

namespace Dalbeno.Jpk.Vat2.DocumentModel
{
    public partial class JpkVat2Document : JpkDocument<JpkVat, JpkSchema>
    {

		protected override void PrepareSchemaObject(JpkSchema target)
		{
			// Setting these Specified flags to true makes the header, the form code value and the
			// subject with its address and identifier part of the output, whatever the data holds.
			target.NaglowekSpecified = true;
			target.Naglowek.KodFormularzaSpecified = true;
			target.Naglowek.KodFormularza.ValueSpecified = true;
			target.Podmiot1Specified = true;
			target.Podmiot1.AdresPodmiotuSpecified = true;
			target.Podmiot1.IdentyfikatorPodmiotuSpecified = true;

			// Each control element follows its own row list. With zero sales rows, both
			// SprzedazWiersz and SprzedazCtrl are left out, and the same goes for purchases.
			target.SprzedazWierszSpecified = target.SprzedazWiersz.Count > 0;
			target.SprzedazCtrlSpecified = target.SprzedazWiersz.Count > 0;
			target.ZakupWierszSpecified = target.ZakupWiersz.Count > 0;
			target.ZakupCtrlSpecified = target.ZakupWiersz.Count > 0;
		}

		protected override void RegisterSchemaValidationRules(IValidator<JpkSchema> validator)
		{
		}

		protected override void ConfigureMappings(IModelMapperConfiguration<JpkVat> modelMapperConfiguration, ISchemaMapperConfiguration<JpkSchema> schemaMapperConfiguration)
		{
			// Fixed constants fill form metadata that the model doesn't carry. Each model-side
			// call comes right before the schema property it feeds.
			modelMapperConfiguration.Configure(m => m.Constant("VAT"));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.KodFormularza.kodSystemowy));

			modelMapperConfiguration.Configure(m => m.Constant("9C7F58F1-67C6-4522-9393-A3B0D868FD21"));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.KodFormularza.wersjaSchemy));

			modelMapperConfiguration.Configure(m => m.Constant(2));
			// The schema holds the variant as an sbyte, so the int constant passes through
			// Int32ToSByteConverter. CelZlozenia below uses the same conversion.
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.CelZlozenia));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>());

			modelMapperConfiguration.Configure(m => m.Constant("VAT-7"));
			// PropertyAsEnum turns the string into the schema's enum-typed form code. The currency
			// and tax office code are mapped the same way.
			schemaMapperConfiguration.Configure(s => s.PropertyAsEnum(j => j.Naglowek.KodFormularza.Value));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.DataWytworzeniaJpk));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.DataWytworzeniaJPK));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.DataOd));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.DataOd));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.DataDo));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Naglowek.DataDo));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.DomyslnyKodWaluty));
			schemaMapperConfiguration.Configure(s => s.PropertyAsEnum(j => j.Naglowek.DomyslnyKodWaluty));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Naglowek.UrzadSkarbowy.Kod));
			schemaMapperConfiguration.Configure(s => s.PropertyAsEnum(j => j.Naglowek.KodUrzedu));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Podmiot.NIP));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Podmiot1.IdentyfikatorPodmiotu.NIP));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Podmiot.Nazwa));
			schemaMapperConfiguration.Configure(s => s.Property(j => j.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa));

			modelMapperConfiguration.Configure(m => m.Property(j => j.Podmiot.Regon));
        }
    }
}
