/*
 * Checksum abstraction injected into PaymentAssemblerFactory and TransactionValidator, with
 * ChecksumGenerator as the default.
 */
namespace Dalbeno.Payments.Services
{
	internal interface IChecksumGenerator
	{
		string Md5Sum(string input);	
	}
}
