/*
 * Adds eight invoice columns, each pairing a display name with a mapping that walks the model's
 * Faktury and the schema's Faktura collections and links one rate-group amount to one schema
 * field.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
	internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
	{
		/// <summary>
		/// Each column is added through Column, whose callback names it and then maps a model
		/// property to a schema property.
		/// </summary>
		protected override void Configure()
		{
			Column(settings =>
			{
				settings.Name("Base 23%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka5.KwotaNetto),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_13_3));
			});

			Column(settings =>
			{
				settings.Name("VAT 23%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka5.KwotaVat),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_14_3));
			});

			// Shares the previous column's name but maps KwotaVatPLN to P_14_3W, so only the
			// mapping tells the two apart.
			Column(settings =>
			{
				settings.Name("VAT 23%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka5.KwotaVatPLN),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_14_3W));
			});

			Column(settings =>
			{
				settings.Name("Base 5%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka2.KwotaNetto),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_13_4));
			});

			Column(settings =>
			{
				settings.Name("VAT 5%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka2.KwotaVat),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_14_4));
			});

			// Pairs with the column above in the same way, taking Stawka2's PLN VAT into P_14_4W.
			Column(settings =>
			{
				settings.Name("VAT 5%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka2.KwotaVatPLN),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_14_4W));
			});

			Column(settings =>
			{
				settings.Name("Base subject to VAT imposed outside Poland");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.StawkaNp.KwotaNetto),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_13_5));
			});

			// Only Stawka0's net amount is mapped, with no VAT column, as for StawkaNp above.
			Column(settings =>
			{
				settings.Name("Base 0%");
				settings.Map(
					m => m.ForEach(x => x.Faktury).Property(x => x.Stawka0.KwotaNetto),
					s => s.ForEach(x => x.Faktura).Property(x => x.P_13_6));
			});
		}
	}
}
