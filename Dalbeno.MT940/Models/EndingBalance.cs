/*
 * Ending balance values; BalanceDate, Sign, CurrencyCode and Value keep their defaults unless a
 * line matches.
 */
using System;
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class EndingBalance : IMt940Field
	{
		public string FieldKey => FieldKeys.EndingBalance;

		public string[] RawLines { get; set; }
		public AccountBalanceSign Sign { get; set; }
		public DateTime BalanceDate { get; set; }
		public string CurrencyCode { get; set; }
		public decimal Value { get; set; }
	}
}
