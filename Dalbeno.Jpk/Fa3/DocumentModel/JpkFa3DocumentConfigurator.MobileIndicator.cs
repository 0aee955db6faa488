using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.Fa3.Model;
using Dalbeno.Jpk.Fa3.Schema;

namespace Dalbeno.Jpk.Fa3.DocumentModel
{
	/// <summary>
	///     Konfigurator dokumentu JPK_FA3 typu Faktury
	/// </summary>
	internal sealed partial class JpkFa3DocumentConfigurator : DocumentConfigurator<JpkFa3, JPK, JpkFa3Document>
	{
		/// <summary>
		///     Metoda konfigurująca pole flagi mobilności
		/// </summary>
		private void ConfigureFields(FieldConfigurator<JpkFa3, JPK, JpkFa3Document> con)
		{
			// The field key is the NIP name followed by the suffix "1".
			con.For($"{NameOf.NIP}1");
			// Binds the field to the mobility indicator in both the data model and the schema.
			con.For(ConfigureModelMobileIndicator, ConfigureSchemaMobileIndicator);
			// Writes the field value into the mobility indicator node of the document.
			con.ConfigureDocument(ConfigureFieldMobileInidicator);
			con.Validate(ValidateFieldMobile);
		}

		/// <summary>
		///     Metoda ustawiająca wartość pola flaga mobilności w dokumencie.
		/// </summary>
		private void ConfigureFieldMobileInidicator(JpkFa3Document jpk, JpkField field)
		{
			if (IsJpkFa3(jpk))
				GetJpkFa3Node(jpk)[NameOf.MobileIndicator].Value = field.Value;
			else
				GetJpkFa3Node(jpk)[NameOf.MobileIndicator].Value = field.Value;
		}

		/// <summary>
		///     Metoda ustawiająca wartość pola flaga testowa w dokumencie.
		/// </summary>
		private void ConfigureFieldTestIndicator(JpkFa3Document jpk, JpkField field)
		{
			if (IsJpkFa3(jpk))
				GetJpkFa3Node(jpk)[NameOf.TestIndicator].Value = field.Value;
			else
				GetJpkFa3Node(jpk)[NameOf.TestIndicator].Value = field.Value;
		}

		/// <summary>
		///     Metoda sprawdzająca poprawność ustawionej na biturze flagi mobilności.
		/// </summary>
		private void ValidateFieldMobile(JpkFieldValidationContext<JpkFa3, JPK, JpkFa3Document> ctx)
		{
			// Only documents that are not JPK_FA3 must carry this field, so an empty value raises
			// an error there, while a JPK_FA3 document may leave it empty without one.
			if (!IsJpkFa3(ctx.JpkDocument) && ctx.Field.IsEmpty())
				ctx.SetError("Siła wyższa podatnik");
		}
	}
}
