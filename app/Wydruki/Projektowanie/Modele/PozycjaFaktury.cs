/*
 * Invoice line type that adds no members of its own to PozycjaWyceny.
 */
using BaseClasses.Database;

namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaFaktury: PozycjaWyceny
    {
        public PozycjaFaktury()
        {

        }
    }
}
