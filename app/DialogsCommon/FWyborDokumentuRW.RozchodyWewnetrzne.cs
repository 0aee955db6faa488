/*
 * Specializes FBaseWyborDokumentu for RodzajDokumentu.DokumentRW by pairing that kind with a
 * Polish Text label and a matching data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
	public class FWyborDokumentuRW : FBaseWyborDokumentu
	{
		public FWyborDokumentuRW()
		{
			Text = "Rozchody wewnętrzne";
		}

		public override RodzajDokumentu DocumentType
		{
			get { return RodzajDokumentu.DokumentRW; }
		}

		/// <summary>
		/// Builds a new source on each call; nothing is cached.
		/// </summary>
		protected override BaseDescriptiveNavigable GetDataSource()
		{
			return new NavDescriptiveDokumentyRW();
		}
	}
}
