/*
 * Registers Kontrahent extra fields for a FakturaKoncowa from two sources, plus Towar fields for
 * each order item. Contractor data is reached both through OpisFaktury.DaneKontrahenta and through
 * Zamowienie.DaneKontrahenta, each as a nested property chain in its own lambda. The item list is
 * Zamowienie.PozycjeZamowienia, with _OpisTowaru read from each PozycjaWyceny. Unlike the stock
 * document providers, no kind-only AddFieldsFor call is made here.
 */
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Wydruki.Projektowanie.Modele;
using System.Linq.Expressions;

namespace Wydruki.PolaDodatkowe.Providers
{
    public class FakturaKoncowaCalculatedFieldsProvider : CalculatedFieldsProvider<FakturaKoncowa>
    {
        public FakturaKoncowaCalculatedFieldsProvider()
        {
            var parameter = Expression.Parameter(typeof(FakturaKoncowa), "m");

            // Two registrations share the Kontrahent kind, one per path. The inner getter of each
            // chain is looked up on OpisFakturyKoncowej or Zamowienie, so the outer property's
            // type must be assignable to that type or Expression.Property throws
            // ArgumentException.
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<FakturaKoncowa, OpisKontrahenta>>(Expression.Property(Expression.Property(parameter, typeof(FakturaKoncowa).GetMethod("get_OpisFaktury")), typeof(OpisFakturyKoncowej).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);
            AddFieldsFor<OpisKontrahenta>(Expression.Lambda<System.Func<FakturaKoncowa, OpisKontrahenta>>(Expression.Property(Expression.Property(parameter, typeof(FakturaKoncowa).GetMethod("get_Zamowienie")), typeof(Zamowienie).GetMethod("get_DaneKontrahenta")), parameter), PolaDodatkoweTypDokumentu.Kontrahent);

            var parameterFaktura = Expression.Parameter(typeof(FakturaKoncowa), "m");
            var parameterPozycja = Expression.Parameter(typeof(PozycjaWyceny), "m");

            // The list selector chains two getters, first Zamowienie on the invoice and then
            // PozycjeZamowienia on the order, under its own parameterFaktura.
            var expr = Expression.Lambda<System.Func<FakturaKoncowa, System.Collections.Generic.List<PozycjaWyceny>>>(Expression.Property(Expression.Property(parameterFaktura, typeof(FakturaKoncowa).GetMethod("get_Zamowienie")), typeof(Zamowienie).GetMethod("get_PozycjeZamowienia")), parameterFaktura);

            AddFieldsFor<PozycjaWyceny, OpisTowaru>(expr, Expression.Lambda<System.Func<PozycjaWyceny, OpisTowaru>>(Expression.Property(parameterPozycja, typeof(PozycjaWyceny).GetMethod("get__OpisTowaru")), parameterPozycja), PolaDodatkoweTypDokumentu.Towar);
        }
    }
}
