/*
 * Adds to a field dictionary an entry for each definition field it lacks and leaves existing
 * entries untouched.
 */
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System.Collections.Generic;

namespace PolaDodatkowe.Helpers
{
    public static class CustomFieldsDictionaryHelper
    {
        public static void AddMissingFieldsFrom(this Dictionary<string, CustomField> dictionary, CustomFieldsDefinition definition)
        {
            var emptyCoDodatkowe = new List<CPoleDodatkowe>();
            // A full dictionary is built from the definition with no stored values, and only its
            // missing keys are copied. For example, existing {A} and definition {A, B} give {A,
            // B}, with the original A kept.
            var createdDictionary = CustomFieldDictionaryFactory.Instance.CreateCustomFields(emptyCoDodatkowe, definition);

            foreach (var key in createdDictionary.Keys)
            {
                if (dictionary.ContainsKey(key) == false)
                {
                    dictionary[key] = createdDictionary[key];
                }
            }
        }
    }
}
