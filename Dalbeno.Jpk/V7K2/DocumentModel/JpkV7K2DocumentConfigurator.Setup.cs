/*
 * Builds the header and first-subject field setup for a V7K2 document, and switches parts of the
 * form on or off when key values change. Each Configure method sets a field's label, list,
 * required, visible or read-only flags. It then pairs a model mapper with a schema mapper, so a
 * value can travel between the JpkV7K2 model and the JPK schema type, sometimes through a
 * converter. The change handlers work on a built document and look up fields and groups by the
 * same StringTable keys used when the fields were registered, so those keys must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalbeno.Jpk.Common;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Mapping.Converters;
using Dalbeno.Jpk.Common.Mapping.Extensions;
using Dalbeno.Jpk.V7K2.Model;
using Dalbeno.Jpk.V7K2.Schema;

namespace Dalbeno.Jpk.V7K2.DocumentModel
{
	internal sealed partial class JpkV7K2DocumentConfigurator : DocumentConfigratorBase<JpkV7K2, JPK, JpkV7K2Document>
	{
		private sealed partial class Setup
		{
			internal void OnPartsChanged(JpkV7K2Document document, JpkField field)
			{
				// A null value becomes null and matches none of the three strings, so every listed
				// group and field ends up disabled.
				string value = field.Value?.ToString();
				// The -1483563063 string appears in both tests, so that one value enables both
				// parts at once, while each of the other two strings enables only its own part.
				bool firstPartEnabled = value == StringTable.Get(-1483563046) || value == StringTable.Get(-1483563063);
				bool secondPartEnabled = value == StringTable.Get(-1483563212) || value == StringTable.Get(-1483563063);
				// First throws if no group has this name, so each group named here must exist on
				// the document before the handler runs.
				document.Groups.First(g => g.Name == StringTable.Get(-1483563046)).Enabled = firstPartEnabled;
				document[StringTable.Get(-1483563561)].Enabled = firstPartEnabled;
				document[StringTable.Get(-1483564124)].Enabled = firstPartEnabled;
				document[StringTable.Get(-1483563715)].Enabled = firstPartEnabled;
				document.Groups.First(g => g.Name == StringTable.Get(-1483563750)).Enabled = secondPartEnabled;
				document.Groups.First(g => g.Name == StringTable.Get(-1483563775)).Enabled = secondPartEnabled;
				document[StringTable.Get(-1483564449)].Enabled = secondPartEnabled;
				document[StringTable.Get(-1483563395)].Enabled = secondPartEnabled;
				document[StringTable.Get(-1483564040)].Enabled = secondPartEnabled;
				document[StringTable.Get(-1483563090)].Enabled = secondPartEnabled;
			}

			internal void ConfigureCelZlozenia(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.ReadOnly(true);
				// The default here and the constant in MapCelZlozeniaModel use the same string, so
				// the hidden field and the mapped model agree.
				field.DefaultValue(StringTable.Get(-1483488167));
				field.Visible(false);
				field.Map(MapCelZlozeniaModel, MapCelZlozeniaSchema);
			}

			internal void MapCelZlozeniaModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Constant(StringTable.Get(-1483488167));
			}

			internal void MapCelZlozeniaSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Naglowek.CelZlozenia.poz);
			}

			internal void ConfigureKodUrzedu(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Label(StringTable.Get(-1483563669));
				field.Required(true);
				field.LimitToList(true);
				// With LimitToList set, only entries from UrzadSkarbowy.Kody are accepted. The
				// schema side then maps the chosen code onto the TKodUS enum.
				field.Items(UrzadSkarbowy.Kody);
				field.Map(MapKodUrzeduModel, MapKodUrzeduSchema);
			}

			internal void MapKodUrzeduModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Property<string>(x => x.Naglowek.UrzadSkarbowy.Kod);
			}

			internal void MapKodUrzeduSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.PropertyAsEnum<JPK, TKodUS>(x => x.Naglowek.KodUrzedu);
			}

			internal void ConfigureRok(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Label(StringTable.Get(-1483656205));
				field.Required(true);
				field.LimitToList(true);
				// Lists every year from 2022 through the current year, e.g. a current year of 2024
				// gives count 3 and items 2022, 2023, 2024. Math.Max keeps at least one item,
				// 2022, if the clock reads an earlier year.
				List<object> years = Enumerable.Range(2022, Math.Max(1, DateTime.Today.Year + 1 - 2022)).Cast<object>().ToList();
				field.Items(years);
				field.Map(MapRokModel, MapRokSchema);
			}

			internal void MapRokModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Property<int>(x => x.Naglowek.Rok);
			}

			internal void MapRokSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				// The model holds the year as an int, while the schema holds it as a string, so
				// RokConverter bridges the two types.
				mapper.Property<string>(x => x.Naglowek.Rok).ConvertUsing<RokConverter>();
			}

			internal void ConfigureMiesiac(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Label(StringTable.Get(-1483566163));
				field.Required(true);
				field.LimitToList(true);
				// Items are boxed ints 1 to 12, matching the int model property. The schema stores
				// an sbyte, so Int32ToSByteConverter narrows the value, which fits because the
				// list caps it at 12.
				field.Items(new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
				field.Map(MapMiesiacModel, MapMiesiacSchema);
				field.OnValueChanged(JpkV7K2DocumentConfigurator.OnMiesiacChanged);
			}

			internal void MapMiesiacModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Property<int>(x => x.Naglowek.Miesiac);
			}

			internal void MapMiesiacSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<sbyte>(x => x.Naglowek.Miesiac).ConvertUsing<Int32ToSByteConverter>();
			}

			internal void ConfigurePodmiot1Section(SectionConfigurator<JpkV7K2, JPK, JpkV7K2Document> section)
			{
				// The keys registered here are the ones OnCzyOsobaFizycznaChanged looks up.
				// Changing one of them means changing the handler too.
				section.Field(StringTable.Get(-1483566336), typeof(string), ConfigureCzyOsobaFizyczna);
				section.Field(StringTable.Get(-1483566235), typeof(string), ConfigureNip);
				section.Field(StringTable.Get(-1483566257), typeof(string), ConfigureHiddenConstant);
				section.Field(StringTable.Get(-1483566268), typeof(string), ConfigurePodmiotField4);
				section.Field(StringTable.Get(-1483566932), typeof(string), ConfigurePodmiotField5);
				section.Field(StringTable.Get(-1483566967), typeof(string), ConfigurePelnaNazwa);
				section.Field(StringTable.Get(-1483566865), typeof(string), ConfigureImiePierwsze);
				section.Field(StringTable.Get(-1483566898), typeof(string), ConfigureNazwisko);
				// The only non-string field in the section, registered as DateTime.
				section.Field(StringTable.Get(-1483567063), typeof(DateTime), ConfigureDataUrodzenia);
				section.Field(StringTable.Get(-1483567089), typeof(string), ConfigurePodmiotField10);
				section.Field(StringTable.Get(-1483566985), typeof(string), ConfigurePodmiotField11);
				section.Field(StringTable.Get(-1483567011), typeof(string), ConfigurePodmiotField12);
				section.Field(StringTable.Get(-1483566664), typeof(string), ConfigurePodmiotField13);
				section.Field(StringTable.Get(-1483566682), typeof(string), ConfigurePodmiotField14);
				section.Field(StringTable.Get(-1483566718), typeof(string), ConfigurePodmiotField15);
			}

			internal void ConfigureCzyOsobaFizyczna(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Label(StringTable.Get(-1483566621));
				field.Required(true);
				field.LimitToList(true);
				// The first item is the value OnCzyOsobaFizycznaChanged treats as a natural
				// person.
				field.Items(new object[] { StringTable.Get(-1483535544), StringTable.Get(-1483535534) });
				field.Map(MapCzyOsobaFizycznaModel, MapCzyOsobaFizycznaSchema);
				field.OnValueChanged(OnCzyOsobaFizycznaChanged);
			}

			internal void MapCzyOsobaFizycznaModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Property<string>(x => x.Podmiot1.CzyOsobaFizyczna);
			}

			internal void MapCzyOsobaFizycznaSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				// The model keeps the chosen list text, while the schema wants a bool, so
				// CzyOsobaFizycznaConverter translates between them.
				mapper.Property<bool>(x => x.Podmiot1.CzyOsobaFizyczna).ConvertUsing<CzyOsobaFizycznaConverter>();
			}

			internal void OnCzyOsobaFizycznaChanged(JpkV7K2Document document, JpkField field)
			{
				// Only an exact match with the first list item counts as a person. Null, the
				// second item or any other text takes the non-person path below.
				bool isPerson = field.Value?.ToString() == StringTable.Get(-1483535544);
				JpkSection section = JpkV7K2DocumentConfigurator.GetPodmiot1Section(document);
				if (isPerson)
				{
					section[StringTable.Get(-1483566865)].IsReadOnly = false;
					section[StringTable.Get(-1483566898)].IsReadOnly = false;
					section[StringTable.Get(-1483567063)].IsReadOnly = false;
					section[StringTable.Get(-1483566967)].IsReadOnly = true;
					// The full-name field is cleared as well as locked, so a value typed earlier
					// cannot stay behind.
					section[StringTable.Get(-1483566967)].Value = null;
					return;
				}
				// Reverse of the person path: the three person fields are locked and emptied, and
				// the full-name field is unlocked.
				section[StringTable.Get(-1483566865)].IsReadOnly = true;
				section[StringTable.Get(-1483566898)].IsReadOnly = true;
				section[StringTable.Get(-1483567063)].IsReadOnly = true;
				section[StringTable.Get(-1483566865)].Value = null;
				section[StringTable.Get(-1483566898)].Value = null;
				section[StringTable.Get(-1483567063)].Value = null;
				section[StringTable.Get(-1483566967)].IsReadOnly = false;
			}

			internal void ConfigureNip(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Label(StringTable.Get(-1483532368));
				field.Map(MapNipModel, MapNipSchema);
				field.Validate(ValidateNip);
			}

			internal void MapNipModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				mapper.Property<string>(x => x.Podmiot1.NIP);
			}

			internal void MapNipSchema(IConfigureSchemaMapper<JPK> mapper)
			{
				// NIP is mapped into the model only; the schema side ignores it.
				mapper.Ignored();
			}

			internal void ValidateNip(JpkFieldValidationContext<JpkV7K2, JPK, JpkV7K2Document> context)
			{
				// The emptiness check runs only when IsNipOptional returns false.
				if (!JpkV7K2DocumentConfigurator.IsNipOptional(context))
				{
					// A null value yields null from ToString via the null-conditional, which
					// IsNullOrWhiteSpace treats as empty, so a missing value raises the error just
					// like blank text.
					if (string.IsNullOrWhiteSpace(context.Field.Value?.ToString()))
					{
						context.SetError(StringTable.Get(-1483531568));
					}
				}
			}

			internal void ConfigureHiddenConstant(FieldConfigurator<JpkV7K2, JPK, JpkV7K2Document> field)
			{
				field.Visible(false);
				field.Map(MapHiddenConstantModel, MapHiddenConstantSchema);
			}

			internal void MapHiddenConstantModel(IConfigureModelMapper<JpkV7K2> mapper)
			{
				// The hidden field takes no user input. The model always receives this fixed
				// string.
				mapper.Constant(StringTable.Get(-1483566647));
			}
		}
	}
}
