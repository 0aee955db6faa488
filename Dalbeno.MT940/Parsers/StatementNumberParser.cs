/*
 * Reads the statement number from the first one to five digits after the key, so ":28C:00012/001"
 * gives 12. Five digits always fit Int32.Parse, and the last matching line wins.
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
	class StatementNumberParser : IMt940Parser<StatemenetNumber>
	{
		Regex _regex = new Regex(@":28C:(\d{1,5})");


		public StatemenetNumber Parse(List<string> lines)
		{
			var model = new StatemenetNumber { RawLines = lines.ToArray() };

			foreach (var line in lines)
				ParseStatementNumber(model, line);

			return model;
		}

		private void ParseStatementNumber(StatemenetNumber model, string line)
		{
			var match = this._regex.Match(line);
			if (!match.Success)
				return;

			model.Number = Int32.Parse(match.Groups[1].Value);
		}
	}
}
