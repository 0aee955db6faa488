using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7K.Model;
using Dalbeno.Jpk.V7K.Schema;

namespace Dalbeno.Jpk.V7K.DocumentModel
{
	/// <summary>
	/// Konfigurator dokumentu JPK_V7K
	/// </summary>
	internal sealed partial class JpkV7KDocumentConfigurator : DocumentConfigurator<JpkV7K, JPK, JpkV7KDocument>
	{
		/// <summary>
		/// Konfiguracja pola P_29
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_29(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_29 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_29 :: int?
			builder
				.ValidateConsoleBeforeConvert()
				.ValidateConsoleAfterConvert()
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_29)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_29));
		}

		/// <summary>
		/// Konfiguracja pola P_30
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_30(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_30 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_30 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_30)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_30));
		}

		/// <summary>
		/// Konfiguracja pola P_31
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_31(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_31 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_31 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_31)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_31));
		}

		/// <summary>
		/// Konfiguracja pola P_32
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_32(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_32 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_32 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_32)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_32));
		}

		/// <summary>
		/// Konfiguracja pola P_33
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_33(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_33 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_33 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_33)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_33));
		}

		/// <summary>
		/// Konfiguracja pola P_34
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_34(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_34 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_34 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_34)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_34));
		}

		/// <summary>
		/// Konfiguracja pola P_35
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_35(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_35 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_35 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_35)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_35));

		}

		/// <summary>
		/// Konfiguracja pola P_36
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_36(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_36 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_36 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_36)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_36));

		}

		/// <summary>
		/// Konfiguracja pola P_37
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_37(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_37 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_37 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_37)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_37));
		}

		/// <summary>
		/// Konfiguracja pola P_38
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_38(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_38 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_38 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_38)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_38));
		}

		/// <summary>
		/// Konfiguracja pola P_39
		/// </summary>
		/// <param name="builder">Konfigurator pola</param>
		private static void Field_P_39(FieldConfigurator<JpkV7K, JPK, JpkV7KDocument> builder)
		{
			// Konfiguracja parametrów schematu:
			// JPK.Deklaracja.PozycjeSzczegolowe.P_39 :: string
			// Konfiguracja parametrów modelu:
			// JpkV7KDeklaracja.P_39 :: int?
			builder
				.Schema(schema => schema
					.Property(x => x.Deklaracja.PozycjeSzczegolowe.P_39)
					.ConvertUsing<IntToConcatenatedStringConverter>())
				.Model(model => model
					.Property(x => x.Deklaracja.P_39));
		}
	}
}
