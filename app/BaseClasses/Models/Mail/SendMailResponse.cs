/*
 * An immutable result of a send attempt; the constructor is private, so instances come only from
 * Successful or Failed.
 */
namespace BaseClasses.Models.Mail
{
	public class SendMailResponse
	{
		private bool _succeed;
		private string _errorMessage;

		private SendMailResponse(bool succeed, string errorMessage)
		{
			this.Succeed = succeed;
			this.ErrorMessage = errorMessage;
		}

		public bool Succeed
		{
			get { return _succeed; }
			private set { _succeed = value; }
		}

		public string ErrorMessage
		{
			get { return _errorMessage; }
			private set { _errorMessage = value; }
		}

		/// <summary>
		/// A success carries an empty ErrorMessage rather than null, so callers can show it without
		/// a null check.
		/// </summary>
		public static SendMailResponse Successful()
		{
			return new SendMailResponse(true, string.Empty);
		}

		/// <summary>
		/// The message is stored as passed, null included.
		/// </summary>
		public static SendMailResponse Failed(string errorMessage)
		{
			return new SendMailResponse(false, errorMessage);
		}
	}
}
