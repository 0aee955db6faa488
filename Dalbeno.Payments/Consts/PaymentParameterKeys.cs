/*
 * Query-string parameter names that PaymentAssembler uses when building a payment link; the
 * caller's PaymentId is sent under the crc key.
 */
namespace Dalbeno.Payments.Consts
{
	public static class PaymentParameterKeys
	{
		public const string SystemClientIdKey = "id";
		public const string PaymentIdKey = "crc";
		public const string AmountKey = "kwota";
		public const string TitleKey = "opis";
		public const string ClientNameKey = "nazwisko";
		public const string ClientEmailKey = "email";
		public const string Md5SumKey = "md5sum";
	}
}
