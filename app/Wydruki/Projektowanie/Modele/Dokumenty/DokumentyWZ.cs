/*
 * A named list type for DokumentWZ items, adding no members of its own.
 */
namespace Wydruki.Projektowanie.Modele.Dokumenty
{
	using System.Collections.Generic;

	public class DokumentyWZ : List<DokumentWZ>
	{
	}
}
