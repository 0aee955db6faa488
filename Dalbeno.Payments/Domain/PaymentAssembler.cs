/*
 * Turns one validated PaymentData and the merchant's id and security code into either a payment
 * link or a Payment object holding the same values. The constructor copies the data and cleans the
 * client name once. PaymentUrl and Payment rebuild their output on every read, and each calls
 * GenerateChecksum. The amount is formatted the same way in all three places, so the checksum
 * always covers the exact amount string that is sent.
 */
using Dalbeno.Payments.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Dalbeno.Payments.Consts;
using System.Text.RegularExpressions;

namespace Dalbeno.Payments.Domain
{
	internal class PaymentAssembler
	{
		private readonly decimal _amount;
		private readonly string _title;
		private readonly string _paymeynId;
		private readonly string _clientName;
		private readonly string _clientEmail;
		private readonly string _systemClientId;
		private readonly string _systemSecurityCode;
		private readonly IChecksumGenerator _checksumGenerator;
		/// <summary>
		/// Matches any character that is not a lowercase or uppercase letter, a digit, an
		/// ampersand, whitespace, a dot, a comma or a hyphen.
		/// </summary>
		private readonly Regex _tpayClientNameRegex = new Regex(@"[^\p{Ll}\p{Lu}0-9&\s\.,-]");

		public PaymentAssembler(PaymentData paymentData, string systemClientId, string systemSecurityCode, IChecksumGenerator checksumGenerator)
		{
			_systemClientId = systemClientId;
			_systemSecurityCode = systemSecurityCode;
			_checksumGenerator = checksumGenerator;

			_paymeynId = paymentData.PaymentId;
			_amount = paymentData.Amount;
			_title = paymentData.Title;
			_clientEmail = paymentData.ClientEmail;
			// ClientName must not be null here; the factory turns null into an empty string.
			// Quotes are removed outright and other disallowed characters become spaces, so
			// "O'Brien (VIP)" becomes "OBrien  VIP ".
			var parameterWithoutQuotes = paymentData.ClientName.Replace("\"", "").Replace("'", "").Replace("`", "");
			_clientName = _tpayClientNameRegex.Replace(parameterWithoutQuotes, " ");
		}

		public string PaymentUrl
		{
			get
			{
				var parameters = new Dictionary<string, string>();
				parameters[PaymentParameterKeys.SystemClientIdKey] = _systemClientId;
				// "0.00" follows the current culture, which may give a comma separator; 12.5m can
				// format as "12,50" and is rewritten to "12.50".
				parameters[PaymentParameterKeys.AmountKey] = _amount.ToString("0.00").Replace(',', '.');
				parameters[PaymentParameterKeys.TitleKey] = HttpUtility.UrlEncode(_title, Encoding.UTF8);
				parameters[PaymentParameterKeys.PaymentIdKey] = HttpUtility.UrlEncode(_paymeynId, Encoding.UTF8);
				parameters[PaymentParameterKeys.Md5SumKey] = HttpUtility.UrlEncode(GenerateChecksum(), Encoding.UTF8);
				parameters[PaymentParameterKeys.ClientNameKey] = HttpUtility.UrlEncode(_clientName, Encoding.UTF8);
				parameters[PaymentParameterKeys.ClientEmailKey] = HttpUtility.UrlEncode(_clientEmail, Encoding.UTF8);

				// Values were URL-encoded above, so the join adds no further encoding; the client
				// id and amount go in unencoded.
				var arrayOfKeyParams = parameters.Select(kv => kv.Key.ToString() + "=" + (kv.Value.ToString())).ToArray();
				string result = string.Join("&", arrayOfKeyParams);
				return String.Format("{0}?{1}", PaymentBaseParameters.SystemUrl, result);
			}
		}

		public Payment Payment
		{
			get
			{
				return new Payment()
				{
					SystemClientId = _systemClientId,
					SystemUrl = PaymentBaseParameters.SystemUrl,
					Amount = _amount.ToString("0.00").Replace(',', '.'),
					Title = _title,
					PaymentId = _paymeynId,
					Md5Sum = GenerateChecksum(),
					ClientName = _clientName,
					ClientEmail = _clientEmail
				};
			}
		}

		/// <summary>
		/// Joins client id, amount, payment id and security code with '&amp;' and hashes the
		/// result; for example, "1010", 25m, "abc" and "x" give "1010&amp;25.00&amp;abc&amp;x".
		/// </summary>
		private string GenerateChecksum()
		{
			var checksumString = String.Format("{0}&{1}&{2}&{3}",
											_systemClientId,
											_amount.ToString("0.00").Replace(',', '.'),
											_paymeynId,
											_systemSecurityCode);
			return _checksumGenerator.Md5Sum(checksumString);
		}
	}
}
