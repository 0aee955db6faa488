/*
 * Reads an operation's properties subfields, each made of a marker (^, ~ or <) and a two-digit
 * number. The builder splits lines before every marker, so a line usually holds one subfield. For
 * subfields 00, 30, 31 and 38 the last matching line wins. Subfields 20–28 and 32–33 are appended
 * in line order, each followed by a line break.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using Dalbeno.MT940.Models;

namespace Dalbeno.MT940.Parsers
{
    public class OperationPropertiesParser : IMt940Parser<OperationProperties>
    {

        public OperationProperties Parse(List<string> lines)
        {
            var model = new OperationProperties { RawLines = lines.ToArray() };
            

            foreach (var line in lines)
            {
                ParseOperationCode(model, line);
                ParseOperationTitle(model, line);
                ParseBankNumber(model, line);
                ParseBankAccount(model, line);
                ParseContractorName(model, line);
                ParseContractorIBAN(model, line);
            }

            return model;
        }

        private void ParseOperationCode(OperationProperties model, string line)
        {
            // Needs at least one character after 00, so a bare "~00" leaves OperationCode
            // unchanged.
            var regex = new Regex(@"[\^~<]00(.{1,27})([\^~<]\d{2})?");
            var match = regex.Match(line);

            if (!match.Success)
                return;

            model.OperationCode = match.Groups[1].Value;
        }

        private void ParseOperationTitle(OperationProperties model, string line)
        {
            // The optional capture lets an empty subfield match; the blank check below then skips
            // it.
            var regexes = new List<Regex>
            {
                new Regex(@"[\^~<]20(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]21(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]22(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]23(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]24(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]25(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]26(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]27(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]28(.{0,30})?([\^~<]\d{2})?")
            };

            // Seeding with the current Title carries parts across lines: "~20abc" then "~21def"
            // give "abc" and "def", each ending in Environment.NewLine.
            var sb = new StringBuilder(model.Title);
            foreach (var regex in regexes)
            {
                var match = regex.Match(line);
                if (match.Success)
                {
                    var part = match.Groups[1].Value;
                    if (!string.IsNullOrWhiteSpace(part))
                        sb.AppendLine(part);
                }
            }
            model.Title = sb.ToString();
        }

        private void ParseBankNumber(OperationProperties model, string line)
        {
            // \w stops at the first non-word character, so "~3012 34" gives "12"; a bare "~30"
            // sets an empty string.
            var regex = new Regex(@"[\^~<]30(\w{0,12})([\^~<]\d{2})?");
            var match = regex.Match(line);

            if (!match.Success)
                return;

            model.ContractorBankNumber = match.Groups[1].Value;
        }

        private void ParseBankAccount(OperationProperties model, string line)
        {
            // Same rule as the bank number, with up to 24 word characters.
            var regex = new Regex(@"[\^~<]31(\w{0,24})([\^~<]\d{2})?");
            var match = regex.Match(line);

            if (!match.Success)
                return;

            model.ContractorBankAccountNumber = match.Groups[1].Value;
        }

        private void ParseContractorName(OperationProperties model, string line)
        {
            var regexes = new List<Regex>
            {
                new Regex(@"[\^~<]32(.{0,30})?([\^~<]\d{2})?"),
                new Regex(@"[\^~<]33(.{0,30})?([\^~<]\d{2})?")
            };

            // Parts of 32 and 33 accumulate across lines like the title.
            var sb = new StringBuilder(model.ContractorName);
            foreach (var regex in regexes)
            {
                var match = regex.Match(line);
                if (match.Success)
                {
                    var part = match.Groups[1].Value;
                    if (!string.IsNullOrWhiteSpace(part))
                        sb.AppendLine(part);
                }
            }
            model.ContractorName = sb.ToString();
        }

        private void ParseContractorIBAN(OperationProperties model, string line)
        {
            // Up to 34 word characters; a later subfield 38 line replaces the earlier value.
            var regex = new Regex(@"[\^~<]38(\w{0,34})([\^~<]\d{2})?");
            var match = regex.Match(line);

            if (!match.Success)
                return;

            model.ContractorIBAN = match.Groups[1].Value;
        }
    }
}
