/*
 * Adds no fields or logic; all data comes from DokumentPZ.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using Wydruki.PolaDodatkowe.Providers;

	/// <summary>
	/// Only this calculated-fields provider type differs from DokumentPZ's.
	/// </summary>
	[CalculatedFieldsProvider(typeof(DokumentPWCalculatedFieldsProvider))]
	public class DokumentPW : DokumentPZ
	{
	}
}
