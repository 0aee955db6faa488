/*
 * Registers invoice columns of the JPK FA3 document on a column configurator, one private static
 * method per column. Each method first adds a column name with c.Add, then adds a pair of mappers.
 * The model mapper either walks ctx.Faktury and reads a property, yields the constant false, or is
 * marked Ignored. The XML mapper always walks ctx.Faktura and reads one P_ field. The methods
 * share no state and use only the configurator passed in.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;
using JPK = Dalbeno.Jpk.Fa3.Schema.JPK;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
	internal sealed partial class JpkFa3DocumentConfigurator : ReportDocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
	{
		private static void ConfigurePodstawaZwolnieniaB(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.PodstawaZwolnieniaB");
			// The model side reads PodstawaZwolnieniaB from each Faktury entry, and the XML side
			// reads P_19B from each Faktura entry, so both sides iterate per invoice.
			c.Add(
				modelMapperAction: h => h
					.ForEach(ctx => ctx.Faktury)
					.Property(f => f.PodstawaZwolnieniaB), 
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_19B)
				);
		}

		private static void ConfigurePodstawaZwolnieniaC(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.PodstawaZwolnieniaC");
			c.Add(
				modelMapperAction: h => h
					.ForEach(ctx => ctx.Faktury)
					.Property(f => f.PodstawaZwolnieniaC), 
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_19C)
			);
		}

		private static void ConfigureNaRzeczNabywcy(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.NaRzeczNabywcy");
			// No model property backs this column: every Faktury entry yields false, while the XML
			// side still reads P_20 from each Faktura entry.
			c.Add(
				modelMapperAction: h => h
					.ForEach(ctx => ctx.Faktury)
					.UseConstant(false),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_20)
			);
		}


		private static void ConfigureKodRodzajuNabywcyB2C(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.KodRodzajuNabywaczaB2C");
			// Because the model side is Ignored, only the XML value P_20A is mapped for this
			// column; P_20B, P_21A, P_21B and P_22 below follow the same pattern.
			c.Add(
				modelMapperAction: h => h
					.Ignored(),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_20A)
			);
		}

		private static void ConfigureP20B(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.P_20B");
			c.Add(
				modelMapperAction: h => h
					.Ignored(),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_20B)
			);
		}

		private static void ConfigureNaRzeczPodmiotuTrzeciego(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.NaRzeczPodmiotuTrzeciego");
			// As with NaRzeczNabywcy, each Faktury entry yields the constant false on the model
			// side, paired here with the XML field P_21.
			c.Add(
				modelMapperAction: h => h
					.ForEach(ctx => ctx.Faktury)
					.UseConstant(false),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_21)
			);
		}

		private static void ConfigureKodRodzajuNabywcaTrzeciegoB2B(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.KodRodzajuNabywcaTrzeciegoB2B");
			c.Add(
				modelMapperAction: h => h
					.Ignored(),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_21A)
			);
		}

		private static void ConfigureKodRodzajuNabywcaTrzeciegoB2C(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.KodRodzajuNabywcaTrzeciegoB2C");
			c.Add(
				modelMapperAction: h => h
					.Ignored(),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_21B)
			);
		}

		private static void ConfigureRodzajZakupu(ColumnConfigurator<JpkFa3, JPK, JpkFa3Document> c)
		{
			c.Add("Faktura.RodzajZakupu");
			// Only the XML field P_22 is mapped; the model side is Ignored.
			c.Add(
				modelMapperAction: h => h
					.Ignored(),
				xmlMapperAction: h => h
						.ForEach(ctx => ctx.Faktura)
						.Property(f => f.P_22)
			);
		}

	}
}
