// Stands in for DevExpress.XtraBars items and links (BarItem, BarButtonItem, BarCheckItem, BarSubItem ...) as WinForms tool strip items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, DropDownKeyTip = 32, ImageIndex = 64 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public class BarItemImageOptions
    {
        internal BarItem Owner;
        private Image image;
        private int imageIndex = -1;
        public Image Image { get => image; set { image = value; Owner?.UpdateViews(); } }
        public Image LargeImage { get; set; }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Owner?.UpdateViews(); } }
        public int LargeImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    /// <summary>The base of every bar item: caption, image, visibility and the ItemClick it raises.</summary>
    public class BarItem : Component, IBindableComponent
    {
        private ControlBindingsCollection dataBindings;
        private BindingContext bindingContext;
        public ControlBindingsCollection DataBindings => dataBindings ?? (dataBindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext { get => bindingContext ?? (bindingContext = new BindingContext()); set => bindingContext = value; }

        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        private string hint;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; }

        public BarManager Manager { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; UpdateViews(); } }
        public string Hint { get => hint; set { hint = value; UpdateViews(); } }
        public string Description { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; UpdateViews(); } }
        public BarItemImageOptions ImageOptions { get; }
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; }
        public bool CausesValidation { get; set; }
        public BorderStyles Border { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Guid CategoryGuid { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public Font Font => Appearance.Font;
        public IEnumerable<BarItemLink> Links => links;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        public void PerformClick() => PerformClick(links.FirstOrDefault());
        public virtual void PerformClick(BarItemLink link) => OnClick(link);

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        public void Refresh() => UpdateViews();

        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        internal Image ViewImage
        {
            get
            {
                if (ImageOptions.Image != null) return ImageOptions.Image;
                var images = ImageOptions.Images ?? Manager?.Images;
                int i = ImageOptions.ImageIndex;
                if (images is ImageList imageList) return i >= 0 && i < imageList.Images.Count ? imageList.Images[i] : null;
                if (images is SharedImageCollection shared) images = shared.ImageSource;
                return (images as ImageCollection)?.Images[i];
            }
        }

        internal virtual void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Text = link?.UserCaption ?? Caption;
            view.ToolTipText = Hint;
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing && (link?.Visible ?? true);
            view.Image = ViewImage;
            // In menus a link shows caption and image; in a bar, Standard shows only the image when there is one.
            var style = link != null && link.UserPaintStyle.HasValue ? link.UserPaintStyle.Value : PaintStyle;
            bool imageOnly = view.Image != null && !(link?.InMenu ?? false) && style == BarItemPaintStyle.Standard;
            view.DisplayStyle = view.Image == null ? ToolStripItemDisplayStyle.Text : imageOnly ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        internal void UpdateViews() { foreach (var v in Views) UpdateView(v, v.Tag as BarItemLink); }
    }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarButtonItem : BarItem
    {
        private bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool Down { get => down; set { down = value; foreach (var v in Views.OfType<ToolStripMenuItem>()) v.Checked = value; } }
        public event ItemClickEventHandler DownChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check && Enabled) { Down = !Down; DownChanged?.Invoke(this, new ItemClickEventArgs(this, link)); }
            base.OnClick(link);
            if (ActAsDropDown && DropDownControl is PopupMenu menu) menu.ShowPopup(Cursor.Position);
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { isChecked = check; manager?.Items.Add(this); }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (var v in Views) SetChecked(v);
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, links.FirstOrDefault()));
                BindableCheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event EventHandler BindableCheckedChanged;
        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.OnClick(link);
        }

        private void SetChecked(ToolStripItem v)
        {
            if (v is ToolStripMenuItem m) m.Checked = isChecked;
            else if (v is ToolStripButton b) b.Checked = isChecked;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link) { base.UpdateView(view, link); SetChecked(view); }
    }

    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool AllowRightClickInMenu { get; set; }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = new ToolStripLabel();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            base.UpdateView(view, link);
            view.Margin = new Padding(LeftIndent, view.Margin.Top, RightIndent, view.Margin.Bottom);
            if (!AutoSize && Width > 0) { view.AutoSize = false; view.Width = Width; }
        }
    }

    /// <summary>An item that lists the links of other items; in a menu its links stand inline.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(this); }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() => ItemLinks.Clear();

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = new ToolStripMenuItem();
            ItemLinks.TakePersistInfo(LinksPersistInfo);
            view.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                foreach (var old in view.DropDownItems.Cast<ToolStripItem>().ToList()) old.Dispose();
                BarItemLink.Fill(view.DropDownItems, ItemLinks, true);
            };
            view.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            BarItemLink.Fill(view.DropDownItems, ItemLinks, true);
            return view;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public bool AllowDrawArrow { get; set; } = true;
    }

    public class BarButtonGroup : BarLinkContainerItem
    {
        public int ButtonGroupsLayout { get; set; }
    }

    /// <summary>An editor in a bar: the repository item's editor hosted in the strip.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; } = -1;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var l in links.OfType<BarEditItemLink>()) if (l.ActiveEditor != null) l.ActiveEditor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler ShownEditor;
        public event ItemClickEventHandler HiddenEditor;

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var editor = Edit != null ? Edit.CreateEditor() : new TextEdit();
            editor.EditValue = editValue;
            editor.Width = EditWidth;
            if (EditHeight > 0) editor.Height = EditHeight;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editor.GotFocus += (s, e) => ShownEditor?.Invoke(this, new ItemClickEventArgs(this, link));
            editor.LostFocus += (s, e) => HiddenEditor?.Invoke(this, new ItemClickEventArgs(this, link));
            if (link is BarEditItemLink editLink) editLink.ActiveEditor = editor;
            return new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth };
        }

        internal override void UpdateView(ToolStripItem view, BarItemLink link)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing && (link?.Visible ?? true);
            view.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (link != null && link.Width > 0) view.Width = link.Width;
        }
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarItem item) : base(item) { }
        public BaseEdit ActiveEditor { get; internal set; }
    }

    /// <summary>One appearance of an item in a bar, sub menu or popup menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string KeyTip { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => UserCaption ?? Item.Caption;
        public string UserCaption { get; set; }
        internal BarItemPaintStyle? UserPaintStyle { get; set; }
        public object Data { get; set; }
        public int Width { get => width; set { width = value; Item.UpdateViews(); } }
        private int width;
        public BarLinkContainerItem OwnerItem { get; internal set; }

        internal bool InMenu { get; private set; }

        internal ToolStripItem CreateView(bool inMenu)
        {
            InMenu = inMenu;
            var view = Item.CreateView(this, inMenu);
            view.Tag = this;
            Item.Views.Add(view);
            view.Disposed += (s, e) => Item.Views.Remove(view);
            Item.UpdateView(view, this);
            return view;
        }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                if (inMenu && link.Item.GetType() == typeof(BarLinkContainerItem))
                {
                    var container = (BarLinkContainerItem)link.Item;
                    if (container.Visibility == BarItemVisibility.Never) continue;
                    container.ItemLinks.TakePersistInfo(container.LinksPersistInfo);
                    Fill(target, container.ItemLinks, true);
                    continue;
                }
                target.Add(link.CreateView(inMenu));
            }
        }
    }

    public class BarCheckItemLink : BarItemLink
    {
        internal BarCheckItemLink(BarItem item) : base(item) { }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        private readonly object owner;
        internal BarItemLinkCollection(object owner) { this.owner = owner; }

        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, string keyTip) => Add(item, false, keyTip);
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) { var link = Add(item, beginGroup); link.KeyTip = keyTip; return link; }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item is BarCheckItem ? new BarCheckItemLink(item) : item is BarEditItem ? new BarEditItemLink(item) : new BarItemLink(item);
            link.BeginGroup = beginGroup;
            Add(link);
            return link;
        }
        public BarItemLink Insert(int index, BarItem item) { var link = item is BarEditItem ? new BarEditItemLink(item) : new BarItemLink(item); Insert(index, link); return link; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { foreach (var l in this.Where(l => l.Item == item).ToList()) Remove(l); }

        protected override void InsertItem(int index, BarItemLink link)
        {
            link.OwnerItem = owner as BarLinkContainerItem;
            link.Item.links.Add(link);
            if (link.Item.Manager == null) link.Item.Manager = (owner as Bar)?.Manager ?? (owner as BarItem)?.Manager ?? (owner as PopupMenu)?.Manager;
            base.InsertItem(index, link);
            (owner as Bar)?.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Item.links.Remove(this[index]);
            base.RemoveItem(index);
            (owner as Bar)?.Changed();
        }

        protected override void ClearItems()
        {
            foreach (var l in this) l.Item.links.Remove(l);
            base.ClearItems();
            (owner as Bar)?.Changed();
        }

        /// <summary>Turns the designer's persisted link list into links, once.</summary>
        internal void TakePersistInfo(LinksInfo info)
        {
            if (info.Count == 0) return;
            var items = info.ToList();
            info.Clear();
            foreach (var p in items)
            {
                if (p.Item == null) continue;
                var link = Add(p.Item, p.BeginGroup);
                link.Visible = p.Visible;
                if ((p.UserDefine & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(p.UserCaption)) link.UserCaption = p.UserCaption;
                if ((p.UserDefine & BarLinkUserDefines.PaintStyle) != 0) link.UserPaintStyle = p.UserPaintStyle;
            }
        }
    }

    /// <summary>The designer's description of one link.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, bool visible, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string userCaption, bool beginGroup, bool visible, bool editWidthVisible, int userWidth)
            : this(item, beginGroup) { UserDefine = userDefine; UserCaption = userCaption; Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string userCaption, bool beginGroup, bool visible, bool editWidthVisible, int userWidth, Image userGlyph, BarItemPaintStyle userPaintStyle)
            : this(userDefine, item, userCaption, beginGroup, visible, editWidthVisible, userWidth) { UserPaintStyle = userPaintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string userCaption, bool beginGroup, bool visible, bool editWidthVisible, int userWidth, Image userGlyph, BarItemPaintStyle userPaintStyle, string keyTip, string dropDownKeyTip)
            : this(userDefine, item, userCaption, beginGroup, visible, editWidthVisible, userWidth, userGlyph, userPaintStyle) { }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarLinkUserDefines UserDefine { get; }
        public string UserCaption { get; }
        public BarItemPaintStyle UserPaintStyle { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
    }
}
