/*
 * Declares how declaration positions P_30 to P_40 map between the model type JpkV7M2 and the
 * schema type JPK. On the model side each value is a nullable int on Deklaracja. On the schema
 * side it is a string under Deklaracja.PozycjeSzczegolowe. Each position has a model overload and
 * a schema overload of one Map method, and the schema overloads attach IntToStringConverter to
 * bridge the int and string types. ConfigureP37 and ConfigureP38 set a field's label and group and
 * pass both overloads of one position to field.Map, which ties the two sides together.
 */
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;
namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	internal sealed partial class JpkV7M2DocumentConfigurator : BasicDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
	{
		private sealed partial class FieldMappings
		{
			internal void MapP30(IConfigureModelMapper<JpkV7M2> mapper)
			{
				// The int? type lets the position hold no value; the matching schema overload maps
				// the same position as a string.
				mapper.Property<int?>(x => x.Deklaracja.P_30);
			}

			internal void MapP30(IConfigureSchemaMapper<JPK> mapper)
			{
				// The schema property is a string, so IntToStringConverter converts to and from
				// the model's int? value; every schema overload below repeats this pattern.
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_30).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP31(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_31);
			}

			internal void MapP31(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_31).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP32(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_32);
			}

			internal void MapP32(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_32).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP33(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_33);
			}

			internal void MapP33(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_33).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP34(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_34);
			}

			internal void MapP34(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_34).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP35(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_35);
			}

			internal void MapP35(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_35).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP36(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_36);
			}

			internal void MapP36(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_36).ConvertUsing<IntToStringConverter>();
			}

			internal void ConfigureP37(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
			{
				// Label and group text come from p.ex with numeric arguments, and P37 and P38 pass
				// the same group argument.
				field.Label(p.ex(-1483565501));
				field.Group(p.ex(-1483565197));
				// Each ?? stores a delegate in its field on the first call and reuses it on later
				// calls; the delegate type of each field picks the model or schema MapP37
				// overload.
				field.Map(iwc ?? (iwc = ipi.MapP37), iwd ?? (iwd = ipi.MapP37));
			}

			internal void MapP37(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_37);
			}

			internal void MapP37(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_37).ConvertUsing<IntToStringConverter>();
			}

			internal void ConfigureP38(FieldConfigurator<JpkV7M2, JPK, JpkV7M2Document> field)
			{
				field.Label(p.ex(-1483565900));
				field.Group(p.ex(-1483565197));
				// Unlike P37, P38 is marked as required.
				field.Required(true);
				// Uses the same caching pattern as P37, with its own pair of fields for the MapP38
				// overloads.
				field.Map(iwf ?? (iwf = ipi.MapP38), iwg ?? (iwg = ipi.MapP38));
			}

			internal void MapP38(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_38);
			}

			internal void MapP38(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_38).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP39(IConfigureModelMapper<JpkV7M2> mapper)
			{
				mapper.Property<int?>(x => x.Deklaracja.P_39);
			}

			internal void MapP39(IConfigureSchemaMapper<JPK> mapper)
			{
				mapper.Property<string>(x => x.Deklaracja.PozycjeSzczegolowe.P_39).ConvertUsing<IntToStringConverter>();
			}

			internal void MapP40(IConfigureModelMapper<JpkV7M2> mapper)
			{
				// P_40 is mapped on Deklaracja as int?, like the positions above.
				mapper.Property<int?>(x => x.Deklaracja.P_40);
			}
		}
	}
}
