using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using Dalbeno.Payments;
using Dalbeno.Payments.Domain;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// The online-payment integration: its settings (the IntegracjaPlatnosci fields, each stored
    /// under its own name) and the payment link printed and mailed with a document.
    /// </summary>
    public static class Payments
    {
        private const string Klucz = "IntegracjaPlatnosci\\";

        public static IntegracjaPlatnosci DajIntegracjePlatnosci()
        {
            using (Resolvable<IUstawienia> ustawienia = DependencyContainer.Resolve<IUstawienia>())
            {
                var u = ustawienia.Instance;
                return new IntegracjaPlatnosci
                {
                    KodBezpieczenstwa = u.GetString(Klucz + nameof(IntegracjaPlatnosci.KodBezpieczenstwa), string.Empty),
                    KodClientId = u.GetString(Klucz + nameof(IntegracjaPlatnosci.KodClientId), string.Empty),
                    UzyjIntegracji = u.GetBool(Klucz + nameof(IntegracjaPlatnosci.UzyjIntegracji), false),
                    UzyjWFakturach = u.GetBool(Klucz + nameof(IntegracjaPlatnosci.UzyjWFakturach), false),
                    UzyjWProformach = u.GetBool(Klucz + nameof(IntegracjaPlatnosci.UzyjWProformach), false),
                    UzyjWRachunkach = u.GetBool(Klucz + nameof(IntegracjaPlatnosci.UzyjWRachunkach), false),
                    UzyjWZleceniach = u.GetBool(Klucz + nameof(IntegracjaPlatnosci.UzyjWZleceniach), false)
                };
            }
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
