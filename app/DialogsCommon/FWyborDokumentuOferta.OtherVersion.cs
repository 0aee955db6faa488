/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.Oferta by pairing that kind with a Polish
 * Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuOferta : FBaseWyborDokumentu
	{
		public FWyborDokumentuOferta()
		{
			Text = "Oferty";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.Oferta; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveOferty();
		}
	}
}
