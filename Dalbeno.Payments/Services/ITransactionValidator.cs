/*
 * Contract PaymentService uses to check a transaction's Md5Sum against the merchant credentials.
 */
using Dalbeno.Payments.Domain;

namespace Dalbeno.Payments.Services
{
	public interface ITransactionValidator
	{
		bool IsValid(TransactionSecurityData transactionSecurityData);
	}
}
