// Stands in for DevExpress.XtraTab (XtraTabControl, XtraTabPage and their events) on the WinForms TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    /// <summary>A tab control whose pages can be hidden (PageVisible) and that raises SelectedPageChanging/Changed.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage current;
        private bool syncing;
        private TabHeaderLocation headerLocation;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        /// <summary>The space inside the control's edges (Control.Padding; TabControl's own Padding is the header's).</summary>
        public new Padding Padding { get => ((Control)this).Padding; set => ((Control)this).Padding = value; }

        public XtraTabPage SelectedTabPage
        {
            get => base.SelectedTab as XtraTabPage;
            set { if (value == null || !value.PageVisible || value == SelectedTabPage) return; base.SelectedTab = value; Raise(); }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public TabHeaderLocation HeaderLocation
        {
            get => headerLocation;
            set { headerLocation = value; Alignment = (TabAlignment)Enum.Parse(typeof(TabAlignment), value.ToString()); }
        }

        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }

        /// <summary>False hides the page headers; only the selected page shows.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : Size.Empty;
            }
        }
        private DefaultBoolean showTabHeader;
        public object Images { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel || e.TabPage == current) return;
            var args = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing) Raise();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!syncing && e.Control is XtraTabPage page && !TabPages.Contains(page)) TabPages.AddFromControls(page);
            if (current == null && !syncing) Raise();
        }

        private void Raise()
        {
            var page = SelectedTabPage;
            if (page == current) return;
            var prev = current;
            current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>Shows the visible pages in order, keeping the selection where it can.</summary>
        internal void Sync()
        {
            var selected = SelectedTabPage;
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            syncing = true;
            try
            {
                if (!base.TabPages.Cast<TabPage>().SequenceEqual(visible))
                {
                    base.TabPages.Clear();
                    foreach (var p in visible) base.TabPages.Add(p);
                }
                if (selected != null && selected.PageVisible) base.SelectedTab = selected;
            }
            finally { syncing = false; }
            Raise();
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>, IList
    {
        private readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public XtraTabPage Add() { var p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage page) => Insert(pages.Count, page);
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) Add(p); }
        public void Insert(int index, XtraTabPage page)
        {
            if (pages.Contains(page)) return;
            pages.Insert(index, page);
            page.TabControl = owner;
            owner.Sync();
        }
        internal void AddFromControls(XtraTabPage page) { pages.Add(page); page.TabControl = owner; }
        public void Remove(XtraTabPage page) { if (pages.Remove(page)) { page.TabControl = null; owner.Sync(); } }
        public void RemoveAt(int index) => Remove(pages[index]);
        public void Clear() { foreach (var p in pages) p.TabControl = null; pages.Clear(); owner.Sync(); }
        public bool Contains(XtraTabPage page) => pages.Contains(page);
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public void Move(int newIndex, XtraTabPage page) { pages.Remove(page); pages.Insert(newIndex, page); owner.Sync(); }
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        object IList.this[int index] { get => pages[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) { Add((XtraTabPage)value); return pages.Count - 1; }
        bool IList.Contains(object value) => value is XtraTabPage p && Contains(p);
        int IList.IndexOf(object value) => value is XtraTabPage p ? IndexOf(p) : -1;
        void IList.Insert(int index, object value) => Insert(index, (XtraTabPage)value);
        void IList.Remove(object value) => Remove((XtraTabPage)value);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)pages).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => pages;
    }

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible { get => pageVisible; set { if (pageVisible == value) return; pageVisible = value; TabControl?.Sync(); } }
        public bool PageEnabled { get => pageEnabled; set { pageEnabled = value; Enabled = value; } }
        public Image Image { get; set; }
        public int TabPageWidth { get; set; }
        public string Tooltip { get; set; }
        public new PageAppearance Appearance { get; } = new PageAppearance();
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
