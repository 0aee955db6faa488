/*
 * Subfields of an operation's properties lines; Title and ContractorName are built from several
 * subfields, with a line break after each part.
 */
using Dalbeno.MT940.Consts;

namespace Dalbeno.MT940.Models
{
	public class OperationProperties : IMt940Field
	{
		public string FieldKey => FieldKeys.OperationProperties;

		public string[] RawLines { get; set; }
		public string OperationCode { get; set; }
		public string Title { get; set; }
		public string ContractorBankNumber { get; set; }
		public string ContractorBankAccountNumber { get; set; }
		public string ContractorName { get; set; }
		public string ContractorIBAN { get; set; }
	}
}
