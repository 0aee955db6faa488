/*
 * Sets up FBaseWyborDokumentu for WZ documents with a constant caption Text, the WZ enum value and
 * its matching navigable source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuWZ : FBaseWyborDokumentu
    {
        public FWyborDokumentuWZ()
        {
            Text = "Dokumenty WZ";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.WZ;
        /// <summary>
        /// Each call creates a new NavDescriptiveDokumentyWZ.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveDokumentyWZ();
    }
}
