/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.Paragon by pairing that kind with a Polish
 * Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuParagon : FBaseWyborDokumentu
	{
		public FWyborDokumentuParagon()
		{
			Text = "Paragony";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.Paragon; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveParagony();
		}
	}
}
