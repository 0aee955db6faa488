/*
 * Specialises FBaseWyborDokumentu for Rachunek documents through a fixed Text, the Rachunek
 * document kind and a NavDescriptiveRachunki source.
 */
using BaseClasses;
using DatabaseLibraries;

namespace DialogsCommon
{
    public class FWyborDokumentuRachunek : FBaseWyborDokumentu
    {
        public FWyborDokumentuRachunek()
        {
            Text = "Rachunki";
        }

        public override Enums.RodzajDokumentu DocumentType => Enums.RodzajDokumentu.Rachunek;
        /// <summary>
        /// Each call constructs a new NavDescriptiveRachunki, and no instance is shared across
        /// calls.
        /// </summary>
        protected override BaseDescriptiveNavigable GetDataSource() => new NavDescriptiveRachunki();
    }
}
