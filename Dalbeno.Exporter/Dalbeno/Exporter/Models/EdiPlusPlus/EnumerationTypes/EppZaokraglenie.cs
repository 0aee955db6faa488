/*
 * Byte-coded rounding steps 0 to 2, with a higher code meaning coarser rounding, from one grosz up
 * to one złoty. The private constructor fixes the set to these three members.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppZaokraglenie : EnumerationType<byte, EppZaokraglenie>
    {
        private EppZaokraglenie(byte value, string description)
            : base(value, description)
        {
        }

        public static readonly EppZaokraglenie Do1Grosza = new EppZaokraglenie(0, "Do 1 grosza");
        public static readonly EppZaokraglenie Do10Groszy = new EppZaokraglenie(1, "Do 10 groszy");
        public static readonly EppZaokraglenie Do1Zlotego = new EppZaokraglenie(2, "Do 1 złotego");
    }
}
