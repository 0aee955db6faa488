/*
 * Statement number section; Number stays 0 when no line matches.
 */
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class StatemenetNumber : IMt940Field
	{
		public string FieldKey => FieldKeys.StatementNumber;

		public string[] RawLines { get; set; }
		public int Number { get; set; }
	}
}
