/*
 * Keeps the ordered list of main-window tabs and an index from each tab's Guid to its position in
 * that list. The constructor reads a serialized list from the registry; when that value is missing
 * or blank it falls back to RestoreDefault, otherwise it deserializes the XML list and reattaches
 * each tab's icon from the module icon provider. Both paths end in RebuildOrder, so tabOrder
 * matches menu once construction finishes. Callers that reorder or edit Menu must call
 * RebuildOrder again, because the index is a separate snapshot. Refresh and tint calls are passed
 * straight on to the tab controller reached through MainFormHolder.
 */
using System;
using System.Collections.Generic;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Controls;
using BaseClasses.TabManager;
using static CommonClasses.MainFormHolder;
using DevExpress.Data;
using Registry;

/// <summary>
/// Menager zakładek
/// </summary>
public sealed class MainMenuManager : IMainMenuManager
{
    /// <summary>
    /// Lista zakładek
    /// </summary>
    private List<TabDescription> menu;
    /// <summary>
    /// Słownik modułów
    /// </summary>
    private Dictionary<Guid, int> tabOrder;

    /// <summary>
    /// Konstruktor
    /// </summary>
    public MainMenuManager()
    {
        // The list must exist before RestoreDefault runs, since that method calls Clear and Add on
        // it.
        this.menu = new List<TabDescription>();
        // An empty string is the default, so a missing registry value and a blank one take the
        // same path below.
        var value = RegistryHelper.GetString(ResourceStrings.DecryptString(-505733401), string.Empty);
        if (string.IsNullOrWhiteSpace(value))
        {
            RestoreDefault();
        }
        else
        {
            // Replaces the list created above with the deserialized one, so the earlier empty list
            // is discarded.
            menu = SerializationHelper.FromXml<List<TabDescription>>(value);
            // The provider is resolved through a disposable container, so it is used only inside
            // this block and released once all icons are set.
            using (var container = DependencyContainer.Resolve<IModuleIconProvider>())
            {
                var iconProvider = container.Instance;
                // Every deserialized tab gets its Image overwritten from the provider, keyed by
                // its Guid formatted as a string, so the icon comes from the provider rather than
                // from the stored XML.
                foreach (var item in this.menu)
                {
                    item.Image = iconProvider.GetIconForModule((item.Guid).ToString(ResourceStrings.DecryptString(-505733428)));
                }
            }
            // RestoreDefault builds the order itself; only this branch needs the explicit call.
            RebuildOrder();
        }
    }

    /// <summary>
    /// Lista zakładek
    /// </summary>
    public List<TabDescription> Menu
    {
        get
        {
            // Returns the live list, not a copy, so changes made through it show in Menu at once
            // but not in GetMenuTabOrder until RebuildOrder runs.
            return menu;
        }
    }

    /// <summary>
    /// Przebudowanie kolejności modułów
    /// </summary>
    public void RebuildOrder()
    {
        // A new dictionary is filled and assigned only at the end, so if Add throws part way the
        // previous tabOrder stays in place. Each Guid maps to its list index; for a list [A, B, C]
        // the result is {A: 0, B: 1, C: 2}.
        var ret = new Dictionary<Guid, int>();
        for (int i = 0; i < menu.Count; i++)
        {
            // Dictionary.Add throws ArgumentException when two tabs share a Guid, so the list must
            // hold unique Guids.
            ret.Add(menu[i].Guid, i);
        }
        tabOrder = ret;
    }

    /// <summary>
    /// Odświeżenie zakładek
    /// </summary>
    public void RefreshTabPanel()
    {
        // Forwards to the tab controller; the index is not rebuilt here.
        ITabControllerInterface.RefreshTabPanel();
    }

    /// <summary>
    /// Pobranie słownika modułów
    /// </summary>
    public Dictionary<Guid, int> GetMenuTabOrder()
    {
        // Returns the dictionary instance itself; RebuildOrder replaces it rather than changing
        // it, so a reference taken before a rebuild keeps the old positions.
        return tabOrder;
    }

