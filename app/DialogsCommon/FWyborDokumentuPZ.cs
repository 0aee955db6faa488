/*
 * Configures FBaseWyborDokumentu for PZ documents: the constructor sets Text, and the two
 * overrides fix the kind and the source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuPZ : FBaseWyborDokumentu
    {
        public FWyborDokumentuPZ()
        {
            Text = "Dokumenty PZ";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.PZ;
        /// <summary>
        /// Each call creates a new NavDescriptiveDokumentyPZ instance.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveDokumentyPZ();
    }
}
