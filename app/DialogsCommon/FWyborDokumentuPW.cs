/*
 * Adapts FBaseWyborDokumentu to PW documents by setting the caption Text, the document kind and
 * the data source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuPW : FBaseWyborDokumentu
    {
        public FWyborDokumentuPW()
        {
            Text = "Dokumenty PW";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.PW;
        /// <summary>
        /// Each call returns a freshly constructed NavDescriptiveDokumentyPW, with nothing kept
        /// between calls.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveDokumentyPW();
    }
}
