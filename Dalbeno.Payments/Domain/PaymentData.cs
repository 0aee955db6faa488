/*
 * Caller input for one payment; PaymentAssemblerFactory checks PaymentId, Title and Amount before
 * use.
 */
namespace Dalbeno.Payments.Domain
{
	public class PaymentData
	{
		public string PaymentId { get; set; }
		public decimal Amount { get; set; }
		public string Title { get; set; }
		public string ClientName { get; set; }
		public string ClientEmail { get; set; }
	}
}
