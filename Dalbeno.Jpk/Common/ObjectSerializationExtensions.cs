/*
 * Walks an object graph by reflection, setting to true each public "Specified" flag whose paired
 * property has a non-string class type, then repeats the walk on that property's value so nested
 * objects are marked too.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.Common
{
    internal static class ObjectSerializationExtensions
    {
        /// <summary>
        /// Zaznacza wszystkie pola odpowiadające właściwości obiektu za serializowane. Pole za serializowane ma ustawioną właściwość Specified na 'true'.
        /// </summary>
        /// <param name="o"></param>
        public static void MarkAllFieldAsSerializable(this object o)
        {
            Type type = o.GetType();
            var properties = type.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).Where(x => x.Name.EndsWith("Specified"));
            foreach (var prop in properties)
            {
                // The paired name drops "Specified", e.g. AdresSpecified gives Adres.
                var p = type.GetProperty(prop.Name.Replace("Specified", string.Empty), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                // Flags paired with value-type or string properties are left unchanged.
                if (p != null && p.PropertyType.IsClass && p.PropertyType != typeof(string))
                {
                    prop.SetValue(o, true, null);
                    var subObject = p.GetValue(o, null);

                    // A null child keeps its flag set to true but has nothing to descend into.
                    if (subObject == null)
                        continue;

                    subObject.MarkAllFieldAsSerializable();
                }
            }
        }
    }
}
