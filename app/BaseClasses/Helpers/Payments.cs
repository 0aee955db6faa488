using BaseClasses.Models;
using Dalbeno.Payments;
using Dalbeno.Payments.Domain;
using DatabaseLibraries;
using Newtonsoft.Json;

namespace BaseClasses.Helpers
{
	/// <summary>
	/// The online payment integration: its settings (kept as JSON under the IntegracjaPlatnosci
	/// setting; integration off when none is saved) and the payment link put in documents and mails.
	/// </summary>
	public static class Payments
	{
		public static IntegracjaPlatnosci DajIntegracjePlatnosci()
		{
			var json = UstawieniaHelper.GetLargeStringValue("IntegracjaPlatnosci");
			return string.IsNullOrEmpty(json) ? new IntegracjaPlatnosci() : JsonConvert.DeserializeObject<IntegracjaPlatnosci>(json);
		}

		public static string GetLinkForPayment(decimal kwota, string identyfikator, string tytul, string nazwaKlienta, string emailKlienta)
		{
			var integracja = DajIntegracjePlatnosci();
			return new PaymentService(integracja.KodClientId, integracja.KodBezpieczenstwa).CreatePaymentUrl(new PaymentData
			{
				PaymentId = identyfikator,
				Amount = kwota,
				Title = tytul,
				ClientName = nazwaKlienta,
				ClientEmail = emailKlienta
			});
		}
	}
}
