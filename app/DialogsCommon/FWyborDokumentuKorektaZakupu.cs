/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.KorektaFakturyZakupu by setting
 * the Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuKorektaZakupu : FBaseWyborDokumentu
    {
        public FWyborDokumentuKorektaZakupu()
        {
            Text = "Wybór Korekty zakupu";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.KorektaFakturyZakupu;

        /// <summary>
        /// Returns a fresh NavDescriptiveKorektyZakupu on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveKorektyZakupu();

        }
    }
}
