/*
 * Tailors FBaseWyborDokumentu to RW documents by pairing the RW enum value with a
 * NavDescriptiveDokumentyRW data source and a fixed Text.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuRW : FBaseWyborDokumentu
    {
        public FWyborDokumentuRW()
        {
            Text = "Dokumenty RW";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.RW;
        /// <summary>
        /// Each call yields a new source object, so nothing is cached.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveDokumentyRW();
    }
}
