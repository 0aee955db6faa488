// Stand-in for DevExpress.Utils.Menu (DevExpress WinForms suite, not served): popup menus shown as a WinForms ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public Keys Shortcut { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DXSubMenuItem Collection { get; internal set; }
        public event EventHandler Click;

        public void GenerateClickEvent() => OnClick();
        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem CreateStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Tag = this };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    public class DXMenuItemImageOptions { public Image Image { get; set; } public Image SvgImage { get; set; } }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : this(caption, check) { Image = image; if (checkedChanged != null) CheckedChanged += checkedChanged; }
        bool check;
        public bool Checked { get => check; set { if (check == value) return; check = value; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; base.OnClick(); }
        internal override ToolStripItem CreateStripItem() { var i = (ToolStripMenuItem)base.CreateStripItem(); i.Checked = Checked; return i; }
    }

    public class DXMenuItemCollection : IEnumerable<DXMenuItem>, IEnumerable
    {
        readonly DXSubMenuItem owner;
        readonly List<DXMenuItem> items = new List<DXMenuItem>();
        public DXMenuItemCollection(DXSubMenuItem owner) { this.owner = owner; }
        public int Count => items.Count;
        public DXMenuItem this[int index] => items[index];
        public DXMenuItem this[string caption] => items.Find(i => i.Caption == caption);
        public int Add(DXMenuItem item) { item.Collection = owner; items.Add(item); return items.Count - 1; }
        public void Insert(int index, DXMenuItem item) { item.Collection = owner; items.Insert(index, item); }
        public void Remove(DXMenuItem item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public int IndexOf(DXMenuItem item) => items.IndexOf(item);
        public bool Contains(DXMenuItem item) => items.Contains(item);
        public void Clear() => items.Clear();
        public IEnumerator<DXMenuItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(this); }
        public DXSubMenuItem(string caption, EventHandler click) : base(caption, click) { Items = new DXMenuItemCollection(this); }
        public DXMenuItemCollection Items { get; }
        public event EventHandler BeforePopup;
        protected void RaiseBeforePopup() => BeforePopup?.Invoke(this, EventArgs.Empty);

        internal override ToolStripItem CreateStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateStripItem();
            Fill(item.DropDownItems);
            return item;
        }

        internal void Fill(ToolStripItemCollection target)
        {
            RaiseBeforePopup();
            foreach (var i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.CreateStripItem());
            }
        }
    }

    public enum MenuViewType { Menu, RibbonMiniToolbar }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }
        public MenuViewType MenuViewType { get; set; }
        public event EventHandler CloseUp;

        /// <summary>Shows the visible items as a context menu at a point of the control.</summary>
        public void ShowPopup(Control control, Point position)
        {
            var strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            strip.Show(control, position);
        }
    }

    public static class MenuManagerHelper
    {
        public static void ShowMenu(DXPopupMenu menu, object lookAndFeel, object menuManager, Control control, Point pos) => menu.ShowPopup(control, pos);
    }
}
