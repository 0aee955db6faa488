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
        public static string ExtractDigits(string text)
        {
            return text == null ? string.Empty : new string(text.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The text without its hyphens and whitespace, letters kept: "PL 123-456" gives "PL123456".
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
    }
}
