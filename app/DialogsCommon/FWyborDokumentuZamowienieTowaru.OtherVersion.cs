/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.ZamowienieTowaru by pairing that kind with a
 * Polish Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuZamowienieTowaru : FBaseWyborDokumentu
	{
		public FWyborDokumentuZamowienieTowaru()
		{
			Text = "Zamówienia towaru";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.ZamowienieTowaru; }
		}

		/// <summary>
		/// Builds a new NavDescriptiveZamowienieTowaru on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveZamowienieTowaru();
		}
	}
}
