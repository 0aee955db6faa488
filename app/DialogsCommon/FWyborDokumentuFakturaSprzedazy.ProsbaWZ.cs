/*
 * Narrows the shared document-selection base to sales invoices that are offered for linking to a
 * request for a WZ document.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaSprzedazy : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaSprzedazy()
        {
            Text = "Wybór faktury sprzedaży do powiązania z prośbą o wystawienie WZ";
        }

        /// <summary>
        /// Reports the general Faktura kind, yet the rows come from the sales-invoice navigable
        /// below.
        /// </summary>
        public override RodzajDokumentu DocumentType => RodzajDokumentu.Faktura;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturySprzedazy();
        }
    }
}
