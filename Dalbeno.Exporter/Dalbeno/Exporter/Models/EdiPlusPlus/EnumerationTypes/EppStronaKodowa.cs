/*
 * Code page choices, stored as the numeric code page identifiers 852 and 1250.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppStronaKodowa : EnumerationType<int, EppStronaKodowa>
    {
        /// <summary>
        /// Public, unlike the other enumeration types here, so callers can create code pages beyond
        /// these two members.
        /// </summary>
        public EppStronaKodowa(int value, string description)
            : base(value, description)
        {
        }

        public static readonly EppStronaKodowa Latin2 = new EppStronaKodowa(852, "Latin-2");
        public static readonly EppStronaKodowa Windows = new EppStronaKodowa(1250, "Windows");
    }
}
