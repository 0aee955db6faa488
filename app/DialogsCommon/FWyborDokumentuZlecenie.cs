/*
 * Configures FBaseWyborDokumentu for Zlecenie documents: the constructor sets Text, and the
 * overrides return Zlecenie and a NavDescriptiveZlecenia source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuZlecenie : FBaseWyborDokumentu
    {
        public FWyborDokumentuZlecenie()
        {
            Text = "Zlecenia";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.Zlecenie;
        /// <summary>
        /// Each call builds a new NavDescriptiveZlecenia, and nothing is cached.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveZlecenia();
    }
}
