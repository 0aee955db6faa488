/*
 * Tailors how payment properties are shown. It fixes their order, hides four properties, ties the
 * editability and requiredness of dependent fields to Forma and StanyZaplaty, and gives the Forma
 * choice list the labels of FormaPlatnosci. Its IsRequired conditions for DataZaplaty and
 * ZaplataCzesciowa are the same conditions FakturaFaPlatnoscElementValidator enforces.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa2v10e
{
    public class FakturaFaPlatnoscPropertyDescriptor : PropertyDescriptor<FakturaFaPlatnosc>
    {
        public override int Order(string propertyName)
        {
            // The low negative values put these four properties, in this sequence, before
            // properties with a higher base order; Skonto at 100 goes after properties with a
            // lower one.
            if (propertyName == "Forma") return -100;
            if (propertyName == "OpisPlatnosci") return -99;
            if (propertyName == "StanyZaplaty") return -98;
            if (propertyName == "DataZaplaty") return -97;
            if (propertyName == "Skonto") return 100;

            return base.Order(propertyName);
        }

        public override bool IsVisible(string propertyName)
        {
            if (propertyName == "FormaPlatnosci" || propertyName == "PlatnoscInna" || propertyName == "Zaplacono" || propertyName == "ZnacznikZaplatyCzesciowej")
                return false; ;

            return base.IsVisible(propertyName);
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            // OpisPlatnosci is editable only when Forma is Inna, and IsRequired makes it required
            // on that same condition.
            if (propertyName == "OpisPlatnosci")
                return GetPropertyValue(propertyOwner,(FakturaFaPlatnosc x) => x.Forma) != TFormaPlatnosciEx.Inna;

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "OpisPlatnosci")
                return GetPropertyValue(propertyOwner, (FakturaFaPlatnosc x) => x.Forma) == TFormaPlatnosciEx.Inna;

            if (propertyName == "DataZaplaty")
                return GetPropertyValue(propertyOwner, (FakturaFaPlatnosc x) => x.StanyZaplaty) == Zaplata.Calkowita;

            if (propertyName == "ZaplataCzesciowa")
                return GetPropertyValue(propertyOwner, (FakturaFaPlatnosc x) => x.StanyZaplaty) == Zaplata.Czesciowa;

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            if (propertyName == "Forma")
            {
                // Descriptions are copied by position: entry i of Forma takes the description of
                // entry i of FormaPlatnosci, so both lists must hold their values in matching
                // order. Forma entries beyond the count of FormaPlatnosci keep their own
                // descriptions.
                var orgEnumValues = base.EnumValues("FormaPlatnosci", propertyOwner);
                var enumValues = base.EnumValues(propertyName, propertyOwner);

                for (int i = 0; i < orgEnumValues.Length; i++)
                {
                    enumValues[i].Description = orgEnumValues[i].Description;
                }

                return enumValues;
            }

            return base.EnumValues(propertyName, propertyOwner);
        }
    }
}
