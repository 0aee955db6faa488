// Stands in for DevExpress.XtraBars.Navigation (TabPane, NavigationFrame and their pages) on WinForms panels and a tool strip of page headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(INavigationPageBase oldPage, INavigationPageBase page) { OldPage = oldPage; Page = page; }
        public INavigationPageBase Page { get; }
        public INavigationPageBase OldPage { get; }
    }

    public class SelectedPageChangingEventArgs : SelectedPageChangedEventArgs
    {
        public SelectedPageChangingEventArgs(INavigationPageBase oldPage, INavigationPageBase page) : base(oldPage, page) { }
        public bool Cancel { get; set; }
    }

    public interface INavigationPageBase { string Caption { get; set; } }

    public class NavigationImageUri { public string Uri { get; set; } }

    public class NavigationPageImageOptions
    {
        public Image Image { get; set; }
        public NavigationImageUri ImageUri { get; } = new NavigationImageUri();
    }

    public class PageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public bool ShowCollapseButton { get; set; }
        public bool ShowExpandButton { get; set; }
    }

    /// <summary>A page of a TabPane or NavigationFrame: a panel that fills its host while selected.</summary>
    public class NavigationPageBase : Panel, INavigationPageBase
    {
        private string caption = "";
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public string Caption { get => caption; set { caption = value ?? ""; Host?.UpdateHeaders(); } }
        public string PageText { get => Text; set { Text = value; Host?.UpdateHeaders(); } }
        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
        public NavigationImageUri ImageUri => ImageOptions.ImageUri;
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public PageProperties Properties { get; } = new PageProperties();
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Host?.UpdateHeaders(); } }
        private bool pageVisible = true;
        internal NavigationPageHost Host { get; set; }
        internal string HeaderText => Caption.Length > 0 ? Caption : Text;
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Host?.UpdateHeaders(); }
    }

    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : IEnumerable<NavigationPageBase>, IList
    {
        private readonly List<NavigationPageBase> pages = new List<NavigationPageBase>();
        private readonly NavigationPageHost owner;
        internal NavigationPageCollection(NavigationPageHost owner) { this.owner = owner; }
        public int Count => pages.Count;
        public NavigationPageBase this[int index] => pages[index];
        public void Add(NavigationPageBase page) { if (pages.Contains(page)) return; pages.Add(page); page.Host = owner; owner.PagesChanged(); }
        public void AddRange(NavigationPageBase[] items) { foreach (var p in items) Add(p); }
        public void Remove(NavigationPageBase page) { if (pages.Remove(page)) { page.Host = null; owner.PagesChanged(); } }
        public void Clear() { foreach (var p in pages) p.Host = null; pages.Clear(); owner.PagesChanged(); }
        public bool Contains(NavigationPageBase page) => pages.Contains(page);
        public int IndexOf(NavigationPageBase page) => pages.IndexOf(page);
        public IEnumerator<NavigationPageBase> GetEnumerator() => pages.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        object IList.this[int index] { get => pages[index]; set => throw new NotSupportedException(); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        int IList.Add(object value) { Add((NavigationPageBase)value); return pages.Count - 1; }
        bool IList.Contains(object value) => pages.Contains(value as NavigationPageBase);
        int IList.IndexOf(object value) => pages.IndexOf(value as NavigationPageBase);
        void IList.Insert(int index, object value) => throw new NotSupportedException();
        void IList.Remove(object value) => Remove((NavigationPageBase)value);
        void IList.RemoveAt(int index) => Remove(pages[index]);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)pages).CopyTo(array, index);
        bool ICollection.IsSynchronized => false;
        object ICollection.SyncRoot => pages;
    }

    /// <summary>Shows one page at a time; SelectedPage switches it and raises SelectedPageChanging/Changed.</summary>
    public abstract class NavigationPageHost : Panel, ISupportInitialize
    {
        private NavigationPageBase selected;

        protected NavigationPageHost() { Pages = new NavigationPageCollection(this); }

        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; }
        public DefaultBoolean AllowCollapse { get; set; }
        public PageProperties PageProperties { get; } = new PageProperties();

        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && !Pages.Contains(value))) return;
                var changing = new SelectedPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                var old = selected;
                selected = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public int SelectedPageIndex
        {
            get => selected == null ? -1 : Pages.IndexOf(selected);
            set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null;
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal void PagesChanged()
        {
            if (selected != null && !Pages.Contains(selected)) selected = null;
            ShowSelected();
        }

        private void ShowSelected()
        {
            SuspendLayout();
            if (selected != null && selected.Parent != this) Controls.Add(selected);
            foreach (var p in Controls.OfType<NavigationPageBase>()) p.Visible = p == selected;
            selected?.BringToFront();
            UpdateHeaders();
            ResumeLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page) page.Visible = page == selected;
        }

        internal virtual void UpdateHeaders() { }
    }

    public class NavigationFrame : NavigationPageHost
    {
        public void SelectNextPage() { int i = SelectedPageIndex; if (i + 1 < Pages.Count) SelectedPageIndex = i + 1; }
        public void SelectPrevPage() { int i = SelectedPageIndex; if (i > 0) SelectedPageIndex = i - 1; }
    }

    /// <summary>A NavigationFrame with a row of page headers on top; a click on a header selects its page.</summary>
    public class TabPane : NavigationPageHost
    {
        private readonly ToolStrip headers = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public TabPane() { Controls.Add(headers); }

        internal override void UpdateHeaders()
        {
            headers.Items.Clear();
            foreach (var page in Pages.Where(p => p.PageVisible))
            {
                var button = new ToolStripButton(page.HeaderText, PageProperties.ShowMode == ItemShowMode.Text ? null : page.Image)
                {
                    Checked = page == SelectedPage,
                    Enabled = page.Enabled,
                    Tag = page,
                };
                button.Click += (s, e) => SelectedPage = (NavigationPageBase)((ToolStripItem)s).Tag;
                headers.Items.Add(button);
            }
            headers.SendToBack();
        }
    }
}
