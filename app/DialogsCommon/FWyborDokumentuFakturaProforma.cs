/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.FakturaProforma by setting the
 * Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaProforma : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaProforma()
        {
            Text = "Wybór faktury proforma";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaProforma;

        /// <summary>
        /// Returns a fresh NavDescriptiveFakturyProforma on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturyProforma();

        }
    }
}
