/*
 * Opening balance values; StatementDate comes from the balance line's six-digit date, read with a
 * year in 2000–2099.
 */
using System;
using Dalbeno.MT940.Consts;
using Dalbeno.MT940.Models;
using Dalbeno.MT940.Utils;

namespace Dalbeno.MT940.Models
{
	public class StartingBalance : IMt940Field
	{
		public string FieldKey => FieldKeys.StartingBalance;

		public string[] RawLines { get; set; }
		public AccountBalanceSign Sign { get; set; }
		public DateTime StatementDate { get; set; }
		public string CurrencyCode { get; set; }
		public decimal Value { get; set; }
	}
}
