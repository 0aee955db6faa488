/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.Rachunek by pairing that kind with a Polish
 * Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuRachunek : FBaseWyborDokumentu
	{
		public FWyborDokumentuRachunek()
		{
			Text = "Rachunki";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.Rachunek; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveRachunki();
		}
	}
}
