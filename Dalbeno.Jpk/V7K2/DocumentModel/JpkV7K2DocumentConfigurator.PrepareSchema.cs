/*
 * Prepares and describes the JPK schema object for a JpkV7K2 model. PrepareSchema sets the
 * Specified flags that decide which optional parts are serialized, based on the header's
 * file-content value and on which data is present. ConfigureGroup declares the JPK section's
 * header fields: some fixed to constants, some editable with allowed values. Each field's Mapping
 * pairs a model-side accessor with a schema-side accessor. The file-content value is read both by
 * PrepareSchema and by that field's build hook, so the two must agree on which values enable which
 * part.
 */
using System;
using System.Collections.Generic;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
	internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigurator<JpkV7K2, JPK, JpkV7K2Document>
	{
		private static void PrepareSchema(JPK jpk)
		{
			// This runs first because the lines below read Naglowek, Deklaracja, Ewidencja and
			// Podmiot1 without null checks.
			jpk.InitializeNullProperties();
			// The declaration is emitted for the "JpkV7K2" value and for the combined value, while
			// "Ewidencja" alone enables only the register on the next line. An unlisted value
			// leaves both parts off.
			jpk.DeklaracjaSpecified = jpk.Naglowek.ZawartoscPliku == "JpkV7K2" || jpk.Naglowek.ZawartoscPliku == "JpkV7K2Ca艂y";
			jpk.EwidencjaSpecified = jpk.Naglowek.ZawartoscPliku == "Ewidencja" || jpk.Naglowek.ZawartoscPliku == "JpkV7K2Ca艂y";
			// Item is emitted when any one of the six detail flags is true, and dropped when all
			// are false.
			jpk.Deklaracja.PozycjeSzczegolowe.ItemSpecified = jpk.Deklaracja.PozycjeSzczegolowe.P_540 || jpk.Deklaracja.PozycjeSzczegolowe.P_55 || jpk.Deklaracja.PozycjeSzczegolowe.P_56 || jpk.Deklaracja.PozycjeSzczegolowe.P_560 || jpk.Deklaracja.PozycjeSzczegolowe.P_57 || jpk.Deklaracja.PozycjeSzczegolowe.P_58;
			foreach (JPKEwidencjaSprzedazWiersz wiersz in jpk.Ewidencja.SprzedazWiersz)
			{
				// A sales row carries its Item only if it has a payment date or a payment due
				// date.
				wiersz.ItemSpecified = wiersz.DataZaplaty.HasValue || wiersz.TerminPlatnosci.HasValue;
			}
			// Either branch stores the matching person object in Item and marks it specified, so
			// Item is always set.
			if (jpk.Podmiot1.CzyOsobaFizyczna)
			{
				jpk.Podmiot1.Item = jpk.Podmiot1.OsobaFizyczna;
				jpk.Podmiot1.ItemSpecified = true;
				return;
			}
			jpk.Podmiot1.Item = jpk.Podmiot1.OsobaNiefizyczna;
			jpk.Podmiot1.ItemSpecified = true;
		}

		private static void ConfigureGroup(GroupConfigurator<JpkV7K2, JPK, JpkV7K2Document> group)
		{
			group.Section("JPK", "http://jpk.mf.gov.pl/wzor/2019/09/27/09271/", section =>
			{
				section.Field("Naglowek/KodFormularza", typeof(string), field =>
				{
					field.Required(true);
					field.Constant("JPK_V7K2");
					// The first mapper is the model side and the second the schema side. Here the
					// schema's enum value is filled from the constant string.
					field.Mapping(mapper => mapper.Constant("JPK_V7K2"), mapper => mapper.PropertyAsEnum(i => i.Naglowek.KodFormularza.Value));
				});
				section.Field("Naglowek/KodFormularza/@kodSystemowy", typeof(string), field =>
				{
					field.Required(true);
					field.Constant("JPK_V7K2 (1)");
					field.Mapping(mapper => mapper.Constant("JPK_V7K2 (1)"), mapper => mapper.Property(i => i.Naglowek.KodFormularza.kodSystemowy));
				});
				section.Field("Naglowek/KodFormularza/@wersjaSchemy", typeof(string), field =>
				{
					field.Required(true);
					field.Constant("1-1");
					field.Mapping(mapper => mapper.Constant("1-1"), mapper => mapper.Property(i => i.Naglowek.KodFormularza.wersjaSchemy));
				});
				section.Field("Naglowek/WariantFormularza", typeof(int), field =>
				{
					field.Required(true);
					field.Constant(JpkV7K2.WariantFormularza);
					// The schema stores the variant as an sbyte, so the model's int is narrowed by
					// the converter.
					field.Mapping(mapper => mapper.Constant(JpkV7K2.WariantFormularza), mapper => mapper.Property(i => i.Naglowek.WariantFormularza).ConvertUsing<Int32ToSByteConverter>());
				});
				section.Field("Naglowek/DataWytworzeniaJPK", typeof(DateTime), field =>
				{
					field.Label("DataWytworzeniaJPK");
					field.Visible(true);
					field.Mapping(mapper => mapper.Property(i => i.Naglowek.DataWytworzeniaJpk), mapper => mapper.Property(i => i.Naglowek.DataWytworzeniaJPK));
				});
				section.Field("Naglowek/NazwaSystemu", typeof(string), field =>
				{
					field.Label("NazwaSystemu");
					field.Required(true);
					field.Mapping(mapper => mapper.Property(i => i.Naglowek.NazwaSystemu), mapper => mapper.Property(i => i.Naglowek.NazwaSystemu));
				});
				section.Field("Naglowek/CelZlozenia", typeof(string), field =>
				{
					field.Label("CelZlozenia");
					field.Editable(true);
					field.Visible(true);
					field.AllowedValues(new List<object>
					{
						"CelZlozenia1",
						"CelZlozenia2"
					});
					// The schema side goes through TCelZlozeniaConverter, and OnCelZlozeniaBuild
					// runs when the document is built.
					field.Mapping(mapper => mapper.Property(i => i.Naglowek.CelZlozenia), mapper => mapper.Property(i => i.Naglowek.CelZlozenia.Value).ConvertUsing<TCelZlozeniaConverter>());
					field.OnBuild(OnCelZlozeniaBuild);
				});
				section.Field("Naglowek/ZawartoscPliku", typeof(string), field =>
				{
					field.Label("ZawartoscPliku");
					field.Editable(true);
					field.Visible(true);
					field.AllowedValues(new List<object>
					{
						"JpkV7K2",
						"Ewidencja",
						"JpkV7K2Ca艂y"
					});
					// The model side is always the combined value, so by default both the
					// declaration and the register are enabled.
					field.Mapping(mapper => mapper.Constant("JpkV7K2Ca艂y"), mapper => mapper.Property(i => i.Naglowek.ZawartoscPliku));
					// This hook only ever sets the flags to true. For example, "Ewidencja" sets
					// EwidencjaSpecified and leaves DeklaracjaSpecified unchanged.
					field.OnBuild((document, jpkField) =>
					{
						// deklaracja
						if (jpkField.Value == "JpkV7K2" || jpkField.Value == "JpkV7K2Ca艂y")
						{
							document.JpkV7K2.DeklaracjaSpecified = true;
						}
						// ewidencja
						if (jpkField.Value == "Ewidencja" || jpkField.Value == "JpkV7K2Ca艂y")
						{
							document.JpkV7K2.EwidencjaSpecified = true;
						}
					});
				});
				section.Field("Naglowek/Pole9", typeof(string), ConfigureHeaderField9);
				section.Field("Naglowek/Pole10", typeof(string), ConfigureHeaderField10);
				section.Field("Naglowek/Pole11", typeof(int), ConfigureHeaderField11);
				section.Field("Naglowek/Pole12", typeof(int), ConfigureHeaderField12);
			});
			// The second section is registered with a null namespace, unlike the JPK section.
			group.Section("Section2", null, ConfigureSecondSection);
		}
	}
}
