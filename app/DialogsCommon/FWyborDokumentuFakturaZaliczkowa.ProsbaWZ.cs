/*
 * Specialises the shared document-selection base for advance invoices that are to be linked to a
 * WZ request.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaZaliczkowa : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaZaliczkowa()
        {
            // The caption names the linking purpose, so the dialog explains why an advance invoice
            // is being chosen.
            Text = "Wybór faktury zaliczkowej do powiązania z prośbą o wystawienie WZ";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaZaliczkowa;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            // A fresh navigable of advance invoices is built on every call.
            return new NavDescriptiveFakturyZaliczkowe();
        }
    }
}
