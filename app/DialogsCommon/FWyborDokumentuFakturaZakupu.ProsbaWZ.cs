/*
 * Narrows the shared document-selection base to purchase invoices for linking to a WZ request,
 * setting its caption, document kind and row source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaZakupu : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaZakupu()
        {
            Text = "Wybór faktury zakupu do powiązania z prośbą o wystawienie WZ";
        }
        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaZakupu;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            // A fresh navigable is returned on every call.
            return new NavDescriptiveFakturyZakupu();
        }
    }
}
