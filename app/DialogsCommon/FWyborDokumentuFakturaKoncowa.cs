/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.FakturaKoncowa by setting the
 * Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaKoncowa : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaKoncowa()
        {
            Text = "Wybór faktury końcowej";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaKoncowa;

        /// <summary>
        /// Returns a fresh NavDescriptiveFakturyKoncowe on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturyKoncowe();

        }
    }
}
