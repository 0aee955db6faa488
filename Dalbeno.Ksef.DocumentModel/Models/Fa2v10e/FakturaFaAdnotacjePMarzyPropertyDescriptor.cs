namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    /// <summary>
    /// Hides the P_PMarzy flag fields and places ProceduraMarzy after the other properties.
    /// </summary>
    public class FakturaFaAdnotacjePMarzyPropertyDescriptor : PropertyDescriptor<FakturaFaAdnotacjePMarzy>
    {
        //Pola P_PMARZY, P_PMARZY_2, P_PMARZY_3_1, P_PMARZY_3_2, P_PMARZY_3_3 nie są wykorzystywane zgodnie ze sposobem opisanym w pkt 2.8 Rozdziału 2
        //- Struktura faktury ustrukturyzowanej.
        public override bool IsVisible(string propertyName)
        {
            // These names must match the property names exactly, since a name with different case
            // falls through to the base visibility.
            if (propertyName == "P_PMarzy" ||
                propertyName == "P_PMarzy_2" ||
                propertyName == "P_PMarzy_3_1" ||
                propertyName == "P_PMarzy_3_2" ||
                propertyName == "P_PMarzy_3_3")
            {
                return false;
            }
            return base.IsVisible(propertyName);
        }
        public override int Order(string propertyName)
        {
            if (propertyName == "ProceduraMarzy")
            {
                // The value 100 only needs to be larger than the base order of the other
                // properties in this group.
                return 100;
            }
            return base.Order(propertyName);
        }
    }
}
