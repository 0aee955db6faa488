/*
 * Requires IdentyfikatorPodatkowy whenever the identifier kind is not Brak. It requires the name
 * fields according to RodzajNazwyPodmiotu: ImiePierwsze and Nazwisko for ImieINazwisko, and
 * PelnaNazwa for PelnaNazwa.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;
using Dalbeno.Ksef.DocumentModel.Models.Fa1v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TPodmiotElementValidator : ElementValidator<TPodmiot>
    {
        public TPodmiotElementValidator()
        {
            Required(x => x.IdentyfikatorPodatkowy).If(x => !(x.RodzajIdentyfikatoraPodatkowego == RodzajIdentyfikatoraPodatkowego.Brak));
            Required(x => x.ImiePierwsze).If(x => x.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko);
            Required(x => x.Nazwisko).If(x => x.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko);
            Required(x => x.PelnaNazwa).If(x => x.RodzajNazwyPodmiotu == RodzajNazwyPodmiotu.PelnaNazwa);
        }
    }
}
