using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;
using Dalbeno.MT940.Utils;

namespace Dalbeno.MT940.Parsers
{
	/// <summary>
	/// Parses the transaction line: value date, entry date, debit or credit mark, amount and type
	/// code.
	/// </summary>
	public class OperationDescriptionParser : IMt940Parser<OperationDescription>
	{
		/// <summary>
		/// Groups: 1 is yyMMdd, 2 is an optional MMdd, 3 is D or C, 4 is an optional letter, 5 is an amount
		/// with a comma and two decimals, and 6 is a three-character code after N or S.
		/// </summary>
		Regex _regex = new Regex(@":61:(\d{6})(\d{4})?([DC])([a-zA-Z])?(\d{1,15},\d{2})[NS](\w{3}).*");
		
		
		public OperationDescription Parse(List<string> lines)
		{
			var model = new OperationDescription { RawLines = lines.ToArray() };

			foreach (var line in lines)
			{
				this.ParseCurrencyDate(model, line);
				this.ParseOperationDate(model, line);
				this.ParseAccountBalanceSign(model, line);
				this.ParseValue(model, line);
				// Each method runs the regex again on every line. Lines without ":61:" leave the
				// model unchanged.
				this.ParseOperationCode(model, line);
			}

			return model;
		}



		private void ParseCurrencyDate(OperationDescription model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			// Two-digit years are placed in the 2000s. For example, "230115" becomes 2023-01-15.
			// An invalid date throws.
			var date = $"20{match.Groups[1].Value}";
			model.CurrencyDate = DateTime.ParseExact(date, "yyyyMMdd", null);
		}

		private void ParseOperationDate(OperationDescription model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			// Without an entry date the value date stands for it.
			if (!match.Groups[2].Success)
			{
				model.OperationDate = model.CurrencyDate;
				return;
			}

			// The entry date has no year, so the value date's year is used, moved by one year when
			// the dates would otherwise lie across a year boundary. Date parsing must run
			// before this.
			string year = model.CurrencyDate.Year.ToString();
			string month_day = $"{match.Groups[2].Value}";
			var date = $"{year}{month_day}";
			var operationDate = DateTime.ParseExact(date, "yyyyMMdd", null);
			if (operationDate > model.CurrencyDate.AddMonths(6))
				operationDate = operationDate.AddYears(-1);
			else if (operationDate < model.CurrencyDate.AddMonths(-6))
				operationDate = operationDate.AddYears(1);
			model.OperationDate = operationDate;
		}

		private void ParseAccountBalanceSign(OperationDescription model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			// Any value other than Values.Credit is treated as debit.
			var sign = match.Groups[3].Value;

			if (sign == Values.Credit)
			{
				model.Sign = OperationSign.Credit;
				return;
			}

			model.Sign = OperationSign.Debit;
		}

		private void ParseValue(OperationDescription model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			model.Value = match.Groups[5].Value.AsDecimal();
		}

		private void ParseOperationCode(OperationDescription model, string line)
		{
			var match = this._regex.Match(line);

			if (!match.Success)
				return;

			model.OzsiOperationCode = match.Groups[6].Value;
		}
	}
}
