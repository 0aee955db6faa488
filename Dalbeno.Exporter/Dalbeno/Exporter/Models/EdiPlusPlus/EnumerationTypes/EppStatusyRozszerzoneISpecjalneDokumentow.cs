/*
 * Int-coded extended and special document statuses, with two named static members.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppStatusyRozszerzoneISpecjalneDokumentow : EnumerationType<int, EppStatusyRozszerzoneISpecjalneDokumentow>
    {
        private EppStatusyRozszerzoneISpecjalneDokumentow(int value, string description)
            : base(value, description)
        {
        }

        public static readonly EppStatusyRozszerzoneISpecjalneDokumentow FakturaZaliczkowaPosredniaNowa = new EppStatusyRozszerzoneISpecjalneDokumentow(37, "Paragon");
        public static readonly EppStatusyRozszerzoneISpecjalneDokumentow FakturaZaliczkowaKoncowaNowa = new EppStatusyRozszerzoneISpecjalneDokumentow(39, "Paragon");

        /// <summary>
        /// Builds a new instance for any int, using the decimal digits as the description. For
        /// example, FromValue(37) gives value 37 and description "37", a separate object from the
        /// static member declared with 37.
        /// </summary>
        public static EppStatusyRozszerzoneISpecjalneDokumentow FromValue(int value)
        {
            return new EppStatusyRozszerzoneISpecjalneDokumentow(value, value.ToString());
        }
    }
}
