/*
 * Base for value-object enumerations: each subclass declares public static instances that pair a
 * value with a description, and All finds them by reflection. ToString yields the text the EPP
 * writers print when they fall back to ToString, quoting string values.
 */
using System.Linq;
using System.Reflection;

namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public abstract class EnumerationType<TValue, TEnumeration>
        where TEnumeration : EnumerationType<TValue, TEnumeration>
    {
        private readonly TValue _value;
        private readonly string _description;

        protected EnumerationType(TValue value, string description)
        {
            _value = value;
            _description = description;
        }

        public TValue Value
        {
            get { return _value; }
        }

        public string Description
        {
            get { return _description; }
        }

        public override string ToString()
        {
            // A string value ab prints as "ab", while an int value 2 prints as 2.
            return typeof(TValue) == typeof(string) ? "\"" + Value + "\"" : Value.ToString();
        }

        public static TEnumeration[] All
        {
            get
            {
                // Returns only public static fields typed exactly as TEnumeration, and builds a
                // new array on each call.
                return typeof (TEnumeration).GetFields(BindingFlags.Public|BindingFlags.Static)
                    .Where(f => f.FieldType == typeof (TEnumeration))
                    .Select(fi => (TEnumeration) fi.GetValue(null))
                    .ToArray();
            }
        }
    }
}
