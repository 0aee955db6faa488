/*
 * Drives the name fields of TPodmiot1 from its RodzajNazwyPodmiotu choice. The first-name and
 * surname fields are editable and required for ImieINazwisko, and PelnaNazwa is editable and
 * required for PelnaNazwa. With Brak, all three fields are locked and none is required.
 */
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TPodmiot1PropertyDescriptor: PropertyDescriptor<TPodmiot1>
    {
        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            if (propertyName == "ImiePierwsze" || propertyName == "Nazwisko")
            {
                var rodzajNazwyPodmiotu = GetRodzajNazwyPodmiotu(propertyOwner);
                // The first-name and surname fields are locked for the other two kinds, so only
                // ImieINazwisko leaves them open.
                return rodzajNazwyPodmiotu == RodzajNazwyPodmiotu.PelnaNazwa || rodzajNazwyPodmiotu == RodzajNazwyPodmiotu.Brak;
            }
            if (propertyName == "PelnaNazwa")
            {
                var rodzajNazwyPodmiotu = GetRodzajNazwyPodmiotu(propertyOwner);
                // PelnaNazwa is open only for its own kind. Brak locks both groups at once.
                return rodzajNazwyPodmiotu == RodzajNazwyPodmiotu.ImieINazwisko || rodzajNazwyPodmiotu == RodzajNazwyPodmiotu.Brak;
            }

            return base.IsReadOnly(propertyName, propertyOwner);
        }
	
        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            if (propertyName == "ImiePierwsze" || propertyName == "Nazwisko")
            {
                return GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.ImieINazwisko;
            }

            if (propertyName == "PelnaNazwa")
            {
                return GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.PelnaNazwa;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override string DisplayName(string propertyName)
        {
            // These four fields show their description text as the display name.
            if (propertyName == "ImiePierwsze" || propertyName == "Nazwisko" || propertyName == "PelnaNazwa" || propertyName == "NazwaHandlowa")
            {
                return Description(propertyName);
            }

            return base.DisplayName(propertyName);
        }

        public override EnumValueInfo[] EnumValues(string propertyName, object propertyOwner)
        {
            if (propertyName == "RodzajNazwyPodmiotu")
            {
                // Brak is removed from the choice list. An element that already holds Brak still
                // locks every name field above.
                return base.EnumValues(propertyName, propertyOwner).Where(x => !((RodzajNazwyPodmiotu) x.Value == RodzajNazwyPodmiotu.Brak)).ToArray();
            }

            return base.EnumValues(propertyName, propertyOwner);
        }

        private RodzajNazwyPodmiotu GetRodzajNazwyPodmiotu(object propertyOwner)
        {
            return (RodzajNazwyPodmiotu)GetPropertyValue("RodzajNazwyPodmiotu", propertyOwner);
        }
    }
}
