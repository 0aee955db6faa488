/*
 * Byte-coded fiscal registration states. The private constructor makes the four static members the
 * only instances, so this class yields no codes other than 0, 1, 2 and 128.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppStatusRejestracjiFiskalnejDokumentu : EnumerationType<byte, EppStatusRejestracjiFiskalnejDokumentu>
    {
        private EppStatusRejestracjiFiskalnejDokumentu(byte value, string description)
            : base(value, description)
        {
        }

        public static readonly EppStatusRejestracjiFiskalnejDokumentu NieZarejestrowany = new EppStatusRejestracjiFiskalnejDokumentu(0, "Nie zarejestrowany");
        public static readonly EppStatusRejestracjiFiskalnejDokumentu ZarejestrowanyRaz = new EppStatusRejestracjiFiskalnejDokumentu(1, "Zarejestrowany raz");
        public static readonly EppStatusRejestracjiFiskalnejDokumentu ZarejestrowanyWielokrotnie = new EppStatusRejestracjiFiskalnejDokumentu(2, "Zarejestrowany wielokrotnie");
        /// <summary>
        /// The error state sits at 128, apart from the counted states 0 to 2, which leaves 3 to 127
        /// unused here. 128 still fits in a byte.
        /// </summary>
        public static readonly EppStatusRejestracjiFiskalnejDokumentu BladPodczasRejestracji = new EppStatusRejestracjiFiskalnejDokumentu(128, "Błąd podczas rejestracji");
    }
}
