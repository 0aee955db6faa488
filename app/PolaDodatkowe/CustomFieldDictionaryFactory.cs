/*
 * Builds a dictionary of CustomField entries keyed by name, with one entry for each visible field
 * control in a definition. Each control is paired with the stored CPoleDodatkowe whose Nazwa
 * matches its name. A matched field takes its value and type from the stored record, and Object
 * values are parsed from JSON. An unmatched field gets a default value and a type inferred from
 * the kind of control info. The two GetCustomFieldType overloads are chosen by argument type, so
 * whenever a record exists its own TypPola decides the type instead of the control's editor kind.
 */
using System.Collections.Generic;
using System.Linq;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Newtonsoft.Json;

namespace PolaDodatkowe
{
    public class CustomFieldDictionaryFactory
    {
        /// <summary>
        /// Shared instance; the class has no fields, so nothing carries over between calls.
        /// </summary>
        public static CustomFieldDictionaryFactory Instance { get; } = new CustomFieldDictionaryFactory();
        public Dictionary<string, CustomField> CreateCustomFields(List<CPoleDodatkowe> polaDodatkowe, CustomFieldsDefinition definition)
        {
            Dictionary<string, CustomField> customFields = new Dictionary<string, CustomField>();
            foreach (IFieldControlInfo info in definition.GetVisibleFieldControlInfos())
            {
                // The comparison is an exact, case-sensitive string equality, and only the first
                // stored field with that name is used.
                CPoleDodatkowe pole = polaDodatkowe.FirstOrDefault(x => x.Nazwa == info.Name);
                if (pole == null)
                {
                    customFields.Add(info.Name, new CustomField() { Name = info.Name, Value = GetDefaultValue(info), Type = GetCustomFieldType(info) });
                }
                else
                {
                    customFields.Add(pole.Nazwa, new CustomField() { Name = pole.Nazwa, Value = GetWartosc(pole), Type = GetCustomFieldType(pole) });
                }
            }
            return customFields;
        }
        private object GetWartosc(CPoleDodatkowe pole)
        {
            // The value goes through ToString and is deserialized by Json.NET without a target
            // type, so a JSON object or array comes back as a JObject or JArray rather than a
            // typed class. A null value of Object type is returned unchanged.
            if (pole.TypPola == PoleDodatkoweTyp.Object && pole.Wartosc != null)
            {
                return JsonConvert.DeserializeObject(pole.Wartosc.ToString());
            }
            return pole.Wartosc;
        }
        private CustomFieldType GetCustomFieldType(IFieldControlInfo info)
        {
            // An editor type not listed in the switch leaves it and continues through the later
            // type checks. Unless the object also matches one of those, it ends at Text.
            if (info is EditorInfo editorInfo)
            {
                switch (editorInfo.EditorType)
                {
                    case EditorType.TextEditor:
                    case EditorType.FileLinkEditor:
                        return CustomFieldType.Text;
                    // Integer editors map to Decimal here; only a stored field whose TypPola is
                    // Integer yields CustomFieldType.Integer.
                    case EditorType.IntegerEditor:
                    case EditorType.DecimalEditor:
                    case EditorType.Decimal4ScaleEditor:
                        return CustomFieldType.Decimal;
                    case EditorType.DateEditor:
                    case EditorType.DateTimeEditor:
                    case EditorType.TimeEditor:
                        return CustomFieldType.Date;
                    case EditorType.NotesEditor:
                        return CustomFieldType.Text;
                    case EditorType.CheckEditor:
                        return CustomFieldType.Boolean;
                    case EditorType.ImageEditor:
                        return CustomFieldType.Image;
                    case EditorType.ListEditor:
                        return CustomFieldType.Resource;
                }
            }
            if (info is PricingPanelInfo)
            {
                return CustomFieldType.Object;
            }
            if (info is TableInfo)
            {
                return CustomFieldType.Object;
            }
            if (info is ReferenceInfo)
            {
                return CustomFieldType.Reference;
            }
            if (info is ResourceInfo)
            {
                return CustomFieldType.Resource;
            }
            if (info is ImageInfo)
            {
                return CustomFieldType.Image;
            }
            if (info is EmailInfo)
            {
                return CustomFieldType.Email;
            }
            if (info is AttachmentInfo)
            {
                return CustomFieldType.Attachment;
            }
            // Fallback for any control info of an unlisted kind, including null.
            return CustomFieldType.Text;
        }
        private CustomFieldType GetCustomFieldType(CPoleDodatkowe pole)
        {
            switch (pole.TypPola)
            {
                case PoleDodatkoweTyp.Text:
                    return CustomFieldType.Text;
                case PoleDodatkoweTyp.Decimal:
                    return CustomFieldType.Decimal;
                case PoleDodatkoweTyp.Date:
                    return CustomFieldType.Date;
                case PoleDodatkoweTyp.Integer:
                    return CustomFieldType.Integer;
                case PoleDodatkoweTyp.Boolean:
                    return CustomFieldType.Boolean;
                case PoleDodatkoweTyp.Object:
                    return CustomFieldType.Object;
                case PoleDodatkoweTyp.Referencja:
                    return CustomFieldType.Reference;
                case PoleDodatkoweTyp.Zasob:
                    return CustomFieldType.Resource;
                case PoleDodatkoweTyp.Zalacznik:
                    return CustomFieldType.Attachment;
                // Any TypPola value not listed above is treated as Text.
                default:
                    return CustomFieldType.Text;
            }
        }
        /// <summary>
        /// Only table controls get a non-null default: an empty list of dictionaries, one
        /// dictionary per row. Every other unmatched field starts as null.
        /// </summary>
        private object GetDefaultValue(IFieldControlInfo info)
        {
            if (info is TableInfo)
            {
                return new List<Dictionary<string, object>>();
            }
            return null;
        }
    }
}
