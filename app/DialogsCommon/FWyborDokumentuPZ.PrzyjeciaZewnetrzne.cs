/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.DokumentPZ by pairing that kind with a
 * Polish Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuPZ : FBaseWyborDokumentu
	{
		public FWyborDokumentuPZ()
		{
			Text = "Przyjęcia zewnętrzne";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.DokumentPZ; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveDokumentyPZ();
		}
	}
}
