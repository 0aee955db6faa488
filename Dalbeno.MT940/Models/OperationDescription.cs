/*
 * Values from an operation's description line; OperationDate equals CurrencyDate when the line
 * carries no separate entry date.
 */
using System;
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class OperationDescription : IMt940Field
	{
		public string FieldKey => FieldKeys.OperationDescription;

		public string[] RawLines { get; set; }
		public string OzsiOperationCode { get; set; }
		public DateTime CurrencyDate { get; set; }
		public DateTime OperationDate { get; set; }
		public decimal Value { get; set; }
		public OperationSign Sign { get; set; }
	}
}
