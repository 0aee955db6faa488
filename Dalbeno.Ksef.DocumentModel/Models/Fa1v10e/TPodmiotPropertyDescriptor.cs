/*
 * Supplies display metadata for TPodmiot. Its single IdentyfikatorPodatkowy field is edited under
 * the selected RodzajIdentyfikatoraPodatkowego, and its name fields follow RodzajNazwyPodmiotu.
 * The hidden NIP and NrID properties serve as sources, lending the identifier field their pattern
 * and maximum length according to the chosen kind. Read-only and required states are computed from
 * the same two kinds as in TPodmiotElementValidator. The kind selector and the identifier are
 * moved ahead of the other properties in display order.
 */
using System.Linq;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Validation;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TPodmiotPropertyDescriptor : PropertyDescriptor<TPodmiot>
    {
        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            if (propertyName == "ImiePierwsze" || propertyName == "Nazwisko")
            {
                // The personal name fields are locked unless ImieINazwisko is chosen. PelnaNazwa
                // below is locked unless its own kind is chosen, so Brak locks all three.
                return GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.PelnaNazwa || GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.Brak;
            }
            if (propertyName == "PelnaNazwa")
            {
                return GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.ImieINazwisko || GetRodzajNazwyPodmiotu(propertyOwner) == RodzajNazwyPodmiotu.Brak;
            }
            if (propertyName == "IdentyfikatorPodatkowy")
            {
                // With Brak the identifier is locked. IsRequired returns the inverse, so the field
                // is either editable and required or locked and optional.
                return GetRodzajIdentyfikatoraPodatkowego(propertyOwner) == RodzajIdentyfikatoraPodatkowego.Brak;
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
            if (propertyName == "IdentyfikatorPodatkowy")
            {
                return GetRodzajIdentyfikatoraPodatkowego(propertyOwner) != RodzajIdentyfikatoraPodatkowego.Brak;
            }

            return base.IsRequired(propertyName, propertyOwner);
        }

        public override bool IsVisible(string propertyName)
        {
            // BrakID, NIP and NrID are hidden because the kind selector and IdentyfikatorPodatkowy
            // are shown for them.
            if (propertyName == "BrakID" || propertyName == "NIP" || propertyName == "NrID")
            {
                return false;
            }
    		
            return base.IsVisible(propertyName);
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

        public override string RegexPattern(string propertyName, object propertyOwner)
        {
            if (propertyName == "IdentyfikatorPodatkowy")
            {
                // The NIP kind uses the NIP pattern and Inny uses the NrID pattern. For Brak, or
                // any kind not matched here, the lookup falls through to the base pattern of
                // IdentyfikatorPodatkowy itself.
                if (GetRodzajIdentyfikatoraPodatkowego(propertyOwner) == RodzajIdentyfikatoraPodatkowego.NIP)
                {
                    return base.RegexPattern("NIP", propertyOwner);
                }
                if (GetRodzajIdentyfikatoraPodatkowego(propertyOwner) == RodzajIdentyfikatoraPodatkowego.Inny)
                {
                    return base.RegexPattern("NrID", propertyOwner);
                }
            }
    		
            return base.RegexPattern(propertyName, propertyOwner);
        }

        public override int? MaxLength(string propertyName, object propertyOwner)
        {
            if (propertyName == "IdentyfikatorPodatkowy")
            {
                // Maximum length follows the same mapping as the pattern, so the limit switches
                // whenever the identifier kind changes.
                if (GetRodzajIdentyfikatoraPodatkowego(propertyOwner) == RodzajIdentyfikatoraPodatkowego.NIP)
                {
                    return base.MaxLength("NIP", propertyOwner);
                }
                if (GetRodzajIdentyfikatoraPodatkowego(propertyOwner) == RodzajIdentyfikatoraPodatkowego.Inny)
                {
                    return base.MaxLength("NrID", propertyOwner);
                }
            }
    		
            return base.MaxLength(propertyName, propertyOwner);
        }

        public override int Order(string propertyName)
        {
            // The kind selector sorts at -2 and the identifier at -1, ahead of any property with a
            // larger base order, such as one at 0.
            if (propertyName == "RodzajIdentyfikatoraPodatkowego")
            {
                return -2;
            }
            if (propertyName == "IdentyfikatorPodatkowy")
            {
                return -1;
            }
    		
            return base.Order(propertyName);
        }

        private RodzajNazwyPodmiotu GetRodzajNazwyPodmiotu(object propertyOwner)
        {
            // Reads the owner's RodzajNazwyPodmiotu on each call and casts it to the enum, so a
            // changed selection is reflected at once.
            return (RodzajNazwyPodmiotu)GetPropertyValue("RodzajNazwyPodmiotu", propertyOwner);
        }

        private RodzajIdentyfikatoraPodatkowego GetRodzajIdentyfikatoraPodatkowego(object propertyOwner)
        {
            return (RodzajIdentyfikatoraPodatkowego)GetPropertyValue("RodzajIdentyfikatoraPodatkowego", propertyOwner);
        }
    }
}
