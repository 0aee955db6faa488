/*
 * Configures how declaration positions P_18 to P_29 map between the JpkV7K model and the JPK
 * schema type. Each position has up to two private static methods with the same name, overloaded
 * on the mapper interface. The model overload registers the property path directly under
 * Deklaracja with no converter. The schema overload registers the path one level deeper, under
 * Deklaracja.PozycjeSzczegolowe, and attaches ToOneDimensionalStringConverter. In this range P_18
 * has only a schema overload, P_29 only a model overload, and P_19 to P_28 have both.
 */
using System.Linq.Expressions;
using Dalbeno.Jpk.Common.Mapping;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
	internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
	{
		/// <summary>
		/// Schema side of P_18. The lambda only names the member path for the mapper, and
		/// ConvertUsing ties the converter type to that member. No model overload for P_18 appears
		/// in this range.
		/// </summary>
		private static void MapP18(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_18).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		/// <summary>
		/// Model side of P_19. The call passes only the path and attaches no converter. Because
		/// both MapP19 methods share a name, C# picks between them by the mapper interface type
		/// passed in, either IConfigureModelMapper or IConfigureSchemaMapper.
		/// </summary>
		private static void MapP19(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_19);
		}

		/// <summary>
		/// The schema path adds the PozycjeSzczegolowe level that the model path lacks. When
		/// renaming a position, update both overloads so the pair still names the same field.
		/// </summary>
		private static void MapP19(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_19).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP20(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_20);
		}

		private static void MapP20(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_20).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP21(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_21);
		}

		private static void MapP21(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_21).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		/// <summary>
		/// P_22 follows the same pattern as P_19. The model path is registered bare, and the schema
		/// overload below repeats the position under PozycjeSzczegolowe with the converter.
		/// </summary>
		private static void MapP22(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_22);
		}

		private static void MapP22(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_22).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP23(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_23);
		}

		private static void MapP23(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_23).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP24(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_24);
		}

		/// <summary>
		/// All schema overloads in this range use the same converter type. Switching one position
		/// to a different converter changes only that position's schema mapping.
		/// </summary>
		private static void MapP24(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_24).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP25(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_25);
		}

		private static void MapP25(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_25).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP26(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_26);
		}

		private static void MapP26(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_26).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP27(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_27);
		}

		private static void MapP27(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_27).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		private static void MapP28(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_28);
		}

		private static void MapP28(global::Dalbeno.Jpk.Common.Mapping.Configuration.Schema.IConfigureSchemaMapper<JPK> mapper)
		{
			mapper.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_28).ConvertUsing<ToOneDimensionalStringConverter>();
		}

		/// <summary>
		/// P_29 is the last position in this range and has only a model overload here. No schema
		/// registration or converter is attached for it in this range.
		/// </summary>
		private static void MapP29(global::Dalbeno.Jpk.Common.Mapping.Configuration.Model.IConfigureModelMapper<JpkV7K> mapper)
		{
			mapper.Property(x => x.Deklaracja.P_29);
		}
	}
}
