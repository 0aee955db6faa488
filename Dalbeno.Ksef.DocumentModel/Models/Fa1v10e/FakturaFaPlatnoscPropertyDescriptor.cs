/*
 * Shapes how the payment block is presented. It puts Forma, OpisPlatnosci, StanyZaplaty and
 * DataZaplaty first with orders -100 to -97, gives Skonto order 100, and hides four properties.
 * Its required flags for DataZaplaty and PlatnosciCzesciowe use the same StanyZaplaty conditions
 * as FakturaFaPlatnoscElementValidator. OpisPlatnosci follows Forma. The Forma enum takes its
 * labels from the hidden FormaPlatnosci enum.
 */
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class FakturaFaPlatnoscPropertyDescriptor : PropertyDescriptor<FakturaFaPlatnosc>
    {
        public override int Order(string propertyName)
        {
            if (propertyName == "Forma")
                return -100;
            if (propertyName == "OpisPlatnosci")
                return -99;
            if (propertyName == "StanyZaplaty")
                return -98;
            if (propertyName == "DataZaplaty")
                return -97;

            if (propertyName == "Skonto")
                return 100;
            return base.Order(propertyName);
        }

        public override bool IsVisible(string propertyName)
        {
            if (propertyName == "FormaPlatnosci" || propertyName == "PlatnoscInna"
                || propertyName == "Zaplacono" || propertyName == "ZaplataCzesciowa")
                return false;

            return base.IsVisible(propertyName);
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            // OpisPlatnosci is editable, and below also required, only when Forma is Inna.
            if (propertyName == "OpisPlatnosci" )
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.Forma);
                return objectOwner != TFormaPlatnosciEx.Inna;
            }

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "OpisPlatnosci")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.Forma);
                return objectOwner == TFormaPlatnosciEx.Inna;
            }

            if (propertyName == "DataZaplaty")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.StanyZaplaty);
                return objectOwner == Zaplata.Calkowita;
            }

            if (propertyName == "PlatnosciCzesciowe")
            {
                var objectOwner = GetPropertyValue(propertyOwner, x => x.StanyZaplaty);
                return objectOwner == Zaplata.Czesciowa;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override DocumentModel.EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            if (propertyName == "Forma")
            {
                // Descriptions are copied by position: entry i of Forma takes the description of
                // entry i of FormaPlatnosci, so the two enums must list their shared values in the
                // same order. Forma entries past the length of FormaPlatnosci keep their own text.
                var formaPlatnosciEnum = base.EnumValues("FormaPlatnosci", propertyOwner);
                var result = base.EnumValues(propertyName, propertyOwner);

                for (var i = 0; i < formaPlatnosciEnum.Length; i++)
                    result[i].Description = formaPlatnosciEnum[i].Description;
                return result;
            }
            return base.EnumValues(propertyName, propertyOwner);
        }
    }
}
