/*
 * Decides whether a custom fields definition still matches the default layout for a document type.
 * IsDefault combines three checks, and all three must pass. There must be no visible tab pages, or
 * a single visible one that is the additional fields page with no visible controls. Every
 * predefined tab page must be visible with no colour set. The custom tab order, without its last
 * entry, must list the predefined tab names for that document kind in the same order.
 */
using BaseClasses.Models;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using System;
using System.Collections.Generic;
using System.Linq;
using CommonClasses.Predefinied;

namespace DatabaseLibraries.Helpers
{
    /// <summary>
    /// Klasa pomocnicza ze względu na wstępne trudności w używaniu rozszerzeń na zwykłej klasie.
    /// Rozwiązanie problemu: https://resharper-support.jetbrains.com/hc/en-us/articles/115002139864-Extension-members-are-greyed-in-VB-NET-projects
    /// </summary>
    public static class CustomFieldsDefinitionHelper
    {
        #region CustomFieldsDefinition

        public static bool IsDefault(this CustomFieldsDefinition definition, PolaDodatkoweTypDokumentu typDokumentu)
        {
            List<TabPageInfo> customTabPages = definition.GetTabPages().Where(point => point.IsVisible).ToList();

            bool isDefault = IsDefaultTabPagesOrder(customTabPages)
                && IsDefaultPredefinedTabPagesOrder(definition.PredefinedTabPages)
                && IsDefaultCustomTabsOrder(definition.CustomTabsOrder, typDokumentu);

            return isDefault;
        }

        #endregion

        #region TabPageInfo

        /// <summary>
        /// Sprawdza, czy pierwsza zakładka jest zakładką domyślną
        /// </summary>
        /// <param name="tabPages"></param>
        /// <returns></returns>
        private static bool IsDefaultTabPagesOrder(List<TabPageInfo> tabPages)
        {
            // No visible pages counts as default, and more than one never does.
            if (tabPages.Count == 0)
            {
                return true;
            }

            if (tabPages.Count > 1)
            {
                return false;
            }

            TabPageInfo tabPage = tabPages.First();

            // A single page is default only when it is the additional fields page and none of its
            // controls is visible.
            if (tabPage.Description != TabPageInfo.AdditionalFieldsElements || tabPage.Controls.Any(c => c.IsVisible))
            {
                return false;
            }

            return true;
        }

        #endregion

        #region PredefinedTabPageInfo

        /// <summary>
        /// Sprawdza, czy wszystkie zakładki są widoczne i mają kolory ustawione na null
        /// </summary>
        /// <param name="predefinedTabPages"></param>
        /// <returns></returns>
        private static bool IsDefaultPredefinedTabPagesOrder(List<PredefinedTabPageInfo> predefinedTabPages)
        {
            // True for an empty list. Any hidden page or any page with a colour makes the result
            // false.
            return !predefinedTabPages.Any(tabPage => !tabPage.IsVisible || tabPage.Color != null);
        }

        #endregion

        #region CustomTabsOrder

        private static bool IsDefaultCustomTabsOrder(List<string> customTabsOrder, PolaDodatkoweTypDokumentu typDokumentu)
        {
            // When IsValid reports the order as not valid, it is treated as default.
            if (!customTabsOrder.IsValid())
            {
                return true;
            }

            List<PredefinedTab> tabs = PredefinedTabs.Tabs[typDokumentu.RodzajDokumentu];

            // Drops the last entry before comparing. The order ["Main", "Notes", "Extra"] is
            // compared as ["Main", "Notes"] against the predefined tab names, which must match in
            // both content and sequence.
            List<string> realCustomTabs = customTabsOrder.GetRange(0, customTabsOrder.Count - 1);

            return tabs.Select(a => a.Name).ToList().SequenceEqual(realCustomTabs);
        }

        #endregion
    }
}
