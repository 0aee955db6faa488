/*
 * Builds the Polish validation messages, each naming the field in square brackets. Length messages
 * pick the Polish plural form of the word for characters. Range messages show each bound that
 * parses as a date as a quoted yyyy-MM-dd value.
 */
using System;
using System.Linq;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public class ValidationMessages
    {
        public static string Required(string elementName)
            => $"Wartość w polu [{elementName}] nie może być pusta.";

        public static string InvalidFormat(string elementName)
        => $"Wartość w polu [{elementName}] ma niepoprawny format";

        public static string MaxLengthError(string elementName, int maxLength)
        => $"Wartość w polu [{elementName}] nie może być dłuższa niż {maxLength} {ZnakOrZnaki(maxLength)}";

        public static string MinLengthError(string elementName, int minLength)
        => $"Wartość w polu [{elementName}] nie może być krótsza niż {minLength} {ZnakOrZnaki(minLength)}";

        public static string RangeError(string elementName, object minimum, object maximum)
   =>   $"Wartość w polu [{elementName}] musi zawierać się pomiędzy {Formatted(minimum)} a {Formatted(maximum)}";

        public static string MustChooseOneOfElements(params string[] elementNames)
        => $"Należy uzupełnić jedno z pól: {JoinElementNames(elementNames)}";


        public static string MustChooseAtMostOneOfElements(params string[] elementNames)
        => $"Należy uzupełnić nie więcej niż jedno z pól: {JoinElementNames(elementNames)}";

        public static string MustBeEmptyIfOtherValueIsNo(string elementName, string otherElementName)
        => $"Wartość w polu [{elementName}] musi być pusta jeśli wybrano \"NIE\" w polu [{otherElementName}]";


        /// <summary>
        /// Brackets each name and separates the names with commas, e.g. A and B give "[A], [B]".
        /// </summary>
        private static string JoinElementNames(string[] elementNames) => string.Join(", ", elementNames.Select(x => $"[{x}]"));

        /// <summary>
        /// Polish plural rule: counts ending in 2 to 4, except those ending in 12 to 14, take
        /// "znaki", and all others take "znaków". For example, 23 gives znaki, while 13, 25 and 1
        /// give znaków.
        /// </summary>
        private static string ZnakOrZnaki(int length)
        {
            int rest = length % 10;
            int restOfHundred = length % 100;
            return rest >= 2 && rest <= 4 && (restOfHundred < 12 || restOfHundred > 14) ? "znaki" : "znaków";
        }

        private static string Formatted(object obj)
        {
            // A value whose text parses as a date is shown as a quoted date. Any other string is
            // quoted, and any other value is shown through ToString.
            DateTime date;
            if (DateTime.TryParse(obj.ToString(), out date))
            {
                string dateString = date.ToString("yyyy-MM-dd");
                return $"\"{dateString}\"";
            }
            if (obj is string)
            {
                return $"\"{obj}\"";
            }
            if (obj == null)
            {
                return null;
            }
            return obj.ToString();
        }
    }
}
