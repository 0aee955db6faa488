using System.Linq;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// Checks and clean-ups of the numbers that users type (NIP, bank accounts).
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// The digits of the text alone, in their order: "PL 123-456" gives "123456"; null gives "".
        /// </summary>
        public static string ExtractDigits(this string text)
        {
            return text == null ? string.Empty : new string(text.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The text without its hyphens and white space: "PL 123-456" gives "PL123456"; null gives "".
        /// </summary>
        public static string RemoveHypensAndWhitespaces(string text)
        {
            return text == null ? string.Empty : new string(text.Where(c => c != '-' && !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// A NIP is ten digits whose last is the weighted sum of the first nine (weights
        /// 6,5,7,2,3,4,5,6,7) modulo 11; a sum giving 10 makes no valid NIP.
        /// </summary>
        public static bool PoprawnyNIP(string nip)
        {
            if (nip == null || nip.Length != 10 || !nip.All(char.IsDigit))
            {
                return false;
            }
            int[] weights = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int sum = weights.Select((weight, i) => weight * (nip[i] - '0')).Sum();
            return sum % 11 == nip[9] - '0';
        }

        /// <summary>
        /// A REGON is nine or fourteen digits whose last is the weighted sum of the others modulo
        /// 11, a sum giving 10 counting as 0.
        /// </summary>
        public static bool PoprawnyREGON(string regon)
        {
            if (regon == null || (regon.Length != 9 && regon.Length != 14) || !regon.All(char.IsDigit))
            {
                return false;
            }
            int[] weights = regon.Length == 9 ? new[] { 8, 9, 2, 3, 4, 5, 6, 7 } : new[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 };
            int sum = weights.Select((weight, i) => weight * (regon[i] - '0')).Sum();
            return sum % 11 % 10 == regon[regon.Length - 1] - '0';
        }
    }
}
