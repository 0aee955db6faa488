/*
 * Exception type carrying only a message, derived from ApplicationException.
 */
using System;

namespace Dalbeno.Payments.Exceptions
{
	public class TransactionResponseException : ApplicationException
	{
		public TransactionResponseException(string message) : base(message)
		{
		}
	}
}
