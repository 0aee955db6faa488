/*
 * Ties a property to a formatter type checked when the attribute is constructed, and supplies a
 * formatter that strips a short prefix from a document number and wraps the rest in double quotes.
 */
using System;
using System.Linq;

namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
	public class FieldFormatterAttribute : Attribute
	{
		private readonly Type formatterType;

		public FieldFormatterAttribute(Type formatterType)
		{
			// Throws unless the type lists IFieldFormatter among its interfaces. For example,
			// typeof(string) is rejected.
			if (formatterType.GetInterfaces().All(interfaceType => interfaceType != typeof(IFieldFormatter)))
			{
				throw new InvalidOperationException(string.Format("Invalid field formatter: {0}, must be assignable to {1}", formatterType, typeof(IFieldFormatter)));
			}

			this.formatterType = formatterType;
		}

		public Type FormatterType
		{
			get { return this.formatterType; }
		}
	}

    public class NumerDokumentuFieldFormatter : IFieldFormatter
    {
        public NumerDokumentuFieldFormatter()
        {
        }

        public string Format(object fieldValue)
        {
            string stringValue = (fieldValue != null) ? fieldValue.ToString() : null;
            if (stringValue == null)
            {
                return null;
            }

            string[] tmpNrParts = stringValue.Split(' ');
            // For "FV 123/A" the first part "FV" has 2 characters, so "123/A" is kept and returned
            // as "\"123/A\"". A first part of 4 or more characters is left in place. An empty
            // string has one part and yields "\"\"".
            if (tmpNrParts.Length == 1)
            {
                stringValue = tmpNrParts[0];
            }
            // Jezeli pierwszy czlon jest krotszy niz 4 znaki, nalezy go usunac.
            else if (tmpNrParts[0].Length <= 3)
            {
                stringValue = stringValue.Substring(tmpNrParts[0].Length + 1);
            }

            return "\"" + stringValue + "\"";
        }
    }
}
