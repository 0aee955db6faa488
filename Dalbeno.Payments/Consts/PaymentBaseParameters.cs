/*
 * Holds the base address that every payment link and Payment record starts with.
 */
namespace Dalbeno.Payments.Consts
{
	internal class PaymentBaseParameters
	{
		internal const string SystemUrl = "https://secure.tpay.com/";
	}
}
