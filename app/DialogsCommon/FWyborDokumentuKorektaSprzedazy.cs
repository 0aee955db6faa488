/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.KorektaFakturySprzedazy by
 * setting the Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuKorektaSprzedazy : FBaseWyborDokumentu
    {
        public FWyborDokumentuKorektaSprzedazy()
        {
            Text = "Wybór Korekty sprzedaży";
        }

        /// <summary>
        /// The enum member name differs from the class name's KorektaSprzedazy.
        /// </summary>
        public override RodzajDokumentu DocumentType => RodzajDokumentu.KorektaFakturySprzedazy;

        /// <summary>
        /// Returns a fresh NavDescriptiveKorektySprzedazy on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveKorektySprzedazy();

        }
    }
}
