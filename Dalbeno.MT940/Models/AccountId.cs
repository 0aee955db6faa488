/*
 * Account section: raw lines, a two-letter country code and the rest of the number, which
 * FullAccountId joins again.
 */
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class AccountId : IMt940Field
	{
		public string FieldKey => FieldKeys.AccountId;

		public string[] RawLines { get; set; }
		public string CountryCode { get; set; }
		public string AccountNumber { get; set; }
		public string FullAccountId => CountryCode + AccountNumber;
	}

	class IMt940SubField
	{
		string SubFieldKey { get; }

		string Raw { get; set; }
	}
}
