using System;
using System.Collections.Generic;
using System.Linq;
using CommonClasses.PolaDodatkowe.Enums;
using CommonClasses.PolaDodatkowe.Helpers;
using Newtonsoft.Json;

namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// The custom fields of one document type, stored as JSON (CPolaDodatkoweDefinicja.Zawartosc):
    /// the custom tab pages with their controls, the look of the predefined tabs, the order of all
    /// tabs and the field that names the document's default print template.
    /// </summary>
    public class CustomFieldsDefinition
    {
        /// <summary>
        /// Control names are this prefix and a number that only grows, so a field never takes the
        /// name, and with it the stored values, of a removed one.
        /// </summary>
        private const string NamePrefix = "Pole";

        [JsonProperty]
        private List<TabPageInfo> TabPages { get; set; } = new List<TabPageInfo>();

        [JsonProperty]
        private int LastNameNumber { get; set; }

        [JsonProperty]
        public List<PredefinedTabPageInfo> PredefinedTabPages { get; private set; } = new List<PredefinedTabPageInfo>();

        public List<string> CustomTabsOrder { get; set; } = new List<string>();

        /// <summary>
        /// Name of the print template reference field whose value is the document's default
        /// template; null when there is none.
        /// </summary>
        public string DefaultTemplateForDocument { get; set; }

        /// <summary>
        /// An empty text gives null, so callers fall back to a new definition.
        /// </summary>
        public static CustomFieldsDefinition FromJson(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return null;
            return JsonConvert.DeserializeObject<CustomFieldsDefinition>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        public List<TabPageInfo> GetTabPages()
        {
            return TabPages;
        }

        public void SetTabPages(List<TabPageInfo> tabPages)
        {
            TabPages = tabPages ?? new List<TabPageInfo>();
        }

        public void SetPredefinedTabPages(List<PredefinedTabPageInfo> predefinedTabPages)
        {
            PredefinedTabPages = predefinedTabPages ?? new List<PredefinedTabPageInfo>();
        }

        public string GenerateNextName()
        {
            HashSet<string> names = new HashSet<string>(TabPages.SelectMany(x => x.GetDescendants()).Select(x => x.Name));
            string name;
            do
            {
                LastNameNumber++;
                name = NamePrefix + LastNameNumber;
            } while (names.Contains(name));
            return name;
        }

        public Guid GenerateOriginId()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Every field on every tab page, nested tabs included, in tab order.
        /// </summary>
        public List<IFieldControlInfo> GetFieldControlInfos()
        {
            return TabPages.SelectMany(x => x.GetDescendants()).OfType<IFieldControlInfo>().ToList();
        }

        /// <summary>
        /// The fields that are shown: visible, within the limitations, and on tab pages and tab
        /// controls that are shown too.
        /// </summary>
        public List<IFieldControlInfo> GetVisibleFieldControlInfos()
        {
            List<IFieldControlInfo> result = new List<IFieldControlInfo>();
            foreach (TabPageInfo tabPage in TabPages.Where(x => x.ShouldDisplay()))
                AddVisibleFields(tabPage.Controls, result);
            return result;
        }

        private static void AddVisibleFields(IEnumerable<IControlInfo> controls, List<IFieldControlInfo> result)
        {
            foreach (IControlInfo control in controls.Where(x => x.ShouldDisplay()))
            {
                if (control is IFieldControlInfo field)
                    result.Add(field);
                else
                    AddVisibleFields(control.GetChildren(), result);
            }
        }

        /// <summary>
        /// The fields keyed by the captions of their tab pages and their own caption, joined with
        /// "/", so fields of two document types laid out alike match although their names differ.
        /// The first field of a repeated path wins.
        /// </summary>
        public Dictionary<string, IFieldControlInfo> GetFieldControlInfosByPath()
        {
            Dictionary<string, IFieldControlInfo> result = new Dictionary<string, IFieldControlInfo>();
            foreach (TabPageInfo tabPage in TabPages)
                AddFieldsByPath(tabPage.Description, tabPage.Controls, result);
            return result;
        }

        private static void AddFieldsByPath(string path, IEnumerable<IControlInfo> controls, Dictionary<string, IFieldControlInfo> result)
        {
            foreach (IControlInfo control in controls)
            {
                if (control is IFieldControlInfo field)
                {
                    string key = path + "/" + field.Description;
                    if (!result.ContainsKey(key))
                        result.Add(key, field);
                }
                else
                {
                    foreach (IControlInfo child in control.GetChildren())
                        AddFieldsByPath(path + "/" + child.Description, child.GetChildren(), result);
                }
            }
        }

        /// <summary>
        /// The print template reference field named by DefaultTemplateForDocument, or null.
        /// </summary>
        public ReferenceInfo GetDefaultPrintTemplateForDocument()
        {
            if (string.IsNullOrEmpty(DefaultTemplateForDocument))
                return null;
            return GetFieldControlInfos().OfType<ReferenceInfo>()
                .FirstOrDefault(x => x.ReferenceTarget == ReferenceTarget.SzablonWydruku && x.Name == DefaultTemplateForDocument);
        }

        /// <summary>
        /// Drops the hidden tab pages and, on the rest, the hidden controls at any depth.
        /// </summary>
        public void RemoveInvisibleFields()
        {
            TabPages.RemoveAll(x => !x.IsVisible);
            foreach (TabPageInfo tabPage in TabPages)
                RemoveInvisible(tabPage);
        }

        private static void RemoveInvisible(TabPageInfo tabPage)
        {
            tabPage.Controls.RemoveAll(x => !x.IsVisible);
            foreach (TabControlInfo tabControl in tabPage.Controls.OfType<TabControlInfo>())
            {
                tabControl.TabPages.RemoveAll(x => !x.IsVisible);
                foreach (TabPageInfo page in tabControl.TabPages)
                    RemoveInvisible(page);
            }
        }

        /// <summary>
        /// Marks with ExceedsLimitations the visible tab pages past MaxTabsCount, the fields past
        /// MaxFieldsCount (counted in tab order) and the kinds of control that are not available.
        /// </summary>
        public void ApplyLimitations(CustomFieldsLimitations limitations)
        {
            int tabs = 0;
            int fields = 0;
            foreach (TabPageInfo tabPage in TabPages.Where(x => x.IsVisible))
            {
                tabPage.ExceedsLimitations = ++tabs > limitations.MaxTabsCount;
                foreach (IControlInfo control in tabPage.GetDescendants().Where(x => x.IsVisible))
                {
                    if (control.ShouldCountAsField() && ++fields > limitations.MaxFieldsCount)
                        control.ExceedsLimitations = true;
                    else if (control is TableInfo)
                        control.ExceedsLimitations = !limitations.CanAccessTables;
                    else if (control is ResourceInfo)
                        control.ExceedsLimitations = !limitations.CanAccessResources;
                    else if (control is PricingPanelInfo)
                        control.ExceedsLimitations = !limitations.CanAccessPricingPanel;
                    else if (control is ReferenceInfo reference && reference.ReferenceTarget == ReferenceTarget.Kontrahent)
                        control.ExceedsLimitations = !limitations.CanAccessContractors;
                    else if (control is ReferenceInfo employee && employee.ReferenceTarget == ReferenceTarget.Pracownik)
                        control.ExceedsLimitations = !limitations.CanAccessEmployees;
                }
            }
        }
    }
}
