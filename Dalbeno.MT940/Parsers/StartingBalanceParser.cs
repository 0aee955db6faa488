/*
 * Reads the opening balance section by matching one pattern against each line. Every matching line
 * sets all four values, and lines that do not match change nothing.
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
	class StartingBalanceParser : IMt940Parser<StartingBalance>
	{
		/// <summary>
		/// Groups: 1 is the D or C sign, 2 a yyMMdd date, 3 three currency letters, 4 an amount
		/// such as "0,00".
		/// </summary>
		Regex _regex = new Regex(@":60F:([DC])(\d{6})([a-zA-Z]{3})(\d{1,15},\d{2})");

		public StartingBalance Parse(List<string> lines)
		{
			var model = new StartingBalance { RawLines = lines.ToArray() };

			foreach (var line in lines)
			{
				ParseAccountBalanceSign(model, line);
				ParseStatementDate(model, line);
				ParseCurrencyCode(model, line);
				ParseValue(model, line);
			}

			return model;
		}


		private void ParseAccountBalanceSign(StartingBalance model, string line)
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

			// Any captured sign other than Values.Credit gives Debit.
			model.Sign = AccountBalanceSign.Debit;
		}

		private void ParseStatementDate(StartingBalance model, string line)
		{
			var match = this._regex.Match(line);
			var balanceDate = $"20{match.Groups[2].Value}";

			if (!match.Success)
				return;

			// Years are read as 2000–2099; a date such as month 13 throws FormatException out of
			// Parse.
			model.StatementDate = DateTime.ParseExact(balanceDate, "yyyyMMdd", null);
		}

		private void ParseCurrencyCode(StartingBalance model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			var currencyCode = match.Groups[3].Value;
			model.CurrencyCode = currencyCode;
		}

		private void ParseValue(StartingBalance model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			var value = match.Groups[4].Value;
			// AsDecimal reads the comma as the decimal point, so "1234,56" becomes 1234.56.
			model.Value = value.AsDecimal();
		}
	}
}
