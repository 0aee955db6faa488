/*
 * Describes the combined address TAdres_2, whose metadata comes from either the Polish or the
 * foreign address descriptor depending on the owner's KodKraju. Each owner-dependent call first
 * checks IsPolish. It then delegates to the matching descriptor, passing the owner's AdresPol or
 * AdresZagr sub-object, so that requirements, patterns and validation errors follow the chosen
 * country. Labels always come from the Polish descriptor, and the display order of the address
 * fields is fixed here.
 */
using System;
using Dalbeno.Ksef.DocumentModel.DocumentModel.Metadata;

namespace Dalbeno.Ksef.DocumentModel.Models.Fa1v10e
{
    public class TAdres_2PropertyDescriptor : PropertyDescriptor<TAdres_2>
    {
        /// <summary>
        /// The descriptor is fetched from PropertyDescriptorProvider on every access rather than
        /// being stored in a field.
        /// </summary>
        protected IPropertyDescriptor AdresPol
        {
            get
            {
                return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(typeof (TAdresPolski_2));
            }
        }

        protected IPropertyDescriptor AdresZagr
        {
            get
            {
                return PropertyDescriptorProvider.Instance.GetPropertyDescriptor(typeof (TAdresZagraniczny_2));
            }
        }

        public override string Description(string propertyName)
        {
            // Every listed field, KodKraju included, takes the Polish address label, even when the
            // address is foreign.
            if (propertyName == "KodKraju" || propertyName == "Wojewodztwo" || propertyName == "Powiat" || propertyName == "Gmina" ||
                propertyName == "Ulica" || propertyName == "NrDomu" || propertyName == "NrLokalu" || propertyName == "Miejscowosc" ||
                propertyName == "KodPocztowy" || propertyName == "Poczta" || propertyName == "GLN")
            {
                return AdresPol.Description(propertyName);
            }

            return base.Description(propertyName);
        }

        public override bool IsRequired(string propertyName, object propertyOwner)
        {
            // For a foreign owner, the property name and the AdresZagr object go to the foreign
            // descriptor. For KodKraju PL, the Polish descriptor answers using AdresPol.
            return !IsPolish(propertyOwner) ? AdresZagr.IsRequired(propertyName, GetAdresZagr(propertyOwner)) : AdresPol.IsRequired(propertyName, GetAdresPol(propertyOwner));
        }

        public override bool IsReadOnly(string propertyName, object propertyOwner)
        {
            // Wojewodztwo, Powiat, Gmina and Poczta are locked for any non-Polish address. For a
            // Polish address they stay editable unless the Polish descriptor locks them.
            if (propertyName == "Wojewodztwo")
            {
                return !IsPolish(propertyOwner) || AdresPol.IsReadOnly("Wojewodztwo", GetAdresPol(propertyOwner));
            }

            if (propertyName == "Powiat")
            {
                return !IsPolish(propertyOwner) || AdresPol.IsReadOnly("Powiat", GetAdresPol(propertyOwner));
            }

            if (propertyName == "Gmina")
            {
                return !IsPolish(propertyOwner) || AdresPol.IsReadOnly("Gmina", GetAdresPol(propertyOwner));
            }

            if (propertyName == "Poczta")
            {
                return !IsPolish(propertyOwner) || AdresPol.IsReadOnly("Poczta", GetAdresPol(propertyOwner));
            }

            return base.IsReadOnly(propertyName, propertyOwner);
        }

        public override string RegexPattern(string propertyName, object propertyOwner)
        {
            // The pattern switches with the country, so the same field can be checked against
            // different expressions once KodKraju changes.
            return !IsPolish(propertyOwner) ? AdresZagr.RegexPattern(propertyName, GetAdresZagr(propertyOwner)) : AdresPol.RegexPattern(propertyName, GetAdresPol(propertyOwner));
        }

        public override int Order(string propertyName)
        {
            // Fixed positions 1 to 11 place the country first, then street, house and flat, then
            // town, postal code and post office, then the administrative divisions, and GLN last.
            // For example, Ulica sorts at 2 and Gmina at 10.
            if (propertyName == "KodKraju")
            {
                return 1;
            }

            if (propertyName == "Ulica")
            {
                return 2;
            }

            if (propertyName == "NrDomu")
            {
                return 3;
            }

            if (propertyName == "NrLokalu")
            {
                return 4;
            }

            if (propertyName == "Miejscowosc")
            {
                return 5;
            }

            if (propertyName == "KodPocztowy")
            {
                return 6;
            }

            if (propertyName == "Poczta")
            {
                return 7;
            }

            if (propertyName == "Wojewodztwo")
            {
                return 8;
            }

            if (propertyName == "Powiat")
            {
                return 9;
            }

            if (propertyName == "Gmina")
            {
                return 10;
            }

            if (propertyName == "GLN")
            {
                return 11;
            }

            // Names not listed above take the Polish descriptor's order, not the base order of
            // this type.
            return AdresPol.Order(propertyName);
        }

        public override string ValidationError(string propertyName, object propertyOwner)
        {
            // The validation message is taken from whichever country descriptor applies, evaluated
            // against its own sub-object.
            return !IsPolish(propertyOwner) ? AdresZagr.ValidationError(propertyName, GetAdresZagr(propertyOwner)) : AdresPol.ValidationError(propertyName, GetAdresPol(propertyOwner));
        }

        private object GetAdresPol(object propertyOwner)
        {
            return GetPropertyValue("AdresPol", propertyOwner);
        }

        private object GetAdresZagr(object propertyOwner)
        {
            return GetPropertyValue("AdresZagr", propertyOwner);
        }

        /// <summary>
        /// Only a KodKraju equal to TKodKraju.PL counts as Polish; any other code sends the calls
        /// to the foreign descriptor.
        /// </summary>
        private bool IsPolish(object propertyOwner)
        {
            return GetPropertyValue("KodKraju", propertyOwner).Equals(TKodKraju.PL);
        }
    }
}
