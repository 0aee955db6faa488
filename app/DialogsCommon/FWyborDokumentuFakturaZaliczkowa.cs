/*
 * Derives from FBaseWyborDokumentu and binds it to RodzajDokumentu.FakturaZaliczkowa by setting
 * the Text caption, the DocumentType override and the data source.
 */
using BaseClasses.Enums;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuFakturaZaliczkowa : FBaseWyborDokumentu
    {
        public FWyborDokumentuFakturaZaliczkowa()
        {
            Text = "Wybór faktury zaliczkowej";
        }

        public override RodzajDokumentu DocumentType => RodzajDokumentu.FakturaZaliczkowa;

        /// <summary>
        /// Returns a fresh NavDescriptiveFakturyZaliczkowe on every call and caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource()
        {
            return new NavDescriptiveFakturyZaliczkowe();

        }
    }
}
