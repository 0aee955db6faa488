/*
 * Binds FBaseWyborDokumentu to receipts (Paragon) by supplying the Text, the enum value Paragon
 * and a NavDescriptiveParagony source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuParagon : FBaseWyborDokumentu
    {
        public FWyborDokumentuParagon()
        {
            Text = "Paragony";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.Paragon;
        /// <summary>
        /// Each call makes a new NavDescriptiveParagony, and no instance is stored here.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveParagony();
    }
}
