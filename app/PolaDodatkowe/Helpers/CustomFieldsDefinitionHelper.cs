/*
 * Builds the custom-field tab pages of a DevExpress tab control from a CustomFieldsDefinition,
 * either for a real document or as a read-only preview for a document type. Both public entry
 * points wrap one private builder in BeginUpdate/EndUpdate. That builder removes earlier
 * custom-field pages, lets a control builder for each displayable definition tab page build into
 * the control through one shared context, then reorders the pages and applies visibility and
 * header colours. The page selected before the rebuild is reselected by name if it still exists.
 */
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonClasses.PolaDodatkowe.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraTab;
using PolaDodatkowe.ControlBuilders;
using PolaDodatkowe.Predefined;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PolaDodatkowe.Helpers
{
    public static class CustomFieldsDefinitionHelper
    {
        #region Build Custom Fields
        /// <summary>
        /// Rebuilds the custom fields of a real document, keeping non-custom tab pages that are
        /// already on the control.
        /// </summary>
        public static void BuildCustomFields<TDokument>(
          this CustomFieldsDefinition definition,
          XtraTabControl tabControl,
          IDokumentPolaDodatkowe<TDokument> dokument,
          Dictionary<string, CustomField> customFields)
          where TDokument : IIdentifiableDocument
        {
            // The selected tab name is read before the rebuild so the same page can be selected
            // again once its page object has been replaced.
            tabControl.BeginUpdate();
            BuildCustomFields(definition, tabControl, dokument, customFields, tabControl.SelectedTabPage?.Name, false);
            tabControl.EndUpdate();
        }

        public static void BuildCustomFieldsPreview(
          this CustomFieldsDefinition definition,
          XtraTabControl tabControl,
          PolaDodatkoweTypDokumentu typDokumentu,
          bool showPredefinedTabs)
        {
            // Preview uses a document of the given type that holds no stored field values.
            var dokument = new PodgladDokumentPolaDodatkowe(typDokumentu);
            var selectedTabName = tabControl.SelectedTabPage?.Name;

            tabControl.BeginUpdate();
            // Unlike the real-document path, preview clears every page, not just the custom-field
            // ones.
            tabControl.TabPages.Clear();

            // Predefined tabs are added disabled, so the preview shows where they sit in the order
            // but they cannot be opened.
            if (showPredefinedTabs)
            {
                var predefinedTabs = PredefinedTabsProvider.Instance.GetPredefinedTabs(typDokumentu);
                foreach (var t in predefinedTabs.Tabs)
                {
                    tabControl.TabPages.Add(new XtraTabPage
                    {
                        Name = t.Name,
                        Text = t.Description,
                        PageEnabled = false
                    });
                }
            }

            // The dictionary is created from an empty list of stored values, so only the
            // definition drives its contents.
            var customFields = CustomFieldDictionaryFactory.Instance.CreateCustomFields(new List<CPoleDodatkowe>(), definition);
            BuildCustomFields(definition, tabControl, dokument, customFields, selectedTabName, true);

            tabControl.EndUpdate();
        }
        #endregion

        #region Private Methods
        private static void BuildCustomFields<TDokument>(
          CustomFieldsDefinition definition,
          XtraTabControl tabControl,
          IDokumentPolaDodatkowe<TDokument> dokument,
          Dictionary<string, CustomField> customFields,
          string selectedTabName,
          bool isPreview)
          where TDokument : IIdentifiableDocument
        {
            // Any exception is logged and swallowed, which can leave the control partly built.
            try
            {
                // Pages are collected into a list first because removing them while enumerating
                // TabPages would change the collection being iterated.
                var customFieldTabPages = tabControl.TabPages
                  .Where(x => x.Tag?.ToString() == "CustomFields")
                  .ToList();

                foreach (var customFieldTabPage in customFieldTabPages)
                {
                    tabControl.TabPages.Remove(customFieldTabPage);
                }

                // Each tab page builder is created with a null parent because tab pages are
                // top-level builders.
                var tabPagesInDefinition = definition.GetTabPages()
                  .Where(x => x.ShouldDisplay())
                  .ToList()
                  .Select(tp => ControlBuilderFactory.Instance.Create(tp, null))
                  .ToList();

                // One context is shared by all builders, so they all add to the same tab control
                // and field dictionary.
                var context = new BuildControlContext<TDokument>(tabControl, dokument, customFields, isPreview);
                foreach (var tabPageInDefinition in tabPagesInDefinition)
                {
                    tabPageInDefinition.BuildControls(context);
                }

                // Ordering clears and re-adds the pages, so visibility and colours are applied
                // afterwards to the final page set.
                OrderTabPages(definition, tabControl);
                SetTabPagesProperties(definition, tabControl);

                var selectedTabPage = tabControl
                    .TabPages
                    .FirstOrDefault(x => x.Name == selectedTabName);

                if (selectedTabPage != null)
                {
                    tabControl.SelectedTabPage = selectedTabPage;
                }
            }
            catch (Exception e)
            {
                BaseClasses.Helpers.ErrorHelper.SaveErrorInformation(e);
            }
        }

        /// <summary>
        /// Pages named in PredefinedTabPages get that entry's visibility and optional header
        /// colour; any other page, custom ones included, is forced visible.
        /// </summary>
        private static void SetTabPagesProperties(CustomFieldsDefinition definition, XtraTabControl tabControl)
        {
            tabControl.SuspendLayout();

            foreach (XtraTabPage tabPage in tabControl.TabPages)
            {
                var tabPageInformation = definition.PredefinedTabPages.FirstOrDefault(x => x.Name == tabPage.Name);

                if (tabPageInformation != null)
                {
                    if (tabPage.PageVisible != tabPageInformation.IsVisible)
                    {
                        tabPage.PageVisible = tabPageInformation.IsVisible;
                    }

                    // The colour is set for both the normal and the active header so it stays the
                    // same when the page is selected, and UseBackColor makes the normal header use
                    // it.
                    if (tabPageInformation.Color.HasValue)
                    {
                        tabPage.Appearance.Header.Options.UseBackColor = true;
                        tabPage.Appearance.Header.BackColor = tabPageInformation.Color.Value;
                        tabPage.Appearance.HeaderActive.BackColor = tabPageInformation.Color.Value;
                    }
                }
                else
                {
                    tabPage.PageVisible = true;
                }
            }

            tabControl.ResumeLayout();
        }

        /// <summary>
        /// Pages are sorted by their position in the list from TabPagesOrderer; a name missing from
        /// that list gets index -1 and sorts first. OrderBy is stable, so ties keep their current
        /// order. For example, pages [A, B, C] with ordered names [C, A] give B (-1), C (0), A (1),
        /// that is B, C, A.
        /// </summary>
        private static void OrderTabPages(CustomFieldsDefinition definition, XtraTabControl tabControl)
        {
            var tabPageNames = tabControl.TabPages
              .Select(x => x.Name)
              .ToList();

            var orderedTabPageNames = TabPagesOrderer.Instance.OrderTabPages(tabPageNames, definition.CustomTabsOrder);

            tabControl.SuspendLayout();

            var tabPages = tabControl.TabPages
              .OrderBy(x => orderedTabPageNames.IndexOf(x.Name))
              .ToArray();

            // The page collection is rebuilt from the sorted array because the new order is
            // applied by adding the pages back.
            tabControl.TabPages.Clear();
            tabControl.TabPages.AddRange(tabPages);
            tabControl.ResumeLayout();
        }
        #endregion

        #region Podgląd Dokumentu
        /// <summary>
        /// Document used only for previews, with the abbreviation "PREV" and an empty Guid.
        /// </summary>
        private class PodgladDokument : IIdentifiableDocument
        {
            public int ID { get; set; }
            public RodzajDokumentu RodzajDokumentu { get; set; }
            public Guid Guid { get; set; } = Guid.Empty;
            public string RodzajDokumentuSkrot { get; set; } = "PREV";

            public PodgladDokument(PolaDodatkoweTypDokumentu typDokumentu)
            {
                this.RodzajDokumentu = typDokumentu.RodzajDokumentu;
            }
        }

        private class PodgladDokumentPolaDodatkowe : IDokumentPolaDodatkowe<PodgladDokument>
        {
            public PodgladDokument Dokument { get; }
            public List<CPoleDodatkowe> PolaDodatkowe { get; } = new List<CPoleDodatkowe>();

            public PodgladDokumentPolaDodatkowe(PolaDodatkoweTypDokumentu typDokumentu)
            {
                Dokument = new PodgladDokument(typDokumentu);
            }
        }
        #endregion
    }
}
