/*
 * Extends the document summary row with one extra integer column, EtapRealizacji.
 */
using BaseClasses.Database;

namespace FormMain.Dialogi
{
    public class PozycjaZestawieniaZlecen : PozycjaZestawieniaDokumentow
    {
        public PozycjaZestawieniaZlecen()
        {
        }

        public int EtapRealizacji { get; set; }
    }
}
