/*
 * Current balance values; each property keeps its default when no line of the section matches the
 * parser's pattern.
 */
using System;
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class CurrentBalance : IMt940Field
	{
		public string FieldKey => FieldKeys.CurrentBalance;

		public string[] RawLines { get; set; }
		public AccountBalanceSign Sign { get; set; }
		public DateTime StatementDate { get; set; }
		public string CurrencyCode { get; set; }
		public decimal Value { get; set; }
	}
}
