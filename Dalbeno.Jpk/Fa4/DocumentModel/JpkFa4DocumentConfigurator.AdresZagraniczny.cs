using Dalbeno.Jpk.Common.DocumentModel.Configurators;

using JpkFa4Model = Dalbeno.Jpk.Fa4.Model.JpkFa4;
using JpkFa4Schema = Dalbeno.Jpk.Fa4.Schema.JPK;

namespace Dalbeno.Jpk.Fa4.DocumentModel
{
	/// <summary>
	/// Konfigurator dokumentu JPK_FA(4).
	/// </summary>
	internal sealed partial class JpkFa4DocumentConfigurator : DocumentConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document>
	{
		/// <summary>
		/// Konfiguruje informacje o podmiocie.
		/// </summary>
		/// <param name="field">Pole konfigurowane.</param>
		private void ConfigurePodmiotStreet(FieldConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> field)
		{
			// Empty is set to false before the binding, as in every address field here; each of
			// these fields pairs one model property with one child of Podmiot1.AdresZagraniczny in
			// the schema.
			field.Empty = false;
			field.Bind(model => model.Property(p1 => p1.Podmiot1.Street), schema => schema.Property(p => p.Podmiot1.AdresZagraniczny.Ulica));
		}

		/// <summary>
		/// Konfiguruje informacje o podmiocie.
		/// </summary>
		/// <param name="field">Pole konfigurowane.</param>
		private void ConfigurePodmiotHouseNumber(FieldConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> field)
		{
			field.Empty = false;
			// The house number maps to NrDomu and is kept apart from the apartment number, which
			// maps to NrLokalu.
			field.Bind(model => model.Property(p1 => p1.Podmiot1.HouseNumber), schema => schema.Property(p => p.Podmiot1.AdresZagraniczny.NrDomu));
		}

		/// <summary>
		/// Konfiguruje informacje o podmiocie.
		/// </summary>
		/// <param name="field">Pole konfigurowane.</param>
		private void ConfigurePodmiotApartmentNumber(FieldConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> field)
		{
			field.Empty = false;
			field.Bind(model => model.Property(p1 => p1.Podmiot1.ApartmentNumber), schema => schema.Property(p => p.Podmiot1.AdresZagraniczny.NrLokalu));
		}

		/// <summary>
		/// Konfiguruje informacje o podmiocie.
		/// </summary>
		/// <param name="field">Pole konfigurowane.</param>
		private void ConfigurePodmiotCity(FieldConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> field)
		{
			field.Empty = false;
			field.Bind(model => model.Property(p1 => p1.Podmiot1.City), schema => schema.Property(p => p.Podmiot1.AdresZagraniczny.Miejscowosc));
		}

		/// <summary>
		/// Konfiguruje informacje o podmiocie.
		/// </summary>
		/// <param name="field">Pole konfigurowane.</param>
		private void ConfigurePodmiotPostCode(FieldConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> field)
		{
			field.Empty = false;
			// The post code is bound as a foreign address field, so it maps to KodPocztowy under
			// AdresZagraniczny and not to any domestic address element.
			field.Bind(model => model.Property(p1 => p1.Podmiot1.PostCode), schema => schema.Property(p => p.Podmiot1.AdresZagraniczny.KodPocztowy));
		}

		/// <summary>
		/// Konfiguruje tabelę i sekcję szablonu faktur.
		/// </summary>
		/// <param name="group">Grupa konfigurowana.</param>
		private void ConfigureFakturaTemplateTabela(GroupConfigurator<JpkFa4Model, JpkFa4Schema, JpkFa4Document> group)
		{
			// The screen table and the printed section are bound as two separate iterators over
			// the same group, each with its own template type, so a change to the layout of one
			// does not carry over to the other.
			group.BindIterator("DocumentRow/Header", "Dalbeno.Jpk.Fa4.Schema.Templates.FakturaTemplateEntryRow", table => ConfigureTemplateFakturaTabeliNaEkranie(table));
			group.BindIterator("DocumentPage", "Dalbeno.Jpk.Fa4.Schema.Templates.FakturaTemplateEntryPage", section => ConfigureTemplateFakturaTabeliNaWydruku(section));
		}
	}
}
