/*
 * Specialises FBaseWyborDokumentu for Oferta documents by fixing its Text, its document kind and
 * its data source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuOferta : FBaseWyborDokumentu
    {
        public FWyborDokumentuOferta()
        {
            Text = "Oferty";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.Oferta;
        /// <summary>
        /// Each call builds a new NavDescriptiveOferty, and this class caches nothing.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveOferty();
    }
}
