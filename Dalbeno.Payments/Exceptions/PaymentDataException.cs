/*
 * Exception PaymentAssemblerFactory throws when PaymentId, Title or Amount fails validation.
 */
using System;

namespace Dalbeno.Payments.Exceptions
{
	public class PaymentDataException : ApplicationException
	{
		public PaymentDataException(string message) : base(message)
		{
		}
	}
}
