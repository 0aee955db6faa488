/*
 * Pairs a warehouse document with a string naming its document kind.
 */
using BaseClasses.Database;

namespace DatabaseLibraries.Helpers
{
	public class DokumentMagazynowy
	{
		#region Właściwości

		public BazowyDokumentMagazynowy Dokument { get; set; }

		public string RodzajDokumentu { get; set; }

		#endregion
	}
}
