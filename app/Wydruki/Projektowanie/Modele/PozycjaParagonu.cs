/*
 * Receipt row type that uses the fields of PozycjaWyceny without adding or changing any.
 */
namespace Wydruki.Projektowanie.Modele
{
    public class PozycjaParagonu : PozycjaWyceny
    {
        public PozycjaParagonu()
        {
        }
    }
}
