using System;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    /// <summary>
    /// P_6 and the OkresFa period exclude each other, and exactly one of them must be given.
    /// </summary>
    public class FakturaFaElementValidator : ElementValidator<FakturaFa>
    {
        public FakturaFaElementValidator()
        {
            //Pole [P_6] można wypełnić tylko w przypadku, gdy nie uwzględnia się pól P_6_Od i P_6_Do
            RuleFor(x => x.P_6, x => !x.P_6.HasValue, "Pole [P_6] musi być puste, jeśli wypełniono pola: [P_6_Od], [P_6_Do]")
                .If(x => (x.OkresFa != null && (x.OkresFa.P_6_Od != DateTime.MinValue || x.OkresFa.P_6_Do != DateTime.MinValue)));

            //Pole P_6 można pominąć wtedy i tylko wtedy, gdy wypełniono pola P_6_Od i P_6_Do
            RuleFor(x => x.OkresFa, x => x.OkresFa != null && x.OkresFa.P_6_Od > DateTime.MinValue && x.OkresFa.P_6_Do > DateTime.MinValue, "Należy uzupełnić pola: [P_6_Od], [P_6_Do], jeśli nie wypełniono pola [P_6]")
                .If(x => x.P_6 == null);
        }
    }
}
