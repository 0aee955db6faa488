/*
 * Reads the ending balance section by trying one pattern on every line. Each match sets sign,
 * date, currency and amount, so a later match overwrites an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;
using Dalbeno.MT940.Utils;

namespace Dalbeno.MT940.Parsers
{
	class EndingBalanceParser : IMt940Parser<EndingBalance>
	{
		/// <summary>
		/// Groups: 1 is D or C, 2 yyMMdd, 3 the currency letters, 4 the amount with a comma and two
		/// decimals.
		/// </summary>
		Regex _regex = new Regex(@":62F:([DC])(\d{6})([a-zA-Z]{3})(\d{1,15},\d{2})");


		public EndingBalance Parse(List<string> lines)
		{
			var model = new EndingBalance { RawLines = lines.ToArray() };

			foreach (var line in lines)
			{
				ParseAccountBalanceSign(model, line);
				ParseBalanceDate(model, line);
				ParseCurrencyCode(model, line);
				ParseValue(model, line);
			}

			return model;
		}


		private void ParseAccountBalanceSign(EndingBalance model, string line)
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

			// Anything captured other than Values.Credit means Debit.
			model.Sign = AccountBalanceSign.Debit;
		}

		private void ParseBalanceDate(EndingBalance model, string line)
		{
			var match = this._regex.Match(line);
			var balanceDate = $"20{match.Groups[2].Value}";

			if (!match.Success)
				return;

			// yyMMdd becomes yyyyMMdd with the year in 2000–2099; an impossible date throws
			// FormatException.
			model.BalanceDate = DateTime.ParseExact(balanceDate, "yyyyMMdd", null);
		}

		private void ParseCurrencyCode(EndingBalance model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			var currencyCode = match.Groups[3].Value;
			model.CurrencyCode = currencyCode;
		}

		private void ParseValue(EndingBalance model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			// "500,00" parses to 500.00 through the comma-decimal rule of AsDecimal.
			model.Value = match.Groups[4].Value.AsDecimal();
		}
	}
}
