using System.Collections.Generic;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Cache;

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Looks up a bank name from an account number using the bank descriptions held in
    /// DatabaseCache.
    /// </summary>
    public class BankAccountRecognition : IBankAccountRecognition
    {
        private Dictionary<string, string> mCachedBankAccounts = null;

        #region IBankRecognition Members

        /// <summary>
        /// Poszukuje w bazie banków nazwy banku którmu odpowiada podany numer rachunku
        /// </summary>
        /// <param name="accountNumber"></param>
        /// <returns></returns>
        public string FindBank(string accountNumber)
        {
            // The code-to-name map is built on the first call and reused by this instance
            // afterwards. Dictionary.Add throws if two descriptions share the same KodOddzialu.
            if (mCachedBankAccounts == null)
            {
                mCachedBankAccounts = new Dictionary<string, string>();

                foreach (var bank in DatabaseCache.Cache.OpisyBankow)
                {
                    mCachedBankAccounts.Add(bank.KodOddzialu, bank.NazwaPodstawowa + " " + bank.NazwaOddzialu);
                }
            }

            // The length check keeps Substring(2, 8) within bounds. For a 26-character number,
            // characters 3 to 10 form the key, and the first two characters are skipped.
            if (accountNumber.Length >= 10)
            {
                //trim account number to 8 characters and compare it with bank accounts
                string trimmedAccountNumber = accountNumber.Substring(2, 8);

                if (mCachedBankAccounts.ContainsKey(trimmedAccountNumber))
                {
                    return mCachedBankAccounts[trimmedAccountNumber];
                }
            }

            // An unknown code, or a number shorter than 10 characters, yields an empty string.
            return "";
        }



        #endregion
    }
}
