/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.DokumentPW by pairing that kind with a
 * Polish Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuPW : FBaseWyborDokumentu
	{
		public FWyborDokumentuPW()
		{
			Text = "Przyjęcia wewnętrzne";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.DokumentPW; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveDokumentyPW();
		}
	}
}
