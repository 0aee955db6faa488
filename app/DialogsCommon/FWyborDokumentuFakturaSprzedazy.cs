/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.FakturaSprzedazy by setting the
 * Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaSprzedazy : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaSprzedazy()
        {
            Text = "Wybór faktury sprzedaży";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaSprzedazy;

        /// <summary>
        /// Returns a fresh NavDescriptiveFakturySprzedazy on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturySprzedazy();

        }
    }
}
