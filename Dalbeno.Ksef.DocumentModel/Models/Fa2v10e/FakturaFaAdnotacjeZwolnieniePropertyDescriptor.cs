using System.Linq.Expressions;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    /// <summary>
    /// Ties the editing state of P_19A, P_19B and P_19C to whether P_19 has a value.
    /// </summary>
    public class FakturaFaAdnotacjeZwolnieniePropertyDescriptor : PropertyDescriptor<FakturaFaAdnotacjeZwolnienie>
    {
        //Podanie wartości w P_19 i w jednym z pól 19A albo 19B albo 19C
        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            if (propertyName == "P_19A" || propertyName == "P_19B" || propertyName == "P_19C")
            {
                // With P_19 empty the three fields are locked, which matches the validator rule
                // that they must then be empty.
                return !GetPropertyValue(propertyOwner, (FakturaFaAdnotacjeZwolnienie x) => x.P_19).HasValue;
            }
            return base.IsReadOnly(propertyName, propertyOwner);
        }

        //Podanie wartości w P_19 i w jednym z pól 19A albo 19B albo 19C.
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "P_19A" || propertyName == "P_19B" || propertyName == "P_19C")
            {
                // Every field is marked required, but the validator accepts a single filled one
                // out of the three.
                return GetPropertyValue(propertyOwner, (FakturaFaAdnotacjeZwolnienie x) => x.P_19).HasValue;
            }
            return base.IsRequired(propertyName, propertyOwner);
        }

    }
}
