/*
 * Recomputes a transaction checksum from the merchant id, the transaction fields and the security
 * code, then compares it with the supplied Md5Sum.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dalbeno.Payments.Services
{
	internal class TransactionValidator : ITransactionValidator
	{
		private readonly string _systemClientId;
		private readonly string _systemSecurityCode;
		private readonly IChecksumGenerator _checksumGenerator;

		[ExcludeFromCodeCoverage]
		public TransactionValidator(string systemClientId, string systemSecurityCode) 
			: this(systemClientId, systemSecurityCode, new ChecksumGenerator())
		{

		}

		public TransactionValidator(string systemClientId, string systemSecurityCode, IChecksumGenerator checksumGenerator)
		{
			if(string.IsNullOrWhiteSpace(systemClientId)) 
				throw new ArgumentException("Cannot be null or empty", "systemClientId");

			if (string.IsNullOrWhiteSpace(systemSecurityCode)) 
				throw new ArgumentException("Cannot be null or empty", "systemSecurityCode");

			_systemClientId = systemClientId;
			_systemSecurityCode = systemSecurityCode;
			_checksumGenerator = checksumGenerator;
		}

		public bool IsValid(Domain.TransactionSecurityData transactionSecurityData)
		{
			// Concatenates the parts with no separator, in this order: client id, Id, amount, Crc,
			// security code. For example, "1010", "TR-1", 25m, "abc" and "x" give
			// "1010TR-125.00abcx". The amount uses the same comma-to-dot formatting as
			// PaymentAssembler.
			var checksum = _checksumGenerator.Md5Sum(
				_systemClientId +
				transactionSecurityData.Id +
				transactionSecurityData.ExpectedAmount.ToString("0.00").Replace(',','.') +
				transactionSecurityData.Crc +
				_systemSecurityCode);

			// The comparison ignores case, so a lowercase hex sum matches the uppercase output of
			// ChecksumGenerator; a null Md5Sum yields false.
			return String.Equals(transactionSecurityData.Md5Sum, checksum, StringComparison.CurrentCultureIgnoreCase);
		}
	}
}
