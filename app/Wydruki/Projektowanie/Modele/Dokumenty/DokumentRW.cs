/*
 * Adds no fields or logic; all data comes from DokumentWZ.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using Wydruki.PolaDodatkowe.Providers;

	/// <summary>
	/// Only this calculated-fields provider type differs from DokumentWZ's.
	/// </summary>
	[CalculatedFieldsProvider(typeof(DokumentRWCalculatedFieldsProvider))]
	public class DokumentRW : DokumentWZ
	{
	}
}
