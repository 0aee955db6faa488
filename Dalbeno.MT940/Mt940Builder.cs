/*
 * Gathers sections into one BankStatement. Each section's lines are cut at subfield markers, and
 * the key is read from the first piece. The mapper then updates the shared model, which Build
 * returns as it stands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;

namespace Dalbeno.MT940
{
	public class Mt940Builder : IMt940Builder
	{
		private static string FieldKeyPattern = @"/:(\w{1,3}):/";

		BankStatement _model;
		IBankStatementMapper _mapper;

		public Mt940Builder(IBankStatementMapper mapper)
		{
			_model = new BankStatement();
			_mapper = mapper;
		}

		public void AddSection(List<string> lines)
		{
			// The reader may flush an empty or blank buffer, so such sections are dropped here.
			if (lines == null || !lines.Any() || lines.All(string.IsNullOrWhiteSpace))
				return;

			var parsedFieldKeyLines = new List<string>();
			foreach (var line in lines)
			{
				parsedFieldKeyLines.AddRange(SplitSubFieldsIntoLines(line));
			}

			var firstLine = parsedFieldKeyLines.First();
			// A first piece with no key gives an empty string here rather than an exception.
			var fieldKey = Regexes.FieldKey.Match(firstLine).Groups[1].Value;

			_model = this._mapper.MapSection(_model, fieldKey, parsedFieldKeyLines);
		}

		public BankStatement Build()
		{
			return _model;
		}

		private List<string> SplitSubFieldsIntoLines(string line)
		{
			// The zero-width lookahead splits before each '~', '<' or '^' and keeps the marker. For
			// example, "a~20x~21y" becomes "a", "~20x" and "~21y".
			var splitted = Regex.Split(line, @"(?=[~<^])").ToList();
			splitted.RemoveAll(string.IsNullOrWhiteSpace);
			return splitted;
		}
	}
}
