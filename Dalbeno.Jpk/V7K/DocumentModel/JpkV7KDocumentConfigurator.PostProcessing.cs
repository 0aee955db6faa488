/*
 * Builds the configuration for the JPK V7K document. A post-processing callback fixes the schema
 * object's "Specified" flags and the choice of subject before it is written out. It also sets up
 * the "Naglowek" group, where each header field is paired with its place in the schema. Some
 * fields are fixed constants, some map a model property through a converter, and some also carry a
 * write operation. The remaining header fields and the "Dodatkowe" section are set up by methods
 * of this partial class.
 */
namespace Dalbeno.Jpk.V7K.DocumentModel
{
	using System;
	using System.Collections.Generic;
	using Dalbeno.Jpk.Common.Mapping;
	using Dalbeno.Jpk.Common;
	using Dalbeno.Jpk.Common.DocumentModel;
	using Dalbeno.Jpk.Common.DocumentModel.Configurators;
	using Dalbeno.Jpk.Common.Mapping.Converters;
	using Dalbeno.Jpk.Common.Mapping.Extensions;
	using Dalbeno.Jpk.V7K.DocumentModel.Converters;
	using Dalbeno.Jpk.V7K.Model;
	using Dalbeno.Jpk.V7K.Schema;

	internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
	{
		/// <summary>
		/// All configuration is registered in the constructor, so every instance carries the same
		/// document definition.
		/// </summary>
		public JpkV7KDocumentConfigurator() : base()
		{
			this.ConfigureDocument(document => {
				document.PostProcessing(jpkSchema =>
				{
					// Runs before the flags below are set, so those assignments decide the final
					// values.
					jpkSchema.EnforceXmlSerializationSet();

					// ZawartoscPliku picks the parts. "DeklaracjaEwidencja" sets both flags,
					// "Deklaracja1" only this one, "Ewidencja1" only the next, and any other value
					// clears both.
					jpkSchema.DeklaracjaSpecified = jpkSchema.Naglowek.ZawartoscPliku == "Deklaracja1" ||  jpkSchema.Naglowek.ZawartoscPliku == "DeklaracjaEwidencja";
					jpkSchema.EwidencjaSpecified = jpkSchema.Naglowek.ZawartoscPliku == "Ewidencja1" || jpkSchema.Naglowek.ZawartoscPliku == "DeklaracjaEwidencja";
					// Reads Deklaracja.PozycjeSzczegolowe even when DeklaracjaSpecified is false,
					// so that object must exist. ItemSpecified is true if any of P_55 to P_58 is
					// true.
					jpkSchema.Deklaracja.PozycjeSzczegolowe.ItemSpecified = jpkSchema.Deklaracja.PozycjeSzczegolowe.P_55
																			|| jpkSchema.Deklaracja.PozycjeSzczegolowe.P_56
																			|| jpkSchema.Deklaracja.PozycjeSzczegolowe.P_57
																			|| jpkSchema.Deklaracja.PozycjeSzczegolowe.P_58;

					// CzyOsobaFizyczna only chooses which object goes into Item. Both branches set
					// ItemSpecified to true.
					if (jpkSchema.Podmiot1.CzyOsobaFizyczna)
					{
						jpkSchema.Podmiot1.Item = jpkSchema.Podmiot1.OsobaFizyczna;
						jpkSchema.Podmiot1.ItemSpecified = true;
					}
					else
					{
						jpkSchema.Podmiot1.Item = jpkSchema.Podmiot1.OsobaNiefizyczna;
						jpkSchema.Podmiot1.ItemSpecified = true;
					}
				});

				document.Group("/Naglowek", "Naglowek", group => {
					group.Section("KodFormularza", "Naglowek", section => {
						section.Field("KodFormularza", typeof(String), field => {
							field.Mandatory(true);
							field.Constant("JPK_VAT");
							// The model side is a constant, so the model never supplies this
							// value. PropertyAsEnum writes the string into the enum-typed schema
							// property.
							field.Map(model => model.Constant("JPK_VAT"), schema => schema.PropertyAsEnum(jpk => jpk.Naglowek.KodFormularza.Value));
						});
						section.Field("kodSystemowy", typeof(String), field => {
							field.Mandatory(true);
							field.Constant("JPK_VAT");
							field.Map(model => model.Constant("JPK_VAT"), schema => schema.Property(jpk => jpk.Naglowek.KodFormularza.kodSystemowy));
						});
						section.Field("wersjaSchemy", typeof(String), field => {
							field.Mandatory(true);
							field.Constant("1-0E");
							field.Map(model => model.Constant("1-0E"), schema => schema.Property(jpk => jpk.Naglowek.KodFormularza.wersjaSchemy));
						});
						section.Field("WariantFormularza", typeof(Int32), field => {
							field.Mandatory(true);
							field.Constant(1);
							// The schema property takes a signed byte, so the Int32 constant 1
							// passes through Int32ToSByteConverter.
							field.Map(model => model.Constant(1), schema => schema.Property(jpk => jpk.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());
						});
						section.Field("DataWytworzeniaJPK", typeof(DateTime), field => {
							field.PreferredAttribute("DataWytworzeniaJPK");
							field.Editable(true);
							field.Map(model => model.Property(jpkModel => jpkModel.Naglowek.DataWytworzeniaJpk), schema => schema.Property(jpk => jpk.Naglowek.DataWytworzeniaJPK));
						});
						section.Field("NazwaSystemu", typeof(String), field => {
							field.PreferredAttribute("NazwaSystemu");
							field.Mandatory(true);
							field.Map(model => model.Property(jpkModel => jpkModel.Naglowek.NazwaSystemu), schema => schema.Property(jpk => jpk.Naglowek.NazwaSystemu));
						});
						section.Field("CelZlozenia", typeof(String), field => {
							field.PreferredAttribute("CelZlozenia");
							field.Selectable(true);
							field.Editable(true);
							field.MandatoryFor(new List<Object>() { "1", "2" });
							field.Map(model => model.Property(jpkModel => jpkModel.Naglowek.CelZlozenia), schema => schema.Property(jpk => jpk.Naglowek.CelZlozenia.Value).ConvertUsing<CelZlozeniaConverter>());
							// CelZlozeniaConverter turns the model string into the schema's
							// CelZlozenia value.
							field.WriteOperation(CelZlozeniaWriteOperation);
						});
						section.Field("ZawartoscPliku", typeof(String), field => {
							field.PreferredAttribute("ZawartoscPliku");
							field.Selectable(true);
							field.Editable(true);
							field.MandatoryFor(new List<Object>() { "Deklaracja1", "Ewidencja1", "DeklaracjaEwidencja" });
							// The schema always gets "DeklaracjaEwidencja" from this mapping.
							// Post-processing then turns on both Deklaracja and Ewidencja.
							field.Map(model => model.Constant("DeklaracjaEwidencja"), schema => schema.Property(jpk => jpk.Naglowek.ZawartoscPliku));
							field.WriteOperation(ZawartoscPlikuWriteOperation);
						});
						// Each of these fields is set up by the named method instead of an inline
						// lambda.
						section.Field("KodUrzedu", typeof(String), ConfigureKodUrzedu);
						section.Field("NazwaUrzedu", typeof(String), ConfigureNazwaUrzedu);
						section.Field("Rok", typeof(Int32), ConfigureRok);
						section.Field("Kwartal", typeof(Int32), ConfigureKwartal);
					});
					// Passes null where the header section gives "Naglowek" as its second
					// argument.
					group.Section("Dodatkowe", null, ConfigureDodatkoweSection);
				});
			});
		}
	}
}
