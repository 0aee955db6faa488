/*
 * Binds the Podmiot1 subject fields of the model to schema paths through the base configurator's
 * Field builder, and sets when each must be filled. NIP goes to both subject-kind branches. The
 * name fields split on IsOsobaFizyczna, and Email is copied into Edm1 entries without being
 * validated.
 */
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.DocumentModel.Configurators;
using Dalbeno.Jpk.V7M2.Model;
using Dalbeno.Jpk.V7M2.Schema;

namespace Dalbeno.Jpk.V7M2.DocumentModel
{
	internal sealed partial class JpkV7M2DocumentConfigurator : JpkDocumentConfigurator<JpkV7M2, JPK, JpkV7M2Document>
	{
		#region Jpk subject

		private void ConfigureJpk()
		{
			Field(d => d.Podmiot1.rola)
				.SkipValidation();
			// The same model NIP is bound once per subject kind, so either schema branch receives
			// it.
			Field(m => m.Podmiot1.NIP).WithSchema(s => s.Podmiot1.OsobaFizyczna.NIP);
			Field(m => m.Podmiot1.NIP).WithSchema(s => s.Podmiot1.OsobaNiefizyczna.NIP);
		}

		private void ConfigureOsobaFizyczna()
		{
			Field(m => m.Podmiot1.PelnaNazwa)
				.Required("Przy wypełnieniu OsobaNiezyczna")
				.WithSchema(s => s.Podmiot1.OsobaNiefizyczna.PelnaNazwa)
				.Validate(c =>
				{
					// When IsOsobaFizyczna holds, the full name is not checked; otherwise a null,
					// empty or whitespace value sets an error.
					if (JpkV7M2DocumentConfigurator.IsOsobaFizyczna(c))
					{
						return;
					}

					if (string.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
					{
						c.SetError("Przy wypełnieniu OsobaFizyczna");
					}
				});
			Field(m => m.Podmiot1.ImiePierwsze)
				.WithSchema(s => s.Podmiot1.OsobaFizyczna.ImiePierwsze)
				.Validate(c =>
				{
					// These checks run only when IsOsobaFizyczna holds, and then reject a blank
					// value.
					if (!JpkV7M2DocumentConfigurator.IsOsobaFizyczna(c))
					{
						return;
					}

					if (string.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
					{
						c.SetError("Przy wypełnieniu OsobaFizyczna");
					}
				});
			Field(m => m.Podmiot1.Nazwisko)
				.WithSchema(s => s.Podmiot1.OsobaFizyczna.Nazwisko)
				.Validate(c =>
				{
					if (!JpkV7M2DocumentConfigurator.IsOsobaFizyczna(c))
					{
						return;
					}

					if (string.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
					{
						c.SetError("Przy wypełnieniu OsobaFizyczna");
					}
				});
			Field(m => m.Podmiot1.DataUrodzenia)
				.WithSchema(s => s.Podmiot1.OsobaFizyczna.DataUrodzenia)
				.Validate(c =>
				{
					if (!JpkV7M2DocumentConfigurator.IsOsobaFizyczna(c))
					{
						return;
					}

					// The date is turned into text only to test for blank; its format is not
					// checked here.
					if (string.IsNullOrWhiteSpace(c.Field.Value?.ToString()))
					{
						c.SetError("Przy wypełnieniu OsobaFizyczna");
					}
				});
		}

		private void ConfigurePodmiot1()
		{
			Field(m => m.Podmiot1.Email, to: d => d.Edm1)
				.SkipValidation()
				.Update((d, f) =>
				{
					// Both keys get the same value, so the nested and top-level Edm1 entries stay
					// equal.
					JpkV7M2DocumentConfigurator.Document(d)["Podmiot1.Edm1"].Value = f.Value;
					JpkV7M2DocumentConfigurator.Document(d)["Edm1"].Value = f.Value;
				});

			Field(m => m.Podmiot1.Email)
				.WithSchema(s => s.Podmiot1.Ignored());
		}

		#endregion
	}
}
