/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.FakturaZakupu by setting the
 * Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaZakupu : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaZakupu()
        {
            Text = "Wybór faktury zakupu";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaZakupu;

        /// <summary>
        /// Returns a fresh NavDescriptiveFakturyZakupu on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturyZakupu();

        }
    }
}
