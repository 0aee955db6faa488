/*
 * Facade that passes the same merchant id and security code to both a PaymentAssemblerFactory and
 * a TransactionValidator. Each create call builds a fresh PaymentAssembler, so invalid input
 * surfaces from the factory as ArgumentException or PaymentDataException. Transaction checks go
 * straight to the validator.
 */
using Dalbeno.Payments.Domain;
using Dalbeno.Payments.Factories;
using Dalbeno.Payments.Services;
using System.Web;
using Dalbeno.Payments.Consts;
using Dalbeno.Payments.Exceptions;

namespace Dalbeno.Payments
{
	public class PaymentService : IPaymentService
	{
		private readonly IPaymentAssemblerFactory _paymentAssemblerFactory;
		private readonly ITransactionValidator _transactionValidator;

		/// <summary>
		/// Throws ArgumentException when either credential is null or whitespace; the factory's
		/// check runs first.
		/// </summary>
		public PaymentService(string systemClientId, string systemSecurityCode)
		{
			_paymentAssemblerFactory = new PaymentAssemblerFactory(systemClientId, systemSecurityCode);
			_transactionValidator = new TransactionValidator(systemClientId, systemSecurityCode);
		}

		public string CreatePaymentUrl(PaymentData paymentData)
		{
			return _paymentAssemblerFactory.Get(paymentData).PaymentUrl;
		}

		public Payment CreatePayment(PaymentData paymentData)
		{
			return _paymentAssemblerFactory.Get(paymentData).Payment;
		}

		public bool IsTransactionValid(TransactionSecurityData transactionSecurityData)
		{
			return _transactionValidator.IsValid(transactionSecurityData);
		}
	}
}
