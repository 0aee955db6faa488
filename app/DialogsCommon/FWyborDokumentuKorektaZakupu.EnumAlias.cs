/*
 * Configures the shared document-selection base for purchase corrections by setting its caption,
 * the kind it reports and its row source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuKorektaZakupu : FBaseWyborDokumentu
    {
        public FWyborDokumentuKorektaZakupu()
        {
            Text = "Wybór korekty zakupu";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.KorektaZakupu;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            // Each call returns a new navigable of purchase corrections.
            return new NavDescriptiveKorektyZakupu();
        }
    }
}
