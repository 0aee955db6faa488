/*
 * Specialises FBaseWyborDokumentu for goods orders (ZamowienieTowaru), supplying the Text, the
 * document kind and the NavDescriptiveZamowienieTowaru data source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuZamowienieTowaru : FBaseWyborDokumentu
    {
        public FWyborDokumentuZamowienieTowaru()
        {
            Text = "Zamówienia towaru";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.ZamowienieTowaru;
        /// <summary>
        /// Each call returns a new NavDescriptiveZamowienieTowaru instance, and this subclass keeps
        /// no reference to it.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveZamowienieTowaru();
    }
}
