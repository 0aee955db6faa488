/*
 * Turns a StatusWysylkiDokumentuKSeF value plus a numeric processing code into one of a fixed set
 * of status strings, and maps each of those strings to a longer description. GetKSeFStatus is the
 * one place where the enum and the code are interpreted. Description is keyed by the same strings,
 * so its output can be looked up there directly. DefaultStatus runs that mapping on
 * DefaultSendingStatus.
 */
using System.Collections.Generic;

namespace BaseClasses.Models.KSeF
{
	public static class KSeFStatus
	{
		public static string Idle => "BRAK";
		public static string Pending => "OCZEKUJE";
		public static string Sending => "WYSYŁANIE";
		public static string Duplicate => "SPRZEDAŻ ZDUBLOWANA";
		public static string ErrorSending => "BŁĄD WYSYŁANIA";
		public static string ErrorKSeFValidation => "BŁĄD WALIDACJI KSeF";
		public static string ErrorKSeFInternalFault => "KSeF ODRZUCIŁ FAKTURĘ - WEWNĘTRZNY BŁĄD SERWERA";
		public static string SentProcessing => "WYSŁANO - OCZEKUJE NA PRZETWORZENIE";
		public static string SentAccepted => "WYSŁANO - PRZYJĘTO";

		/// <summary>
		/// Wyliczony Status w momencie, gdy nie uzyskaliśmy jeszcze żadnych informacji
		/// </summary>
		public static string DefaultStatus => GetKSeFStatus(DefaultSendingStatus, 0);

		public static StatusWysylkiDokumentuKSeF DefaultSendingStatus => StatusWysylkiDokumentuKSeF.Idle;

		/// <summary>
		/// A new dictionary is built on every access, so edits to a returned instance are not kept.
		/// Every string GetKSeFStatus can return, the empty one included, is a key here. Giving two
		/// statuses the same text would make this initializer throw ArgumentException.
		/// </summary>
		public static Dictionary<string, string> Description =>
			new Dictionary<string, string>
			{
				{ string.Empty, string.Empty },
				{ Idle, "Brak informacji, dokument nie oczekuje na wysłanie." },
				{ Pending, "Oczekuje na wysłanie." },
				{ Sending, "Wysyłanie w toku." },
				{ Duplicate, "Sprzedaż oznaczona jako zdublowana." },
				{ ErrorSending, "Błąd wysłania do KSeF, skontaktuj się z pomocą techniczną Systemu Gold" },
				{ ErrorKSeFValidation, "KSeF odrzucił fakturę, poprawki mogą być wykonane na dokumencie Sprzedaży." },
				{ ErrorKSeFInternalFault, "KSeF odrzucił fakturę, ponawiamy próbę automatycznie." },
				{ SentProcessing, "Wysłano, oczekuje na odpowiedź systemu KSeF, zaktualizuj status ponownie za kilka minut." },
				{ SentAccepted, "Wysłano, faktura jest przetworzona przez system KSeF." },
			};

		public static string GetKSeFStatus(StatusWysylkiDokumentuKSeF statusWysylki, int kodPrzetwarzania)
		{
			// Only the Sent state reads kodPrzetwarzania. A code of 200 gives SentAccepted,
			// 400–499 gives ErrorKSeFValidation, 500–599 gives ErrorKSeFInternalFault, and
			// anything else, such as 0 or 202, gives SentProcessing. An enum value not listed
			// below yields string.Empty.
			if (statusWysylki == StatusWysylkiDokumentuKSeF.Sent)
			{
				if (kodPrzetwarzania == 200)
					return SentAccepted;
				else if (kodPrzetwarzania >= 400 && kodPrzetwarzania < 500)
					return ErrorKSeFValidation;
				else if (kodPrzetwarzania >= 500 && kodPrzetwarzania < 600)
					return ErrorKSeFInternalFault;
				else
					return SentProcessing;
			}
			else if (statusWysylki == StatusWysylkiDokumentuKSeF.Error)
				return ErrorSending;
			else if (statusWysylki == StatusWysylkiDokumentuKSeF.Pending)
				return Pending;
			else if (statusWysylki == StatusWysylkiDokumentuKSeF.Sending)
				return Sending;
			else if (statusWysylki == StatusWysylkiDokumentuKSeF.Duplicate)
				return Duplicate;
			else if (statusWysylki == StatusWysylkiDokumentuKSeF.Idle)
				return Idle;
			else
				return string.Empty;
		}
	}
}
