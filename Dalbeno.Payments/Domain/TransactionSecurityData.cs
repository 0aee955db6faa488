/*
 * Values that TransactionValidator hashes with the merchant credentials and compares against
 * Md5Sum.
 */
namespace Dalbeno.Payments.Domain
{
	public class TransactionSecurityData
	{
		public string Id { get; set; }
		public decimal ExpectedAmount { get; set; }
		public string Crc { get; set; }
		public string Md5Sum { get; set; }
	}
}
