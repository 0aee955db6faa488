/*
 * Configures the shared document-selection base for pro forma invoices that are to be linked with
 * an event, setting its caption, document kind and row source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaProforma : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaProforma()
        {
            Text = "Wybór faktury proforma do powiązania ze zdarzeniem";
        }

        /// <summary>
        /// This must stay in step with the navigable returned below, which lists pro forma
        /// invoices.
        /// </summary>
        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaProforma;
        
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturyProforma();
        }
    }
}
