/*
 * Public entry point: build a payment link or a Payment from PaymentData, and check a
 * transaction's checksum.
 */
namespace Dalbeno.Payments
{
	using Domain;

	public interface IPaymentService
    {
        string CreatePaymentUrl(PaymentData paymentData);

		Payment CreatePayment(PaymentData paymentData);

		bool IsTransactionValid(TransactionSecurityData response);
    }
}
