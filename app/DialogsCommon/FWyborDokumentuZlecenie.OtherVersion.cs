/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.Zlecenie by pairing that kind with a Polish
 * Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuZlecenie : FBaseWyborDokumentu
	{
		public FWyborDokumentuZlecenie()
		{
			Text = "Zlecenia";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.Zlecenie; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveZlecenia();
		}
	}
}
