/*
 * Stores the merchant id, security code and checksum generator, all checked once at construction,
 * and builds one PaymentAssembler per Get call. Before building, Get validates the PaymentData. It
 * also replaces a null client name or email with an empty string, which the assembler's name
 * cleanup requires.
 */
using System;
using Dalbeno.Payments.Domain;
using Dalbeno.Payments.Exceptions;
using Dalbeno.Payments.Services;

namespace Dalbeno.Payments.Factories
{
	internal class PaymentAssemblerFactory : IPaymentAssemblerFactory
	{
		private readonly string _systemClientId;
		private readonly string _systemSecurityCode;
		private readonly IChecksumGenerator _checksumGenerator;

		/// <summary>
		/// Uses the MD5-based ChecksumGenerator as the default hashing implementation.
		/// </summary>
		public PaymentAssemblerFactory(string systemClientId, string systemSecurityCode) 
			: this(systemClientId, systemSecurityCode, new ChecksumGenerator())
		{
		}

		public PaymentAssemblerFactory(string systemClientId, string systemSecurityCode, IChecksumGenerator checksumGenerator)
		{
			if (string.IsNullOrWhiteSpace(systemClientId)) throw new ArgumentException("Can not be null or empty", "systemClientId");
			if (string.IsNullOrWhiteSpace(systemSecurityCode)) throw new ArgumentException("Can not be null or empty", "systemSecurityCode");
			if (checksumGenerator == null) throw new ArgumentException("Can not be null", "checksumGenerator");

			_systemClientId = systemClientId;
			_systemSecurityCode = systemSecurityCode;
			_checksumGenerator = checksumGenerator;
		}

		/// <summary>
		/// Throws ArgumentException for null data and PaymentDataException for invalid fields,
		/// before any assembler is created.
		/// </summary>
		public PaymentAssembler Get(PaymentData paymentData)
		{
			if (paymentData == null) throw new ArgumentException("Can not be null", "paymentData");
			Validate(paymentData);

			// These assignments change the caller's own PaymentData object, not a copy.
			paymentData.ClientName = paymentData.ClientName ?? string.Empty;
			paymentData.ClientEmail = paymentData.ClientEmail ?? string.Empty;
			
			return new PaymentAssembler(paymentData, _systemClientId, _systemSecurityCode, _checksumGenerator);
		}

		private void Validate(PaymentData paymentData)
		{
			// Whitespace-only values are rejected here just as null or empty ones are.
			if (string.IsNullOrWhiteSpace(paymentData.PaymentId))
			{
				throw new PaymentDataException("PaymentId in paymentData can not be guid empty");
			}

			if (string.IsNullOrWhiteSpace(paymentData.Title))
			{
				throw new PaymentDataException("Title in paymentData can not be null or empty");
			}

			// Zero and negative amounts are rejected, so 0.00m throws while 0.01m passes.
			if (paymentData.Amount <= 0.0m)
			{
				throw new PaymentDataException(String.Format("PaymentAmount in paymentData must be greater than zero. PaymentAmount = {0}", paymentData.Amount));
			}
		}
	}
}
