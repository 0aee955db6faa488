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
    }
}
