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

        /// <summary>A NIP as typed (hyphens, spaces) checked by its digits.</summary>
        public static bool SprawdzNIP(string nip)
        {
            return PoprawnyNIP(ExtractDigits(nip));
        }

        /// <summary>A PESEL is eleven digits whose last is (10 - weighted sum mod 10) mod 10, weights 1,3,7,9 repeated.</summary>
        public static bool PoprawnyPESEL(string pesel)
        {
            if (pesel == null || pesel.Length != 11 || !pesel.All(char.IsDigit))
            {
                return false;
            }
            int[] weights = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 };
            int sum = weights.Select((weight, i) => weight * (pesel[i] - '0')).Sum();
            return (10 - sum % 10) % 10 == pesel[10] - '0';
        }

        /// <summary>An IBAN (country code, check digits, account) passes the ISO 7064 mod 97 check.</summary>
        public static bool PoprawnyIBAN(string iban)
        {
            iban = RemoveHypensAndWhitespaces(iban).ToUpper();
            if (iban.Length < 15 || iban.Length > 34 || !iban.All(char.IsLetterOrDigit))
            {
                return false;
            }
            int reszta = 0;
            foreach (char c in iban.Substring(4) + iban.Substring(0, 4))
            {
                string cyfry = char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString();
                foreach (char d in cyfry)
                {
                    reszta = (reszta * 10 + (d - '0')) % 97;
                }
            }
            return reszta == 1;
        }

        /// <summary>A Polish account number: 26 digits passing the IBAN check with "PL".</summary>
        public static bool IsValidPolishAccountNumber(string rachunek)
        {
            string cyfry = ExtractDigits(rachunek);
            return cyfry.Length == 26 && PoprawnyIBAN("PL" + cyfry);
        }
    }
}
