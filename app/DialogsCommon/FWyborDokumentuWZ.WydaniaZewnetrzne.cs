/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.DokumentWZ by pairing that kind with a
 * Polish Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuWZ : FBaseWyborDokumentu
	{
		public FWyborDokumentuWZ()
		{
			Text = "Wydania zewnętrzne";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.DokumentWZ; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveDokumentyWZ();
		}
	}
}
