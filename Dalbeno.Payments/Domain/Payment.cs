/*
 * Result of PaymentAssembler.Payment: every field is a string, with Amount already formatted to
 * two decimals and Md5Sum already computed.
 */
namespace Dalbeno.Payments.Domain
{
	public class Payment
	{
		public string SystemClientId { get; set; }
		public string SystemUrl { get; set; }
		public string PaymentId { get; set; }
		public string Amount { get; set; }
		public string Title { get; set; }
		public string ClientName { get; set; }
		public string ClientEmail { get; set; }
		public string Md5Sum { get; set; }
	}
}
