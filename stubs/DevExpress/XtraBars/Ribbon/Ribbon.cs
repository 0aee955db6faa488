// Stands in for DevExpress.XtraBars.Ribbon (RibbonControl, pages, groups, galleries): each page is a WinForms tab holding a tool strip of its groups' items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, TabletOffice, MacOffice, Office2019, OfficeUniversal }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }
    public enum ReduceOperationBehavior { Default, Single, UntilAvailable }
    public enum ReduceOperationType { LargeButtons, SmallButtonsWithText, ButtonGroups, Gallery, CollapseGroup, CollapseItem }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    /// <summary>The ribbon: its pages as tabs, each with a strip of its groups' item links; items click as bar items do.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private int initCount;

        public RibbonControl()
        {
            Manager = new BarManager();
            Pages = new RibbonPageCollection(this);
            ExpandCollapseItem = new BarButtonItem();
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Manager.ItemClick += (s, e) => ItemClick?.Invoke(this, e);
        }

        public BarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public RepositoryItemCollection RepositoryItems => Manager.RepositoryItems;
        public RibbonPageCollection Pages { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection(null);
        public BarButtonItem ExpandCollapseItem { get; }
        public int MaxItemId { get => Manager.MaxItemId; set => Manager.MaxItemId = value; }
        public object Images { get => Manager.Images; set => Manager.Images = value; }
        public object LargeImages { get => Manager.LargeImages; set => Manager.LargeImages = value; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonPage SelectedPage { get => tabs.SelectedTab?.Tag as RibbonPage; set { var t = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == value); if (t != null) tabs.SelectedTab = t; } }
        public event ItemClickEventHandler ItemClick;

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; Build(); }

        /// <summary>Lays the pages out again: one tab per visible page, its groups' links in one strip.</summary>
        internal void Build()
        {
            if (initCount > 0) return;
            foreach (var item in Items) item.Manager = Manager;
            tabs.TabPages.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text) { Tag = page };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    group.ItemLinks.TakePersistInfo(group.LinksPersistInfo);
                    foreach (var link in group.ItemLinks) if (link.Item.Manager == null) link.Item.Manager = Manager;
                    BarItemLink.Fill(strip.Items, group.ItemLinks, false);
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Build(); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; }
        public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonControl Ribbon { get; internal set; }
        public object Tag { get; set; }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public RibbonPageGroupState State { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
    }

    public class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public RibbonPageGroup Group { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Value { get; set; }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonGallery
    {
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();
    }

    /// <summary>An item of a backstage view; the program only creates and names it.</summary>
    public class BackstageViewTabItem : BarItem
    {
        public Control ContentControl { get; set; }
        public bool Selected { get; set; }
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
    }
}
