/*
 * Reads the current balance section by trying one pattern on every line. Each matching line sets
 * sign, date, currency and amount, so the last match wins. Without any match the model keeps its
 * defaults, apart from RawLines.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;
using Dalbeno.MT940.Utils;

namespace Dalbeno.MT940.Parsers
{
    class CurrentBalanceParser : IMt940Parser<CurrentBalance>
    {
        /// <summary>
        /// Groups: 1 is D or C, 2 a yyMMdd date, 3 a three-letter currency, 4 up to 15 digits, a
        /// comma and two decimals.
        /// </summary>
        Regex _regex = new Regex(@":64:([DC])(\d{6})([a-zA-Z]{3})(\d{1,15},\d{2})");

        public CurrentBalance Parse(List<string> lines)
        {
            var model = new CurrentBalance {RawLines = lines.ToArray()};

            foreach (var line in lines)
            {
                ParseAccountBalanceSign(model, line);
                ParseStatementDate(model, line);
                ParseCurrencyCode(model, line);
                ParseValue(model, line);
            }

            return model;
        }

        private void ParseAccountBalanceSign(CurrentBalance model, string line)
        {
            var match = this._regex.Match(line);

            if (!match.Success)
                return;

            var balanceSign = match.Groups[1].Value;

            if (balanceSign == Values.Credit)
            {
                model.Sign = AccountBalanceSign.Credit;
                return;
            }

            // Only Values.Credit gives Credit; any other captured sign gives Debit.
            model.Sign = AccountBalanceSign.Debit;
        }

        private void ParseStatementDate(CurrentBalance model, string line)
        {
            var match = this._regex.Match(line);
            var balanceDate = $"20{match.Groups[2].Value}";

            if (!match.Success)
                return;

            // The 20 prefix puts the year in 2000–2099; six digits that form no real date make
            // ParseExact throw FormatException.
            model.StatementDate = DateTime.ParseExact(balanceDate, "yyyyMMdd", null);
        }

        private void ParseCurrencyCode(CurrentBalance model, string line)
        {
            var match = this._regex.Match(line);

            if (!match.Success)
                return;

            var currencyCode = match.Groups[3].Value;
            model.CurrencyCode = currencyCode;
        }

        private void ParseValue(CurrentBalance model, string line)
        {
            var match = this._regex.Match(line);

            if (!match.Success)
                return;

            // AsDecimal treats the comma as the decimal point, so "1234,56" becomes 1234.56.
            model.Value = match.Groups[4].Value.AsDecimal();
        }
    }
}
