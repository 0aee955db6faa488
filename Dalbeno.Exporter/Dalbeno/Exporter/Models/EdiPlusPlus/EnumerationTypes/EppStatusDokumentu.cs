/*
 * Byte-coded document states 0 to 3, each with a Polish description. The private constructor makes
 * the four static members the only instances.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppStatusDokumentu : EnumerationType<byte, EppStatusDokumentu>
    {
        private EppStatusDokumentu(byte value, string description)
            : base(value, description)
        {
        }

        public static readonly EppStatusDokumentu Odlozony = new EppStatusDokumentu(0, "Odłożony");
        public static readonly EppStatusDokumentu Wykonany = new EppStatusDokumentu(1, "Wykonany");
        public static readonly EppStatusDokumentu Anulowany = new EppStatusDokumentu(2, "Anulowany");
        /// <summary>
        /// 3 is the highest code; any further state needs a new member here.
        /// </summary>
        public static readonly EppStatusDokumentu Zaksiegowany = new EppStatusDokumentu(3, "Zaksięgowany");
    }
}
