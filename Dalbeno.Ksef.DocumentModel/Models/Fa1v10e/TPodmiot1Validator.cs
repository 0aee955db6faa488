/*
 * Validates the name fields of TPodmiot1 against RodzajNazwyPodmiotu. The Required rules demand
 * the fields the chosen kind needs. MustMatchRodzajNazwyPodmiotu also rejects any filled field
 * that belongs to the other kind, so the two name forms cannot be mixed.
 */
using System;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TPodmiot1Validator: ElementValidator<TPodmiot1>
    {
        public TPodmiot1Validator()
        {
            Required(x => x.PelnaNazwa).If(element => element.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.PelnaNazwa);
            Required(x => x.ImiePierwsze).If(element => element.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko);
            Required(x => x.Nazwisko).If(element => element.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko);

            // The PelnaNazwa rule runs unconditionally. With ImieINazwisko chosen, a filled
            // PelnaNazwa fails it, and so does an empty first name or surname.
            RuleFor(x => x.PelnaNazwa, MustMatchRodzajNazwyPodmiotu, "Pole [PelnaNazwa] należy zostawić puste, jeśli uzupełniono co najmniej jedno z pól: [ImiePierwsze], [Nazwisko]");
            // The first-name and surname rules run only when that field is filled. For example,
            // with PelnaNazwa chosen and Nazwisko set, the Nazwisko rule fails.
            RuleFor(x => x.ImiePierwsze, MustMatchRodzajNazwyPodmiotu, "Pole [ImiePierwsze] należy zostawić puste, jeśli uzupełniono pole [PelnaNazwa]")
                .If(x => !String.IsNullOrEmpty(x.ImiePierwsze));
            RuleFor(x => x.Nazwisko, MustMatchRodzajNazwyPodmiotu, "Pole [Nazwisko] należy zostawić puste, jeśli uzupełniono pole [PelnaNazwa]")
                .If(x => !String.IsNullOrEmpty(x.Nazwisko));
        }

        private bool MustMatchRodzajNazwyPodmiotu(TPodmiot1 element)
        {
            // With PelnaNazwa chosen, the full name must be filled and both personal fields must
            // be empty.
            if (element.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.PelnaNazwa)
            {
                return !String.IsNullOrEmpty(element.PelnaNazwa) && String.IsNullOrEmpty(element.ImiePierwsze) && String.IsNullOrEmpty(element.Nazwisko);
            }

            if (element.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko)
            {
                return String.IsNullOrEmpty(element.PelnaNazwa) && !String.IsNullOrEmpty(element.ImiePierwsze) && !String.IsNullOrEmpty(element.Nazwisko);
            }

            // For any other kind, such as Brak, all three fields must be empty.
            return String.IsNullOrEmpty(element.PelnaNazwa) && String.IsNullOrEmpty(element.ImiePierwsze) && String.IsNullOrEmpty(element.Nazwisko);
        }
    }
}
