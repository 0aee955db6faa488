/*
 * Manages the main menu tabs: their descriptions, a Guid-to-position order map, and rebuilding,
 * refreshing, resetting or tinting the tab panel.
 */
using System;
using System.Collections.Generic;

namespace BaseClasses.Interfaces.Controls
{
    using BaseClasses.TabManager;

    public interface IMainMenuManager
    {
        List<TabDescription> Menu { get; }

        Dictionary<Guid, int> GetMenuTabOrder();

        void RebuildOrder();

        void RefreshTabPanel();

        void RestoreDefault();

        void TabTintEnable();

        void TabTintDisable();
    }
}
