/*
 * Adjusts how the annotation block's properties are presented. It hides the P_PMarzy fields and
 * gives ProceduraMarzy order 100. It also ties the read-only and required state of the P_19 and
 * P_22 subfields to the current P_19 and P_22 values, which are read from the owner object. Any
 * name not matched here falls through to the base descriptor.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaAdnotacjePropertyDescriptor : PropertyDescriptor<FakturaFaAdnotacje>
    {
        public override bool IsVisible(string propertyName)
        {
            if (propertyName == "P_PMarzy"
                || propertyName == "P_PMarzy_2"
                || propertyName == "P_PMarzy_3_1"
                || propertyName == "P_PMarzy_3_2"
                || propertyName == "P_PMarzy_3_3")
                return false;

            return base.IsVisible(propertyName);
        }

        public override int Order(string propertyName)
        {
            if (propertyName == "ProceduraMarzy")
                return 100;

            return base.Order(propertyName);
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            // P_19A to P_19C stay read-only for any P_19 value other than Item1, including when it
            // is unset.
            if (propertyName == "P_19A" || propertyName == "P_19B" || propertyName == "P_19C")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.P_19);
                return objectOwner != TWybor1_2.Item1;
            }

            // The same read-only rule covers P_22A and every P_22B, P_22C and P_22D subfield,
            // keyed on P_22.
            if (propertyName == "P_22A" || propertyName == "P_22B" || propertyName == "P_22BMD"
                || propertyName == "P_22BMK" || propertyName == "P_22BNR"
                || propertyName == "P_22BRP" || propertyName == "P_22BK"
                || propertyName == "P_22BT" || propertyName == "P_22B1"
                || propertyName == "P_22B2" || propertyName == "P_22B3"
                || propertyName == "P_22B4" || propertyName == "P_22C"
                || propertyName == "P_22C1" || propertyName == "P_22D"
                || propertyName == "P_22D1")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.P_22);
                return objectOwner != TWybor1_2.Item1;
            }

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            // When P_19 is Item1, each of the three P_19 fields reports required. For P_22, only
            // P_22A is flagged required.
            if (propertyName == "P_19A" || propertyName == "P_19B" || propertyName == "P_19C")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.P_19);
                return objectOwner == TWybor1_2.Item1;
            }

            if (propertyName == "P_22A")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.P_22);
                return objectOwner == TWybor1_2.Item1;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }
    }
}
