/*
 * Abstraction PaymentService uses to obtain a PaymentAssembler for each PaymentData.
 */
using Dalbeno.Payments.Domain;

namespace Dalbeno.Payments.Factories
{
	internal interface IPaymentAssemblerFactory
	{
		PaymentAssembler Get(PaymentData paymentData);
	}
}
