/*
 * Configures the shared document-selection base to list sales corrections, with a plain caption
 * that names no linking purpose.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuKorektaSprzedazy : FBaseWyborDokumentu
    {
        public FWyborDokumentuKorektaSprzedazy()
        {
            Text = "Wybór korekty sprzedaży";
        }

        /// <summary>
        /// This enum value and the navigable below must name the same document kind.
        /// </summary>
        public override RodzajDokumentu DocumentType => RodzajDokumentu.KorektaSprzedazy;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveKorektySprzedazy();
        }
    }
}