    /// <summary>
    /// Przywrócenie domyślnych modułów
    /// </summary>
    public void RestoreDefault()
    {
        // Clearing first means the defaults fully replace whatever was loaded; nothing is merged.
        // The registry is not written here.
        menu.Clear();
        // As in the constructor, the icon provider lives only for this block and is disposed after
        // the last Add.
        using (var container = DependencyContainer.Resolve<IModuleIconProvider>())
        {
            var iconProvider = container.Instance;
            // The defaults are added in a fixed order of 21 tabs, and that order becomes positions
            // 0 to 20 in tabOrder. Each entry uses the same resource string for its Guid and its
            // icon lookup; new Guid throws FormatException and Enum.Parse throws ArgumentException
            // if the decoded text does not parse. This first tab shows its icon but hides its
            // title.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733436)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733607)),
                Name = ResourceStrings.DecryptString(-505733618),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733436)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733629)),
                IsIconVisible = true,
                IsTitleVisible = false
            });
            // From here on tabs show both icon and title, except the last one.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733524)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733567)),
                Name = ResourceStrings.DecryptString(-505733194),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733524)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733629)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            // TextAlignment is decoded from one of two resource strings: this tab, at position 2,
            // and every tab from position 5 onward use the second, while positions 0, 1, 3 and 4
            // use the first.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733213)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733132)),
                Name = ResourceStrings.DecryptString(-505733147),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733213)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            // Tint strings can repeat: this tab reuses the same tint resource as the tab at
            // position 1.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733183)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733567)),
                Name = ResourceStrings.DecryptString(-505733350),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733183)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733629)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733372)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733287)),
                Name = ResourceStrings.DecryptString(-505733298),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733372)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733629)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733959)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733998)),
                Name = ResourceStrings.DecryptString(-505734013),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733959)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733903)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733942)),
                Name = ResourceStrings.DecryptString(-505734085),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733903)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505734104)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505734019)),
                Name = ResourceStrings.DecryptString(-505734030),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505734104)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            // This tint resource is shared with six later tabs, so all seven get the same colour
            // from one string.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505734047)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505733717),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505734047)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733732)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733647)),
                Name = ResourceStrings.DecryptString(-505733658),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733732)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733673)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733848)),
                Name = ResourceStrings.DecryptString(-505733863),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733673)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733875)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505733786),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733875)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505733804)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505740631)),
                Name = ResourceStrings.DecryptString(-505740642),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505733804)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740658)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505740573)),
                Name = ResourceStrings.DecryptString(-505740592),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740658)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740603)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505740770),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740603)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740791)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505740702),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740791)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740723)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505740378),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740723)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740396)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505740311),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740396)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740332)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505740503)),
                Name = ResourceStrings.DecryptString(-505740514),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740332)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740526)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505740441)),
                Name = ResourceStrings.DecryptString(-505740460),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740526)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = true,
                IsTitleVisible = true
            });
            // The final tab hides both icon and title.
            menu.Add(new TabDescription
            {
                Guid = new Guid(ResourceStrings.DecryptString(-505740469)),
                Tint = ColorHelper.FromHex(ResourceStrings.DecryptString(-505733702)),
                Name = ResourceStrings.DecryptString(-505741156),
                Image = iconProvider.GetIconForModule(ResourceStrings.DecryptString(-505740469)),
                TextAlignment = (enTextAlignment)Enum.Parse(typeof(enTextAlignment), ResourceStrings.DecryptString(-505733158)),
                IsIconVisible = false,
                IsTitleVisible = false
            });
        }
        // Runs after the using block, so the index is rebuilt from the full default list once the
        // provider has been disposed.
        RebuildOrder();
    }

    /// <summary>
    /// Włączenie koloru ciągłego dla zakładek
    /// </summary>
    public void TabTintEnable()
    {
        // Only forwards to the tab controller; no tab state is kept here.
        ITabControllerInterface.TabTintEnable();
    }

    /// <summary>
    /// wyłączenie koloru ciągłego dla zakładek
    /// </summary>
    public void TabTintDisable()
    {
        // Counterpart of TabTintEnable, also forwarded unchanged.
        ITabControllerInterface.TabTintDisable();
    }
}
