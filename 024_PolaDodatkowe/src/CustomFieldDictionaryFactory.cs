using System.Collections.Generic;
using System.Linq;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Enums;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using Newtonsoft.Json;

namespace PolaDodatkowe
{
    /// <summary>
    /// Builds the runtime value set of extra fields for a record by combining the field layout with
    /// the stored values.
    /// </summary>
    public class CustomFieldDictionaryFactory
    {
        public static CustomFieldDictionaryFactory Instance { get; } = new CustomFieldDictionaryFactory();
        /// <summary>
        /// Only fields the definition shows are returned; stored values without a visible field are
        /// dropped. Names are compared with ==, so matching is case-sensitive. Two visible fields
        /// with the same name make Dictionary.Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, CustomField> CreateCustomFields(List<CPoleDodatkowe> polaDodatkowe, CustomFieldsDefinition definition)
        {
            Dictionary<string, CustomField> customFields = new Dictionary<string, CustomField>();
            foreach (IFieldControlInfo info in definition.GetVisibleFieldControlInfos())
            {
                // If several stored values share a name, the first one wins.
                CPoleDodatkowe pole = polaDodatkowe.FirstOrDefault(x => x.Nazwa == info.Name);
                if (pole == null)
                {
                    customFields.Add(info.Name, new CustomField() { Name = info.Name, Value = GetDefaultValue(info), Type = GetCustomFieldType(info) });
                }
                else
                {
                    // The type comes from the stored value, not from the layout, so stored data
                    // decides how an existing value is read.
                    customFields.Add(pole.Nazwa, new CustomField() { Name = pole.Nazwa, Value = GetWartosc(pole), Type = GetCustomFieldType(pole) });
                }
            }
            return customFields;
        }
        private object GetWartosc(CPoleDodatkowe pole)
        {
            // Table values are stored as JSON text. JsonConvert.DeserializeObject(string) turns
            // that text into a JToken tree. A null value is passed through unchanged.
            if (pole.TypPola == PoleDodatkoweTyp.Tabela && pole.Wartosc != null)
            {
                return JsonConvert.DeserializeObject(pole.Wartosc.ToString());
            }
            return pole.Wartosc;
        }
        private CustomFieldType GetCustomFieldType(IFieldControlInfo info)
        {
            // An editor type not listed here falls through to the checks below and ends as Tekst.
            if (info is EditorInfo editorInfo)
            {
                switch (editorInfo.EditorType)
                {
                    case EditorType.TextEdit:
                    case EditorType.Password:
                        return CustomFieldType.Tekst;
                    case EditorType.CalcEdit:
                    case EditorType.SpinEdit:
                    case EditorType.Percent:
                        return CustomFieldType.Liczba;
                    case EditorType.DateEdit:
                    case EditorType.TimeEdit:
                        return CustomFieldType.Data;
                    case EditorType.TextArea:
                        return CustomFieldType.Memo;
                    case EditorType.CheckBox:
                        return CustomFieldType.CheckBox;
                    case EditorType.Image:
                        return CustomFieldType.Obraz;
                    case EditorType.Resource:
                        return CustomFieldType.Resource;
                }
            }
            if (info is PricingPanelInfo)
            {
                return CustomFieldType.PanelCenowy;
            }
            // Tables share PanelCenowy with pricing panels, matching how Tabela is mapped for
            // stored values.
            if (info is TableInfo)
            {
                return CustomFieldType.PanelCenowy;
            }
            if (info is ReferenceInfo)
            {
                return CustomFieldType.ListaWieloWyboru;
            }
            if (info is ResourceInfo)
            {
                return CustomFieldType.Resource;
            }
            if (info is ImageInfo)
            {
                return CustomFieldType.Obraz;
            }
            if (info is EmailInfo)
            {
                return CustomFieldType.Email;
            }
            if (info is AttachmentInfo)
            {
                return CustomFieldType.Zalacznik;
            }
            // The checks are made in order and the first match wins. Anything unrecognised is
            // treated as text.
            return CustomFieldType.Tekst;
        }
        private CustomFieldType GetCustomFieldType(CPoleDodatkowe pole)
        {
            switch (pole.TypPola)
            {
                case PoleDodatkoweTyp.Tekst:
                    return CustomFieldType.Tekst;
                case PoleDodatkoweTyp.Liczba:
                    return CustomFieldType.Liczba;
                case PoleDodatkoweTyp.Data:
                    return CustomFieldType.Data;
                case PoleDodatkoweTyp.Memo:
                    return CustomFieldType.Memo;
                case PoleDodatkoweTyp.CheckBox:
                    return CustomFieldType.CheckBox;
                case PoleDodatkoweTyp.Tabela:
                    return CustomFieldType.PanelCenowy;
                case PoleDodatkoweTyp.Slownik:
                    return CustomFieldType.ListaWieloWyboru;
                case PoleDodatkoweTyp.Zasob:
                    return CustomFieldType.Resource;
                case PoleDodatkoweTyp.Zalacznik:
                    return CustomFieldType.Zalacznik;
                default:
                    return CustomFieldType.Tekst;
            }
        }
        private object GetDefaultValue(IFieldControlInfo info)
        {
            if (info is TableInfo)
            {
                // New table fields start as an empty row list rather than null. Every other new
                // field starts as null.
                return new List<Dictionary<string, object>>();
            }
            return null;
        }
    }
}
