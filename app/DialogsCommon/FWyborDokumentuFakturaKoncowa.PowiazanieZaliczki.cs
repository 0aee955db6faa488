/*
 * Adapts the shared document-selection base to final invoices by setting its caption, the document
 * kind it reports and the source its rows come from.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaKoncowa : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaKoncowa()
        {
            Text = "Wybór faktury końcowej do powiązania zaliczki";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaKoncowa;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            // Each call builds a new navigable, and nothing is cached here.
            return new NavDescriptiveFakturyKoncowe();
        }
    }
}
