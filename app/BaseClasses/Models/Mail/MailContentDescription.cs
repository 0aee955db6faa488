/*
 * Carries a schema Guid, a document number, document content and an optional payment link. These
 * are set through three constructors, each taking one more field than the last.
 */
using System;

namespace BaseClasses.Models.Mail
{
	public class MailContentDescription
	{
		private string _documentContent;
		private string _documentNumber;
		private string _paymentLink;
		private Guid _schemaGuid;

		/// <summary>
		/// DocumentContent becomes empty rather than null here. PaymentLink stays null in this
		/// constructor and in the next one.
		/// </summary>
		public MailContentDescription(Guid schemaGuid, string documentNumber) : base()
		{
			SchemaGuid = schemaGuid;
			DocumentNumber = documentNumber;
			DocumentContent = string.Empty;
		}

		/// <summary>
		/// documentContent is stored exactly as passed, so a null argument stays null, unlike the
		/// empty string used by the shorter overload.
		/// </summary>
		public MailContentDescription(Guid schemaGuid, string documentNumber, string documentContent) : base()
		{
			SchemaGuid = schemaGuid;
			DocumentNumber = documentNumber;
			DocumentContent = documentContent;
		} 
		/// <summary>
		/// This is the only overload that sets PaymentLink. Every argument is stored as passed.
		/// </summary>
		public MailContentDescription(Guid schemaGuid, string documentNumber, string documentContent, string paymentLink) : base()
		{
			SchemaGuid = schemaGuid;
			DocumentNumber = documentNumber;
			DocumentContent = documentContent;
			PaymentLink = paymentLink;
		}

		public string DocumentContent
		{
			get { return _documentContent; }
			set { _documentContent = value; }
		}

		public string DocumentNumber
		{
			get { return _documentNumber; }
			set { _documentNumber = value; }
		}

		public string PaymentLink
		{
			get { return _paymentLink; }
			set { _paymentLink = value; }
		}

		public Guid SchemaGuid
		{
			get { return _schemaGuid; }
			set { _schemaGuid = value; }
		}
	}
}
