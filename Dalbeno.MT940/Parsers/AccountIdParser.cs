/*
 * Reads the account section: a line matches only with a slash right after the key. Each match
 * overwrites both values, so the last matching line wins.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940.Parsers
{
    class AccountIdParser : IMt940Parser<AccountId>
    {
        /// <summary>
        /// The doubled braces are escapes in the interpolated string and yield {2}; for
        /// ":25:/AB123" group 1 is "AB" and group 2 is "123", the rest of the line.
        /// </summary>
        private readonly Regex _regex = new Regex($@":25:\/([a-zA-Z]{{2}})(.*)");

        public AccountId Parse(List<string> lines)
        {
            var model = new AccountId { RawLines = lines.ToArray() };

            foreach (var line in lines)
            {
                ParseCountryCode(model, line);
                ParseAccountNumber(model, line);
            }

            return model;
        }

        private void ParseCountryCode(AccountId model, string line)
        {
            var match = this._regex.Match(line);

            if (!match.Success)
                return;

            model.CountryCode = match.Groups[1].Value;
        }

        private void ParseAccountNumber(AccountId model, string line)
        {
            var match = this._regex.Match(line);

            if (!match.Success)
                return;

            model.AccountNumber = match.Groups[2].Value;
        }
    }
}
