/*
 * Routes one section to the parser for its field key and stores the result on the shared
 * BankStatement. Account, number and balance sections replace the matching property, so when a key
 * repeats only the last section is kept. Each operation section adds one Operation to the list. A
 * key that matches none of the branches leaves the model unchanged.
 */
using System.Collections.Generic;
using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;
using Dalbeno.MT940.Parsers;

namespace Dalbeno.MT940
{
	public class BankStatementMapper : IBankStatementMapper
	{
		private readonly IMt940Parser<AccountId> _accountIdParser;
		private readonly IMt940Parser<CurrentBalance> _currentBalanceParser;
		private readonly IMt940Parser<EndingBalance> _endingBalanceParser;
		private readonly IMt940Parser<Operation> _operationParser;
		private readonly IMt940Parser<StartingBalance> _startingBalanceParser;
		private readonly IMt940Parser<StatemenetNumber> _statementNumberParser;

		public BankStatementMapper(IMt940Parser<AccountId> accountIdParser,
			IMt940Parser<CurrentBalance> currentBalanceParser,
			IMt940Parser<EndingBalance> endingBalanceParser,
			IMt940Parser<Operation> operationParser,
			IMt940Parser<OperationProperties> operationPropertiesParser,
			IMt940Parser<StartingBalance> startingBalanceParser,
			IMt940Parser<StatemenetNumber> statementNumberParser)
		{
			this._accountIdParser = accountIdParser;
			this._currentBalanceParser = currentBalanceParser;
			this._endingBalanceParser = endingBalanceParser;
			this._operationParser = operationParser;
			this._startingBalanceParser = startingBalanceParser;
			this._statementNumberParser = statementNumberParser;
		}

		/// <summary>
		/// Returns the same instance it was given, changed in place, so callers can keep passing
		/// one model through every section.
		/// </summary>
		public BankStatement MapSection(BankStatement model, string fieldKey, List<string> lines)
		{
			if (fieldKey == FieldKeys.AccountId)
			{
				model.AccountId = _accountIdParser.Parse(lines);
			}
			else if (fieldKey == FieldKeys.CurrentBalance)
			{
				model.CurrentBalance = _currentBalanceParser.Parse(lines);
			}
			else if (fieldKey == FieldKeys.EndingBalance)
			{
				model.EndingBalance = _endingBalanceParser.Parse(lines);
			}
			else if (fieldKey == FieldKeys.OperationDescription)
			{
				model.Operations.Add(_operationParser.Parse(lines));
			}
			else if (fieldKey == FieldKeys.StartingBalance)
			{
				model.StartingBalance = _startingBalanceParser.Parse(lines);
			}
			else if (fieldKey == FieldKeys.StatementNumber)
			{
				model.StatemenetNumber = _statementNumberParser.Parse(lines);
			}

			return model;
		}
	}
}
