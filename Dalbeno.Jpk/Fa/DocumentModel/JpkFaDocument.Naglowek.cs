/*
 * Configures how a JpkFaktury invoice model becomes a JPK schema object. One override marks the
 * schema sections as specified, the model overrides list constants and model properties, and the
 * schema overrides list the schema properties. The model and schema lists match in count and order
 * (five header codes, five header values, three entity fields), so each model entry sits at the
 * same position as its schema counterpart.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Grid;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.Common.Mapping.Validation;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.Schema;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
	#region Override
	public partial class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
	{
		/// <summary>
		/// Sets the Specified flag on each optional section and nested element, including the
		/// header form code, entity address and identifier, invoice rows, control totals and tax
		/// rates.
		/// </summary>
		protected override void InitializeSchemaObject(JPK obj)
		{
			obj.NaglowekSpecified = true;

			obj.Naglowek.KodFormularzaSpecified = true;
			obj.Naglowek.KodFormularza.ValueSpecified = true;

			obj.Podmiot1Specified = true;

			obj.Podmiot1.AdresPodmiotuSpecified = true;

			obj.Podmiot1.IdentyfikatorPodmiotuSpecified = true;

			obj.FakturaSpecified = true;

			obj.FakturaCtrlSpecified = true;
			obj.FakturaWierszCtrlSpecified = true;

			obj.FakturaWierszSpecified = true;
			obj.StawkiPodatkuSpecified = true;
		}

		#region Model mappings

		protected override void ModelCustomFieldMaps(IConfigureModelMapper<JpkFaktury> mapper)
		{
			// The third constant, 1, sits opposite WariantFormularza and CelZlozenia sits opposite
			// its schema namesake, both through Int32ToSByteConverter. The final "JPK_FA" faces
			// KodFormularza.Value, which is mapped as an enum.
			mapper
				.Constant("JPK_FA")
				.Constant("2")
				.Constant(1)
				.Property(o => o.Naglowek.CelZlozenia)
				.Constant("JPK_FA");
		}

		protected override void ModelNaglowekMapping(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper
				.Property(o => o.Naglowek.DataWytworzeniaJpk)
				.Property(o => o.Naglowek.DataOd)
				.Property(o => o.Naglowek.DataDo)
				.Property(o => o.Naglowek.DomyslnyKodWaluty)
				.Property(o => o.Naglowek.UrzadSkarbowy.Kod);
		}

		protected override void ModelPodmiotMapping(IConfigureModelMapper<JpkFaktury> mapper)
		{
			mapper
				.Property(o => o.Podmiot.NIP)
				.Property(o => o.Podmiot.Nazwa)
				.Property(o => o.Podmiot.Regon);
		}

		#endregion //Model mappings

		#region Schema mappings

		protected override void SchemaCustomMapping(IConfigureSchemaMapper<JPK> configMapper)
		{
			configMapper
				.Property(o => o.Naglowek.KodFormularza.kodSystemowy)
				.Property(o => o.Naglowek.KodFormularza.wersjaSchemy)
				.Property(o => o.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>()
				.Property(o => o.Naglowek.CelZlozenia).ConvertUsing<Int32ToSByteConverter>()
				.PropertyAsEnum(o => o.Naglowek.KodFormularza.Value)
				.Property(o => o.Naglowek.DataWytworzeniaJPK)
				.Property(o => o.Naglowek.DataOd)
				.Property(o => o.Naglowek.DataDo)
				.PropertyAsEnum(o => o.Naglowek.DomyslnyKodWaluty)
				.PropertyAsEnum(o => o.Naglowek.KodUrzedu);
		}

		protected override void SchemaPodmiotMapping(IConfigureSchemaMapper<JPK> configMapper)
		{
			// The model's NIP, Nazwa and Regon line up with these three, with Nazwa facing
			// PelnaNazwa.
			configMapper
				.Property(o => o.Podmiot1.IdentyfikatorPodmiotu.NIP)
				.Property(o => o.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa)
				.Property(o => o.Podmiot1.IdentyfikatorPodmiotu.REGON);
		}			
		#endregion 
		#endregion

	}
}
